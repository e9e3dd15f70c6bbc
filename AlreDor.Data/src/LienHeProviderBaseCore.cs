/*
 * Defines the abstract provider core for LienHe rows (the LienHe table: Id, HoTen, DienThoai,
 * ThuDienTu, NoiDung, NgayCapNhat). Its Delete and Get overloads narrow down to
 * Delete(TransactionManager, Guid) and GetById(TransactionManager, Guid, int, int, out int), which
 * concrete providers implement. The Guid key is no identity, so Fill and both RefreshEntity
 * overloads also set OriginalId from Id. The entity has no foreign key, so DeepLoad loads nothing
 * and DeepSave only saves the root.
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
	/// This class is the base class for any <see cref="LienHeProviderBase"/> implementation.
	/// It currently extends the <see cref="EntityProviderBase<LienHe, LienHeKey>"/> class.
	///</summary>
	public abstract class LienHeProviderBaseCore : EntityProviderBase<AlreDor.Entities.LienHe, AlreDor.Entities.LienHeKey>
	{		
		#region Delete Methods

		///<summary>
		/// Deletes a row from the DataSource.
		///</summary>
		///<param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		///<param name="_id"></param>
		///<returns>Returns true if operation is successful.</returns>
		public abstract bool Delete(TransactionManager transactionManager, System.Guid _id);
		
		/// <summary cref="AlreDor.Data.Bases.LienHeProviderBase.Delete(TransactionManager, LienHeKey)"></summary>		
		public override bool Delete(TransactionManager transactionManager, AlreDor.Entities.LienHeKey key)
		{
			return Delete(transactionManager, key.Id);
		}
		
		/// <summary cref="AlreDor.Data.Bases.LienHeProviderBase.Delete(TransactionManager, LienHeKey)"></summary>
		public bool Delete(System.Guid _id)
		{
			return Delete(null, _id);
		}	
		
		#endregion Delete Methods
		
		#region Get By Index Functions
		
		/// <summary cref="AlreDor.Data.Bases.LienHeProviderBase.Get(TransactionManager, LienHeKey, System.Int32, System.Int32)"></summary>
		public override AlreDor.Entities.LienHe Get(TransactionManager transactionManager, AlreDor.Entities.LienHeKey key, int start, int pageLength)
		{
			return GetById(transactionManager, key.Id, start, pageLength);
		}
		
		#region GetById
		
		/// <summary cref="AlreDor.Data.Bases.LienHeProviderBase.GetById(System.Guid)"></summary>
		public AlreDor.Entities.LienHe GetById(System.Guid _id)
		{
			int count = -1;
			return GetById(null, _id, 0, int.MaxValue, out count);
		}
		
		/// <summary cref="AlreDor.Data.Bases.LienHeProviderBase.GetById(System.Guid, System.Int32, System.Int32)"></summary>
		public AlreDor.Entities.LienHe GetById(System.Guid _id, int start, int pageLength)
		{
			int count = -1;
			return GetById(null, _id, start, pageLength, out count);
		}
		
		/// <summary cref="AlreDor.Data.Bases.LienHeProviderBase.GetById(TransactionManager, System.Guid)"></summary>
		public AlreDor.Entities.LienHe GetById(TransactionManager transactionManager, System.Guid _id)
		{
			int count = -1;
			return GetById(transactionManager, _id, 0, int.MaxValue, out count);
		}
		
		/// <summary cref="AlreDor.Data.Bases.LienHeProviderBase.GetById(TransactionManager, System.Guid, System.Int32, System.Int32)"></summary>
		public AlreDor.Entities.LienHe GetById(TransactionManager transactionManager, System.Guid _id, int start, int pageLength)
		{
			int count = -1;
			return GetById(transactionManager, _id, start, pageLength, out count);
		}
		
		/// <summary cref="AlreDor.Data.Bases.LienHeProviderBase.GetById(System.Guid, System.Int32, System.Int32, out System.Int32)"></summary>
		public AlreDor.Entities.LienHe GetById(System.Guid _id, int start, int pageLength, out int count)
		{
			return GetById(null, _id, start, pageLength, out count);
		}
		
		/// <summary cref="AlreDor.Data.Bases.LienHeProviderBase.GetById(TransactionManager, System.Guid, System.Int32, System.Int32, out System.Int32)"></summary>
		public abstract AlreDor.Entities.LienHe GetById(TransactionManager transactionManager, System.Guid _id, int start, int pageLength, out int count);
		
		#endregion
		
		#endregion
		
		#region Fill

		/// <summary>
		/// Fills a collection of <see cref="AlreDor.Entities.LienHe"/> objects from the <see cref="IDataReader"/>.
		/// </summary>
		/// <param name="reader">The <see cref="IDataReader"/> Object to be used.</param>
		/// <param name="rows">The collection of rows that is used to fill the data.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>A <see cref="TList<LienHe>"/> instance.</returns>
		public static TList<LienHe> Fill(IDataReader reader, TList<LienHe> rows, int start, int pageLength)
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
				
				LienHe c = null;
				if (useEntityFactory)
				{
					key = new System.Text.StringBuilder("LienHe")
					.Append("|").Append((System.Guid)reader[((int)LienHeColumn.Id - 1)]).ToString();
					c = EntityManager.LocateOrCreate<LienHe>(
					key.ToString(), // EntityTrackingKey
					"LienHe",  //Creational Type
					entityCreationFactoryType, // Factory used to create entity
					enableEntityTracking); // Track this entity?
				}
				else
				{
					c = new AlreDor.Entities.LienHe();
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
					c.Id = (System.Guid)reader[((int)LienHeColumn.Id - 1)];
					c.OriginalId = c.Id;
					c.HoTen = (System.String)reader[((int)LienHeColumn.HoTen - 1)];
					c.DienThoai = (System.String)reader[((int)LienHeColumn.DienThoai - 1)];
					c.ThuDienTu = (System.String)reader[((int)LienHeColumn.ThuDienTu - 1)];
					c.NoiDung = (System.String)reader[((int)LienHeColumn.NoiDung - 1)];
					c.NgayCapNhat = (System.DateTime)reader[((int)LienHeColumn.NgayCapNhat - 1)];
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
		/// Refreshes the <see cref="AlreDor.Entities.LienHe"/> object from the <see cref="IDataReader"/>.
		/// </summary>
		/// <param name="reader">The <see cref="IDataReader"/> Object to be used.</param>
		/// <param name="entity">The <c>LienHe</c> object to refresh.</param>
		public static void RefreshEntity(IDataReader reader, AlreDor.Entities.LienHe entity)
		{
			if (!reader.Read()) return;
			
			entity.Id = (System.Guid)reader[((int)LienHeColumn.Id - 1)];
			entity.OriginalId = (System.Guid)reader["Id"];
			entity.HoTen = (System.String)reader[((int)LienHeColumn.HoTen - 1)];
			entity.DienThoai = (System.String)reader[((int)LienHeColumn.DienThoai - 1)];
			entity.ThuDienTu = (System.String)reader[((int)LienHeColumn.ThuDienTu - 1)];
			entity.NoiDung = (System.String)reader[((int)LienHeColumn.NoiDung - 1)];
			entity.NgayCapNhat = (System.DateTime)reader[((int)LienHeColumn.NgayCapNhat - 1)];
			entity.AcceptChanges();
		}
		
		/// <summary>
		/// Refreshes the <see cref="AlreDor.Entities.LienHe"/> object from the <see cref="DataSet"/>.
		/// </summary>
		/// <param name="dataSet">The <see cref="DataSet"/> object to be used.</param>
		/// <param name="entity">The <c>LienHe</c> object to refresh.</param>
		public static void RefreshEntity(DataSet dataSet, AlreDor.Entities.LienHe entity)
		{
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			entity.Id = (System.Guid)dataRow["Id"];
			entity.OriginalId = (System.Guid)dataRow["Id"];
			entity.HoTen = (System.String)dataRow["HoTen"];
			entity.DienThoai = (System.String)dataRow["DienThoai"];
			entity.ThuDienTu = (System.String)dataRow["ThuDienTu"];
			entity.NoiDung = (System.String)dataRow["NoiDung"];
			entity.NgayCapNhat = (System.DateTime)dataRow["NgayCapNhat"];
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
		/// <param name="entity">The <c>LienHe</c> object to load.</param>
		/// <param name="deep">Boolean. True = Also Deep Loads the <see cref="IEntity"/> object's <see cref="EntityCollection&lt;T&gt;"/> Properties. False = Don't Deep Load.</param>
		/// <param name="deepLoadType">Type of deep load operation.</param>
		/// <param name="childTypes">AlreDor.Entities.LienHe Property Collection Type Array To Include or Exclude from Load</param>
		/// <param name="innerList">A collection of child types for easy access.</param>
		public override void DeepLoad(TransactionManager transactionManager, AlreDor.Entities.LienHe entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			if (entity == null)
				return;
		
			// Holds deep load delegates to be fired after the local children are loaded
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();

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
		/// Deep Save the entire object graph of the <see cref="AlreDor.Entities.LienHe"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepSaveType"/>.
		/// </summary>
		/// <remarks>
		/// Use this method with caution as it is possible to DeepSave with Recursion and traverse an entire object graph.
		/// </remarks>		
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <param name="entity"><see cref="AlreDor.Entities.LienHe"/> instance</param>
		/// <param name="deepSaveType">Type of deep save operation.</param>
		/// <param name="childTypes">Type Array To Include or Exclude from Save</param>
		/// <param name="innerList">A collection of child types for easy access.</param>
		/// <returns>Returns true if successful.</returns>
		public override bool DeepSave(TransactionManager transactionManager, AlreDor.Entities.LienHe entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{	
			if (entity == null)
				return false;
		
			// Save Root Entity through Provider, if not already saved in delete mode
			if (!entity.IsDeleted)
				this.Save(transactionManager, entity);
	
			// Holds deep save delegates to be fired after the root entity is saved
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();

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
