/*
 * Loads, refreshes, deletes and saves visit-statistics rows, each with an integer key, a timestamp
 * and a 64-bit visit count, and defines filter, parameter and sort builders for them. The Delete
 * and Get overloads reduce to two abstract methods keyed by MaTb that a derived provider
 * implements, and they pass null when no transaction manager is given. Fill pages reader rows into
 * a list under the provider's factory and tracking settings, and RefreshEntity copies one row into
 * an existing entity. This entity has no child collections, so DeepLoad and DeepSave do only
 * parent-level work.
 */
using System;
using System.Collections.Generic;
using AlreDor.Entities;
using AlreDor.Data;
using AlreDor.Data.Bases;
using System.Data.Common;
using System.Data;
namespace AlreDor.Data.Bases
{
	
	///<summary>
	/// This class is the base class for any <see cref="TbThongKeProviderBase"/> implementation. It exposes predefined CRUD methods whose implementation can be found in classes that inherit from TbThongKeProviderBaseCore.
	///</summary>
	public abstract class TbThongKeProviderBaseCore : EntityProviderBase<AlreDor.Entities.TbThongKe, AlreDor.Entities.TbThongKeKey>
	{
		#region Abstract methods
		
		#region Delete methods
 
		///<summary>
        /// 	Deletes a AlreDor.Entities.TbThongKe object from the datasource based on the primary key.
        /// 	The object is deleted from the DataSource based on the primary key values in the object.
        ///</summary>
        ///<param name="transactionManager"> A valid <see cref="TransactionManager"/> object.</param>
		///<param name="key">The unique identifier of the AlreDor.Entities.TbThongKe object to delete.</param>
		public override bool Delete(TransactionManager transactionManager, AlreDor.Entities.TbThongKeKey key)
		{
			// Only MaTb is taken from the key, and a null key throws before the abstract Delete is
			// reached.
			return Delete(transactionManager, key.MaTb);
		}
				
		///<summary>
		/// 	Deletes a AlreDor.Entities.TbThongKe object from the datasource based on the primary key.
		/// 	The object is deleted from the DataSource based on the primary key values in the object.
		///</summary>
		///<param name="maTb">MaTB.</param>
		public bool Delete(System.Int32 _maTb)
		{
			// No transaction manager is passed on, so the abstract overload receives null.
			return Delete(null, _maTb);
		}

		///<summary>
        /// 	Deletes a AlreDor.Entities.TbThongKe object from DataSource.
        /// 	The object is deleted from the DataSource based on the primary key values in the object.
        ///</summary>
        ///<param name="transactionManager"> A valid <see cref="TransactionManager"/> object.</param>
        ///<param name="maTb">MaTB. </param>
		public abstract bool Delete(TransactionManager transactionManager, System.Int32 _maTb);
		#endregion 

		#endregion 

		#region Get By Index Functions

		#region GetByMaTb

		///<summary>
		/// 	Gets a row from the DataSource based on its primary key.
		///</summary>
        ///<param name="transactionManager"> A valid <see cref="TransactionManager"/> object.</param>
		///<param name="key">The unique identifier of the row to retrieve.</param>
        ///<param name="start">Row number at which to start reading.</param>
        ///<param name="pageLength">Number of rows to return.</param>
		///<returns>Returns an instance of AlreDor.Entities.TbThongKe class.</returns>
		public override AlreDor.Entities.TbThongKe Get(TransactionManager transactionManager, AlreDor.Entities.TbThongKeKey key, int start, int pageLength)
		{
			// Routes the generic key lookup to GetByMaTb with the same paging values.
			return GetByMaTb(transactionManager, key.MaTb, start, pageLength);
		}

		///<summary>
		/// 	Gets a row from the DataSource based on its primary key.
		///</summary>
		///<param name="maTb">MaTB.</param>
        ///<param name="start">Row number at which to start reading.</param>
        ///<param name="pageLength">Number of rows to return.</param>
		///<returns> A <see cref="AlreDor.Entities.TbThongKe"/> object.</returns>
		public AlreDor.Entities.TbThongKe GetByMaTb(System.Int32 _maTb, int start, int pageLength)
		{
			// The abstract overload must assign count, so the -1 is always overwritten and the
			// result is then dropped.
			int count = -1;
			return GetByMaTb(null, _maTb, start, pageLength, out count);
		}
		
