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
	#region TheHoiVienProviderBaseCore
	
	/// <summary>
	/// This class is the base class for any <see cref="TheHoiVienProviderBase"/> implementation.
	/// It exposes common <see cref="DeepLoad(TransactionManager,TheHoiVien)"/> methods.
	/// </summary>
	public abstract class TheHoiVienProviderBaseCore : EntityProviderBase<AlreDor.Entities.TheHoiVien, AlreDor.Entities.TheHoiVienKey>
	{
		#region Delete Methods

		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Delete(TransactionManager transactionManager, AlreDor.Entities.TheHoiVienKey key)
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
		
		#region Get By Foreign Key Functions
		
		/// <summary>
		///  Gets rows from the datasource based on the IdLoaiThe column.
		/// </summary>
		/// <param name="_idLoaiThe"> A <see cref="System.Int32"/> instance.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">out parameter to get total records for query</param>
		/// <returns>Returns a typed collection of AlreDor.Entities.TheHoiVien objects.</returns>
		public AlreDor.Entities.TList<TheHoiVien> GetByIdLoaiThe(System.Int32 _idLoaiThe, int start, int pageLength, out int count)
		{
			return GetByIdLoaiThe(null, _idLoaiThe, start, pageLength, out count);
		}
				
		/// <summary>
		///  Gets rows from the datasource based on the IdLoaiThe column.
		/// </summary>
		/// <param name="_idLoaiThe"> A <see cref="System.Int32"/> instance.</param>
		/// <returns>Returns a typed collection of AlreDor.Entities.TheHoiVien objects.</returns>
		public AlreDor.Entities.TList<TheHoiVien> GetByIdLoaiThe(System.Int32 _idLoaiThe)
		{
			int count = -1;
			return GetByIdLoaiThe(null,_idLoaiThe, 0, int.MaxValue, out count);
		}
		
		/// <summary>
		///  Gets rows from the datasource based on the IdLoaiThe column.
		/// </summary>
		/// <param name="_idLoaiThe"> A <see cref="System.Int32"/> instance.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>Returns a typed collection of AlreDor.Entities.TheHoiVien objects.</returns>
		public AlreDor.Entities.TList<TheHoiVien> GetByIdLoaiThe(System.Int32 _idLoaiThe, int start, int pageLength)
		{
			int count = -1;
			return GetByIdLoaiThe(null, _idLoaiThe, start, pageLength, out count);
		}
		
		/// <summary>
		///  Gets rows from the datasource based on the IdLoaiThe column.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idLoaiThe"> A <see cref="System.Int32"/> instance.</param>
		/// <returns>Returns a typed collection of AlreDor.Entities.TheHoiVien objects.</returns>
		public AlreDor.Entities.TList<TheHoiVien> GetByIdLoaiThe(TransactionManager transactionManager, System.Int32 _idLoaiThe)
		{
			int count = -1;
			return GetByIdLoaiThe(transactionManager, _idLoaiThe, 0, int.MaxValue, out count);
		}
		
		/// <summary>
		///  Gets rows from the datasource based on the IdLoaiThe column.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idLoaiThe"> A <see cref="System.Int32"/> instance.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>Returns a typed collection of AlreDor.Entities.TheHoiVien objects.</returns>
		public AlreDor.Entities.TList<TheHoiVien> GetByIdLoaiThe(TransactionManager transactionManager, System.Int32 _idLoaiThe, int start, int pageLength)
		{
			int count = -1;
			return GetByIdLoaiThe(transactionManager, _idLoaiThe, start, pageLength, out count);
		}
		
		/// <summary>
		///  Gets rows from the datasource based on the IdLoaiThe column.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idLoaiThe"> A <see cref="System.Int32"/> instance.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">out parameter to get total records for query</param>
		/// <returns>Returns a typed collection of AlreDor.Entities.TheHoiVien objects.</returns>
		public abstract AlreDor.Entities.TList<TheHoiVien> GetByIdLoaiThe(TransactionManager transactionManager, System.Int32 _idLoaiThe, int start, int pageLength, out int count);
		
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
		public override AlreDor.Entities.TheHoiVien Get(TransactionManager transactionManager, AlreDor.Entities.TheHoiVienKey key, int start, int pageLength)
		{
			return GetById(transactionManager, key.Id, start, pageLength);
		}
		
		#endregion
		
		#region Get By Index Functions
		
		/// <summary>
		///  This method wrap the '_TheHoiVien_Get_By_MaThe' stored procedure.
		/// </summary>
		/// <param name="_maThe"> A <see cref="System.String"/> instance.</param>
		/// <param name="start">Starting row index.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">[out] out properties that return total number of records corresponding to query</param>
		/// <returns>Returns a <see cref="AlreDor.Entities.TheHoiVien"/> class</returns>
		public AlreDor.Entities.TheHoiVien GetByMaThe(System.String _maThe, int start, int pageLength, out int count)
		{
			return GetByMaThe(null, _maThe, start, pageLength, out count);
		}
				
		/// <summary>
		///  This method wrap the '_TheHoiVien_Get_By_MaThe' stored procedure. 
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_maThe"> A <see cref="System.String"/> instance.</param>
		/// <returns>Returns a <see cref="AlreDor.Entities.TheHoiVien"/> class</returns>
		public AlreDor.Entities.TheHoiVien GetByMaThe(TransactionManager transactionManager, System.String _maThe)
		{
			int count = -1;
			return GetByMaThe(transactionManager, _maThe, 0, int.MaxValue, out count);
		}
		
		/// <summary>
		///  This method wrap the '_TheHoiVien_Get_By_MaThe' stored procedure. 
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_maThe"> A <see cref="System.String"/> instance.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>Returns a <see cref="AlreDor.Entities.TheHoiVien"/> class</returns>	
		public AlreDor.Entities.TheHoiVien GetByMaThe(TransactionManager transactionManager, System.String _maThe, int start, int pageLength)
		{
			int count = -1;
			return GetByMaThe(transactionManager, _maThe, start, pageLength, out count);
		}
		
		/// <summary>
		///  This method wrap the '_TheHoiVien_Get_By_MaThe' stored procedure. 
		/// </summary>
		/// <param name="_maThe"> A <see cref="System.String"/> instance.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>Returns a <see cref="AlreDor.Entities.TheHoiVien"/> class</returns>		
		public AlreDor.Entities.TheHoiVien GetByMaThe(System.String _maThe, int start, int pageLength)
		{
			int count =  -1;
			return GetByMaThe(null, _maThe, start, pageLength, out count);
		}
		
		/// <summary>
		///  This method wrap the '_TheHoiVien_Get_By_MaThe' stored procedure. 
		/// </summary>
		/// <param name="_maThe"> A <see cref="System.String"/> instance.</param>
		/// <returns>Returns a <see cref="AlreDor.Entities.TheHoiVien"/> class</returns>		
		public AlreDor.Entities.TheHoiVien GetByMaThe(System.String _maThe)
		{
			int count = -1;
			return GetByMaThe(null, _maThe, 0, int.MaxValue, out count);
		}
		
		/// <summary>
		///  This method wrap the '_TheHoiVien_Get_By_MaThe' stored procedure. 
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_maThe"> A <see cref="System.String"/> instance.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">out parameter to get total records for query</param>
		/// <returns>Returns a <see cref="AlreDor.Entities.TheHoiVien"/> class</returns>
		public abstract AlreDor.Entities.TheHoiVien GetByMaThe(TransactionManager transactionManager, System.String _maThe, int start, int pageLength, out int count);
		/// <summary>
		///  This method wrap the '_TheHoiVien_Get_By_Id' stored procedure.
		/// </summary>
		/// <param name="_id"></param>
		/// <param name="start">Starting row index.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">[out] out properties that return total number of records corresponding to query</param>
		/// <returns>Returns a <see cref="AlreDor.Entities.TheHoiVien"/> class</returns>
		public AlreDor.Entities.TheHoiVien GetById(System.Int32 _id, int start, int pageLength, out int count)
		{
			return GetById(null, _id, start, pageLength, out count);
		}
				
		/// <summary>
		///  This method wrap the '_TheHoiVien_Get_By_Id' stored procedure. 
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_id"></param>
		/// <returns>Returns a <see cref="AlreDor.Entities.TheHoiVien"/> class</returns>
		public AlreDor.Entities.TheHoiVien GetById(TransactionManager transactionManager, System.Int32 _id)
		{
			int count = -1;
			return GetById(transactionManager, _id, 0, int.MaxValue, out count);
		}
		
		/// <summary>
		///  This method wrap the '_TheHoiVien_Get_By_Id' stored procedure. 
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_id"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>Returns a <see cref="AlreDor.Entities.TheHoiVien"/> class</returns>	
		public AlreDor.Entities.TheHoiVien GetById(TransactionManager transactionManager, System.Int32 _id, int start, int pageLength)
		{
			int count = -1;
			return GetById(transactionManager, _id, start, pageLength, out count);
		}
		
		/// <summary>
		///  This method wrap the '_TheHoiVien_Get_By_Id' stored procedure. 
		/// </summary>
		/// <param name="_id"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>Returns a <see cref="AlreDor.Entities.TheHoiVien"/> class</returns>		
		public AlreDor.Entities.TheHoiVien GetById(System.Int32 _id, int start, int pageLength)
		{
			int count =  -1;
			return GetById(null, _id, start, pageLength, out count);
		}
		
		/// <summary>
		///  This method wrap the '_TheHoiVien_Get_By_Id' stored procedure. 
		/// </summary>
		/// <param name="_id"></param>
		/// <returns>Returns a <see cref="AlreDor.Entities.TheHoiVien"/> class</returns>		
		public AlreDor.Entities.TheHoiVien GetById(System.Int32 _id)
		{
			int count = -1;
			return GetById(null, _id, 0, int.MaxValue, out count);
		}
		
		/// <summary>
		///  This method wrap the '_TheHoiVien_Get_By_Id' stored procedure. 
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_id"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">out parameter to get total records for query</param>
		/// <returns>Returns a <see cref="AlreDor.Entities.TheHoiVien"/> class</returns>
		public abstract AlreDor.Entities.TheHoiVien GetById(TransactionManager transactionManager, System.Int32 _id, int start, int pageLength, out int count);
		#endregion
		
		#region Fill Methods
		/// <summary>
		/// Fill a TList&lt;TheHoiVien&gt; from a DataReader provided
		/// </summary>
		/// <param name="reader">DataReader</param>
		/// <param name="rows">The collection to be filled</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>TList&lt;TheHoiVien&gt;</returns>
		public static TList<TheHoiVien> Fill(IDataReader reader, TList<TheHoiVien> rows, int start, int pageLength)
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
	
				TheHoiVien c = null;
				if (useEntityFactory)
				{
					key = new System.Text.StringBuilder("TheHoiVien")
					.Append("|").Append((System.Int32)reader[((int)TheHoiVienColumn.Id - 1)]).ToString();
					c = EntityManager.LocateOrCreate<TheHoiVien>(
					key.ToString(), 
					"TheHoiVien",
					entityCreationFactoryType,
					enableEntityTracking);
				}
				else
				c = new TheHoiVien();
				
				if (!enableEntityTracking ||
					c.EntityState == EntityState.Added ||
					(enableEntityTracking &&
						((currentLoadPolicy == LoadPolicy.PreserveChanges && c.EntityState == EntityState.Unchanged) ||
						(currentLoadPolicy == LoadPolicy.DiscardChanges && c.EntityState != EntityState.Unchanged)
					)
					))
				{
					c.SuppressEntityEvents = true;
					c.Id = (System.Int32)reader[((int)TheHoiVienColumn.Id - 1)];
					c.MaThe = (System.String)reader[((int)TheHoiVienColumn.MaThe - 1)];
					c.IdLoaiThe = (System.Int32)reader[((int)TheHoiVienColumn.IdLoaiThe - 1)];
					c.HoTen = (System.String)reader[((int)TheHoiVienColumn.HoTen - 1)];
					c.SoCmnd = (reader.IsDBNull(((int)TheHoiVienColumn.SoCmnd - 1)))?null:(System.String)reader[((int)TheHoiVienColumn.SoCmnd - 1)];
					c.DiaChi = (System.String)reader[((int)TheHoiVienColumn.DiaChi - 1)];
					c.NgaySinh = (System.DateTime)reader[((int)TheHoiVienColumn.NgaySinh - 1)];
					c.Phone = (System.String)reader[((int)TheHoiVienColumn.Phone - 1)];
					c.Email = (System.String)reader[((int)TheHoiVienColumn.Email - 1)];
					c.NgayDangKy = (reader.IsDBNull(((int)TheHoiVienColumn.NgayDangKy - 1)))?null:(System.DateTime?)reader[((int)TheHoiVienColumn.NgayDangKy - 1)];
					c.TrangThai = (System.Boolean)reader[((int)TheHoiVienColumn.TrangThai - 1)];
					c.NgayCapNhat = (System.DateTime)reader[((int)TheHoiVienColumn.NgayCapNhat - 1)];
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
		/// Refreshes the <see cref="AlreDor.Entities.TheHoiVien"/> object from the <see cref="IDataReader"/>. 
		/// </summary>
		/// <param name="reader"><see cref="IDataReader"/> to load the <see cref="Entity"/> from.</param>
		/// <param name="entity">The <see cref="AlreDor.Entities.TheHoiVien"/> object to refresh.</param>
		public static void RefreshEntity(IDataReader reader, TheHoiVien entity)
		{
			if (!reader.Read())
				return;
			entity.Id = (System.Int32)reader[((int)TheHoiVienColumn.Id - 1)];
			entity.MaThe = (System.String)reader[((int)TheHoiVienColumn.MaThe - 1)];
			entity.IdLoaiThe = (System.Int32)reader[((int)TheHoiVienColumn.IdLoaiThe - 1)];
			entity.HoTen = (System.String)reader[((int)TheHoiVienColumn.HoTen - 1)];
			entity.SoCmnd = (reader.IsDBNull(((int)TheHoiVienColumn.SoCmnd - 1)))?null:(System.String)reader[((int)TheHoiVienColumn.SoCmnd - 1)];
			entity.DiaChi = (System.String)reader[((int)TheHoiVienColumn.DiaChi - 1)];
			entity.NgaySinh = (System.DateTime)reader[((int)TheHoiVienColumn.NgaySinh - 1)];
			entity.Phone = (System.String)reader[((int)TheHoiVienColumn.Phone - 1)];
			entity.Email = (System.String)reader[((int)TheHoiVienColumn.Email - 1)];
			entity.NgayDangKy = (reader.IsDBNull(((int)TheHoiVienColumn.NgayDangKy - 1)))?null:(System.DateTime?)reader[((int)TheHoiVienColumn.NgayDangKy - 1)];
			entity.TrangThai = (System.Boolean)reader[((int)TheHoiVienColumn.TrangThai - 1)];
			entity.NgayCapNhat = (System.DateTime)reader[((int)TheHoiVienColumn.NgayCapNhat - 1)];
			entity.AcceptChanges();
		}
		
		/// <summary>
		/// Refreshes the <see cref="AlreDor.Entities.TheHoiVien"/> object from the <see cref="DataSet"/>. 
		/// </summary>
		/// <param name="dataSet"><see cref="DataSet"/> to load the <see cref="Entity"/> from.</param>
		/// <param name="entity">The <see cref="AlreDor.Entities.TheHoiVien"/> object to refresh.</param>
		public static void RefreshEntity(DataSet dataSet, TheHoiVien entity)
		{
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			entity.Id = (System.Int32)dataRow["Id"];
			entity.MaThe = (System.String)dataRow["MaThe"];
			entity.IdLoaiThe = (System.Int32)dataRow["IdLoaiThe"];
			entity.HoTen = (System.String)dataRow["HoTen"];
			entity.SoCmnd = (Convert.IsDBNull(dataRow["SoCMND"]))?null:(System.String)dataRow["SoCMND"];
			entity.DiaChi = (System.String)dataRow["DiaChi"];
			entity.NgaySinh = (System.DateTime)dataRow["NgaySinh"];
			entity.Phone = (System.String)dataRow["Phone"];
			entity.Email = (System.String)dataRow["Email"];
			entity.NgayDangKy = (Convert.IsDBNull(dataRow["NgayDangKy"]))?null:(System.DateTime?)dataRow["NgayDangKy"];
			entity.TrangThai = (System.Boolean)dataRow["TrangThai"];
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
		/// <param name="entity"><see cref="AlreDor.Entities.TheHoiVien"/> object to load.</param>
		/// <param name="deep">Boolean. True will DeepLoad the collection as well.</param>
		/// <param name="deepLoadType">Type of Deep Load</param>		
		/// <param name="childTypes">AlreDor.Entities.TheHoiVien Property Collection Type Array To Include or Exclude from Load</param>
		/// <param name="innerList">Dictionary object used to track custom loads</param>
		public override void DeepLoad(TransactionManager transactionManager, AlreDor.Entities.TheHoiVien entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			if (entity == null)
				return;
			#region LoaiTheIdLoaiTheSource
			
			// RelationshipType.ManyToOne
			if (CanDeepLoad(entity, "LoaiThe|IdLoaiTheSource", deepLoadType, innerList) && entity.IdLoaiTheSource == null)
			{
				object[] pkItems = new object[1];
				pkItems[0] = entity.IdLoaiThe;
				AlreDor.Entities.LoaiThe tmpEntity = EntityManager.LocateEntity<AlreDor.Entities.LoaiThe>(EntityLocator.ConstructKeyFromPkItems(typeof(AlreDor.Entities.LoaiThe), pkItems), DataRepository.Provider.EnableEntityTracking);
				if(tmpEntity != null)
					entity.IdLoaiTheSource = tmpEntity;
				else
					entity.IdLoaiTheSource = DataRepository.LoaiTheProvider.GetById(transactionManager, entity.IdLoaiThe);

				if (deep && entity.IdLoaiTheSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.LoaiTheProvider.DeepLoad(transactionManager, entity.IdLoaiTheSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}			
			}			
			#endregion 
			
			#region MaTheHvMaTheSource
			
			// RelationshipType.ManyToOne
			if (CanDeepLoad(entity, "MaTheHv|MaTheSource", deepLoadType, innerList) && entity.MaTheSource == null)
			{
				object[] pkItems = new object[1];
				pkItems[0] = entity.MaThe;
				AlreDor.Entities.MaTheHv tmpEntity = EntityManager.LocateEntity<AlreDor.Entities.MaTheHv>(EntityLocator.ConstructKeyFromPkItems(typeof(AlreDor.Entities.MaTheHv), pkItems), DataRepository.Provider.EnableEntityTracking);
				if(tmpEntity != null)
					entity.MaTheSource = tmpEntity;
				else
					entity.MaTheSource = DataRepository.MaTheHvProvider.GetByMaThe(transactionManager, entity.MaThe);

				if (deep && entity.MaTheSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.MaTheHvProvider.DeepLoad(transactionManager, entity.MaTheSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}			
			}			
			#endregion 			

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
		/// Deep Save the entire object graph of the AlreDor.Entities.TheHoiVien object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepSaveType"/>.
		/// </summary>
		/// <remarks>
		/// Use this method with caution as it is possible to DeepSave with Recursion and traverse an entire object graph.
		/// </remarks>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <param name="entity"><see cref="AlreDor.Entities.TheHoiVien"/> instance</param>
		/// <param name="deepSaveType">AlreDor.Entities.TheHoiVien Property Collection Type Enumeration To Include or Exclude from Save</param> 		
		/// <param name="childTypes">AlreDor.Entities.TheHoiVien Property Collection Type Array To Include or Exclude from Save</param>
		/// <param name="innerList">Internal List for circular references</param>
		/// <returns>Success</returns>	
		public override bool DeepSave(TransactionManager transactionManager, AlreDor.Entities.TheHoiVien entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			if (entity == null)
				return false;
			#region LoaiTheIdLoaiTheSource
			if (CanDeepSave(entity, "LoaiThe|IdLoaiTheSource", deepSaveType, innerList) && entity.IdLoaiTheSource != null)
			{
				DataRepository.LoaiTheProvider.Save(transactionManager, entity.IdLoaiTheSource);
				entity.IdLoaiThe = entity.IdLoaiTheSource.Id;
			}			
			#endregion 
			
			#region MaTheHvMaTheSource
			if (CanDeepSave(entity, "MaTheHv|MaTheSource", deepSaveType, innerList) && entity.MaTheSource != null)
			{
				DataRepository.MaTheHvProvider.Save(transactionManager, entity.MaTheSource);
				entity.MaThe = entity.MaTheSource.MaThe;
			}			
			#endregion 			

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

	#region TheHoiVienProviderBase Class
	/// <summary>
	/// This class is the base class for any <see cref="TheHoiVienProviderBase"/> implementation.
	/// It inherits from the <see cref="TheHoiVienProviderBaseCore"/> class found in the framework.
	/// </summary>
	public abstract class TheHoiVienProviderBase : TheHoiVienProviderBaseCore
	{	
	}
	#endregion
}
