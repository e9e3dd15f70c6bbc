/*
 * Defines the abstract provider core for LienLac rows. Every Delete and Get overload narrows down
 * to two abstract methods, Delete(TransactionManager, int) and GetById(TransactionManager, int,
 * int, int, out int), which a concrete provider implements. The static Fill and RefreshEntity
 * helpers turn query results into LienLac entities. They map five columns by position from a data
 * reader or by name from a DataSet, then call AcceptChanges so a freshly loaded entity counts as
 * unchanged. Fill also reads the shared DataRepository.Provider settings for factory use, tracking
 * and load policy. DeepSave saves the root entity either before or after its handle loop,
 * depending on its IsDeleted flag.
 */
#region Using Directives
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Xml.Serialization;

using AlreDor.Entities;
using AlreDor.Data;
using AlreDor.Data.Bases;
#endregion

namespace AlreDor.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="LienLacProviderBase"/> implementation.
	/// It exposes methods to retrieve items using the generated stored procedures based on keys and foreign keys.
	/// </summary>
	public abstract class LienLacProviderBaseCore : EntityProviderBase<AlreDor.Entities.LienLac, AlreDor.Entities.LienLacKey>
	{
		#region Abstract methods
		
		
		#region Delete
		
		/// <summary> 
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Delete(TransactionManager transactionManager, AlreDor.Entities.LienLacKey key)
		{
			// Unwraps the single-column key and forwards it, so every delete by key ends in the
			// abstract Delete(TransactionManager, int). A null key throws NullReferenceException
			// here, before the data source is reached.
			return Delete(transactionManager, key.Id);
		}
		
		/// <summary> 
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <remarks>
		/// Deletes based on the primary key(s) of the <see cref="AlreDor.Entities.LienLac"/> object specified.
		/// </remarks>
		/// <param name="_id"></param>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(int _id)
		{
			// Convenience form with no TransactionManager; the abstract overload alone decides how
			// a call without one is carried out.
			return Delete(null, _id);
		}
		/// <summary> 
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <remarks>
		/// Deletes based on the primary key(s) of the <see cref="AlreDor.Entities.LienLac"/> object specified.
		/// </remarks>
		/// <param name="_id"></param>
		/// <returns>Returns true if operation suceeded.</returns>
		public abstract bool Delete(TransactionManager transactionManager, int _id);
		#endregion
		
		#region Get By Index Functions
		
		/// <summary>
		/// 	Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to retrieve.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>Returns an instance of the Entity class.</returns>
		public override AlreDor.Entities.LienLac Get(TransactionManager transactionManager, AlreDor.Entities.LienLacKey key, int start, int pageLength)
		{
			// The key object is reduced to its Id. Start and pageLength pass through unchanged to
			// the paged GetById, which drops the row count.
			return GetById(transactionManager, key.Id, start, pageLength);
		}
		
		#region GetById
		
		/// <summary>
		/// 	Gets rows from the datasource based on the <see cref="LienLacColumn.Id"/> column.
		/// </summary>
		/// <remarks>
		/// Gets rows from the datasource based on the <see cref="LienLacColumn.Id"/> column.
		/// </remarks>
		/// <param name="_id"></param>
		/// <returns>Returns an instance of <see cref="AlreDor.Entities.LienLac"/> class.</returns>
		public AlreDor.Entities.LienLac GetById(int _id)
		{
			// The starting value does not matter, because the callee must assign the out argument;
			// this overload then discards it.
			int count = -1;
			// Start 0 with pageLength int.MaxValue asks for every matching row from the first one,
			// so in practice no paging limit applies.
			return GetById(null,_id, 0, int.MaxValue, out count);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the <see cref="LienLacColumn.Id"/> column.
		/// </summary>
		/// <remarks>
		/// Gets rows from the datasource based on the <see cref="LienLacColumn.Id"/> column.
		/// </remarks>
		/// <param name="_id"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>Returns an instance of <see cref="AlreDor.Entities.LienLac"/> class.</returns>
		public AlreDor.Entities.LienLac GetById(int _id, int start, int pageLength)
		{
			int count = -1;
			// Same lookup with the caller's paging window; the total row count reported through
			// count is thrown away.
			return GetById(null, _id, start, pageLength, out count);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the <see cref="LienLacColumn.Id"/> column.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_id"></param>
		/// <remarks>
		/// Gets rows from the datasource based on the <see cref="LienLacColumn.Id"/> column.
		/// </remarks>
		/// <returns>Returns an instance of <see cref="AlreDor.Entities.LienLac"/> class.</returns>
		public AlreDor.Entities.LienLac GetById(TransactionManager transactionManager, int _id)
		{
			int count = -1;
			// Transaction-aware form of the unpaged lookup: start 0 and pageLength int.MaxValue,
			// with the count discarded.
			return GetById(transactionManager, _id, 0, int.MaxValue, out count);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the <see cref="LienLacColumn.Id"/> column.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_id"></param>
		///<param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <remarks>
		/// Gets rows from the datasource based on the <see cref="LienLacColumn.Id"/> column.
		/// </remarks>
		/// <returns>Returns an instance of <see cref="AlreDor.Entities.LienLac"/> class.</returns>
		public AlreDor.Entities.LienLac GetById(TransactionManager transactionManager, int _id, int start, int pageLength)
		{
			int count = -1;
			// Passes both the caller's window and the transaction; only the entity is returned.
			return GetById(transactionManager, _id, start, pageLength, out count);
		}
		
		/// <summary>
		///	Gets a row from the datasource based on its primary key.
		/// </summary>
		/// <param name="_id"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">out. The total number of rows for the query.</param>
		/// <returns>Returns an instance of the Entity class.</returns>
		public AlreDor.Entities.LienLac GetById(int _id, int start, int pageLength, out int count)
		{
			// Keeps the count for the caller but runs with no TransactionManager.
			return GetById(null, _id, start, pageLength, out count);
		}
						
		/// <summary>
		/// Gets a row from the datasource based on its primary key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_id"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">out. The total number of rows for the query.</param>
		/// <returns>Returns an instance of the Entity class.</returns>
		/// <remarks>
		/// Gets rows from the datasource based on the <see cref="LienLacColumn.Id"/> column.
		/// </remarks>
		public abstract AlreDor.Entities.LienLac GetById(TransactionManager transactionManager, int _id, int start, int pageLength, out int count);						
		#endregion
		
		#endregion
		
		#endregion
		#region Fill Helper Method
		
		/// <summary>
		/// Fills a <see cref="TList{LienLac}"/> from a <see cref="IDataReader"/>.
		/// </summary>
		/// <param name="reader">An open <see cref="IDataReader"/> to read from.</param>
		/// <param name="rows">A collection of <see cref="AlreDor.Entities.LienLac"/> objects.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		public static TList<LienLac> Fill(IDataReader reader, TList<LienLac> rows, int start, int pageLength)
		{
            // Provider settings are read once per Fill call, so every row in this call is built
            // under the same factory, tracking and load-policy choices.
            NetTiersProvider currentProvider = DataRepository.Provider;
            bool useEntityFactory = currentProvider.UseEntityFactory;
            bool enableEntityTracking = currentProvider.EnableEntityTracking;
            LoadPolicy currentLoadPolicy = currentProvider.CurrentLoadPolicy;
            Type entityCreationFactoryType = currentProvider.EntityCreationalFactoryType;

			// advance to the starting row
			for (int i = 0; i < start; i++)
			{
				// Skips start rows without building entities from them; for example, start 2
				// discards the first two rows of the result.
				if (!reader.Read())
				{
					// If the result has no more rows than start, the list is returned with nothing
					// added.
					return rows; // not enough rows, just return
				}
			}
			// Reads at most pageLength rows after the skipped ones. Example: start 2 and
			// pageLength 3 over a 4-row result skips rows 1 and 2 and fills from rows 3 and 4. The
			// next Read then returns false, so two entities are added.
			for (int i = 0; i < pageLength; i++)
			{
				if (!reader.Read())
				{
					break; // we are done
				}
				
                // The key stays null when the entity factory is off, and that null becomes the
                // entity's tracking key further down.
                string key=null;
                
                LienLac entity;
				if(useEntityFactory)
				{
					// The tracking key is the type name, a pipe, then column 0 cast to Int32; for
					// example, Id 7 gives "LienLac|7". Column 0 must hold a non-null integer Id,
					// or the cast throws.
					key = new System.Text.StringBuilder("LienLac")
					.Append("|").Append((System.Int32)reader[0]).ToString();
					// EntityManager supplies the instance for this key, which may be one it
					// already holds rather than a new object. That is why the entity's state is
					// tested next.
					entity = EntityManager.LocateOrCreate<LienLac>(key, "LienLac", entityCreationFactoryType, enableEntityTracking);
				}
				else
				{
				    // Without the factory, each row gets a fresh object, and its state still
				    // decides the test below.
				    entity = new AlreDor.Entities.LienLac();
				}
				
				// Because && binds tighter than ||, the row's values are written in four cases:
				// tracking is off; the entity is in state Added; the policy is PreserveChanges and
				// the entity is Unchanged; or the policy is DiscardChanges and the entity is not
				// Unchanged. In every other case the located entity keeps the values it already
				// had.
				if (!enableEntityTracking ||
                    (entity.EntityState == EntityState.Added) || // loaded from tracking manager but still not saved
                    (enableEntityTracking && (currentLoadPolicy == LoadPolicy.PreserveChanges && entity.EntityState == EntityState.Unchanged || 
										  currentLoadPolicy == LoadPolicy.DiscardChanges && entity.EntityState != EntityState.Unchanged))                    
                    )
                {
                    // Disable entity events while filling
					entity.SuppressEntityEvents = true;
                    
                    // Mapping columns
					((LienLacBase)entity).Id = (System.Int32)reader[0];
					((LienLacBase)entity).Name = (reader.IsDBNull(1)) ? null : (System.String)reader[1];
					((LienLacBase)entity).Value = (reader.IsDBNull(2)) ? null : (System.String)reader[2];
					((LienLacBase)entity).Status = (reader.IsDBNull(3)) ? null : (System.Boolean?)reader[3];
					((LienLacBase)entity).LastUpdated = (reader.IsDBNull(4)) ? null : (System.DateTime?)reader[4];

					// Set after the columns are mapped and before AcceptChanges. It is null
					// whenever the factory is off.
					entity.EntityTrackingKey = key;
						
                    // Accept changes
                    ((IEntity)entity).AcceptChanges();

					// Enable entity events again
					entity.SuppressEntityEvents = false;
                } 
                
                // Added whether or not its values were overwritten, so a tracked entity that kept
                // its own values still appears in the returned page.
                rows.Add(entity);
			}
			
			// Returns the same list instance it was given, with the new entities appended after
			// any it already held.
			return rows;
		}  //Fill()
		
		#endregion

		#region RefreshEntity()
		
		/// <summary>
		/// Refreshes the <see cref="AlreDor.Entities.LienLac"/> object from the <see cref="IDataReader"/>.
		/// </summary>
		/// <param name="reader">An open <see cref="IDataReader"/> to read from.</param>
		/// <param name="entity">The Entities.LienLac object to refresh.</param>
		public static void RefreshEntity(IDataReader reader, LienLac entity)
		{
			// Only the first row is used. With an empty result the entity is left as it was, and
			// AcceptChanges is not called. Columns are read by position in the order Id, Name,
			// Value, Status, LastUpdated; DBNull becomes null for every column except Id.
			if (!reader.Read())
				return;

			((LienLacBase)entity).Id = (System.Int32)reader[0];
			((LienLacBase)entity).Name = (reader.IsDBNull(1)) ? null : (System.String)reader[1];
			((LienLacBase)entity).Value = (reader.IsDBNull(2)) ? null : (System.String)reader[2];
			((LienLacBase)entity).Status = (reader.IsDBNull(3)) ? null : (System.Boolean?)reader[3];
			((LienLacBase)entity).LastUpdated = (reader.IsDBNull(4)) ? null : (System.DateTime?)reader[4];
			
			// Accept Changes
            ((IEntity)entity).AcceptChanges();
		} 
		#endregion
		
		#region RefreshEntity dataset
		
		/// <summary>
		/// Refreshes the <see cref="AlreDor.Entities.LienLac"/> object from a <see cref="DataSet" />.
		/// </summary>
		/// <param name="dataSet">The <see cref="DataSet" /> to read from.</param>
		/// <param name="entity">The Entities.LienLac object to refresh.</param>
		public static void RefreshEntity(DataSet dataSet, LienLac entity)
		{
			// Reads only the first row of the first table, addressing columns by name. An empty
			// DataSet or an empty table throws, unlike the reader overload, which leaves the
			// entity untouched.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			((LienLacBase)entity).Id = (System.Int32)dataRow["Id"];
			((LienLacBase)entity).Name = (System.Convert.IsDBNull(dataRow["Name"])) ? null : (System.String)dataRow["Name"];
			((LienLacBase)entity).Value = (System.Convert.IsDBNull(dataRow["Value"])) ? null : (System.String)dataRow["Value"];
			((LienLacBase)entity).Status = (System.Convert.IsDBNull(dataRow["Status"])) ? null : (System.Boolean?)dataRow["Status"];
			((LienLacBase)entity).LastUpdated = (System.Convert.IsDBNull(dataRow["LastUpdated"])) ? null : (System.DateTime?)dataRow["LastUpdated"];
			// Accept Changes
            ((IEntity)entity).AcceptChanges();
		} 
		#endregion

		#region DeepLoad Methods
		
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <remarks>
		/// Use this method to load the entity and all it's relationships.
		/// </remarks>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <param name="entity">The <see cref="AlreDor.Entities.LienLac"/> object to load.</param>
		/// <param name="deep">Boolean. True means we want the full graph, 
		/// False means we want a shallow load.</param>
		/// <param name="deepLoadType">Type of Deep Load</param>
		/// <param name="childTypes"><see cref="AlreDor.Entities.LienLac"/> Type Array to Include or Exclude from graph</param>
		/// <param name="innerList"><see cref="DeepSession"/> for friendlier typed version of 'childTypes' and for use in recursion</param>
		public override void DeepLoad(TransactionManager transactionManager, AlreDor.Entities.LienLac entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity is a no-op, not an error.
			if(entity == null) return;
			// Each entry pairs a delegate with its argument list. The loop calls DynamicInvoke
			// with the value cast to object[]; a value that is not an object[] becomes null, which
			// DynamicInvoke treats as no arguments.
			System.Collections.Generic.Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();

			// process all the HandleDictionary items			
			foreach(KeyValuePair<Delegate, object> pair in deepHandles.Values)
				pair.Key.DynamicInvoke(pair.Value as object[]);		
			deepHandles = null;
		}				
		#endregion 
		
		#region DeepSave Methods
				
		/// <summary>
		/// Deep Save the entire object graph of the AlreDor.Entities.LienLac object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepSaveType"/>.
		/// </summary>
		/// <remarks>
		/// Use this method to Save the entity and all it's relationships.
		/// </remarks>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <param name="entity">AlreDor.Entities.LienLac object to save.</param>
		/// <param name="deepSaveType">Type of Deep Save</param>
		/// <param name="childTypes"><see cref="AlreDor.Entities.LienLac"/> Type Array to Include or Exclude from graph</param>
		/// <param name="innerList"><see cref="DeepSession"/> for friendlier typed version of 'childTypes' and for use in recursion</param>
		/// <returns>Success/Failure</returns>
		public override bool DeepSave(TransactionManager transactionManager, AlreDor.Entities.LienLac entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity gives false without touching the data source.
			if(entity == null) return false;
			
			// Save root entity to datasource
			if(!entity.IsDeleted)
				Save(transactionManager, entity);
				
			// Order matters here. A live root is saved before these handles run, while a deleted
			// root is saved only after them, so queued work always runs while the root row still
			// exists.
			System.Collections.Generic.Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
			
			// process all the HandleDictionary items			
			foreach(KeyValuePair<Delegate, object> pair in deepHandles.Values)
				pair.Key.DynamicInvoke(pair.Value as object[]);		
			
			// Save Root Entity through Provider, if not already saved in delete mode
			if(entity.IsDeleted)
				Save(transactionManager, entity);
			
			deepHandles = null;
			
			// Reports true for any non-null entity; the results of the Save calls are not
			// inspected.
			return true;
		} 
		#endregion 
			
	} // end class
} // end namespace