		///<summary>
		/// 	Gets a row from the DataSource based on its primary key.
		///</summary>
		///<param name="maTb">MaTB.</param>
		///<returns> A <see cref="AlreDor.Entities.TbThongKe"/> object.</returns>
		public AlreDor.Entities.TbThongKe GetByMaTb(System.Int32 _maTb)
		{
			int count = -1;
			// Start 0 with int.MaxValue as page length reads from the first row with no upper
			// limit on rows.
			return GetByMaTb(null, _maTb, 0, int.MaxValue , out count);
		}
		
		///<summary>
		/// 	Gets a row from the DataSource based on its primary key.
		///</summary>
        ///<param name="transactionManager"> A valid <see cref="TransactionManager"/> object.</param>
		///<param name="maTb">MaTB.</param>
		///<returns> A <see cref="AlreDor.Entities.TbThongKe"/> object.</returns>
		public AlreDor.Entities.TbThongKe GetByMaTb(TransactionManager transactionManager, System.Int32 _maTb)
		{
			int count = -1;
			// Keeps the caller's transaction manager while using the unpaged defaults.
			return GetByMaTb(transactionManager, _maTb, 0, int.MaxValue, out count);
		}
		
		///<summary>
		/// 	Gets a row from the DataSource based on its primary key.
		///</summary>
		///<param name="transactionManager"> A valid <see cref="TransactionManager"/> object.</param>
		///<param name="maTb">MaTB.</param>
        ///<param name="start">Row number at which to start reading.</param>
        ///<param name="pageLength">Number of rows to return.</param>
		///<returns> A <see cref="AlreDor.Entities.TbThongKe"/> object.</returns>
		public AlreDor.Entities.TbThongKe GetByMaTb(TransactionManager transactionManager, System.Int32 _maTb, int start, int pageLength)
		{
			int count = -1;
			// Wraps the abstract overload and drops the total count it reports.
			return GetByMaTb(transactionManager, _maTb, start, pageLength, out count);
		}
		
		///<summary>
		/// 	Gets a row from the DataSource based on its primary key.
		///</summary>
		///<param name="maTb">MaTB.</param>
        ///<param name="start">Row number at which to start reading.</param>
        ///<param name="pageLength">Number of rows to return.</param>
        ///<param name="count">Out parameter, number of total rows in given query.</param>
		///<returns> A <see cref="AlreDor.Entities.TbThongKe"/> object.</returns>
		public AlreDor.Entities.TbThongKe GetByMaTb(System.Int32 _maTb, int start, int pageLength, out int count)
		{
			// Unlike the other convenience overloads, this one passes the total row count back
			// through count.
			return GetByMaTb(null, _maTb, start, pageLength, out count);
		}

		///<summary>
		///	Gets a page of AlreDor.Entities.TbThongKe objects from the DataSource based on its primary key.
        ///</summary>
        ///<param name="transactionManager"> A valid <see cref="TransactionManager"/> object.</param>
		///<param name="maTb">MaTB.</param>
        ///<param name="start">Row number at which to start reading.</param>
        ///<param name="pageLength">Number of rows to return.</param>
		///<returns> A <see cref="AlreDor.Entities.TbThongKe"/> object.</returns>
		public abstract AlreDor.Entities.TbThongKe GetByMaTb(TransactionManager transactionManager, System.Int32 _maTb, int start, int pageLength, out int count);
        #endregion
				
		#endregion Get By Index Functions
		
		#region Helper Functions 
		
