#region Using Directives

using Microsoft.Practices.EnterpriseLibrary.Data;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using AlreDor.Entities;
using AlreDor.Data;
using AlreDor.Data.Bases;
#endregion

namespace AlreDor.Data.Bases
{
	///<summary>
	/// This class is the base class for any <see cref="LoaiTheProviderBase"/> implementation.
	/// It exposes methods that manipulate the underlying data store on a strongly-typed object model basis.
	///</summary>
	
	public abstract class LoaiTheProviderBaseCore : EntityProviderBase<AlreDor.Entities.LoaiThe, AlreDor.Entities.LoaiTheKey>
	{		
		#region Delete Methods

		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Delete(TransactionManager transactionManager, AlreDor.Entities.LoaiTheKey key)
		{
			return Delete(transactionManager, key.Id);
		}
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="_id">.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(int _id)
		{
			return Delete(null, _id);
		}
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_id">.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public abstract bool Delete(TransactionManager transactionManager, int _id);		
		
		#endregion Delete Methods
		
		#region Get By Index Functions
		
		/// <summary>
		/// 	Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to retrieve.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>Returns an instance of the Entity class.</returns>
		public override AlreDor.Entities.LoaiThe Get(TransactionManager transactionManager, AlreDor.Entities.LoaiTheKey key, int start, int pageLength)
		{
			return GetById(transactionManager, key.Id, start, pageLength);
		}
		
		#endregion
		
		#region GetById
		
		///<summary>
		///	Retrieves a row from the database using the primary key.
		///</summary>
		/// <param name="_id"></param>
		/// <returns>A <see cref="AlreDor.LoaiThe"/> class object.</returns>
		public AlreDor.Entities.LoaiThe GetById(int _id)
		{
			int count = -1;
			return GetById(null,_id, 0, int.MaxValue, out count);
		}
		
		///<summary>
		///	Retrieves a row from the database using the primary key.
		///	This method uses paging when querying the database, which generally
		///	performs better on large result sets when only a subset is desired.
		///</summary>
		/// <param name="_id"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <remarks>
		/// 	The results returned may not include child objects.
		/// </remarks>
		/// <returns>A <see cref="AlreDor.LoaiThe"/> class object.</returns>
		public AlreDor.Entities.LoaiThe GetById(int _id, int start, int pageLength)
		{
			int count = -1;
			return GetById(null, _id, start, pageLength, out count);
		}
				
		///<summary>
		///	Retrieves a row from the database using the primary key.
		///</summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_id"></param>
		/// <returns>A <see cref="AlreDor.LoaiThe"/> class object.</returns>
		public AlreDor.Entities.LoaiThe GetById(TransactionManager transactionManager, int _id)
		{
			int count = -1;
			return GetById(transactionManager,_id, 0, int.MaxValue, out count);			
		}
		
		///<summary>
		///	Retrieves a row from the database using the primary key.
		///	This method uses paging when querying the database, which generally
		///	performs better on large result sets when only a subset is desired.
		///</summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_id"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <remarks>
		/// 	The results returned may not include child objects.
		/// </remarks>
		/// <returns>A <see cref="AlreDor.LoaiThe"/> class object.</returns>
		public AlreDor.Entities.LoaiThe GetById(TransactionManager transactionManager, int _id, int start, int pageLength)
		{
			int count = -1;
			return GetById(transactionManager, _id, start, pageLength, out count);
		}
		
		///<summary>
		///	Retrieves a row from the database using the primary key.
		///	This method uses paging when querying the database, which generally
		///	performs better on large result sets when only a subset is desired.
		///</summary>
		/// <param name="_id"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">Number of total items in the database.</param>
		/// <remarks>
		/// 	The results returned may not include child objects.
		/// </remarks>
		/// <returns>A <see cref="AlreDor.LoaiThe"/> class object.</returns>
		public AlreDor.Entities.LoaiThe GetById(int _id, int start, int pageLength, out int count)
		{
			return GetById(null, _id, start, pageLength, out count);
		}
		
		///<summary>
		///	Retrieves a row from the database using the primary key.
		///	This method uses paging when querying the database, which generally
		///	performs better on large result sets when only a subset is desired.
		///</summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_id"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">Number of total items in the database.</param>
		/// <returns>A <see cref="AlreDor.LoaiThe"/> class object.</returns>
		public abstract AlreDor.Entities.LoaiThe GetById(TransactionManager transactionManager, int _id, int start, int pageLength, out int count);
						
		#endregion
		
		#region Fill Methods

