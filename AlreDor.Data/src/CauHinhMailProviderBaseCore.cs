/*
 * Defines the abstract provider core for CauHinhMail rows. Its Delete and Get overloads all narrow
 * down to Delete(TransactionManager, int) and GetById(TransactionManager, int, int, int, out int),
 * which concrete providers implement. The static Fill method builds a page of entities from a data
 * reader, reading DataRepository.Provider for factory use, entity tracking and load policy. The
 * two RefreshEntity overloads overwrite one existing entity from a reader or a DataSet. All three
 * map eight columns with direct casts, then call AcceptChanges so the loaded values count as
 * unchanged. DeepSave saves the root either before or after its handle loop, according to
 * IsDeleted.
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
	/// This class is the base class for any <see cref="CauHinhMailProviderBase"/> implementation.
	/// It exposes methods to retrieve items using the generated stored procedures based on keys and foreign keys.
	/// </summary>
	public abstract class CauHinhMailProviderBaseCore : EntityProviderBase<AlreDor.Entities.CauHinhMail, AlreDor.Entities.CauHinhMailKey>
	{
		#region Abstract methods
		
		
		#region Delete
		
		/// <summary> 
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Delete(TransactionManager transactionManager, AlreDor.Entities.CauHinhMailKey key)
		{
			// Takes the Id out of the composite-style key object and forwards it. Every key-based
			// delete therefore reaches the one abstract Delete overload, and a null key throws
			// NullReferenceException at this line.
			return Delete(transactionManager, key.Id);
		}
		
		/// <summary> 
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <remarks>
		/// Deletes based on the primary key(s) of the <see cref="AlreDor.Entities.CauHinhMail"/> object specified.
		/// </remarks>
		/// <param name="_id"></param>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(int _id)
		{
			// Overload without a transaction; it hands null on, and the abstract Delete determines
			// what that means.
			return Delete(null, _id);
		}
		/// <summary> 
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <remarks>
		/// Deletes based on the primary key(s) of the <see cref="AlreDor.Entities.CauHinhMail"/> object specified.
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
		public override AlreDor.Entities.CauHinhMail Get(TransactionManager transactionManager, AlreDor.Entities.CauHinhMailKey key, int start, int pageLength)
		{
			// Reduces the key to Id and keeps the caller's start and pageLength; the total row
			// count is dropped by the overload it calls.
			return GetById(transactionManager, key.Id, start, pageLength);
		}
		
		#region GetById
		
		/// <summary>
		/// 	Gets rows from the datasource based on the <see cref="CauHinhMailColumn.Id"/> column.
		/// </summary>
		/// <remarks>
		/// Gets rows from the datasource based on the <see cref="CauHinhMailColumn.Id"/> column.
		/// </remarks>
		/// <param name="_id"></param>
		/// <returns>Returns an instance of <see cref="AlreDor.Entities.CauHinhMail"/> class.</returns>
		public AlreDor.Entities.CauHinhMail GetById(int _id)
		{
			// Placeholder for the out argument only; the callee overwrites it, and this method
			// ignores the result.
			int count = -1;
			// Start 0 and pageLength int.MaxValue mean the whole result is read from the first
			// row, with no practical page limit.
			return GetById(null,_id, 0, int.MaxValue, out count);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the <see cref="CauHinhMailColumn.Id"/> column.
		/// </summary>
		/// <remarks>
		/// Gets rows from the datasource based on the <see cref="CauHinhMailColumn.Id"/> column.
		/// </remarks>
		/// <param name="_id"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>Returns an instance of <see cref="AlreDor.Entities.CauHinhMail"/> class.</returns>
		public AlreDor.Entities.CauHinhMail GetById(int _id, int start, int pageLength)
		{
			int count = -1;
			// Honors the caller's paging window without a transaction; the reported count is not
			// passed back.
			return GetById(null, _id, start, pageLength, out count);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the <see cref="CauHinhMailColumn.Id"/> column.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_id"></param>
		/// <remarks>
		/// Gets rows from the datasource based on the <see cref="CauHinhMailColumn.Id"/> column.
		/// </remarks>
		/// <returns>Returns an instance of <see cref="AlreDor.Entities.CauHinhMail"/> class.</returns>
		public AlreDor.Entities.CauHinhMail GetById(TransactionManager transactionManager, int _id)
		{
			int count = -1;
			// Unpaged lookup inside the given transaction: start 0, pageLength int.MaxValue.
			return GetById(transactionManager, _id, 0, int.MaxValue, out count);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the <see cref="CauHinhMailColumn.Id"/> column.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_id"></param>
		///<param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <remarks>
		/// Gets rows from the datasource based on the <see cref="CauHinhMailColumn.Id"/> column.
		/// </remarks>
		/// <returns>Returns an instance of <see cref="AlreDor.Entities.CauHinhMail"/> class.</returns>
		public AlreDor.Entities.CauHinhMail GetById(TransactionManager transactionManager, int _id, int start, int pageLength)
		{
			int count = -1;
			// Paged lookup inside the given transaction; only the entity is returned, not the
			// count.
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
		public AlreDor.Entities.CauHinhMail GetById(int _id, int start, int pageLength, out int count)
		{
			// The only non-abstract overload that returns count to the caller; it runs without a
			// TransactionManager.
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
		/// Gets rows from the datasource based on the <see cref="CauHinhMailColumn.Id"/> column.
		/// </remarks>
		public abstract AlreDor.Entities.CauHinhMail GetById(TransactionManager transactionManager, int _id, int start, int pageLength, out int count);						
		#endregion
		
		#endregion
		
		#endregion
		#region Fill Helper Method
		
		/// <summary>
		/// Fills a <see cref="TList{CauHinhMail}"/> from a <see cref="IDataReader"/>.
		/// </summary>
		/// <param name="reader">An open <see cref="IDataReader"/> to read from.</param>
		/// <param name="rows">A collection of <see cref="AlreDor.Entities.CauHinhMail"/> objects.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		public static TList<CauHinhMail> Fill(IDataReader reader, TList<CauHinhMail> rows, int start, int pageLength)
		{
            // These provider-wide settings are captured once at the start, so changing them
            // mid-call does not affect rows already being read.
            NetTiersProvider currentProvider = DataRepository.Provider;
            bool useEntityFactory = currentProvider.UseEntityFactory;
            bool enableEntityTracking = currentProvider.EnableEntityTracking;
            LoadPolicy currentLoadPolicy = currentProvider.CurrentLoadPolicy;
            Type entityCreationFactoryType = currentProvider.EntityCreationalFactoryType;

			// advance to the starting row
			for (int i = 0; i < start; i++)
			{
				// Each Read here advances past a row that is never turned into an entity.
				if (!reader.Read())
				{
					// A result shorter than start returns the list untouched, with no entity
					// added.
					return rows; // not enough rows, just return
				}
			}
			// Stops after pageLength entities or when the reader runs out, whichever comes first.
			// Example: start 0 and pageLength 10 over three rows reads all three, and the fourth
			// Read ends the loop.
			for (int i = 0; i < pageLength; i++)
			{
				if (!reader.Read())
				{
					break; // we are done
				}
				
                // Remains null unless the entity factory is used; the entity's tracking key is set
                // to this value later.
                string key=null;
                
                CauHinhMail entity;
				if(useEntityFactory)
				{
					// Builds the lookup key from the type name, a pipe and the integer in column
					// 0; for example, Id 3 yields "CauHinhMail|3". A non-integer or DBNull value
					// in column 0 makes the cast throw.
					key = new System.Text.StringBuilder("CauHinhMail")
					.Append("|").Append((System.Int32)reader[0]).ToString();
					// May hand back an instance already known to EntityManager for this key rather
					// than a new one, so its existing state is examined before any values are
					// written.
					entity = EntityManager.LocateOrCreate<CauHinhMail>(key, "CauHinhMail", entityCreationFactoryType, enableEntityTracking);
				}
				else
				{
				    // A direct construction whenever the factory is disabled.
				    entity = new AlreDor.Entities.CauHinhMail();
				}
				
				// With && grouping tighter than ||, values are copied when tracking is off, when
				// the entity is Added, under PreserveChanges when it is Unchanged, or under
				// DiscardChanges when it is not Unchanged. Otherwise the instance keeps its
				// current field values. Within the block, all eight casts assume non-NULL columns
				// in positional order: Id, Hoten, Email, Matkhau, Host, Port, TrangThai,
				// LastUpdated. A DBNull in any of them throws InvalidCastException and stops the
				// fill.
				if (!enableEntityTracking ||
                    (entity.EntityState == EntityState.Added) || // loaded from tracking manager but still not saved
                    (enableEntityTracking && (currentLoadPolicy == LoadPolicy.PreserveChanges && entity.EntityState == EntityState.Unchanged || 
										  currentLoadPolicy == LoadPolicy.DiscardChanges && entity.EntityState != EntityState.Unchanged))                    
                    )
                {
                    // Disable entity events while filling
					entity.SuppressEntityEvents = true;
                    
                    // Mapping columns
					((CauHinhMailBase)entity).Id = (System.Int32)reader[0];
					((CauHinhMailBase)entity).Hoten = (System.String)reader[1];
					((CauHinhMailBase)entity).Email = (System.String)reader[2];
					((CauHinhMailBase)entity).Matkhau = (System.String)reader[3];
					((CauHinhMailBase)entity).Host = (System.String)reader[4];
					((CauHinhMailBase)entity).Port = (System.Int32)reader[5];
					((CauHinhMailBase)entity).TrangThai = (System.Boolean)reader[6];
					((CauHinhMailBase)entity).LastUpdated = (System.DateTime)reader[7];
					// Assigned after mapping and before AcceptChanges; it stays null when the
					// factory is not in use.
					entity.EntityTrackingKey = key;
						
                    // Accept changes
                    ((IEntity)entity).AcceptChanges();

					// Enable entity events again
					entity.SuppressEntityEvents = false;
                } 
                
                // Appended even when the values were not overwritten, so the page always holds one
                // entity per row read.
                rows.Add(entity);
			}
			
			// The caller's own list comes back, with new entities after whatever it contained
			// before.
			return rows;
		}  //Fill()
		
		#endregion

		#region RefreshEntity()
		
		/// <summary>
		/// Refreshes the <see cref="AlreDor.Entities.CauHinhMail"/> object from the <see cref="IDataReader"/>.
		/// </summary>
		/// <param name="reader">An open <see cref="IDataReader"/> to read from.</param>
		/// <param name="entity">The Entities.CauHinhMail object to refresh.</param>
		public static void RefreshEntity(IDataReader reader, CauHinhMail entity)
		{
			// Uses just the first row. If there is none, the method returns with the entity and
			// its change state unchanged. As in Fill, the eight columns are cast by position with
			// no DBNull handling, so a NULL in any column throws.
			if (!reader.Read())
				return;

			((CauHinhMailBase)entity).Id = (System.Int32)reader[0];
			((CauHinhMailBase)entity).Hoten = (System.String)reader[1];
			((CauHinhMailBase)entity).Email = (System.String)reader[2];
			((CauHinhMailBase)entity).Matkhau = (System.String)reader[3];
			((CauHinhMailBase)entity).Host = (System.String)reader[4];
			((CauHinhMailBase)entity).Port = (System.Int32)reader[5];
			((CauHinhMailBase)entity).TrangThai = (System.Boolean)reader[6];
			((CauHinhMailBase)entity).LastUpdated = (System.DateTime)reader[7];

			// Accept Changes
            ((IEntity)entity).AcceptChanges();
		} 
		#endregion
		
		#region RefreshEntity dataset
		
		/// <summary>
		/// Refreshes the <see cref="AlreDor.Entities.CauHinhMail"/> object from a <see cref="DataSet" />.
		/// </summary>
		/// <param name="dataSet">The <see cref="DataSet" /> to read from.</param>
		/// <param name="entity">The Entities.CauHinhMail object to refresh.</param>
		public static void RefreshEntity(DataSet dataSet, CauHinhMail entity)
		{
			// Takes row 0 of table 0 and reads each column by name. A missing table or row, a
			// missing column, or a DBNull value throws rather than being skipped.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			((CauHinhMailBase)entity).Id = (System.Int32)dataRow["Id"];
			((CauHinhMailBase)entity).Hoten = (System.String)dataRow["Hoten"];
			((CauHinhMailBase)entity).Email = (System.String)dataRow["Email"];
			((CauHinhMailBase)entity).Matkhau = (System.String)dataRow["Matkhau"];
			((CauHinhMailBase)entity).Host = (System.String)dataRow["Host"];
			((CauHinhMailBase)entity).Port = (System.Int32)dataRow["Port"];
			((CauHinhMailBase)entity).TrangThai = (System.Boolean)dataRow["TrangThai"];
			((CauHinhMailBase)entity).LastUpdated = (System.DateTime)dataRow["LastUpdated"];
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
		/// <param name="entity">The <see cref="AlreDor.Entities.CauHinhMail"/> object to load.</param>
		/// <param name="deep">Boolean. True means we want the full graph, 
		/// False means we want a shallow load.</param>
		/// <param name="deepLoadType">Type of Deep Load</param>
		/// <param name="childTypes"><see cref="AlreDor.Entities.CauHinhMail"/> Type Array to Include or Exclude from graph</param>
		/// <param name="innerList"><see cref="DeepSession"/> for friendlier typed version of 'childTypes' and for use in recursion</param>
		public override void DeepLoad(TransactionManager transactionManager, AlreDor.Entities.CauHinhMail entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			// Nothing is loaded for a null entity, and no exception is raised.
			if(entity == null) return;
			// Entries pair a delegate with an argument value. The loop passes the value as
			// object[], and anything not of that type reaches DynamicInvoke as null, meaning no
			// arguments.
			System.Collections.Generic.Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();

			// process all the HandleDictionary items			
			foreach(KeyValuePair<Delegate, object> pair in deepHandles.Values)
				pair.Key.DynamicInvoke(pair.Value as object[]);		
			deepHandles = null;
		}				
		#endregion 
		
		#region DeepSave Methods
				
		/// <summary>
		/// Deep Save the entire object graph of the AlreDor.Entities.CauHinhMail object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepSaveType"/>.
		/// </summary>
		/// <remarks>
		/// Use this method to Save the entity and all it's relationships.
		/// </remarks>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <param name="entity">AlreDor.Entities.CauHinhMail object to save.</param>
		/// <param name="deepSaveType">Type of Deep Save</param>
		/// <param name="childTypes"><see cref="AlreDor.Entities.CauHinhMail"/> Type Array to Include or Exclude from graph</param>
		/// <param name="innerList"><see cref="DeepSession"/> for friendlier typed version of 'childTypes' and for use in recursion</param>
		/// <returns>Success/Failure</returns>
		public override bool DeepSave(TransactionManager transactionManager, AlreDor.Entities.CauHinhMail entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			// False signals only that no entity was given; nothing is saved in that case.
			if(entity == null) return false;
			
			// Save root entity to datasource
			if(!entity.IsDeleted)
				Save(transactionManager, entity);
				
			// Sits between the two conditional saves. A non-deleted root has already been written
			// before these handles run, while a deleted root is written only after they finish.
			System.Collections.Generic.Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();

			// process all the HandleDictionary items			
			foreach(KeyValuePair<Delegate, object> pair in deepHandles.Values)
				pair.Key.DynamicInvoke(pair.Value as object[]);		
			
			// Save Root Entity through Provider, if not already saved in delete mode
			if(entity.IsDeleted)
				Save(transactionManager, entity);
			
			deepHandles = null;
			
			// True for every non-null entity, since neither Save result is checked here.
			return true;
		} 
		#endregion 
			
	} // end class
} // end namespace