		///<summary>
		/// 	Fill a TList&lt;TbThongKe&gt; From a DataReader using a start index and a page length.
		///</summary>                
		public static AlreDor.Entities.TList<TbThongKe> Fill(IDataReader reader, AlreDor.Entities.TList<TbThongKe> rows, int start, int pageLength)
		{
			// All provider settings are captured before reading, so they cannot change partway
			// through a page.
			NetTiersProvider currentProvider = DataRepository.Provider;
			bool useEntityFactory = currentProvider.UseEntityFactory;
			bool enableEntityTracking = currentProvider.EnableEntityTracking;
			LoadPolicy currentLoadPolicy = currentProvider.CurrentLoadPolicy;
			Type entityCreationFactoryType = currentProvider.EntityCreationalFactoryType;
			
			//Iterate using the start index.
			for (int i = 0; i < start; i++)
			{
				// Advances past the first start rows; if the rows run out here, the list comes
				// back with nothing added from this reader.
				if (!reader.Read())
					return rows;
			}
			
			//Iterate using the page length
			for (int i = 0; i < pageLength; i++)
			{
				// A page that reaches the end of the reader ends early: with start 0, pageLength
				// 20 and 3 rows, three entities are added.
				if (!reader.Read())
					break;		
				
				// Stays null unless the entity factory is in use, and is then stored as the
				// entity's tracking key either way.
				string key = null;
				
				TbThongKe c = null;
				if (useEntityFactory)
				{
					// The key is TbThongKe, a pipe and the MaTb value, so MaTb 42 gives
					// TbThongKe|42; this is the key EntityManager uses to look up an existing
					// instance.
					key = new System.Text.StringBuilder("TbThongKe")
					.Append("|").Append((System.Int32)reader[0]).ToString();
					// LocateOrCreate can return an instance already tracked under the same key,
					// and that instance's state then decides below whether it is overwritten.
					c = EntityManager.LocateOrCreate<TbThongKe>(
					key.ToString(),
					"TbThongKe",
					entityCreationFactoryType,
					enableEntityTracking);
				}
				else
				{
					c = new TbThongKe();
				}
				
				// Values are copied only when tracking is off, when the instance is Added, when
				// PreserveChanges meets an Unchanged instance, or when DiscardChanges meets one
				// that is not Unchanged. An instance that fails this test is still appended with
				// its current values.
				if (!enableEntityTracking ||
				c.EntityState == EntityState.Added ||
				(enableEntityTracking && 
				((currentLoadPolicy == LoadPolicy.PreserveChanges && c.EntityState == EntityState.Unchanged) ||
				(currentLoadPolicy == LoadPolicy.DiscardChanges && c.EntityState != EntityState.Unchanged))))
				{
					// Changing internal behavior to disable OnPropertyChanged event firing
					// The issue is this. When using this Fill method to pull data from the provided reader, it
					// is not necessary to maintain an Initial version of each property since we are just
					// getting a new copy of the data. By disabling events we gain a performance enhancement as
					// well, only fractionally slower than the DataTable's Fill method.
					c.SuppressEntityEvents = true;
					// Positional reads require MaTb, ThoiGian and SoTruyCap in that order.
					// SoTruyCap must arrive as an Int64, because unboxing a boxed Int32 into long
					// throws InvalidCastException, as does a DBNull in any column.
					c.MaTb = (System.Int32)reader[0];
					c.ThoiGian = (System.DateTime)reader[1];
					c.SoTruyCap = (System.Int64)reader[2];
					c.EntityTrackingKey = key;
					// Marks the copied values as the current state, so a later save does not treat
					// them as changes.
					c.AcceptChanges();
					// Events come back on only after a successful copy; an exception in the casts
					// leaves the instance with events suppressed.
					c.SuppressEntityEvents = false;
				}

				rows.Add(c);
			}
			
			return rows;
		}

		///<summary>
		/// Refreshes the <see cref="AlreDor.Entities.TbThongKe"/> object from the <see cref="IDataReader"/>.
		///</summary>				
		public static void RefreshEntity(IDataReader reader, TbThongKe entity)
		{
			// Consumes at most one row, and an empty reader leaves the entity untouched.
			if (!reader.Read())
				return;	
	
			// The column order must match Fill's, and the entity's events are not suppressed
			// during these assignments.
			entity.MaTb = (System.Int32)reader[0];
			entity.ThoiGian = (System.DateTime)reader[1];
			entity.SoTruyCap = (System.Int64)reader[2];
			entity.AcceptChanges();
		}
		
		///<summary>
		/// Refreshes the <see cref="AlreDor.Entities.TbThongKe"/> object from the <see cref="DataSet"/>.
		///</summary>
		public static void RefreshEntity(DataSet dataSet, TbThongKe entity)
		{
			// Reads only the first row of the first table and throws IndexOutOfRangeException if
			// that table is empty.
			DataRow row = dataSet.Tables[0].Rows[0];
			
			// Columns are looked up by name, so the DataSet must have MaTB, ThoiGian and SoTruyCap
			// columns, and a DBNull value makes the cast throw.
			entity.MaTb = (System.Int32)row["MaTB"];
			entity.ThoiGian = (System.DateTime)row["ThoiGian"];
			entity.SoTruyCap = (System.Int64)row["SoTruyCap"];
			entity.AcceptChanges();
		}
		