		/// <summary>
		/// Fill a TList&lt;LoaiThe&gt; From a Reader
		/// 
		/// If are using the EntityTrackingId in the ResultSet, then we can optimize the fill by doing it this way.
		/// If we are not using EntityTrackingId, then we should always Fill by using the 'LocateOrCreate' method.
		/// 
		/// If a Deep Load, then do not include the EntityTrackingId in the ResultSet.  This is because
		/// we would only be getting the _entityTrackingId records, NOT the deep records.
		/// 
		/// <param name="reader">The IDataReader object that contains our data.</param>
		/// <param name="rows">The TList&lt;LoaiThe&gt; to fill.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// </summary>
		public static TList<LoaiThe> Fill(IDataReader reader, TList<LoaiThe> rows, int start, int pageLength)
		{
			NetTiersProvider currentProvider = DataRepository.Provider;
			bool useEntityFactory = currentProvider.UseEntityFactory;
			bool enableEntityTracking = currentProvider.EnableEntityTracking;
			LoadPolicy currentLoadPolicy = currentProvider.CurrentLoadPolicy;
			Type entityCreationFactoryType = currentProvider.EntityCreationalFactoryType;
				
			int i = 0;
			while (i < start)
			{
				if (!reader.Read()) return rows;										
				i++;
			}
			
			i = 0;
			while (i < pageLength)
			{
				if (!reader.Read()) break;
					
				string key = null;
				
				LoaiThe c = null;
				if (useEntityFactory)
				{
					key = new System.Text.StringBuilder("LoaiThe").Append("|").Append((System.Int32)reader[((int)LoaiTheColumn.Id - 1)]).ToString();
					c = EntityManager.LocateOrCreate<LoaiThe>(
					key.ToString(), 
					"LoaiThe", 
					entityCreationFactoryType, 
					enableEntityTracking);
				}
				else
				{
					c = new AlreDor.Entities.LoaiThe();
				}
				
				if (!enableEntityTracking ||
					c.EntityState == EntityState.Added ||
					(enableEntityTracking && 
					((currentLoadPolicy == LoadPolicy.PreserveChanges && c.EntityState == EntityState.Unchanged) 
					|| (currentLoadPolicy == LoadPolicy.DiscardChanges && c.EntityState != EntityState.Unchanged))))
				{
					c.SuppressEntityEvents = true;
					c.Id = (System.Int32)reader[((int)LoaiTheColumn.Id - 1)];
					c.TenLoaiThe = (System.String)reader[((int)LoaiTheColumn.TenLoaiThe - 1)];
					c.GiaTien = (System.String)reader[((int)LoaiTheColumn.GiaTien - 1)];
					c.TrangThai = (System.Boolean)reader[((int)LoaiTheColumn.TrangThai - 1)];
					c.EntityTrackingKey = key;
					c.AcceptChanges();
					c.SuppressEntityEvents = false;
				}
				rows.Add(c);
				i++;
			}
			return rows;
		}
		
		/// <summary>
		/// Refreshes the <see cref="AlreDor.LoaiThe"/> object from the <see cref="IDataReader"/>.
		/// </summary>
		/// <param name="reader">The <see cref="IDataReader"/> object to read from.</param>
		/// <param name="entity">The <see cref="AlreDor.LoaiThe"/> object to refresh.</param>
		public static void RefreshEntity(IDataReader reader, LoaiThe entity)
		{
			if (!reader.Read()) return; 
			
			entity.Id = (System.Int32)reader[((int)LoaiTheColumn.Id - 1)];
			entity.TenLoaiThe = (System.String)reader[((int)LoaiTheColumn.TenLoaiThe - 1)];
			entity.GiaTien = (System.String)reader[((int)LoaiTheColumn.GiaTien - 1)];
			entity.TrangThai = (System.Boolean)reader[((int)LoaiTheColumn.TrangThai - 1)];
			entity.AcceptChanges();
		}
		
		/// <summary>
		/// Refreshes the <see cref="AlreDor.LoaiThe"/> object from the <see cref="DataSet"/>.
		/// </summary>
		/// <param name="dataSet">The <see cref="DataSet"/> object to read from.</param>
		/// <param name="entity">The <see cref="AlreDor.LoaiThe"/> object.</param>
		public static void RefreshEntity(DataSet dataSet, LoaiThe entity)
		{
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			entity.Id = (System.Int32)dataRow["Id"];
			entity.TenLoaiThe = (System.String)dataRow["TenLoaiThe"];
			entity.GiaTien = (System.String)dataRow["GiaTien"];
			entity.TrangThai = (System.Boolean)dataRow["TrangThai"];
			entity.AcceptChanges();
		}	
		#endregion 
		
