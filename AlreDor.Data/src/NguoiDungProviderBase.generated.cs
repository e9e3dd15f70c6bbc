using System;
using System.Data;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using AlreDor.Entities;
using AlreDor.Data;
using AlreDor.Data.Bases;
using Microsoft.Practices.EnterpriseLibrary.Data;

namespace AlreDor.Data.Bases
{
	#region NguoiDungProviderBaseCore

	/// <summary>
	/// This class is the base class for any <see cref="NguoiDungProviderBase"/> implementation.
	/// It exposes common <see cref="DeepLoad(TransactionManager,NguoiDung)"/> methods.
	/// </summary>
	public abstract class NguoiDungProviderBaseCore : EntityProviderBase<AlreDor.Entities.NguoiDung, AlreDor.Entities.NguoiDungKey>
	{
		#region Delete Methods

		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Delete(TransactionManager transactionManager, AlreDor.Entities.NguoiDungKey key)
		{
			return Delete(transactionManager, key.Id);
		}
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="_id"></param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(System.Int32 _id)
		{
			return Delete(null, _id);
		}

		/// <summary>
		///	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="_id"></param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public abstract bool Delete(TransactionManager transactionManager, System.Int32 _id);
		#endregion 
		
		#region Get Methods
		
		/// <summary>
		/// 	Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to retrieve.</param>
		/// <param name="start">Row number at which to start reading, the first row is 0.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>Returns an instance of the Entity class.</returns>
		public override AlreDor.Entities.NguoiDung Get(TransactionManager transactionManager, AlreDor.Entities.NguoiDungKey key, int start, int pageLength)
		{
			return GetById(transactionManager, key.Id, start, pageLength);
		}
		
		#endregion
		
		#region Get By Index Functions
		
		/// <summary>
		///  This method wrap the '_NguoiDung_Get_By_TenTruyCap' stored procedure. 
		/// </summary>
		/// <param name="_tenTruyCap"> A <see cref="System.String"/> instance.</param>
		/// <returns>Returns a <see cref="AlreDor.Entities.NguoiDung"/> class</returns>
		public AlreDor.Entities.NguoiDung GetByTenTruyCap(System.String _tenTruyCap)
		{
			int count = -1;
			return GetByTenTruyCap(null, _tenTruyCap, 0, int.MaxValue, out count);
		}
		
		/// <summary>
		///  This method wrap the '_NguoiDung_Get_By_TenTruyCap' stored procedure. 
		/// </summary>
		/// <param name="_tenTruyCap"> A <see cref="System.String"/> instance.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>Returns a <see cref="AlreDor.Entities.NguoiDung"/> class</returns>
		public AlreDor.Entities.NguoiDung GetByTenTruyCap(System.String _tenTruyCap, int start, int pageLength)
		{
			int count = -1;
			return GetByTenTruyCap(null, _tenTruyCap, start, pageLength, out count);
		}
		
		/// <summary>
		///  This method wrap the '_NguoiDung_Get_By_TenTruyCap' stored procedure. 
		/// </summary>
		/// <param name="_tenTruyCap"> A <see cref="System.String"/> instance.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">out parameter to get total records for query</param>
		/// <returns>Returns a <see cref="AlreDor.Entities.NguoiDung"/> class</returns>
		public AlreDor.Entities.NguoiDung GetByTenTruyCap(System.String _tenTruyCap, int start, int pageLength, out int count)
		{
			return GetByTenTruyCap(null, _tenTruyCap, start, pageLength, out count);
		}
				
		/// <summary>
		///  This method wrap the '_NguoiDung_Get_By_TenTruyCap' stored procedure. 
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_tenTruyCap"> A <see cref="System.String"/> instance.</param>
		/// <returns>Returns a <see cref="AlreDor.Entities.NguoiDung"/> class</returns>
		public AlreDor.Entities.NguoiDung GetByTenTruyCap(TransactionManager transactionManager, System.String _tenTruyCap)
		{
			int count = -1;
			return GetByTenTruyCap(transactionManager, _tenTruyCap, 0, int.MaxValue, out count);
		}
		
		/// <summary>
		///  This method wrap the '_NguoiDung_Get_By_TenTruyCap' stored procedure. 
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_tenTruyCap"> A <see cref="System.String"/> instance.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>Returns a <see cref="AlreDor.Entities.NguoiDung"/> class</returns>
		public AlreDor.Entities.NguoiDung GetByTenTruyCap(TransactionManager transactionManager, System.String _tenTruyCap, int start, int pageLength)
		{
			int count = -1;
			return GetByTenTruyCap(transactionManager, _tenTruyCap, start, pageLength, out count);
		}
		