		#region DeepLoad Methods

		///<summary> 
		///  Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		///		property collection names.
		///</summary>
		///<param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		///<param name="entity"><see cref="AlreDor.Entities.TbThongKe"/> object.</param>
		///<param name="deep">Boolean. true = deep load the object false = shallow load the object.</param>
		///<param name="deepLoadType"><see cref="DeepLoadType"/> Enumeration to Include/Exclude object types from getting loaded.</param>
		///<param name="childTypes">Type Array to Include/Exclude from Load.</param>
        ///<param name="innerList">A type safe hashtable to avoid circular dependencies.</param>
		public override void DeepLoad(TransactionManager transactionManager, AlreDor.Entities.TbThongKe entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity is skipped without an error.
			if(entity == null)
				return;

			// No child collection is loaded for this entity, so the dictionary stays empty and the
			// loop below never runs.
			System.Collections.Generic.Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new System.Collections.Generic.Dictionary<string, KeyValuePair<Delegate, object>>();

			foreach(KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				pair.Key.DynamicInvoke((object[])pair.Value);
			}
			deepHandles = null;
		}
 		
		///<summary>
		/// Deep Save the entire object graph of the AlreDor.Entities.TbThongKe object with criteria based of the child 
		///		property collection names.
		///</summary>
		///<param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		///<param name="entity"><see cref="AlreDor.Entities.TbThongKe"/> object.</param>
		///<param name="deepSaveType">An option <see cref="DeepSaveType"/>Enumeration to include/exclude object types from getting saved.</param>
		///<param name="childTypes">Optional Type Array to Include/Exclude from save.</param>
		///<param name="innerList">A type safe hashtable to avoid circular references.</param>
		public override bool DeepSave(TransactionManager transactionManager, AlreDor.Entities.TbThongKe entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity returns false; any other entity returns true once the saves complete.
			if(entity == null)
				return false;

			if(!entity.IsDeleted) 
			{
				// An entity not marked deleted is inserted or updated before any queued work.
				Save(transactionManager, entity);
			}
			
			// With no children to queue, this dictionary stays empty between the two Save calls,
			// so the loop below does nothing.
			System.Collections.Generic.Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new System.Collections.Generic.Dictionary<string, KeyValuePair<Delegate, object>>();

			foreach(KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				pair.Key.DynamicInvoke((object[])pair.Value);
			}
			
			if(entity.IsDeleted) 
			{
				// A deleted entity goes through Save only at this point, after the queued work
				// rather than before it.
				Save(transactionManager, entity);
			}
			deepHandles = null;
			
			return true;
		}
		
		#endregion
		
		#endregion
	} // end class
	
	#region TbThongKeFilterBuilder
	
	///<summary>
	///Class that is used to easily generate filters.
	///</summary>
	/// <remarks>
	///The use of this class is optional, but it can be used to easily generate simple filters dynamically.
	///This class is among the few in the framework that are persistence ignorant.<br/>
	///Here is how this class can be used : 
	///<code>
	///TbThongKeFilterBuilder filter = new TbThongKeFilterBuilder();
	///filter.Append(TbThongKeColumn.FirstName, "Hello");
	///filter.Append(TbThongKeColumn.LastName, "World");
	///string whereClause = filter.ToString(); // Results in 'FirstName = Hello AND LastName = World'
	///</code>
	///The <see cref="TbThongKeParameterBuilder"/> class will do the same thing, but will generate queries that are parameterized, 
	///which is often a best practice.
	///</remarks>
	/// <example>
	/// Class that is used to easily generate filters.
	///</example>
	[CLSCompliant(true)]
	public class TbThongKeFilterBuilder : SqlFilterBuilder<TbThongKeColumn>
	{
		#region Constructors
		///<summary>
		/// Initializes a new instance of the <see cref="TbThongKeFilterBuilder"/> class.
		///</summary>
		public TbThongKeFilterBuilder() : base() { }