		#region DeepLoad Methods
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// Property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <remarks>
		/// Use this method with caution as it is possible to DeepLoad with Recursion and traverse an entire object graph.
		/// </remarks>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="entity">AlreDor.LoaiThe object.</param>
		/// <param name="deep">Boolean. A flag to recursively load deep child objects. Warning: If true, will recursively load all nested child members.</param>
		/// <param name="deepLoadType">AlreDor.Data.DeepLoadType Enumeration to define explicit deep loading behavior.</param>
		/// <param name="childTypes">AlreDor.Data.EntityComposite Child Types.</param>
		/// <param name="innerList">A <see cref="DeepSession"/> instance to track infinitely recursive object graphs.</param>
		public override void DeepLoad(TransactionManager transactionManager, AlreDor.Entities.LoaiThe entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			if (entity == null)
				return;

			// Handle Custom Properties 
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
			
			#region MuaTheCollection
			if (CanDeepLoad(entity, "List<MuaThe>|MuaTheCollection", deepLoadType, innerList)) 
			{
				entity.MuaTheCollection = DataRepository.MuaTheProvider.GetByIdLoaiThe(transactionManager, entity.Id);

				if (deep && entity.MuaTheCollection.Count > 0)
				{
					deepHandles.Add("MuaTheCollection",
					new KeyValuePair<Delegate, object>((DeepLoadHandle< MuaThe >) DataRepository.MuaTheProvider.DeepLoad,
					new object[] { transactionManager, entity.MuaTheCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}			
			#endregion 
			
			#region TheHoiVienCollection
			if (CanDeepLoad(entity, "List<TheHoiVien>|TheHoiVienCollection", deepLoadType, innerList)) 
			{
				entity.TheHoiVienCollection = DataRepository.TheHoiVienProvider.GetByIdLoaiThe(transactionManager, entity.Id);

				if (deep && entity.TheHoiVienCollection.Count > 0)
				{
					deepHandles.Add("TheHoiVienCollection",
					new KeyValuePair<Delegate, object>((DeepLoadHandle< TheHoiVien >) DataRepository.TheHoiVienProvider.DeepLoad,
					new object[] { transactionManager, entity.TheHoiVienCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}			
			#endregion 
			
			
			foreach(KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				pair.Key.DynamicInvoke((object[])pair.Value);
			}
			
			deepHandles = null;
		}
		#endregion
		
		#region DeepSave Methods
		/// <summary>
		/// Deep Save the entire object graph of the AlreDor.LoaiThe object with criteria based of the child 
		/// Property collections only N Levels Deep based on the <see cref="DeepSaveType"/>.
		/// </summary>
		/// <remarks>
		/// Use this method with caution as it is possible to DeepSave with Recursion and traverse an entire object graph.
		/// </remarks>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="entity">AlreDor.LoaiThe object.</param>
		/// <param name="deepSaveType">AlreDor.Data.DeepSaveType Enumeration to define explicit deep save behavior.</param>
		/// <param name="childTypes">AlreDor.Data.EntityComposite Child Types.</param>
		/// <param name="innerList">A <see cref="DeepSession"/> instance to track infinitely recursive object graphs.</param>
		/// <returns>Returns true if successful otherwise false.</returns>
		public override bool DeepSave(TransactionManager transactionManager, AlreDor.Entities.LoaiThe entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			if (entity == null)
				return false;
			
			if (!entity.IsDeleted)
			Save(transactionManager, entity);
			
			// Handle Custom Properties 
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
			
			#region MuaTheCollection
			if (CanDeepSave(entity.MuaTheCollection, "List<MuaThe>|MuaTheCollection", deepSaveType, innerList))
			{
				foreach(AlreDor.Entities.MuaThe tmpEntity in entity.MuaTheCollection)
				{
					if (tmpEntity.IdLoaiTheSource != null) 
					{
						tmpEntity.IdLoaiThe = tmpEntity.IdLoaiTheSource.Id;  
					}
					else
					{
						tmpEntity.IdLoaiThe = entity.Id;
					}
				}
				
				if (entity.MuaTheCollection.Count > 0 || entity.MuaTheCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("MuaTheCollection",
					new KeyValuePair<Delegate, object>((DeepSaveHandle< MuaThe >) DataRepository.MuaTheProvider.DeepSave,
					new object[] { transactionManager, entity.MuaTheCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region TheHoiVienCollection
			if (CanDeepSave(entity.TheHoiVienCollection, "List<TheHoiVien>|TheHoiVienCollection", deepSaveType, innerList))
			{
				foreach(AlreDor.Entities.TheHoiVien tmpEntity in entity.TheHoiVienCollection)
				{
					if (tmpEntity.IdLoaiTheSource != null) 
					{
						tmpEntity.IdLoaiThe = tmpEntity.IdLoaiTheSource.Id;  
					}
					else
					{
						tmpEntity.IdLoaiThe = entity.Id;
					}
				}
				
				if (entity.TheHoiVienCollection.Count > 0 || entity.TheHoiVienCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("TheHoiVienCollection",
					new KeyValuePair<Delegate, object>((DeepSaveHandle< TheHoiVien >) DataRepository.TheHoiVienProvider.DeepSave,
					new object[] { transactionManager, entity.TheHoiVienCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			
			foreach(KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				pair.Key.DynamicInvoke((object[])pair.Value);
			}
			if (entity.IsDeleted)
			Save(transactionManager, entity);
			
			deepHandles = null;
			return true;
		}
		#endregion
	} // end class
	
} // end namespace
