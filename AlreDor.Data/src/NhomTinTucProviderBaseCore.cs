/*
 * The base of the NhomTinTuc (news group) data providers: delete and get by primary key, the fill
 * and refresh helpers, and the deep load and deep save of the group's news (TinTucCollection) and
 * sub-groups (SubTinTucCollection).
 */
#region Using Directives

using System;
using System.Data;
using System.Data.Common;
using System.Text;

using System.Collections.Generic;

using AlreDor.Entities;
using AlreDor.Data;
using AlreDor.Data.Bases;

#endregion

namespace AlreDor.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="NhomTinTucProviderBase"/> implementation.
	/// It currently extends the <see cref="EntityProviderBase<NhomTinTuc, NhomTinTucKey>"/> class.
	///</summary>
	public abstract class NhomTinTucProviderBaseCore : EntityProviderBase<AlreDor.Entities.NhomTinTuc, AlreDor.Entities.NhomTinTucKey>
	{		
		#region Delete Methods

		///<summary>
		/// Deletes a row from the DataSource.
		///</summary>
		///<param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		///<param name="_id"></param>
		///<returns>Returns true if operation is successful.</returns>
		public abstract bool Delete(TransactionManager transactionManager, System.Int32 _id);
		
		/// <summary cref="AlreDor.Data.Bases.NhomTinTucProviderBase.Delete(TransactionManager, NhomTinTucKey)"></summary>		
		public override bool Delete(TransactionManager transactionManager, AlreDor.Entities.NhomTinTucKey key)
		{
			return Delete(transactionManager, key.Id);
		}
		
		/// <summary cref="AlreDor.Data.Bases.NhomTinTucProviderBase.Delete(TransactionManager, NhomTinTucKey)"></summary>
		public bool Delete(System.Int32 _id)
		{
			return Delete(null, _id);
		}	
		
		#endregion Delete Methods
		
		#region Get By Index Functions
		
		/// <summary cref="AlreDor.Data.Bases.NhomTinTucProviderBase.Get(TransactionManager, NhomTinTucKey, System.Int32, System.Int32)"></summary>
		public override AlreDor.Entities.NhomTinTuc Get(TransactionManager transactionManager, AlreDor.Entities.NhomTinTucKey key, int start, int pageLength)
		{
			return GetById(transactionManager, key.Id, start, pageLength);
		}
		
		/// <summary cref="AlreDor.Data.Bases.NhomTinTucProviderBase.GetById(System.Int32)"></summary>
		public AlreDor.Entities.NhomTinTuc GetById(System.Int32 _id)
		{
			int count = -1;
			return GetById(null, _id, 0, int.MaxValue, out count);
		}
		
		/// <summary cref="AlreDor.Data.Bases.NhomTinTucProviderBase.GetById(System.Int32)"></summary>
		public AlreDor.Entities.NhomTinTuc GetById(System.Int32 _id, int start, int pageLength)
		{
			int count = -1;
			return GetById(null, _id, start, pageLength, out count);
		}
		/// <summary cref="AlreDor.Data.Bases.NhomTinTucProviderBase.GetById(TransactionManager, System.Int32)"></summary>
		public AlreDor.Entities.NhomTinTuc GetById(TransactionManager transactionManager, System.Int32 _id)
		{
			int count = -1;
			return GetById(transactionManager, _id, 0, int.MaxValue, out count);
		}
		
		/// <summary cref="AlreDor.Data.Bases.NhomTinTucProviderBase.GetById(TransactionManager, System.Int32, System.Int32, System.Int32)"></summary>
		public AlreDor.Entities.NhomTinTuc GetById(TransactionManager transactionManager, System.Int32 _id, int start, int pageLength)
		{
			int count = -1;
			return GetById(transactionManager, _id, start, pageLength, out count);
		}
		
		/// <summary cref="AlreDor.Data.Bases.NhomTinTucProviderBase.GetById(TransactionManager, System.Int32, System.Int32, System.Int32, System.Int32)"></summary>
		public AlreDor.Entities.NhomTinTuc GetById(System.Int32 _id, int start, int pageLength, out int count)
		{
			return GetById(null, _id, start, pageLength, out count);
		}
		
		/// <summary cref="AlreDor.Data.Bases.NhomTinTucProviderBase.GetById(TransactionManager, System.Int32, System.Int32, System.Int32, System.Int32)"></summary>
		public abstract AlreDor.Entities.NhomTinTuc GetById(TransactionManager transactionManager, System.Int32 _id, int start, int pageLength, out int count);
						
		#endregion
		
		#region Fill

		/// <summary>
		/// Fills a collection of <see cref="AlreDor.Entities.NhomTinTuc"/> objects from the <see cref="IDataReader"/>.
		/// </summary>
		/// <param name="reader">The <see cref="IDataReader"/> Object to be used.</param>
		/// <param name="rows">The collection of rows that is used to fill the data.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>A <see cref="TList<NhomTinTuc>"/> instance.</returns>
		public static TList<NhomTinTuc> Fill(IDataReader reader, TList<NhomTinTuc> rows, int start, int pageLength)
		{
			NetTiersProvider currentProvider = DataRepository.Provider;
			bool useEntityFactory = currentProvider.UseEntityFactory;
			bool enableEntityTracking = currentProvider.EnableEntityTracking;
			LoadPolicy currentLoadPolicy = currentProvider.CurrentLoadPolicy;
			Type entityCreationFactoryType = currentProvider.EntityCreationalFactoryType;
			// advance to the starting row
			for (int i = 0; i < start; i++)
			{ 
				if (!reader.Read())
					return rows; // not enough rows, just return
			}
			for (int i = 0; i < pageLength; i++)
			{
				if (!reader.Read())
					break; // we are done
					
				string key = null;
				
				NhomTinTuc c = null;
				if (useEntityFactory)
				{
					key = new System.Text.StringBuilder("NhomTinTuc")
					.Append("|").Append((System.Int32)reader[((int)NhomTinTucColumn.Id - 1)]).ToString();
					c = EntityManager.LocateOrCreate<NhomTinTuc>(
					key.ToString(), // EntityTrackingKey
					"NhomTinTuc",  //Creational Type
					entityCreationFactoryType, // Factory used to create entity
					enableEntityTracking); // Track this entity?
				}
				else
				{
					c = new AlreDor.Entities.NhomTinTuc();
				}
				

				if (!enableEntityTracking ||
					c.EntityState == EntityState.Added || 
					(
						enableEntityTracking && 
						(
							(currentLoadPolicy == LoadPolicy.PreserveChanges && c.EntityState == EntityState.Unchanged) || 
							(currentLoadPolicy == LoadPolicy.DiscardChanges && c.EntityState != EntityState.Unchanged)
						)
					)
				)
				{
					c.SuppressEntityEvents = true;
					c.Id = (System.Int32)reader[((int)NhomTinTucColumn.Id - 1)];
					c.TenNhom = (System.String)reader[((int)NhomTinTucColumn.TenNhom - 1)];
					c.TrangThai = (System.Boolean)reader[((int)NhomTinTucColumn.TrangThai - 1)];
					c.EntityTrackingKey = key;
					c.AcceptChanges();
					c.SuppressEntityEvents = false;
				}

				rows.Add(c);
			}
			return rows;
		}
		
		#endregion
		
		#region RefreshEntity

		/// <summary>
		/// Refreshes the <see cref="AlreDor.Entities.NhomTinTuc"/> object from the <see cref="IDataReader"/>.
		/// </summary>
		/// <param name="reader">The <see cref="IDataReader"/> Object to be used.</param>
		/// <param name="entity">The <c>NhomTinTuc</c> object to refresh.</param>
		public static void RefreshEntity(IDataReader reader, AlreDor.Entities.NhomTinTuc entity)
		{
			if (!reader.Read()) return;
			
			entity.Id = (System.Int32)reader[((int)NhomTinTucColumn.Id - 1)];
			entity.TenNhom = (System.String)reader[((int)NhomTinTucColumn.TenNhom - 1)];
			entity.TrangThai = (System.Boolean)reader[((int)NhomTinTucColumn.TrangThai - 1)];
			entity.AcceptChanges();
		}
		
		/// <summary>
		/// Refreshes the <see cref="AlreDor.Entities.NhomTinTuc"/> object from the <see cref="DataSet"/>.
		/// </summary>
		/// <param name="dataSet">The <see cref="DataSet"/> object to be used.</param>
		/// <param name="entity">The <c>NhomTinTuc</c> object to refresh.</param>
		public static void RefreshEntity(DataSet dataSet, AlreDor.Entities.NhomTinTuc entity)
		{
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			entity.Id = (System.Int32)dataRow["Id"];
			entity.TenNhom = (System.String)dataRow["TenNhom"];
			entity.TrangThai = (System.Boolean)dataRow["TrangThai"];
			entity.AcceptChanges();
		}		
		
		#endregion
		
		#region DeepLoad

		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <remarks>
		/// Use this method with caution as it is possible to DeepLoad with Recursion and traverse an entire object graph.
		/// </remarks>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <param name="entity">The <c>NhomTinTuc</c> object to load.</param>
		/// <param name="deep">Boolean. True = Also Deep Loads the <see cref="IEntity"/> object's <see cref="EntityCollection&lt;T&gt;"/> Properties. False = Don't Deep Load.</param>
		/// <param name="deepLoadType">Type of deep load operation.</param>
		/// <param name="childTypes">AlreDor.Entities.NhomTinTuc Property Collection Type Array To Include or Exclude from Load</param>
		/// <param name="innerList">A collection of child types for easy access.</param>
		public override void DeepLoad(TransactionManager transactionManager, AlreDor.Entities.NhomTinTuc entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			if (entity == null)
				return;

			// Holds deep load delegates to be fired after the local children are loaded
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();

			#region TinTucCollection
			
			if (CanDeepLoad(entity, "List<TinTuc>|TinTucCollection", deepLoadType, innerList)) 
			{
				entity.TinTucCollection = DataRepository.TinTucProvider.GetByIdNhomTin(transactionManager, entity.Id);

				if (deep && entity.TinTucCollection.Count > 0)
				{
					deepHandles.Add("TinTucCollection",
						new KeyValuePair<Delegate, object>((DeepLoadHandle< TinTuc >) DataRepository.TinTucProvider.DeepLoad,
						new object[] { transactionManager, entity.TinTucCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion TinTucCollection

			#region SubTinTucCollection
			
			if (CanDeepLoad(entity, "List<SubTinTuc>|SubTinTucCollection", deepLoadType, innerList)) 
			{
				entity.SubTinTucCollection = DataRepository.SubTinTucProvider.GetByIdNhomTinTuc(transactionManager, entity.Id);

				if (deep && entity.SubTinTucCollection.Count > 0)
				{
					deepHandles.Add("SubTinTucCollection",
						new KeyValuePair<Delegate, object>((DeepLoadHandle< SubTinTuc >) DataRepository.SubTinTucProvider.DeepLoad,
						new object[] { transactionManager, entity.SubTinTucCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion SubTinTucCollection

			// Fire all deep load delegates
			foreach (KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				pair.Key.DynamicInvoke((object[])pair.Value);
			}
			deepHandles = null;
		}
		#endregion
		
		#region DeepSave

		/// <summary>
		/// Deep Save the entire object graph of the <see cref="AlreDor.Entities.NhomTinTuc"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepSaveType"/>.
		/// </summary>
		/// <remarks>
		/// Use this method with caution as it is possible to DeepSave with Recursion and traverse an entire object graph.
		/// </remarks>		
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <param name="entity"><see cref="AlreDor.Entities.NhomTinTuc"/> instance</param>
		/// <param name="deepSaveType">Type of deep save operation.</param>
		/// <param name="childTypes">Type Array To Include or Exclude from Save</param>
		/// <param name="innerList">A collection of child types for easy access.</param>
		/// <returns>Returns true if successful.</returns>
		public override bool DeepSave(TransactionManager transactionManager, AlreDor.Entities.NhomTinTuc entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{	
			if (entity == null)
				return false;

			// Save Root Entity through Provider, if not already saved in delete mode
			if (!entity.IsDeleted)
				this.Save(transactionManager, entity);
	
			// Holds deep save delegates to be fired after the root entity is saved
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();

			#region TinTucCollection
			if (CanDeepSave(entity.TinTucCollection, "List<TinTuc>|TinTucCollection", deepSaveType, innerList))
			{
				foreach(TinTuc tmpItem in entity.TinTucCollection)
				{
					if (tmpItem.IdNhomTinSource != null)
					{
						tmpItem.IdNhomTin = tmpItem.IdNhomTinSource.Id;
					}
					else
					{
						tmpItem.IdNhomTin = entity.Id;
					}
				}
				
				if (entity.TinTucCollection.Count > 0 || entity.TinTucCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("TinTucCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< TinTuc >) DataRepository.TinTucProvider.DeepSave,
						new object[] { transactionManager, entity.TinTucCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion TinTucCollection

			#region SubTinTucCollection
			if (CanDeepSave(entity.SubTinTucCollection, "List<SubTinTuc>|SubTinTucCollection", deepSaveType, innerList))
			{
				foreach(SubTinTuc tmpItem in entity.SubTinTucCollection)
				{
					if (tmpItem.IdNhomTinTucSource != null)
					{
						tmpItem.IdNhomTinTuc = tmpItem.IdNhomTinTucSource.Id;
					}
					else
					{
						tmpItem.IdNhomTinTuc = entity.Id;
					}
				}
				
				if (entity.SubTinTucCollection.Count > 0 || entity.SubTinTucCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("SubTinTucCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< SubTinTuc >) DataRepository.SubTinTucProvider.DeepSave,
						new object[] { transactionManager, entity.SubTinTucCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion SubTinTucCollection

			// Fire all deep save delegates
			foreach (KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				pair.Key.DynamicInvoke((object[])pair.Value);
			}
			
			// Save Root Entity through Provider, if flagged as deleted (i.e. delete mode)
			if (entity.IsDeleted)
				this.Save(transactionManager, entity);
	
			deepHandles = null;
			return true;
		}
		#endregion
		
	} // end class
	
} // end namespace
