/*
 * The base of the NhomChuyenMuc (category) data providers: delete and get by primary key, the fill
 * and refresh helpers, and the deep load and deep save of the category's places (DiaDiemCollection).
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
	/// This class is the base class for any <see cref="NhomChuyenMucProviderBase"/> implementation.
	/// It currently extends the <see cref="EntityProviderBase<NhomChuyenMuc, NhomChuyenMucKey>"/> class.
	///</summary>
	public abstract class NhomChuyenMucProviderBaseCore : EntityProviderBase<AlreDor.Entities.NhomChuyenMuc, AlreDor.Entities.NhomChuyenMucKey>
	{		
		#region Delete Methods

		///<summary>
		/// Deletes a row from the DataSource.
		///</summary>
		///<param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		///<param name="_id"></param>
		///<returns>Returns true if operation is successful.</returns>
		public abstract bool Delete(TransactionManager transactionManager, System.Int32 _id);
		
		/// <summary cref="AlreDor.Data.Bases.NhomChuyenMucProviderBase.Delete(TransactionManager, NhomChuyenMucKey)"></summary>		
		public override bool Delete(TransactionManager transactionManager, AlreDor.Entities.NhomChuyenMucKey key)
		{
			return Delete(transactionManager, key.Id);
		}
		
		/// <summary cref="AlreDor.Data.Bases.NhomChuyenMucProviderBase.Delete(TransactionManager, NhomChuyenMucKey)"></summary>
		public bool Delete(System.Int32 _id)
		{
			return Delete(null, _id);
		}	
		
		#endregion Delete Methods
		
		#region Get By Index Functions
		
		/// <summary cref="AlreDor.Data.Bases.NhomChuyenMucProviderBase.Get(TransactionManager, NhomChuyenMucKey, System.Int32, System.Int32)"></summary>
		public override AlreDor.Entities.NhomChuyenMuc Get(TransactionManager transactionManager, AlreDor.Entities.NhomChuyenMucKey key, int start, int pageLength)
		{
			return GetById(transactionManager, key.Id, start, pageLength);
		}
		
		/// <summary cref="AlreDor.Data.Bases.NhomChuyenMucProviderBase.GetById(System.Int32)"></summary>
		public AlreDor.Entities.NhomChuyenMuc GetById(System.Int32 _id)
		{
			int count = -1;
			return GetById(null, _id, 0, int.MaxValue, out count);
		}
		
		/// <summary cref="AlreDor.Data.Bases.NhomChuyenMucProviderBase.GetById(System.Int32)"></summary>
		public AlreDor.Entities.NhomChuyenMuc GetById(System.Int32 _id, int start, int pageLength)
		{
			int count = -1;
			return GetById(null, _id, start, pageLength, out count);
		}
		/// <summary cref="AlreDor.Data.Bases.NhomChuyenMucProviderBase.GetById(TransactionManager, System.Int32)"></summary>
		public AlreDor.Entities.NhomChuyenMuc GetById(TransactionManager transactionManager, System.Int32 _id)
		{
			int count = -1;
			return GetById(transactionManager, _id, 0, int.MaxValue, out count);
		}
		
		/// <summary cref="AlreDor.Data.Bases.NhomChuyenMucProviderBase.GetById(TransactionManager, System.Int32, System.Int32, System.Int32)"></summary>
		public AlreDor.Entities.NhomChuyenMuc GetById(TransactionManager transactionManager, System.Int32 _id, int start, int pageLength)
		{
			int count = -1;
			return GetById(transactionManager, _id, start, pageLength, out count);
		}
		
		/// <summary cref="AlreDor.Data.Bases.NhomChuyenMucProviderBase.GetById(TransactionManager, System.Int32, System.Int32, System.Int32, System.Int32)"></summary>
		public AlreDor.Entities.NhomChuyenMuc GetById(System.Int32 _id, int start, int pageLength, out int count)
		{
			return GetById(null, _id, start, pageLength, out count);
		}
		
		/// <summary cref="AlreDor.Data.Bases.NhomChuyenMucProviderBase.GetById(TransactionManager, System.Int32, System.Int32, System.Int32, System.Int32)"></summary>
		public abstract AlreDor.Entities.NhomChuyenMuc GetById(TransactionManager transactionManager, System.Int32 _id, int start, int pageLength, out int count);
						
		#endregion
		
		#region Fill

		/// <summary>
		/// Fills a collection of <see cref="AlreDor.Entities.NhomChuyenMuc"/> objects from the <see cref="IDataReader"/>.
		/// </summary>
		/// <param name="reader">The <see cref="IDataReader"/> Object to be used.</param>
		/// <param name="rows">The collection of rows that is used to fill the data.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>A <see cref="TList<NhomChuyenMuc>"/> instance.</returns>
		public static TList<NhomChuyenMuc> Fill(IDataReader reader, TList<NhomChuyenMuc> rows, int start, int pageLength)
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
				
				NhomChuyenMuc c = null;
				if (useEntityFactory)
				{
					key = new System.Text.StringBuilder("NhomChuyenMuc")
					.Append("|").Append((System.Int32)reader[((int)NhomChuyenMucColumn.Id - 1)]).ToString();
					c = EntityManager.LocateOrCreate<NhomChuyenMuc>(
					key.ToString(), // EntityTrackingKey
					"NhomChuyenMuc",  //Creational Type
					entityCreationFactoryType, // Factory used to create entity
					enableEntityTracking); // Track this entity?
				}
				else
				{
					c = new AlreDor.Entities.NhomChuyenMuc();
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
					c.Id = (System.Int32)reader[((int)NhomChuyenMucColumn.Id - 1)];
					c.TenChuyenMuc = (System.String)reader[((int)NhomChuyenMucColumn.TenChuyenMuc - 1)];
					c.TrangThai = (System.Boolean)reader[((int)NhomChuyenMucColumn.TrangThai - 1)];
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
		/// Refreshes the <see cref="AlreDor.Entities.NhomChuyenMuc"/> object from the <see cref="IDataReader"/>.
		/// </summary>
		/// <param name="reader">The <see cref="IDataReader"/> Object to be used.</param>
		/// <param name="entity">The <c>NhomChuyenMuc</c> object to refresh.</param>
		public static void RefreshEntity(IDataReader reader, AlreDor.Entities.NhomChuyenMuc entity)
		{
			if (!reader.Read()) return;
			
			entity.Id = (System.Int32)reader[((int)NhomChuyenMucColumn.Id - 1)];
			entity.TenChuyenMuc = (System.String)reader[((int)NhomChuyenMucColumn.TenChuyenMuc - 1)];
			entity.TrangThai = (System.Boolean)reader[((int)NhomChuyenMucColumn.TrangThai - 1)];
			entity.AcceptChanges();
		}
		
		/// <summary>
		/// Refreshes the <see cref="AlreDor.Entities.NhomChuyenMuc"/> object from the <see cref="DataSet"/>.
		/// </summary>
		/// <param name="dataSet">The <see cref="DataSet"/> object to be used.</param>
		/// <param name="entity">The <c>NhomChuyenMuc</c> object to refresh.</param>
		public static void RefreshEntity(DataSet dataSet, AlreDor.Entities.NhomChuyenMuc entity)
		{
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			entity.Id = (System.Int32)dataRow["Id"];
			entity.TenChuyenMuc = (System.String)dataRow["TenChuyenMuc"];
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
		/// <param name="entity">The <c>NhomChuyenMuc</c> object to load.</param>
		/// <param name="deep">Boolean. True = Also Deep Loads the <see cref="IEntity"/> object's <see cref="EntityCollection&lt;T&gt;"/> Properties. False = Don't Deep Load.</param>
		/// <param name="deepLoadType">Type of deep load operation.</param>
		/// <param name="childTypes">AlreDor.Entities.NhomChuyenMuc Property Collection Type Array To Include or Exclude from Load</param>
		/// <param name="innerList">A collection of child types for easy access.</param>
		public override void DeepLoad(TransactionManager transactionManager, AlreDor.Entities.NhomChuyenMuc entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			if (entity == null)
				return;

			// Holds deep load delegates to be fired after the local children are loaded
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();

			#region DiaDiemCollection
			
			if (CanDeepLoad(entity, "List<DiaDiem>|DiaDiemCollection", deepLoadType, innerList)) 
			{
				entity.DiaDiemCollection = DataRepository.DiaDiemProvider.GetByIdChuyenMuc(transactionManager, entity.Id);

				if (deep && entity.DiaDiemCollection.Count > 0)
				{
					deepHandles.Add("DiaDiemCollection",
						new KeyValuePair<Delegate, object>((DeepLoadHandle< DiaDiem >) DataRepository.DiaDiemProvider.DeepLoad,
						new object[] { transactionManager, entity.DiaDiemCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion DiaDiemCollection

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
		/// Deep Save the entire object graph of the <see cref="AlreDor.Entities.NhomChuyenMuc"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepSaveType"/>.
		/// </summary>
		/// <remarks>
		/// Use this method with caution as it is possible to DeepSave with Recursion and traverse an entire object graph.
		/// </remarks>		
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <param name="entity"><see cref="AlreDor.Entities.NhomChuyenMuc"/> instance</param>
		/// <param name="deepSaveType">Type of deep save operation.</param>
		/// <param name="childTypes">Type Array To Include or Exclude from Save</param>
		/// <param name="innerList">A collection of child types for easy access.</param>
		/// <returns>Returns true if successful.</returns>
		public override bool DeepSave(TransactionManager transactionManager, AlreDor.Entities.NhomChuyenMuc entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{	
			if (entity == null)
				return false;

			// Save Root Entity through Provider, if not already saved in delete mode
			if (!entity.IsDeleted)
				this.Save(transactionManager, entity);
	
			// Holds deep save delegates to be fired after the root entity is saved
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();

			#region DiaDiemCollection
			if (CanDeepSave(entity.DiaDiemCollection, "List<DiaDiem>|DiaDiemCollection", deepSaveType, innerList))
			{
				foreach(DiaDiem tmpItem in entity.DiaDiemCollection)
				{
					if (tmpItem.IdChuyenMucSource != null)
					{
						tmpItem.IdChuyenMuc = tmpItem.IdChuyenMucSource.Id;
					}
					else
					{
						tmpItem.IdChuyenMuc = entity.Id;
					}
				}
				
				if (entity.DiaDiemCollection.Count > 0 || entity.DiaDiemCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("DiaDiemCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< DiaDiem >) DataRepository.DiaDiemProvider.DeepSave,
						new object[] { transactionManager, entity.DiaDiemCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion DiaDiemCollection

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