		/// <summary>
		///  This method wrap the '_NguoiDung_Get_By_TenTruyCap' stored procedure. 
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_tenTruyCap"> A <see cref="System.String"/> instance.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">out parameter to get total records for query</param>
		/// <returns>Returns a <see cref="AlreDor.Entities.NguoiDung"/> class</returns>
		public abstract AlreDor.Entities.NguoiDung GetByTenTruyCap(TransactionManager transactionManager, System.String _tenTruyCap, int start, int pageLength, out int count);
		/// <summary>
		///  This method wrap the '_NguoiDung_Get_By_Id' stored procedure.
		/// </summary>
		/// <param name="_id"></param>
		/// <param name="start">Starting row index.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">[out] out properties that return total number of records corresponding to query</param>
		/// <returns>Returns a <see cref="AlreDor.Entities.NguoiDung"/> class</returns>
		public AlreDor.Entities.NguoiDung GetById(System.Int32 _id, int start, int pageLength, out int count)
		{
			return GetById(null, _id, start, pageLength, out count);
		}
				
		/// <summary>
		///  This method wrap the '_NguoiDung_Get_By_Id' stored procedure. 
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_id"></param>
		/// <returns>Returns a <see cref="AlreDor.Entities.NguoiDung"/> class</returns>
		public AlreDor.Entities.NguoiDung GetById(TransactionManager transactionManager, System.Int32 _id)
		{
			int count = -1;
			return GetById(transactionManager, _id, 0, int.MaxValue, out count);
		}
		
		/// <summary>
		///  This method wrap the '_NguoiDung_Get_By_Id' stored procedure. 
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_id"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>Returns a <see cref="AlreDor.Entities.NguoiDung"/> class</returns>	
		public AlreDor.Entities.NguoiDung GetById(TransactionManager transactionManager, System.Int32 _id, int start, int pageLength)
		{
			int count = -1;
			return GetById(transactionManager, _id, start, pageLength, out count);
		}
		
		/// <summary>
		///  This method wrap the '_NguoiDung_Get_By_Id' stored procedure. 
		/// </summary>
		/// <param name="_id"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>Returns a <see cref="AlreDor.Entities.NguoiDung"/> class</returns>		
		public AlreDor.Entities.NguoiDung GetById(System.Int32 _id, int start, int pageLength)
		{
			int count =  -1;
			return GetById(null, _id, start, pageLength, out count);
		}
		
		/// <summary>
		///  This method wrap the '_NguoiDung_Get_By_Id' stored procedure. 
		/// </summary>
		/// <param name="_id"></param>
		/// <returns>Returns a <see cref="AlreDor.Entities.NguoiDung"/> class</returns>		
		public AlreDor.Entities.NguoiDung GetById(System.Int32 _id)
		{
			int count = -1;
			return GetById(null, _id, 0, int.MaxValue, out count);
		}
		
		/// <summary>
		///  This method wrap the '_NguoiDung_Get_By_Id' stored procedure. 
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_id"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">out parameter to get total records for query</param>
		/// <returns>Returns a <see cref="AlreDor.Entities.NguoiDung"/> class</returns>
		public abstract AlreDor.Entities.NguoiDung GetById(TransactionManager transactionManager, System.Int32 _id, int start, int pageLength, out int count);
		#endregion

