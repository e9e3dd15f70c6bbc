/*
 * Loads, refreshes, deletes and deep-saves advertisement-group rows, each with an integer key, a
 * text name and a boolean status, and defines filter, parameter and sort builders for them. The
 * Delete and Get overloads all narrow to two abstract methods that take a transaction manager and
 * the integer Id, and a derived provider implements them. Overloads without a transaction manager
 * pass null. Fill and RefreshEntity copy reader or DataSet rows into entities by position or by
 * column name, then accept changes. DeepLoad and DeepSave link a group to its QuangCaoHome
 * children through each child's IdQuangCao, and hold child work until the parent step is done.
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
	/// This class is the base class for any <see cref="NhomQuangCaoProviderBase"/> implementation. It exposes predefined CRUD methods whose implementation can be found in classes that inherit from NhomQuangCaoProviderBaseCore.
	///</summary>
	public abstract class NhomQuangCaoProviderBaseCore : EntityProviderBase<AlreDor.Entities.NhomQuangCao, AlreDor.Entities.NhomQuangCaoKey>
	{
		#region Abstract methods

        #region Delete methods
		///<summary>
        /// 	Deletes a AlreDor.Entities.NhomQuangCao object from the datasource based on the primary key.
        /// 	The object is deleted from the DataSource based on the primary key values in the object.
        ///</summary>
        ///<param name="transactionManager"> A valid <see cref="TransactionManager"/> object.</param>
		///<param name="key">The unique identifier of the AlreDor.Entities.NhomQuangCao object to delete.</param>
		public override bool Delete(TransactionManager transactionManager, AlreDor.Entities.NhomQuangCaoKey key)
		{
			// Only the Id part of the key is used, and a null key throws NullReferenceException
			// here before any data access.
			return Delete(transactionManager, key.Id);
		}
				
		///<summary>
		/// 	Deletes a AlreDor.Entities.NhomQuangCao object from the datasource based on the primary key.
		/// 	The object is deleted from the DataSource based on the primary key values in the object.
		///</summary>
		///<param name="id">Id.</param>
		public bool Delete(System.Int32 _id)
		{
			// Passes null as the transaction manager; what a null manager means is left to the
			// derived implementation of the abstract overload.
			return Delete(null, _id);
		}

		///<summary>
        /// 	Deletes a AlreDor.Entities.NhomQuangCao object from DataSource.
        /// 	The object is deleted from the DataSource based on the primary key values in the object.
        ///</summary>
        ///<param name="transactionManager"> A valid <see cref="TransactionManager"/> object.</param>
        ///<param name="id">Id. </param>
		public abstract bool Delete(TransactionManager transactionManager, System.Int32 _id);
		#endregion 

		#endregion 	
		
		#region Get By Index Functions

		#region GetById

		///<summary>
		/// 	Gets a row from the DataSource based on its primary key.
		///</summary>
        ///<param name="transactionManager"> A valid <see cref="TransactionManager"/> object.</param>
		///<param name="key">The unique identifier of the row to retrieve.</param>
        ///<param name="start">Row number at which to start reading.</param>
        ///<param name="pageLength">Number of rows to return.</param>
		///<returns>Returns an instance of AlreDor.Entities.NhomQuangCao class.</returns>
		public override AlreDor.Entities.NhomQuangCao Get(TransactionManager transactionManager, AlreDor.Entities.NhomQuangCaoKey key, int start, int pageLength)
		{
			// The key-based Get is routed to the Id lookup, and the paging arguments pass through
			// unchanged even though a primary-key lookup returns a single entity.
			return GetById(transactionManager, key.Id, start, pageLength);
		}

		///<summary>
		/// 	Gets a row from the DataSource based on its primary key.
		///</summary>
		///<param name="id">Id.</param>
        ///<param name="start">Row number at which to start reading.</param>
        ///<param name="pageLength">Number of rows to return.</param>
		///<returns> A <see cref="AlreDor.Entities.NhomQuangCao"/> object.</returns>
		public AlreDor.Entities.NhomQuangCao GetById(System.Int32 _id, int start, int pageLength)
		{
			// The -1 is only an initial value: the abstract overload must assign its out
			// parameter, so it is always overwritten, and callers of this overload never see the
			// total count.
			int count = -1;
			return GetById(null, _id, start, pageLength, out count);
		}
		
		///<summary>
		/// 	Gets a row from the DataSource based on its primary key.
		///</summary>
		///<param name="id">Id.</param>
		///<returns> A <see cref="AlreDor.Entities.NhomQuangCao"/> object.</returns>
		public AlreDor.Entities.NhomQuangCao GetById(System.Int32 _id)
		{
			int count = -1;
			// Start 0 with int.MaxValue as page length means no paging: the read begins at the
			// first row and has no cap on rows.
			return GetById(null, _id, 0, int.MaxValue , out count);
		}
		
		///<summary>
		/// 	Gets a row from the DataSource based on its primary key.
		///</summary>
        ///<param name="transactionManager"> A valid <see cref="TransactionManager"/> object.</param>
		///<param name="id">Id.</param>
		///<returns> A <see cref="AlreDor.Entities.NhomQuangCao"/> object.</returns>
		public AlreDor.Entities.NhomQuangCao GetById(TransactionManager transactionManager, System.Int32 _id)
		{
			int count = -1;
			// Uses the same unpaged defaults as the overload above but keeps the caller's
			// transaction manager, so the read can run inside an open transaction.
			return GetById(transactionManager, _id, 0, int.MaxValue, out count);
		}
		
		///<summary>
		/// 	Gets a row from the DataSource based on its primary key.
		///</summary>
		///<param name="transactionManager"> A valid <see cref="TransactionManager"/> object.</param>
		///<param name="id">Id.</param>
        ///<param name="start">Row number at which to start reading.</param>
        ///<param name="pageLength">Number of rows to return.</param>
		///<returns> A <see cref="AlreDor.Entities.NhomQuangCao"/> object.</returns>
		public AlreDor.Entities.NhomQuangCao GetById(TransactionManager transactionManager, System.Int32 _id, int start, int pageLength)
		{
			int count = -1;
			// The total row count that the abstract overload reports through its out parameter is
			// discarded here.
			return GetById(transactionManager, _id, start, pageLength, out count);
		}
		
		///<summary>
		/// 	Gets a row from the DataSource based on its primary key.
		///</summary>
		///<param name="id">Id.</param>
        ///<param name="start">Row number at which to start reading.</param>
        ///<param name="pageLength">Number of rows to return.</param>
        ///<param name="count">Out parameter, number of total rows in given query.</param>
		///<returns> A <see cref="AlreDor.Entities.NhomQuangCao"/> object.</returns>
		public AlreDor.Entities.NhomQuangCao GetById(System.Int32 _id, int start, int pageLength, out int count)
		{
			// Apart from the abstract method, this is the only GetById overload that passes the
			// total row count back to the caller.
			return GetById(null, _id, start, pageLength, out count);
		}

		///<summary>
		///	Gets a page of AlreDor.Entities.NhomQuangCao objects from the DataSource based on its primary key.
        ///</summary>
        ///<param name="transactionManager"> A valid <see cref="TransactionManager"/> object.</param>
		///<param name="id">Id.</param>
        ///<param name="start">Row number at which to start reading.</param>
        ///<param name="pageLength">Number of rows to return.</param>
		///<returns> A <see cref="AlreDor.Entities.NhomQuangCao"/> object.</returns>
		public abstract AlreDor.Entities.NhomQuangCao GetById(TransactionManager transactionManager, System.Int32 _id, int start, int pageLength, out int count);
        #endregion
				
		#endregion Get By Index Functions
		
		#region Helper Functions 
		
		///<summary>
		/// 	Fill a TList&lt;NhomQuangCao&gt; From a DataReader using a start index and a page length.
		///</summary>                
		public static AlreDor.Entities.TList<NhomQuangCao> Fill(IDataReader reader, AlreDor.Entities.TList<NhomQuangCao> rows, int start, int pageLength)
		{
			// Provider settings are read once before the loops, so every row on this page is built
			// under the same factory, tracking and load-policy choices.
			NetTiersProvider currentProvider = DataRepository.Provider;
			bool useEntityFactory = currentProvider.UseEntityFactory;
			bool enableEntityTracking = currentProvider.EnableEntityTracking;
			LoadPolicy currentLoadPolicy = currentProvider.CurrentLoadPolicy;
			Type entityCreationFactoryType = currentProvider.EntityCreationalFactoryType;
			
			//Iterate using the start index.
			for (int i = 0; i < start; i++)
			{
				// Skips the first start rows without building entities, and returns the list
				// unchanged if the reader ends first. For example, start 10 against an 8-row
				// result adds nothing.
				if (!reader.Read())
					return rows;
			}
			
			//Iterate using the page length
			for (int i = 0; i < pageLength; i++)
			{
				// Stops early when the reader runs out, so a short last page is handled: with
				// start 10, pageLength 5 and 12 rows, only rows 11 and 12 are added.
				if (!reader.Read())
					break;		
				
				// The tracking key stays null when the entity factory is off, and that null is
				// what gets stored in EntityTrackingKey below.
				string key = null;
				
				NhomQuangCao c = null;
				if (useEntityFactory)
				{
					// The key is the type name, a pipe and the integer in column 0, so Id 7 gives
					// NhomQuangCao|7; the cast throws if that column is not a non-null Int32.
					key = new System.Text.StringBuilder("NhomQuangCao")
					.Append("|").Append((System.Int32)reader[0]).ToString();
					// LocateOrCreate can return an instance already tracked under this key, so the
					// same row read twice may yield the same object, and that object's state
					// decides below whether it is overwritten.
					c = EntityManager.LocateOrCreate<NhomQuangCao>(
					key.ToString(),
					"NhomQuangCao",
					entityCreationFactoryType,
					enableEntityTracking);
				}
				else
				{
					c = new NhomQuangCao();
				}
				
				// Reader values overwrite the instance when tracking is off, when the instance is
				// Added, under PreserveChanges when it is Unchanged, and under DiscardChanges when
				// it is not Unchanged. In every other case, such as an edited tracked instance
				// under PreserveChanges, its values are kept as they are, but it is still added to
				// the list.
				if (!enableEntityTracking ||
				c.EntityState == EntityState.Added ||
				(enableEntityTracking && 
				((currentLoadPolicy == LoadPolicy.PreserveChanges && c.EntityState == EntityState.Unchanged) ||
				(currentLoadPolicy == LoadPolicy.DiscardChanges && c.EntityState != EntityState.Unchanged))))
				{
					// Events are suppressed while the row is copied from the reader; no initial
					// version of each property is needed for freshly loaded data.
					c.SuppressEntityEvents = true;
					// Columns are read by position, so the query must return Id, Ten and TrangThai
					// in that order; a DBNull in any of them makes the cast throw
					// InvalidCastException.
					c.Id = (System.Int32)reader[0];
					c.Ten = (System.String)reader[1];
					c.TrangThai = (System.Boolean)reader[2];
					c.EntityTrackingKey = key;
					// Accepting changes after the copy makes the loaded values the entity's
					// baseline, so they are not treated as pending edits on a later save.
					c.AcceptChanges();
					// Events are turned back on only after AcceptChanges; if a cast above throws,
					// this line is skipped and the instance keeps events suppressed.
					c.SuppressEntityEvents = false;
				}

				rows.Add(c);
			}
			
			return rows;
		}

		///<summary>
		/// Refreshes the <see cref="AlreDor.Entities.NhomQuangCao"/> object from the <see cref="IDataReader"/>.
		///</summary>				
		public static void RefreshEntity(IDataReader reader, NhomQuangCao entity)
		{
			// Only the first row is used; with no row the entity is left as it was, and any later
			// rows stay unread.
			if (!reader.Read())
				return;	
	
			// Same positional column order as Fill, but unlike Fill this copy runs with entity
			// events enabled.
			entity.Id = (System.Int32)reader[0];
			entity.Ten = (System.String)reader[1];
			entity.TrangThai = (System.Boolean)reader[2];
			entity.AcceptChanges();
		}
		
		///<summary>
		/// Refreshes the <see cref="AlreDor.Entities.NhomQuangCao"/> object from the <see cref="DataSet"/>.
		///</summary>
		public static void RefreshEntity(DataSet dataSet, NhomQuangCao entity)
		{
			// Takes the first row of the first table; an empty table throws
			// IndexOutOfRangeException instead of leaving the entity unchanged as the reader
			// overload does.
			DataRow row = dataSet.Tables[0].Rows[0];
			
			// Columns are matched by name here, so their order in the table does not matter, but
			// columns named Id, Ten and TrangThai must exist and hold non-null values.
			entity.Id = (System.Int32)row["Id"];
			entity.Ten = (System.String)row["Ten"];
			entity.TrangThai = (System.Boolean)row["TrangThai"];
			entity.AcceptChanges();
		}
		
		#region DeepLoad Methods

		///<summary> 
		///  Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		///		property collection names.
		///</summary>
		///<param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		///<param name="entity"><see cref="AlreDor.Entities.NhomQuangCao"/> object.</param>
		///<param name="deep">Boolean. true = deep load the object false = shallow load the object.</param>
		///<param name="deepLoadType"><see cref="DeepLoadType"/> Enumeration to Include/Exclude object types from getting loaded.</param>
		///<param name="childTypes">Type Array to Include/Exclude from Load.</param>
        ///<param name="innerList">A type safe hashtable to avoid circular dependencies.</param>
		public override void DeepLoad(TransactionManager transactionManager, AlreDor.Entities.NhomQuangCao entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity is ignored without raising an error.
			if(entity == null)
				return;

			// Child loads that need recursion are queued here and run only after every collection
			// of this entity has been assigned.
			System.Collections.Generic.Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new System.Collections.Generic.Dictionary<string, KeyValuePair<Delegate, object>>();

			#region QuangCaoHomeCollection
			// CanDeepLoad weighs deepLoadType and the session in innerList. That same session is
			// passed down to the children to avoid following circular references.
			if (CanDeepLoad(entity, "List<QuangCaoHome>|QuangCaoHomeCollection", deepLoadType, innerList)) 
			{
				// The children are the QuangCaoHome rows whose IdQuangCao matches this group's Id,
				// and the collection is replaced, not merged.
				entity.QuangCaoHomeCollection = DataRepository.QuangCaoHomeProvider.GetByIdQuangCao(transactionManager, entity.Id);

				// Recursion into the children happens only when deep is true and at least one
				// child was found; a shallow load stops after assigning the list.
				if (deep && entity.QuangCaoHomeCollection.Count > 0)
				{
					deepHandles.Add("QuangCaoHomeCollection",
						new KeyValuePair<Delegate, object>(new DeepLoadHandle<QuangCaoHome>(DataRepository.QuangCaoHomeProvider.DeepLoad),
						new object[] { transactionManager, entity.QuangCaoHomeCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion

			// Queued handles run through DynamicInvoke with the stored argument array, whose order
			// must match the child provider's DeepLoad signature.
			foreach(KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				pair.Key.DynamicInvoke((object[])pair.Value);
			}
			deepHandles = null;
		}
 		
		///<summary>
		/// Deep Save the entire object graph of the AlreDor.Entities.NhomQuangCao object with criteria based of the child 
		///		property collection names.
		///</summary>
		///<param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		///<param name="entity"><see cref="AlreDor.Entities.NhomQuangCao"/> object.</param>
		///<param name="deepSaveType">An option <see cref="DeepSaveType"/>Enumeration to include/exclude object types from getting saved.</param>
		///<param name="childTypes">Optional Type Array to Include/Exclude from save.</param>
		///<param name="innerList">A type safe hashtable to avoid circular references.</param>
		public override bool DeepSave(TransactionManager transactionManager, AlreDor.Entities.NhomQuangCao entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			// Returns false only for a null entity; every other path returns true.
			if(entity == null)
				return false;

			// A group that is not deleted is saved first, so an inserted group already has its Id
			// when the children copy it below.
			if(!entity.IsDeleted) 
			{
				Save(transactionManager, entity);
			}

			System.Collections.Generic.Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new System.Collections.Generic.Dictionary<string, KeyValuePair<Delegate, object>>();

			#region List<QuangCaoHome>
			// CanDeepSave checks the child collection against deepSaveType and the session, and
			// the children are processed only when it agrees.
			if (CanDeepSave(entity.QuangCaoHomeCollection, "List<QuangCaoHome>|QuangCaoHomeCollection", deepSaveType, innerList)) 
			{	
				// update each child parent id with the real parent id (mostly used on insert)
				foreach(QuangCaoHome child in entity.QuangCaoHomeCollection)
				{
					// A child that holds a source parent object takes that object's Id, and
					// otherwise takes this group's Id. For example, a new ad with no source
					// attached under group 12 gets IdQuangCao 12.
					if(child.IdQuangCaoSource != null)
					{
						child.IdQuangCao = child.IdQuangCaoSource.Id;
					}
					else
					{
						child.IdQuangCao = entity.Id;
					}
				}

				// The child save is queued even when the list is empty but still has removed
				// items, so those deletions still reach the database.
				if (entity.QuangCaoHomeCollection.Count > 0 || entity.QuangCaoHomeCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("QuangCaoHomeCollection",
						new KeyValuePair<Delegate, object>(new DeepSaveHandle<QuangCaoHome>(DataRepository.QuangCaoHomeProvider.DeepSave),
						new object[] { transactionManager, entity.QuangCaoHomeCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion

			// Queued child saves run after the parent's insert or update and before any parent
			// delete.
			foreach(KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				pair.Key.DynamicInvoke((object[])pair.Value);
			}

			// A deleted group is saved last, after its children have been saved or deleted, so the
			// child rows that point at it are handled before the parent row.
			if(entity.IsDeleted) 
			{
				Save(transactionManager, entity);
			}
			deepHandles = null;
			
			return true;
		}
		
		#endregion
		
		#endregion
	} // end class
	
	#region NhomQuangCaoFilterBuilder
	
	///<summary>
	///Class that is used to easily generate filters.
	///</summary>
	/// <remarks>
	///The use of this class is optional, but it can be used to easily generate simple filters dynamically.
	///This class is among the few in the framework that are persistence ignorant.<br/>
	///Here is how this class can be used : 
	///<code>
	///NhomQuangCaoFilterBuilder filter = new NhomQuangCaoFilterBuilder();
	///filter.Append(NhomQuangCaoColumn.FirstName, "Hello");
	///filter.Append(NhomQuangCaoColumn.LastName, "World");
	///string whereClause = filter.ToString(); // Results in 'FirstName = Hello AND LastName = World'
	///</code>
	///The <see cref="NhomQuangCaoParameterBuilder"/> class will do the same thing, but will generate queries that are parameterized, 
	///which is often a best practice.
	///</remarks>
	/// <example>
	/// Class that is used to easily generate filters.
	///</example>
	[CLSCompliant(true)]
	public class NhomQuangCaoFilterBuilder : SqlFilterBuilder<NhomQuangCaoColumn>
	{
		#region Constructors
		///<summary>
		/// Initializes a new instance of the <see cref="NhomQuangCaoFilterBuilder"/> class.
		///</summary>
		public NhomQuangCaoFilterBuilder() : base() { }

		///<summary>
		/// Initializes a new instance of the <see cref="NhomQuangCaoFilterBuilder"/> class.
		///</summary>
        ///<param name="ignoreCase">if set to true ignore case (only PostgreSQL as of now).</param>
		public NhomQuangCaoFilterBuilder(bool ignoreCase) : base(ignoreCase) { }
		///<summary>
		/// Initializes a new instance of the <see cref="NhomQuangCaoFilterBuilder"/> class.
		///</summary>
        ///<param name="ignoreCase">if set to true ignore case (only PostgreSQL as of now).</param>
        ///<param name="useAnd">Join filters with AND if true, use OR otherwise.</param>
		public NhomQuangCaoFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
		#endregion
	} // end class
	#endregion

	#region NhomQuangCaoParameterBuilder
	
	///<summary>
	///Class that is used to easily generate filters with parameterized queries.
	///</summary>
	/// <remarks>
	///The use of this class is optional, but it can be used to easily generate simple parameterized filters dynamically.
	///This class is among the few in the framework that are persistence ignorant.<br/>
	///Here is how this class can be used : 
	///<code>
	/////'Person' table fields :  FirstName, LastName, Age, IsActive, IsEmployee, CreationDate
	///NhomQuangCaoParameterBuilder filter = new NhomQuangCaoParameterBuilder();
	///filter.AppendLike(NhomQuangCaoColumn.LastName, "Along;son", true);
	///filter.Append(NhomQuangCaoColumn.Age, "18", "49");
	///filter.AppendIn(NhomQuangCaoColumn.FirstName, "Alex;Albert;Andrew".Split(';'));
	///filter.Append(NhomQuangCaoColumn.IsActive, "true");
	///filter.AppendLessThan(NhomQuangCaoColumn.CreationDate, DateTime.Now.ToString());
	///string whereClause = filter.ToString();
	///
	///</code>
	///The resulting whereClause would have been : LastName ILIKE '%Along%' AND LastName ILIKE '%son%' AND (Age BETWEEN '18' AND '49') AND FirstName IN ('Alex', 'Albert', 'Andrew') AND IsActive = True AND CreationDate < '2005-05-06 11:50:08Z'
	///</remarks>
	/// <example>
	/// Class that is used to easily generate filters with parameterized queries.
	/// </example>
	[CLSCompliant(true)]
	public class NhomQuangCaoParameterBuilder : ParameterizedSqlFilterBuilder<NhomQuangCaoColumn>
	{		
		#region Constructors
		///<summary>
		/// Initializes a new instance of the <see cref="NhomQuangCaoParameterBuilder"/> class.
		///</summary>
		public NhomQuangCaoParameterBuilder() : base() { }

        ///<summary>
		/// Initializes a new instance of the <see cref="NhomQuangCaoParameterBuilder"/> class.
		///</summary>
        ///<param name="ignoreCase">if set to true ignore case (only PostgreSQL as of now).</param>
		public NhomQuangCaoParameterBuilder(bool ignoreCase) : base(ignoreCase) { }

		///<summary>
		/// Initializes a new instance of the <see cref="NhomQuangCaoParameterBuilder"/> class.
		///</summary>
        ///<param name="ignoreCase">if set to true ignore case (only PostgreSQL as of now).</param>
        ///<param name="useAnd">Join filters with AND if true, use OR otherwise.</param>
		public NhomQuangCaoParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
		#endregion
	} // end class
	#endregion
	
	#region NhomQuangCaoSortBuilder
	
	///<summary>
	///Class that is used to easily generate sort clauses. 
	///</summary>
	/// <remarks>
	///The use of this class is optional, but it can be used to easily generate simple filters dynamically.
	///This class is among the few in the framework that are persistence ignorant.<br/>
	///Here is how this class can be used : 
	///<code>
	///NhomQuangCaoSortBuilder sort = new NhomQuangCaoSortBuilder();
	///sort.AppendAscending(NhomQuangCaoColumn.FirstName);
	///sort.AppendDescending(NhomQuangCaoColumn.CreationDate);
	///string sortClause = sort.ToString(); // Results in 'FirstName ASC, CreationDate DESC'
	///</code>
	///</remarks>
	/// <example>
	/// Class that is used to easily generate sort clauses. 
	///</example>
	[CLSCompliant(true)]
	public class NhomQuangCaoSortBuilder : SqlSortBuilder<NhomQuangCaoColumn>
	{
		#region Constructors
		///<summary>
		/// Initializes a new instance of the <see cref="NhomQuangCaoSortBuilder"/> class.
		///</summary>
		public NhomQuangCaoSortBuilder() : base() { }
		#endregion
	} // end class
	#endregion
}
