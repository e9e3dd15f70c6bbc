/*
 * Defines the abstract data-access layer for ConfigHome rows, keyed by an integer Id and also
 * looked up by a MaConfig string, plus filter, parameter and sort builder types bound to
 * ConfigHomeColumn. Every public lookup and delete overload funnels into one abstract method per
 * operation that takes a TransactionManager. When callers leave them out, the overloads fill in
 * null for the manager and 0 and int.MaxValue for the paging window. The static Fill and
 * RefreshEntity helpers turn query results into entities, by column position or by column name.
 * Fill also reads the factory, tracking and load-policy settings of the current
 * DataRepository.Provider.
 */
#region using directives

using System;
using System.Collections.Generic;
using System.Configuration.Provider;
using System.Data;
using System.Data.SqlClient;
using System.Text;

using AlreDor.Entities;
using AlreDor.Data;
using AlreDor.Data.Bases;

#endregion

namespace AlreDor.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="ConfigHomeProviderBase"/> implementation.
	/// It exposes methods that manage the <see cref="ConfigHome"/> class.
	///</summary>
	/// <remarks>
	/// Use this class if you need transaction support.
	/// </remarks>
	public abstract class ConfigHomeProviderBaseCore : EntityProviderBase<AlreDor.Entities.ConfigHome, AlreDor.Entities.ConfigHomeKey>
	{		
		
		#region Pagers 
		
		///<summary>
		/// Gets a page of ConfigHome objects from the datasource.
		///</summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="_maConfig"></param>
		///<param name="start">Row number at which to start reading.</param>
		///<param name="pageLength">The number of records to return.</param>
		///<param name="count">out parameter to get total records for query</param>
		/// <returns>Returns an instance of the <see cref="AlreDor.Entities.ConfigHome"/> class.</returns>
		public abstract AlreDor.Entities.ConfigHome GetByMaConfig(TransactionManager transactionManager, string _maConfig, int start, int pageLength, out int count);


		///<summary>
		/// Gets a page of ConfigHome objects from the datasource.
		///</summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="_id"></param>
		///<param name="start">Row number at which to start reading.</param>
		///<param name="pageLength">The number of records to return.</param>
		///<param name="count">out parameter to get total records for query</param>
		/// <returns>Returns an instance of the <see cref="AlreDor.Entities.ConfigHome"/> class.</returns>
		public abstract AlreDor.Entities.ConfigHome GetById(TransactionManager transactionManager, int _id, int start, int pageLength, out int count);
		
		#endregion
		
		#region Delete Methods
		
			
		/// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool Delete(TransactionManager transactionManager, AlreDor.Entities.ConfigHomeKey key)
		{
			// Only the Id part of the key reaches the delete.
			return Delete(transactionManager, key.Id);
		}
		
		/// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <param name="_id"></param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <returns>Returns true if operation is successful.</returns>
		public bool Delete(int _id)
		{
			// Passes null for the transaction manager, so no caller-supplied transaction is
			// involved and the concrete Delete decides which connection to use.
			return Delete(null, _id);
		}
		
		/// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="_id"></param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <returns>Returns true if operation is successful.</returns>
		public abstract bool Delete(TransactionManager transactionManager, int _id);
		
		
		
		#endregion Delete Methods
		
		#region Get Methods
		
		/// <summary>
		/// Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to retrieve.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">The number of records to return.</param>
		/// <returns>Returns an instance of the <see cref="AlreDor.Entities.ConfigHome"/> class.</returns>
		public override AlreDor.Entities.ConfigHome Get(TransactionManager transactionManager, AlreDor.Entities.ConfigHomeKey key, int start, int pageLength)
		{
			// Delegates to the four-argument GetById overload, which drops the total count, so Get
			// has no way to report how many rows matched.
			return GetById(transactionManager, key.Id, start, pageLength);
		}
		
		#endregion Get Methods
		
		#region Get By Index Functions
		
		/// <summary>
		/// 	Gets a row from the datasource based on MaConfig.
		/// </summary>
		/// <param name="_maConfig"></param>
		/// <returns>Returns an instance of the <see cref="AlreDor.Entities.ConfigHome"/> class.</returns>
		public AlreDor.Entities.ConfigHome GetByMaConfig(string _maConfig)
		{
			// The -1 is only a placeholder, because an out argument is always assigned by the
			// callee; this overload then discards whatever count comes back.
			int count = -1;
			// A window of start 0 and length int.MaxValue asks for every matching row rather than
			// one page.
			return GetByMaConfig(null,_maConfig, 0, int.MaxValue, out count);
		}
		
		/// <summary>
		/// 	Gets a row from the datasource based on MaConfig.
		/// </summary>
		/// <param name="_maConfig"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">The number of records to return.</param>
		/// <returns>Returns an instance of the <see cref="AlreDor.Entities.ConfigHome"/> class.</returns>
		public AlreDor.Entities.ConfigHome GetByMaConfig(string _maConfig, int start, int pageLength)
		{
			int count = -1;
			// The caller's window is passed through unchanged; the total that the out count
			// carries is computed and then thrown away.
			return GetByMaConfig(null, _maConfig, start, pageLength, out count);
		}
		
		/// <summary>
		/// 	Gets a row from the datasource based on MaConfig.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="_maConfig"></param>
		/// <returns>Returns an instance of the <see cref="AlreDor.Entities.ConfigHome"/> class.</returns>
		public AlreDor.Entities.ConfigHome GetByMaConfig(TransactionManager transactionManager, string _maConfig)
		{
			int count = -1;
			// Reads the full result inside the caller's transaction when one is supplied, or with
			// null when it is not.
			return GetByMaConfig(transactionManager, _maConfig, 0, int.MaxValue, out count);
		}
		
		/// <summary>
		/// 	Gets a row from the datasource based on MaConfig.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="_maConfig"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">The number of records to return.</param>
		/// <returns>Returns an instance of the <see cref="AlreDor.Entities.ConfigHome"/> class.</returns>
		public AlreDor.Entities.ConfigHome GetByMaConfig(TransactionManager transactionManager, string _maConfig, int start, int pageLength)
		{
			int count = -1;
			// Combines the caller's transaction with the caller's window; like the others, it
			// ignores the count.
			return GetByMaConfig(transactionManager, _maConfig, start, pageLength, out count);
		}
		
		/// <summary>
		/// 	Gets a row from the datasource based on MaConfig.
		/// </summary>
		/// <param name="_maConfig"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">The number of records to return.</param>
		/// <param name="count">out parameter to get total records for query</param>
		/// <returns>Returns an instance of the <see cref="AlreDor.Entities.ConfigHome"/> class.</returns>
		public AlreDor.Entities.ConfigHome GetByMaConfig(string _maConfig, int start, int pageLength, out int count)
		{
			// This is the only MaConfig overload without a transaction argument that hands the
			// total count back to the caller.
			return GetByMaConfig(null, _maConfig, start, pageLength, out count);
		}
		
		/// <summary>
		/// 	Gets a row from the datasource based on Id.
		/// </summary>
		/// <param name="_id"></param>
		/// <returns>Returns an instance of the <see cref="AlreDor.Entities.ConfigHome"/> class.</returns>
		public AlreDor.Entities.ConfigHome GetById(int _id)
		{
			int count = -1;
			// Whole-result lookup by Id with no transaction; the full window matters only if the
			// concrete query can match more than one row.
			return GetById(null,_id, 0, int.MaxValue, out count);
		}
		
		/// <summary>
		/// 	Gets a row from the datasource based on Id.
		/// </summary>
		/// <param name="_id"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">The number of records to return.</param>
		/// <returns>Returns an instance of the <see cref="AlreDor.Entities.ConfigHome"/> class.</returns>
		public AlreDor.Entities.ConfigHome GetById(int _id, int start, int pageLength)
		{
			int count = -1;
			// The caller's start and pageLength go straight through; the count is discarded.
			return GetById(null, _id, start, pageLength, out count);
		}
		
		/// <summary>
		/// 	Gets a row from the datasource based on Id.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="_id"></param>
		/// <returns>Returns an instance of the <see cref="AlreDor.Entities.ConfigHome"/> class.</returns>
		public AlreDor.Entities.ConfigHome GetById(TransactionManager transactionManager, int _id)
		{
			int count = -1;
			// The caller's transaction is used with the full window of 0 and int.MaxValue.
			return GetById(transactionManager, _id, 0, int.MaxValue, out count);
		}
		
		/// <summary>
		/// 	Gets a row from the datasource based on Id.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="_id"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">The number of records to return.</param>
		/// <returns>Returns an instance of the <see cref="AlreDor.Entities.ConfigHome"/> class.</returns>
		public AlreDor.Entities.ConfigHome GetById(TransactionManager transactionManager, int _id, int start, int pageLength)
		{
			int count = -1;
			// Get(key, start, pageLength) ends here, so changing this overload changes the
			// key-based lookup too.
			return GetById(transactionManager, _id, start, pageLength, out count);
		}
		
		/// <summary>
		/// 	Gets a row from the datasource based on Id.
		/// </summary>
		/// <param name="_id"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">The number of records to return.</param>
		/// <param name="count">out parameter to get total records for query</param>
		/// <returns>Returns an instance of the <see cref="AlreDor.Entities.ConfigHome"/> class.</returns>
		public AlreDor.Entities.ConfigHome GetById(int _id, int start, int pageLength, out int count)
		{
			// Exposes the count without a transaction by passing null for the manager.
			return GetById(null, _id, start, pageLength, out count);
		}
		
		
		#endregion Get By Index Functions
		
		#region Helper Functions
		
		/// <summary>
		/// Fill a TList&lt;ConfigHome&gt; From a DataReader.
		/// </summary>
		/// <param name="reader">DataReader of ConfigHome objects.</param>
		/// <param name="rows">The collection to fill.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">The number of records to fill.</param>
		/// <returns>Returns the filled collection.</returns>
		public static TList<ConfigHome> Fill(IDataReader reader, TList<ConfigHome> rows, int start, int pageLength)
		{
			// The provider settings are read once, before any row, so every entity in the page is
			// built under the same factory, tracking and load-policy choice.
			NetTiersProvider currentProvider = DataRepository.Provider;
			bool useEntityFactory = currentProvider.UseEntityFactory;
			bool enableEntityTracking = currentProvider.EnableEntityTracking;
			LoadPolicy currentLoadPolicy = currentProvider.CurrentLoadPolicy;
			Type entityCreationFactoryType = currentProvider.EntityCreationalFactoryType;
			// advance to the starting row
			for (int i = 0; i < start; i++) 
			{ 
				// Rows before start are read and discarded; if the reader runs out first, rows is
				// returned unchanged. For start 10 on a 12-row result, rows 0 through 9 are
				// skipped here.
				if (!reader.Read()) 
					return rows; // not enough rows, just return
			}
			
			// Reads at most pageLength further rows. In the example, pageLength 5 adds only rows
			// 10 and 11, because the reader ends after two. With int.MaxValue, the loop stops only
			// when the reader is exhausted.
			for (int i = 0; i < pageLength; i++)
			{
				if (!reader.Read()) 
					break; // we are done
				
				// tempKey stays null when the entity factory is off, so those entities get a null
				// EntityTrackingKey.
				string tempKey = null;
				AlreDor.Entities.ConfigHome entity = null;
				if (useEntityFactory)
				{
					// The key joins the type name and the Id column with a pipe, so Id 42 gives
					// ConfigHome|42. Rows with the same Id therefore map to the same key in
					// EntityManager.LocateOrCreate.
					tempKey = new StringBuilder("ConfigHome").Append("|").Append((System.Int32)((IDataRecord)reader)[0]).ToString();
					entity = EntityManager.LocateOrCreate<ConfigHome>(
						tempKey.ToString(), 
						"ConfigHome", 
						entityCreationFactoryType, 
						enableEntityTracking);
				}
				else
				{
					// Without the factory, every row yields a fresh object, so two reads of the
					// same Id produce two distinct instances.
					entity = new AlreDor.Entities.ConfigHome();
				}
				
				// Columns are copied onto the entity when tracking is off, when the entity is
				// newly Added, when PreserveChanges finds it Unchanged, or when DiscardChanges
				// finds it changed. A tracked entity with edits under PreserveChanges, or an
				// Unchanged one under DiscardChanges, keeps its current values but is still added
				// to rows.
				if (!enableEntityTracking ||
					entity.EntityState == EntityState.Added ||
					(enableEntityTracking && ((currentLoadPolicy == LoadPolicy.PreserveChanges && entity.EntityState == EntityState.Unchanged) ||
											(currentLoadPolicy == LoadPolicy.DiscardChanges && entity.EntityState != EntityState.Unchanged))))
				{
					// Set entity properties from the DataReader
					entity.SuppressEntityEvents = true;
					// Columns are read by position, so the query must return Id, MaConfig and Ten
					// in that order. A DBNull in any of them makes the cast throw
					// InvalidCastException.
					entity.Id = (System.Int32)((IDataRecord)reader)[0];
					entity.MaConfig = (System.String)((IDataRecord)reader)[1];
					entity.Ten = (System.String)((IDataRecord)reader)[2];
					// Assigned on every path, including the non-factory path, where the value is
					// null.
					entity.EntityTrackingKey = tempKey;
					// AcceptChanges runs while events are still suppressed, so the values just
					// loaded become the unchanged baseline for later change tracking.
					entity.AcceptChanges();
					entity.SuppressEntityEvents = false;				
				}
				// Added whether or not its columns were overwritten above, so the page always
				// holds one entity per row read.
				rows.Add(entity);
			}
			
			// The list that was passed in is returned, with the new entities appended after any it
			// already held.
			return rows;
		}
	
		/// <summary>
		/// Refreshes the <see cref="AlreDor.Entities.ConfigHome"/> object from the <see cref="DataReader"/>.
		/// </summary>
		/// <param name="reader"><see cref="DataReader"/> to load data from.</param>
		/// <param name="entity"><see cref="AlreDor.Entities.ConfigHome"/> object to refresh.</param>
		public static void RefreshEntity(IDataReader reader, AlreDor.Entities.ConfigHome entity)
		{
			// Only the reader's next row is used; on an empty reader the entity is left exactly as
			// it was. Unlike Fill, no tracking key or load policy is applied here.
			if (!reader.Read())
				return;
				
			// Uses the same positional column layout and DBNull cast behaviour as Fill.
			entity.Id = (System.Int32)((IDataRecord)reader)[0];
			entity.MaConfig = (System.String)((IDataRecord)reader)[1];
			entity.Ten = (System.String)((IDataRecord)reader)[2];
			// Marks the refreshed values as unchanged, discarding any pending edits on the entity.
			entity.AcceptChanges();
		}
		
		/// <summary>
		/// Refreshes the <see cref="AlreDor.Entities.ConfigHome"/> object from the <see cref="DataSet"/>.
		/// </summary>
		/// <param name="dataSet"><see cref="DataSet"/> to populate the entity.</param>
		/// <param name="entity"><see cref="AlreDor.Entities.ConfigHome"/> object to refresh.</param>
		public static void RefreshEntity(DataSet dataSet, AlreDor.Entities.ConfigHome entity)
		{
			// Reads the first row of the first table; an empty table makes Rows[0] throw
			// IndexOutOfRangeException. Columns are looked up by name here, so column order in the
			// DataSet does not matter.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			entity.Id = (System.Int32)dataRow["Id"];
			entity.MaConfig = (System.String)dataRow["MaConfig"];
			entity.Ten = (System.String)dataRow["Ten"];
			entity.AcceptChanges();
		}
		#endregion 
		
		#region DeepLoad Methods
		
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Level Deep.
		/// </summary>
		/// <remarks>Deep load using DeepLoadType.IncludeChildren will load this entity, as well as all the first level children of this entity that contains an FK to this entity.</remarks>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <param name="entity"><see cref="ConfigHome"/> object.</param>
		/// <param name="deep">Boolean.</param>
		/// <param name="deepLoadType">
		/// <see cref="DeepLoadType"/> Enumerated value that determines how <see cref="IEntity"/> object
		/// is deep loaded.</param>
		/// <param name="childTypes"><see cref="Type"/> array of Entity Types to Load</param>
		/// <param name="innerList">A <see cref="DeepSession"/> instance of <see cref="DeepSession"/> to keep track of 
		/// Entity Types already loaded.</param>
		public override void DeepLoad(TransactionManager transactionManager, AlreDor.Entities.ConfigHome entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity returns quietly instead of raising an error.
			if (entity == null)
				return;

			#region List Properties

			// Each value pairs a delegate with the object array holding its arguments, and the
			// loop below runs each one through DynamicInvoke.
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();

			foreach (KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				pair.Key.DynamicInvoke(pair.Value as object[]);
			}
			deepHandles = null;
			
			#endregion
		}
		#endregion "DeepLoad Methods"
		#region DeepSave Methods
		/// <summary>
		/// Deep Save the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Level Deep.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <param name="entity"><see cref="ConfigHome"/> object.</param>
		/// <param name="deepSaveType">
		/// <see cref="DeepSaveType"/> Enumerated value that determines how <see cref="IEntity"/> object
		/// is deep saved.</param>
		/// <param name="childTypes"><see cref="Type"/> array of Entity Types to Save.</param>
		/// <param name="innerList">A <see cref="DeepSession"/> instance of <see cref="DeepSession"/> to keep track of 
		/// Entity Types already Saved.</param>
		public override bool DeepSave(TransactionManager transactionManager, AlreDor.Entities.ConfigHome entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			// Returns false only for a null entity; every other path ends in true.
			if (entity == null)
				return false;
			
			// A live entity is saved before the handles run, so its own save happens before any
			// work those handles do.
			if (!entity.IsDeleted)
				this.Save(transactionManager, entity);
	
			#region List Properties	
	
			// Holds the same delegate and argument pairs as in DeepLoad, run between the two
			// possible saves of the entity.
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();


			foreach (KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				pair.Key.DynamicInvoke(pair.Value as object[]);
			}
			// A deleted entity is saved only after the handles have run, so any work they do comes
			// before the save for the deleted entity.
			if (entity.IsDeleted)
				this.Save(transactionManager, entity);

			deepHandles = null;
			
			#endregion 
			
			return true;
		}
		#endregion	
	} // end class
	
	#region ConfigHomeFilterBuilder
	
	///<summary>
	///Used to create a collection of SqlFilters.
	///</summary>
	[System.CLSCompliant(true)]
	public class ConfigHomeFilterBuilder : SqlFilterBuilder<ConfigHomeColumn>
	{
		#region Constructors
		///<summary>
		///Creates a new <see cref="ConfigHomeFilterBuilder"/> instance.
		///</summary>
		public ConfigHomeFilterBuilder() : base() { }
		
		///<summary>
		///Creates a new <see cref="ConfigHomeFilterBuilder"/> instance.
		///</summary>
		///<param name="ignoreCase"></param>
		public ConfigHomeFilterBuilder(bool ignoreCase) : base(ignoreCase) { }
		
		///<summary>
		///Creates a new <see cref="ConfigHomeFilterBuilder"/> instance.
		///</summary>
		///<param name="ignoreCase"></param>
		///<param name="useAnd"></param>
		public ConfigHomeFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
		
		#endregion Constructors
	}
	
	#endregion ConfigHomeFilterBuilder
	
	#region ConfigHomeParameterBuilder
	
	///<summary>
	///Used to create a collection of parameterized SqlFilters.
	///This is useful if you prefer a parameterized query.
	///Also, it helps you insulate your parameters with like clauses by wrapping the values with % for you.
	///</summary>
	[System.CLSCompliant(true)]
	public class ConfigHomeParameterBuilder : ParameterizedSqlFilterBuilder<ConfigHomeColumn>
	{
		#region Constructors
		///<summary>
		///Creates a new <see cref="ConfigHomeParameterBuilder"/> instance.
		///</summary>
		public ConfigHomeParameterBuilder() : base() { }
		
		///<summary>
		///Creates a new <see cref="ConfigHomeParameterBuilder"/> instance.
		///</summary>
		///<param name="ignoreCase"></param>
		public ConfigHomeParameterBuilder(bool ignoreCase) : base(ignoreCase) { }
		
		///<summary>
		///Creates a new <see cref="ConfigHomeParameterBuilder"/> instance.
		///</summary>
		///<param name="ignoreCase"></param>
		///<param name="useAnd"></param>
		public ConfigHomeParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
		#endregion Constructors
	}

	#endregion ConfigHomeParameterBuilder

	#region ConfigHomeSortBuilder
	
	///<summary>
	///Used to create a collection of SqlSort objects.
	///Inherits from SortFieldBuilder.
	///</summary>
	[System.CLSCompliant(true)]
	public class ConfigHomeSortBuilder : SqlSortBuilder<ConfigHomeColumn>
	{
		#region Constructors

		/// <summary>
		/// Create an instance of ConfigHomeSortBuilder
		/// </summary>
		public ConfigHomeSortBuilder() : base() { }

		#endregion Constructors
	}
	#endregion ConfigHomeSortBuilder
}