		#region Fill Methods
		/// <summary>
		/// Fill a TList&lt;NguoiDung&gt; from a DataReader provided
		/// </summary>
		/// <param name="reader">DataReader</param>
		/// <param name="rows">The collection to be filled</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>TList&lt;NguoiDung&gt;</returns>
		public static TList<NguoiDung> Fill(IDataReader reader, TList<NguoiDung> rows, int start, int pageLength)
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
				return rows;	// not enough rows, just return
			}
			for (int i = 0; i < pageLength; i++)
			{
				if (!reader.Read())
				break;	// we are done
				string key = null;
	
				NguoiDung c = null;
				if (useEntityFactory)
				{
					key = new System.Text.StringBuilder("NguoiDung")
					.Append("|").Append((System.Int32)reader[((int)NguoiDungColumn.Id - 1)]).ToString();
					c = EntityManager.LocateOrCreate<NguoiDung>(
					key.ToString(), 
					"NguoiDung",
					entityCreationFactoryType,
					enableEntityTracking);
				}
				else
				c = new NguoiDung();
				
				if (!enableEntityTracking ||
					c.EntityState == EntityState.Added ||
					(enableEntityTracking &&
						((currentLoadPolicy == LoadPolicy.PreserveChanges && c.EntityState == EntityState.Unchanged) ||
						(currentLoadPolicy == LoadPolicy.DiscardChanges && c.EntityState != EntityState.Unchanged)
					)
					))
				{
					c.SuppressEntityEvents = true;
					c.Id = (System.Int32)reader[((int)NguoiDungColumn.Id - 1)];
					c.HoTen = (System.String)reader[((int)NguoiDungColumn.HoTen - 1)];
					c.TenTruyCap = (System.String)reader[((int)NguoiDungColumn.TenTruyCap - 1)];
					c.MatKhau = (System.String)reader[((int)NguoiDungColumn.MatKhau - 1)];
					c.MaTruyCap = (System.String)reader[((int)NguoiDungColumn.MaTruyCap - 1)];
					c.NgayCapNhat = (System.DateTime)reader[((int)NguoiDungColumn.NgayCapNhat - 1)];
					c.EntityTrackingKey = key;
					c.AcceptChanges();
					c.SuppressEntityEvents = false;
				}
				rows.Add(c);
			}
			return rows;
		}
		#endregion 
		
		#region RefreshEntity methods
		
		/// <summary>
		/// Refreshes the <see cref="AlreDor.Entities.NguoiDung"/> object from the <see cref="IDataReader"/>. 
		/// </summary>
		/// <param name="reader"><see cref="IDataReader"/> to load the <see cref="Entity"/> from.</param>
		/// <param name="entity">The <see cref="AlreDor.Entities.NguoiDung"/> object to refresh.</param>
		public static void RefreshEntity(IDataReader reader, NguoiDung entity)
		{
			if (!reader.Read())
				return;
			entity.Id = (System.Int32)reader[((int)NguoiDungColumn.Id - 1)];
			entity.HoTen = (System.String)reader[((int)NguoiDungColumn.HoTen - 1)];
			entity.TenTruyCap = (System.String)reader[((int)NguoiDungColumn.TenTruyCap - 1)];
			entity.MatKhau = (System.String)reader[((int)NguoiDungColumn.MatKhau - 1)];
			entity.MaTruyCap = (System.String)reader[((int)NguoiDungColumn.MaTruyCap - 1)];
			entity.NgayCapNhat = (System.DateTime)reader[((int)NguoiDungColumn.NgayCapNhat - 1)];
			entity.AcceptChanges();
		}
		
		/// <summary>
		/// Refreshes the <see cref="AlreDor.Entities.NguoiDung"/> object from the <see cref="DataSet"/>. 
		/// </summary>
		/// <param name="dataSet"><see cref="DataSet"/> to load the <see cref="Entity"/> from.</param>
		/// <param name="entity">The <see cref="AlreDor.Entities.NguoiDung"/> object to refresh.</param>
		public static void RefreshEntity(DataSet dataSet, NguoiDung entity)
		{
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			entity.Id = (System.Int32)dataRow["Id"];
			entity.HoTen = (System.String)dataRow["HoTen"];
			entity.TenTruyCap = (System.String)dataRow["TenTruyCap"];
			entity.MatKhau = (System.String)dataRow["MatKhau"];
			entity.MaTruyCap = (System.String)dataRow["MaTruyCap"];
			entity.NgayCapNhat = (System.DateTime)dataRow["NgayCapNhat"];
			entity.AcceptChanges();
		}
		#endregion
		
		#region DeepLoad Methods

		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <remarks>
		/// Use this method with caution as it is possible to DeepLoad with Recursion and traverse an entire object graph.
		/// </remarks>		
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <param name="entity"><see cref="AlreDor.Entities.NguoiDung"/> object to load.</param>
		/// <param name="deep">Boolean. True will DeepLoad the collection as well.</param>
		/// <param name="deepLoadType">Type of Deep Load</param>		
		/// <param name="childTypes">AlreDor.Entities.NguoiDung Property Collection Type Array To Include or Exclude from Load</param>
		/// <param name="innerList">Dictionary object used to track custom loads</param>
		public override void DeepLoad(TransactionManager transactionManager, AlreDor.Entities.NguoiDung entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			if (entity == null)
				return;
			

			// Deep load child collections  - Call GetByIdEntity methods auto generated for maintaining performance

			// Execute all methods in the keyValue pair list, load the value for each key.		
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
			foreach (KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				pair.Key.DynamicInvoke(pair.Value as object[]);
			}
			// Intialize nested objects loaded with null
			deepHandles = null;
		}
		

		#endregion

		#region DeepSave Methods
		
		/// <summary>
		/// Deep Save the entire object graph of the AlreDor.Entities.NguoiDung object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepSaveType"/>.
		/// </summary>
		/// <remarks>
		/// Use this method with caution as it is possible to DeepSave with Recursion and traverse an entire object graph.
		/// </remarks>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <param name="entity"><see cref="AlreDor.Entities.NguoiDung"/> instance</param>
		/// <param name="deepSaveType">AlreDor.Entities.NguoiDung Property Collection Type Enumeration To Include or Exclude from Save</param> 		
		/// <param name="childTypes">AlreDor.Entities.NguoiDung Property Collection Type Array To Include or Exclude from Save</param>
		/// <param name="innerList">Internal List for circular references</param>
		/// <returns>Success</returns>	
		public override bool DeepSave(TransactionManager transactionManager, AlreDor.Entities.NguoiDung entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			if (entity == null)
				return false;
			

			#region Save Root Entity
			
			if (!entity.IsDeleted)
				Save(transactionManager, entity);

			#endregion 
			
			// Deep Save child collections
			
			// Execute all methods in the keyValue pair list, save the value for each key.		
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
			foreach (KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				pair.Key.DynamicInvoke(pair.Value as object[]);
			}
			
			if (entity.IsDeleted)
				Save(transactionManager, entity);
			// Intialize nested objects loaded with null
			deepHandles = null;
			return true;
		}
		#endregion 	
	}
	
	#endregion
}