		///<summary>
		/// Initializes a new instance of the <see cref="TbThongKeFilterBuilder"/> class.
		///</summary>
        ///<param name="ignoreCase">if set to true ignore case (only PostgreSQL as of now).</param>
		public TbThongKeFilterBuilder(bool ignoreCase) : base(ignoreCase) { }
		///<summary>
		/// Initializes a new instance of the <see cref="TbThongKeFilterBuilder"/> class.
		///</summary>
        ///<param name="ignoreCase">if set to true ignore case (only PostgreSQL as of now).</param>
        ///<param name="useAnd">Join filters with AND if true, use OR otherwise.</param>
		public TbThongKeFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
		#endregion
	} // end class
	#endregion

	#region TbThongKeParameterBuilder
	
	///<summary>
	///Class that is used to easily generate filters with parameterized queries.
	///</summary>
	/// <remarks>
	///The use of this class is optional, but it can be used to easily generate simple parameterized filters dynamically.
	///This class is among the few in the framework that are persistence ignorant.<br/>
	///Here is how this class can be used : 
	///<code>
	/////'Person' table fields :  FirstName, LastName, Age, IsActive, IsEmployee, CreationDate
	///TbThongKeParameterBuilder filter = new TbThongKeParameterBuilder();
	///filter.AppendLike(TbThongKeColumn.LastName, "Along;son", true);
	///filter.Append(TbThongKeColumn.Age, "18", "49");
	///filter.AppendIn(TbThongKeColumn.FirstName, "Alex;Albert;Andrew".Split(';'));
	///filter.Append(TbThongKeColumn.IsActive, "true");
	///filter.AppendLessThan(TbThongKeColumn.CreationDate, DateTime.Now.ToString());
	///string whereClause = filter.ToString();
	///</code>
	///The resulting whereClause would have been : LastName ILIKE '%Along%' AND LastName ILIKE '%son%' AND (Age BETWEEN '18' AND '49') AND FirstName IN ('Alex', 'Albert', 'Andrew') AND IsActive = True AND CreationDate < '2005-05-06 11:50:08Z'
	///</remarks>
	/// <example>
	/// Class that is used to easily generate filters with parameterized queries.
	/// </example>
	[CLSCompliant(true)]
	public class TbThongKeParameterBuilder : ParameterizedSqlFilterBuilder<TbThongKeColumn>
	{		
		#region Constructors
		///<summary>
		/// Initializes a new instance of the <see cref="TbThongKeParameterBuilder"/> class.
		///</summary>
		public TbThongKeParameterBuilder() : base() { }

        ///<summary>
		/// Initializes a new instance of the <see cref="TbThongKeParameterBuilder"/> class.
		///</summary>
        ///<param name="ignoreCase">if set to true ignore case (only PostgreSQL as of now).</param>
		public TbThongKeParameterBuilder(bool ignoreCase) : base(ignoreCase) { }

		///<summary>
		/// Initializes a new instance of the <see cref="TbThongKeParameterBuilder"/> class.
		///</summary>
        ///<param name="ignoreCase">if set to true ignore case (only PostgreSQL as of now).</param>
        ///<param name="useAnd">Join filters with AND if true, use OR otherwise.</param>
		public TbThongKeParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
		#endregion
	} // end class
	#endregion
	
	#region TbThongKeSortBuilder
	
	///<summary>
	///Class that is used to easily generate sort clauses. 
	///</summary>
	/// <remarks>
	///The use of this class is optional, but it can be used to easily generate simple filters dynamically.
	///This class is among the few in the framework that are persistence ignorant.<br/>
	///Here is how this class can be used : 
	///<code>
	///TbThongKeSortBuilder sort = new TbThongKeSortBuilder();
	///sort.AppendAscending(TbThongKeColumn.FirstName);
	///sort.AppendDescending(TbThongKeColumn.CreationDate);
	///string sortClause = sort.ToString(); // Results in 'FirstName ASC, CreationDate DESC'
	///</code>
	///</remarks>
	/// <example>
	/// Class that is used to easily generate sort clauses. 
	///</example>
	[CLSCompliant(true)]
	public class TbThongKeSortBuilder : SqlSortBuilder<TbThongKeColumn>
	{
		#region Constructors
		///<summary>
		/// Initializes a new instance of the <see cref="TbThongKeSortBuilder"/> class.
		///</summary>
		public TbThongKeSortBuilder() : base() { }
		#endregion
	} // end class
	#endregion
}
