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
	/// This class is the base class for any <see cref="DiaDiemProviderBase"/> implementation.
	/// It currently extends the <see cref="EntityProviderBase<DiaDiem, DiaDiemKey>"/> class.
	///</summary>
	public abstract class DiaDiemProviderBaseCore : EntityProviderBase<AlreDor.Entities.DiaDiem, AlreDor.Entities.DiaDiemKey>
	{		
		#region Delete Methods

		///<summary>
		/// Deletes a row from the DataSource.
		///</summary>
		///<param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		///<param name="_id"></param>
		///<returns>Returns true if operation is successful.</returns>
		public abstract bool Delete(TransactionManager transactionManager, System.Int32 _id);
		
		/// <summary cref="AlreDor.Data.Bases.DiaDiemProviderBase.Delete(TransactionManager, DiaDiemKey)"></summary>		
		public override bool Delete(TransactionManager transactionManager, AlreDor.Entities.DiaDiemKey key)
		{
			return Delete(transactionManager, key.Id);
		}
		
		/// <summary cref="AlreDor.Data.Bases.DiaDiemProviderBase.Delete(TransactionManager, DiaDiemKey)"></summary>
		public bool Delete(System.Int32 _id)
		{
			return Delete(null, _id);
		}	
		
		#endregion Delete Methods
		
		#region GetByIdChuyenMuc

		/// <summary cref="AlreDor.Data.Bases.DiaDiemProviderBase.GetByIdChuyenMuc(System.Int32)"></summary>
		public AlreDor.Entities.TList<DiaDiem> GetByIdChuyenMuc(System.Int32 _idChuyenMuc)
		{
			int count = -1;
			return GetByIdChuyenMuc(_idChuyenMuc, 0, int.MaxValue,out count);
		}
		
		/// <summary cref="AlreDor.Data.Bases.DiaDiemProviderBase.GetByIdChuyenMuc(TransactionManager, System.Int32)"></summary>		
		public AlreDor.Entities.TList<DiaDiem> GetByIdChuyenMuc(TransactionManager transactionManager, System.Int32 _idChuyenMuc)
		{
			int count = -1;
			return GetByIdChuyenMuc(transactionManager, _idChuyenMuc, 0, int.MaxValue,out count);
		}
		
		/// <summary cref="AlreDor.Data.Bases.DiaDiemProviderBase.GetByIdChuyenMuc(TransactionManager, System.Int32, System.Int32, System.Int32)"></summary>
		public AlreDor.Entities.TList<DiaDiem> GetByIdChuyenMuc(TransactionManager transactionManager, System.Int32 _idChuyenMuc, int start, int pageLength)
		{
			int count = -1;
			return GetByIdChuyenMuc(transactionManager, _idChuyenMuc, start, pageLength, out count);
		}

		/// <summary cref="AlreDor.Data.Bases.DiaDiemProviderBase.GetByIdChuyenMuc(System.Int32, System.Int32, System.Int32)"></summary>
		public AlreDor.Entities.TList<DiaDiem> GetByIdChuyenMuc(System.Int32 _idChuyenMuc, int start, int pageLength)
		{
			int count =  -1;
			return GetByIdChuyenMuc(null, _idChuyenMuc, start, pageLength, out count);
		}
				
		/// <summary cref="AlreDor.Data.Bases.DiaDiemProviderBase.GetByIdChuyenMuc(System.Int32, System.Int32, System.Int32, System.Int32)"></summary>
		public AlreDor.Entities.TList<DiaDiem> GetByIdChuyenMuc(System.Int32 _idChuyenMuc, int start, int pageLength, out int count)
		{
			return GetByIdChuyenMuc(null, _idChuyenMuc, start, pageLength, out count);
		}
		
		/// <summary cref="AlreDor.Data.Bases.DiaDiemProviderBase.GetByIdChuyenMuc(TransactionManager, System.Int32, System.Int32, System.Int32, System.Int32)"></summary>
		public abstract AlreDor.Entities.TList<DiaDiem> GetByIdChuyenMuc(TransactionManager transactionManager, System.Int32 _idChuyenMuc, int start, int pageLength, out int count);						
		
		#endregion
		
		#region GetByIdQuanHuyen

		/// <summary cref="AlreDor.Data.Bases.DiaDiemProviderBase.GetByIdQuanHuyen(System.Int32)"></summary>
		public AlreDor.Entities.TList<DiaDiem> GetByIdQuanHuyen(System.Int32 _idQuanHuyen)
		{
			int count = -1;
			return GetByIdQuanHuyen(_idQuanHuyen, 0, int.MaxValue,out count);
		}
		
		/// <summary cref="AlreDor.Data.Bases.DiaDiemProviderBase.GetByIdQuanHuyen(TransactionManager, System.Int32)"></summary>		
		public AlreDor.Entities.TList<DiaDiem> GetByIdQuanHuyen(TransactionManager transactionManager, System.Int32 _idQuanHuyen)
		{
			int count = -1;
			return GetByIdQuanHuyen(transactionManager, _idQuanHuyen, 0, int.MaxValue,out count);
		}
		
		/// <summary cref="AlreDor.Data.Bases.DiaDiemProviderBase.GetByIdQuanHuyen(TransactionManager, System.Int32, System.Int32, System.Int32)"></summary>
		public AlreDor.Entities.TList<DiaDiem> GetByIdQuanHuyen(TransactionManager transactionManager, System.Int32 _idQuanHuyen, int start, int pageLength)
		{
			int count = -1;
			return GetByIdQuanHuyen(transactionManager, _idQuanHuyen, start, pageLength, out count);
		}

		/// <summary cref="AlreDor.Data.Bases.DiaDiemProviderBase.GetByIdQuanHuyen(System.Int32, System.Int32, System.Int32)"></summary>
		public AlreDor.Entities.TList<DiaDiem> GetByIdQuanHuyen(System.Int32 _idQuanHuyen, int start, int pageLength)
		{
			int count =  -1;
			return GetByIdQuanHuyen(null, _idQuanHuyen, start, pageLength, out count);
		}
				
		/// <summary cref="AlreDor.Data.Bases.DiaDiemProviderBase.GetByIdQuanHuyen(System.Int32, System.Int32, System.Int32, System.Int32)"></summary>
		public AlreDor.Entities.TList<DiaDiem> GetByIdQuanHuyen(System.Int32 _idQuanHuyen, int start, int pageLength, out int count)
		{
			return GetByIdQuanHuyen(null, _idQuanHuyen, start, pageLength, out count);
		}
		
		/// <summary cref="AlreDor.Data.Bases.DiaDiemProviderBase.GetByIdQuanHuyen(TransactionManager, System.Int32, System.Int32, System.Int32, System.Int32)"></summary>
		public abstract AlreDor.Entities.TList<DiaDiem> GetByIdQuanHuyen(TransactionManager transactionManager, System.Int32 _idQuanHuyen, int start, int pageLength, out int count);						
		
		#endregion
		
		#region GetByIdThanhPho

		/// <summary cref="AlreDor.Data.Bases.DiaDiemProviderBase.GetByIdThanhPho(System.Int32)"></summary>
		public AlreDor.Entities.TList<DiaDiem> GetByIdThanhPho(System.Int32 _idThanhPho)
		{
			int count = -1;
			return GetByIdThanhPho(_idThanhPho, 0, int.MaxValue,out count);
		}
		
		/// <summary cref="AlreDor.Data.Bases.DiaDiemProviderBase.GetByIdThanhPho(TransactionManager, System.Int32)"></summary>		
		public AlreDor.Entities.TList<DiaDiem> GetByIdThanhPho(TransactionManager transactionManager, System.Int32 _idThanhPho)
		{
			int count = -1;
			return GetByIdThanhPho(transactionManager, _idThanhPho, 0, int.MaxValue,out count);
		}
		
		/// <summary cref="AlreDor.Data.Bases.DiaDiemProviderBase.GetByIdThanhPho(TransactionManager, System.Int32, System.Int32, System.Int32)"></summary>
		public AlreDor.Entities.TList<DiaDiem> GetByIdThanhPho(TransactionManager transactionManager, System.Int32 _idThanhPho, int start, int pageLength)
		{
			int count = -1;
			return GetByIdThanhPho(transactionManager, _idThanhPho, start, pageLength, out count);
		}

		/// <summary cref="AlreDor.Data.Bases.DiaDiemProviderBase.GetByIdThanhPho(System.Int32, System.Int32, System.Int32)"></summary>
		public AlreDor.Entities.TList<DiaDiem> GetByIdThanhPho(System.Int32 _idThanhPho, int start, int pageLength)
		{
			int count =  -1;
			return GetByIdThanhPho(null, _idThanhPho, start, pageLength, out count);
		}
				
		/// <summary cref="AlreDor.Data.Bases.DiaDiemProviderBase.GetByIdThanhPho(System.Int32, System.Int32, System.Int32, System.Int32)"></summary>
		public AlreDor.Entities.TList<DiaDiem> GetByIdThanhPho(System.Int32 _idThanhPho, int start, int pageLength, out int count)
		{
			return GetByIdThanhPho(null, _idThanhPho, start, pageLength, out count);
		}
		
		/// <summary cref="AlreDor.Data.Bases.DiaDiemProviderBase.GetByIdThanhPho(TransactionManager, System.Int32, System.Int32, System.Int32, System.Int32)"></summary>
		public abstract AlreDor.Entities.TList<DiaDiem> GetByIdThanhPho(TransactionManager transactionManager, System.Int32 _idThanhPho, int start, int pageLength, out int count);						
		
		#endregion
		
		#region Get By Index Functions
		
		/// <summary cref="AlreDor.Data.Bases.DiaDiemProviderBase.Get(TransactionManager, DiaDiemKey, System.Int32, System.Int32)"></summary>
		public override AlreDor.Entities.DiaDiem Get(TransactionManager transactionManager, AlreDor.Entities.DiaDiemKey key, int start, int pageLength)
		{
			return GetById(transactionManager, key.Id, start, pageLength);
		}
		
		/// <summary cref="AlreDor.Data.Bases.DiaDiemProviderBase.GetById(System.Int32)"></summary>
		public AlreDor.Entities.DiaDiem GetById(System.Int32 _id)
		{
			int count = -1;
			return GetById(null, _id, 0, int.MaxValue, out count);
		}
		
		/// <summary cref="AlreDor.Data.Bases.DiaDiemProviderBase.GetById(System.Int32)"></summary>
		public AlreDor.Entities.DiaDiem GetById(System.Int32 _id, int start, int pageLength)
		{
			int count = -1;
			return GetById(null, _id, start, pageLength, out count);
		}
		/// <summary cref="AlreDor.Data.Bases.DiaDiemProviderBase.GetById(TransactionManager, System.Int32)"></summary>
		public AlreDor.Entities.DiaDiem GetById(TransactionManager transactionManager, System.Int32 _id)
		{
			int count = -1;
			return GetById(transactionManager, _id, 0, int.MaxValue, out count);
		}
		
		/// <summary cref="AlreDor.Data.Bases.DiaDiemProviderBase.GetById(TransactionManager, System.Int32, System.Int32, System.Int32)"></summary>
		public AlreDor.Entities.DiaDiem GetById(TransactionManager transactionManager, System.Int32 _id, int start, int pageLength)
		{
			int count = -1;
			return GetById(transactionManager, _id, start, pageLength, out count);
		}
		
		/// <summary cref="AlreDor.Data.Bases.DiaDiemProviderBase.GetById(TransactionManager, System.Int32, System.Int32, System.Int32, System.Int32)"></summary>
		public AlreDor.Entities.DiaDiem GetById(System.Int32 _id, int start, int pageLength, out int count)
		{
			return GetById(null, _id, start, pageLength, out count);
		}
		
		/// <summary cref="AlreDor.Data.Bases.DiaDiemProviderBase.GetById(TransactionManager, System.Int32, System.Int32, System.Int32, System.Int32)"></summary>
		public abstract AlreDor.Entities.DiaDiem GetById(TransactionManager transactionManager, System.Int32 _id, int start, int pageLength, out int count);
						
		#endregion
		
		#region Fill

		/// <summary>
		/// Fills a collection of <see cref="AlreDor.Entities.DiaDiem"/> objects from the <see cref="IDataReader"/>.
		/// </summary>
		/// <param name="reader">The <see cref="IDataReader"/> Object to be used.</param>
		/// <param name="rows">The collection of rows that is used to fill the data.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>A <see cref="TList<DiaDiem>"/> instance.</returns>
		public static TList<DiaDiem> Fill(IDataReader reader, TList<DiaDiem> rows, int start, int pageLength)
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
				
				DiaDiem c = null;
				if (useEntityFactory)
				{
					key = new System.Text.StringBuilder("DiaDiem")
					.Append("|").Append((System.Int32)reader[((int)DiaDiemColumn.Id - 1)]).ToString();
					c = EntityManager.LocateOrCreate<DiaDiem>(
					key.ToString(), // EntityTrackingKey
					"DiaDiem",  //Creational Type
					entityCreationFactoryType, // Factory used to create entity
					enableEntityTracking); // Track this entity?
				}
				else
				{
					c = new AlreDor.Entities.DiaDiem();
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
					c.Id = (System.Int32)reader[((int)DiaDiemColumn.Id - 1)];
					c.OriginalId = c.Id;
					c.IdChuyenMuc = (System.Int32)reader[((int)DiaDiemColumn.IdChuyenMuc - 1)];
					c.TenDiaDiem = (System.String)reader[((int)DiaDiemColumn.TenDiaDiem - 1)];
					c.TomTat = (System.String)reader[((int)DiaDiemColumn.TomTat - 1)];
					c.NoiDung = (System.String)reader[((int)DiaDiemColumn.NoiDung - 1)];
					c.DiaChi = (System.String)reader[((int)DiaDiemColumn.DiaChi - 1)];
					c.HoaDon = (System.String)reader[((int)DiaDiemColumn.HoaDon - 1)];
					c.PhanTram = (System.Int32)reader[((int)DiaDiemColumn.PhanTram - 1)];
					c.IdThanhPho = (System.Int32)reader[((int)DiaDiemColumn.IdThanhPho - 1)];
					c.IdQuanHuyen = (System.Int32)reader[((int)DiaDiemColumn.IdQuanHuyen - 1)];
					c.DiemNoiBat = (reader.IsDBNull(((int)DiaDiemColumn.DiemNoiBat - 1)))?null:(System.String)reader[((int)DiaDiemColumn.DiemNoiBat - 1)];
					c.DieuKienSuDung = (reader.IsDBNull(((int)DiaDiemColumn.DieuKienSuDung - 1)))?null:(System.String)reader[((int)DiaDiemColumn.DieuKienSuDung - 1)];
					c.AnhDaiDien = (reader.IsDBNull(((int)DiaDiemColumn.AnhDaiDien - 1)))?null:(System.String)reader[((int)DiaDiemColumn.AnhDaiDien - 1)];
					c.TacGia = (System.String)reader[((int)DiaDiemColumn.TacGia - 1)];
					c.NgayBatDau = (System.DateTime)reader[((int)DiaDiemColumn.NgayBatDau - 1)];
					c.NgayKetThuc = (System.DateTime)reader[((int)DiaDiemColumn.NgayKetThuc - 1)];
					c.NgayCapNhat = (System.DateTime)reader[((int)DiaDiemColumn.NgayCapNhat - 1)];
					c.UuTien = (reader.IsDBNull(((int)DiaDiemColumn.UuTien - 1)))?null:(System.Int32?)reader[((int)DiaDiemColumn.UuTien - 1)];
					c.TrangThai = (System.Boolean)reader[((int)DiaDiemColumn.TrangThai - 1)];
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
		/// Refreshes the <see cref="AlreDor.Entities.DiaDiem"/> object from the <see cref="IDataReader"/>.
		/// </summary>
		/// <param name="reader">The <see cref="IDataReader"/> Object to be used.</param>
		/// <param name="entity">The <c>DiaDiem</c> object to refresh.</param>
		public static void RefreshEntity(IDataReader reader, AlreDor.Entities.DiaDiem entity)
		{
			if (!reader.Read()) return;
			
			entity.Id = (System.Int32)reader[((int)DiaDiemColumn.Id - 1)];
			entity.OriginalId = (System.Int32)reader["Id"];
			entity.IdChuyenMuc = (System.Int32)reader[((int)DiaDiemColumn.IdChuyenMuc - 1)];
			entity.TenDiaDiem = (System.String)reader[((int)DiaDiemColumn.TenDiaDiem - 1)];
			entity.TomTat = (System.String)reader[((int)DiaDiemColumn.TomTat - 1)];
			entity.NoiDung = (System.String)reader[((int)DiaDiemColumn.NoiDung - 1)];
			entity.DiaChi = (System.String)reader[((int)DiaDiemColumn.DiaChi - 1)];
			entity.HoaDon = (System.String)reader[((int)DiaDiemColumn.HoaDon - 1)];
			entity.PhanTram = (System.Int32)reader[((int)DiaDiemColumn.PhanTram - 1)];
			entity.IdThanhPho = (System.Int32)reader[((int)DiaDiemColumn.IdThanhPho - 1)];
			entity.IdQuanHuyen = (System.Int32)reader[((int)DiaDiemColumn.IdQuanHuyen - 1)];
			entity.DiemNoiBat = (reader.IsDBNull(((int)DiaDiemColumn.DiemNoiBat - 1)))?null:(System.String)reader[((int)DiaDiemColumn.DiemNoiBat - 1)];
			entity.DieuKienSuDung = (reader.IsDBNull(((int)DiaDiemColumn.DieuKienSuDung - 1)))?null:(System.String)reader[((int)DiaDiemColumn.DieuKienSuDung - 1)];
			entity.AnhDaiDien = (reader.IsDBNull(((int)DiaDiemColumn.AnhDaiDien - 1)))?null:(System.String)reader[((int)DiaDiemColumn.AnhDaiDien - 1)];
			entity.TacGia = (System.String)reader[((int)DiaDiemColumn.TacGia - 1)];
			entity.NgayBatDau = (System.DateTime)reader[((int)DiaDiemColumn.NgayBatDau - 1)];
			entity.NgayKetThuc = (System.DateTime)reader[((int)DiaDiemColumn.NgayKetThuc - 1)];
			entity.NgayCapNhat = (System.DateTime)reader[((int)DiaDiemColumn.NgayCapNhat - 1)];
			entity.UuTien = (reader.IsDBNull(((int)DiaDiemColumn.UuTien - 1)))?null:(System.Int32?)reader[((int)DiaDiemColumn.UuTien - 1)];
			entity.TrangThai = (System.Boolean)reader[((int)DiaDiemColumn.TrangThai - 1)];
			entity.AcceptChanges();
		}
		
		/// <summary>
		/// Refreshes the <see cref="AlreDor.Entities.DiaDiem"/> object from the <see cref="DataSet"/>.
		/// </summary>
		/// <param name="dataSet">The <see cref="DataSet"/> object to be used.</param>
		/// <param name="entity">The <c>DiaDiem</c> object to refresh.</param>
		public static void RefreshEntity(DataSet dataSet, AlreDor.Entities.DiaDiem entity)
		{
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			entity.Id = (System.Int32)dataRow["Id"];
			entity.OriginalId = (System.Int32)dataRow["Id"];
			entity.IdChuyenMuc = (System.Int32)dataRow["IdChuyenMuc"];
			entity.TenDiaDiem = (System.String)dataRow["TenDiaDiem"];
			entity.TomTat = (System.String)dataRow["TomTat"];
			entity.NoiDung = (System.String)dataRow["NoiDung"];
			entity.DiaChi = (System.String)dataRow["DiaChi"];
			entity.HoaDon = (System.String)dataRow["HoaDon"];
			entity.PhanTram = (System.Int32)dataRow["PhanTram"];
			entity.IdThanhPho = (System.Int32)dataRow["IdThanhPho"];
			entity.IdQuanHuyen = (System.Int32)dataRow["IdQuanHuyen"];
			entity.DiemNoiBat = Convert.IsDBNull(dataRow["DiemNoiBat"]) ? null : (System.String)dataRow["DiemNoiBat"];
			entity.DieuKienSuDung = Convert.IsDBNull(dataRow["DieuKienSuDung"]) ? null : (System.String)dataRow["DieuKienSuDung"];
			entity.AnhDaiDien = Convert.IsDBNull(dataRow["AnhDaiDien"]) ? null : (System.String)dataRow["AnhDaiDien"];
			entity.TacGia = (System.String)dataRow["TacGia"];
			entity.NgayBatDau = (System.DateTime)dataRow["NgayBatDau"];
			entity.NgayKetThuc = (System.DateTime)dataRow["NgayKetThuc"];
			entity.NgayCapNhat = (System.DateTime)dataRow["NgayCapNhat"];
			entity.UuTien = Convert.IsDBNull(dataRow["UuTien"]) ? null : (System.Int32?)dataRow["UuTien"];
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
		/// <param name="entity">The <c>DiaDiem</c> object to load.</param>
		/// <param name="deep">Boolean. True = Also Deep Loads the <see cref="IEntity"/> object's <see cref="EntityCollection&lt;T&gt;"/> Properties. False = Don't Deep Load.</param>
		/// <param name="deepLoadType">Type of deep load operation.</param>
		/// <param name="childTypes">AlreDor.Entities.DiaDiem Property Collection Type Array To Include or Exclude from Load</param>
		/// <param name="innerList">A collection of child types for easy access.</param>
		public override void DeepLoad(TransactionManager transactionManager, AlreDor.Entities.DiaDiem entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			if (entity == null)
				return;

			#region IdChuyenMucSource	- FK_NhomChuyenMuc_DiaDiem
			
			if (CanDeepLoad(entity, "NhomChuyenMuc|IdChuyenMucSource", deepLoadType, innerList) 
				&& entity.IdChuyenMucSource == null)
			{			
				object[] pkItems = new object[1];
				pkItems[0] = entity.IdChuyenMuc;
				AlreDor.Entities.NhomChuyenMuc tmpEntity = EntityManager.LocateEntity<AlreDor.Entities.NhomChuyenMuc>(EntityLocator.ConstructKeyFromPkItems(typeof(AlreDor.Entities.NhomChuyenMuc), pkItems), DataRepository.Provider.EnableEntityTracking);
				if (tmpEntity != null)
					entity.IdChuyenMucSource = tmpEntity;
				else
					entity.IdChuyenMucSource = DataRepository.NhomChuyenMucProvider.GetById(transactionManager, entity.IdChuyenMuc);
                
				if (deep && entity.IdChuyenMucSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.NhomChuyenMucProvider.DeepLoad(transactionManager, entity.IdChuyenMucSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion  IdChuyenMucSource
			
			#region IdQuanHuyenSource	- FK_QuanHuyen_DiaDiem
			
			if (CanDeepLoad(entity, "QuanHuyen|IdQuanHuyenSource", deepLoadType, innerList) 
				&& entity.IdQuanHuyenSource == null)
			{			
				object[] pkItems = new object[1];
				pkItems[0] = entity.IdQuanHuyen;
				AlreDor.Entities.QuanHuyen tmpEntity = EntityManager.LocateEntity<AlreDor.Entities.QuanHuyen>(EntityLocator.ConstructKeyFromPkItems(typeof(AlreDor.Entities.QuanHuyen), pkItems), DataRepository.Provider.EnableEntityTracking);
				if (tmpEntity != null)
					entity.IdQuanHuyenSource = tmpEntity;
				else
					entity.IdQuanHuyenSource = DataRepository.QuanHuyenProvider.GetById(transactionManager, entity.IdQuanHuyen);
                
				if (deep && entity.IdQuanHuyenSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.QuanHuyenProvider.DeepLoad(transactionManager, entity.IdQuanHuyenSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion  IdQuanHuyenSource
			
			#region IdThanhPhoSource	- FK_ThanhPho_DiaDiem
			
			if (CanDeepLoad(entity, "ThanhPho|IdThanhPhoSource", deepLoadType, innerList) 
				&& entity.IdThanhPhoSource == null)
			{			
				object[] pkItems = new object[1];
				pkItems[0] = entity.IdThanhPho;
				AlreDor.Entities.ThanhPho tmpEntity = EntityManager.LocateEntity<AlreDor.Entities.ThanhPho>(EntityLocator.ConstructKeyFromPkItems(typeof(AlreDor.Entities.ThanhPho), pkItems), DataRepository.Provider.EnableEntityTracking);
				if (tmpEntity != null)
					entity.IdThanhPhoSource = tmpEntity;
				else
					entity.IdThanhPhoSource = DataRepository.ThanhPhoProvider.GetById(transactionManager, entity.IdThanhPho);
                
				if (deep && entity.IdThanhPhoSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.ThanhPhoProvider.DeepLoad(transactionManager, entity.IdThanhPhoSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion  IdThanhPhoSource
		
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
		/// Deep Save the entire object graph of the <see cref="AlreDor.Entities.DiaDiem"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepSaveType"/>.
		/// </summary>
		/// <remarks>
		/// Use this method with caution as it is possible to DeepSave with Recursion and traverse an entire object graph.
		/// </remarks>		
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <param name="entity"><see cref="AlreDor.Entities.DiaDiem"/> instance</param>
		/// <param name="deepSaveType">Type of deep save operation.</param>
		/// <param name="childTypes">Type Array To Include or Exclude from Save</param>
		/// <param name="innerList">A collection of child types for easy access.</param>
		/// <returns>Returns true if successful.</returns>
		public override bool DeepSave(TransactionManager transactionManager, AlreDor.Entities.DiaDiem entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{	
			if (entity == null)
				return false;

	
	
			#region NhomChuyenMucSource

			if (CanDeepSave(entity, "NhomChuyenMuc|IdChuyenMucSource", deepSaveType, innerList) 
				&& entity.IdChuyenMucSource != null)
			{
				DataRepository.NhomChuyenMucProvider.Save(transactionManager, entity.IdChuyenMucSource);
				entity.IdChuyenMuc = entity.IdChuyenMucSource.Id;
			}
			#endregion 
			
			#region QuanHuyenSource

			if (CanDeepSave(entity, "QuanHuyen|IdQuanHuyenSource", deepSaveType, innerList) 
				&& entity.IdQuanHuyenSource != null)
			{
				DataRepository.QuanHuyenProvider.Save(transactionManager, entity.IdQuanHuyenSource);
				entity.IdQuanHuyen = entity.IdQuanHuyenSource.Id;
			}
			#endregion 
			
			#region ThanhPhoSource

			if (CanDeepSave(entity, "ThanhPho|IdThanhPhoSource", deepSaveType, innerList) 
				&& entity.IdThanhPhoSource != null)
			{
				DataRepository.ThanhPhoProvider.Save(transactionManager, entity.IdThanhPhoSource);
				entity.IdThanhPho = entity.IdThanhPhoSource.Id;
			}
			#endregion 
			
		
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
