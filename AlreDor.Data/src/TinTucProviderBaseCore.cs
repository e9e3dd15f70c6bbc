using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using System.Collections.Generic;

using AlreDor.Entities;
using AlreDor.Entities.Validation;

namespace AlreDor.Data.Bases
{
	///<summary>
	/// This class is the base class for any <see cref="TinTucProviderBase"/> implementation.
	/// It exposes methods used to manage object state. It is intended for extension by the <see cref="TinTucProvider"/> class.
	///</summary>
	public abstract class TinTucProviderBaseCore : EntityProviderBase<AlreDor.Entities.TinTuc, AlreDor.Entities.TinTucKey>
	{
		#region Abstract methods

		/// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param> 
		/// <param name="_id">. Primary Key.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public abstract bool Delete(TransactionManager transactionManager, System.Int32 _id);
		
		#region GetByIdNhomTin

		/// <summary>
		///		Gets AlreDor.Entities.TList&lt;TinTuc&gt; class.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idNhomTin"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">number of rows to return</param>
		/// <param name="count">Number of rows in the DataSource.</param>
		/// <returns>Returns an AlreDor.Entities.TList&lt;TinTuc&gt; class.</returns>
		public abstract AlreDor.Entities.TList<AlreDor.Entities.TinTuc> GetByIdNhomTin(TransactionManager transactionManager, System.Int32 _idNhomTin, int start, int pageLength, out int count);
		
		#endregion

		#region GetByIdSubTin

		/// <summary>
		///		Gets AlreDor.Entities.TList&lt;TinTuc&gt; class.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idSubTin"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">number of rows to return</param>
		/// <param name="count">Number of rows in the DataSource.</param>
		/// <returns>Returns an AlreDor.Entities.TList&lt;TinTuc&gt; class.</returns>
		public abstract AlreDor.Entities.TList<AlreDor.Entities.TinTuc> GetByIdSubTin(TransactionManager transactionManager, System.Int32 _idSubTin, int start, int pageLength, out int count);
		
		#endregion
		
		#region GetById

		/// <summary>
		///		Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">key.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>Returns an instance of <see cref="AlreDor.Entities.TinTuc"/> class.</returns>
		public override AlreDor.Entities.TinTuc Get(TransactionManager transactionManager, AlreDor.Entities.TinTucKey key, int start, int pageLength)
		{
			return GetById(transactionManager, key.Id, start, pageLength);
		}

		/// <summary>
		///		Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="_id"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>Returns an instance of <see cref="AlreDor.Entities.TinTuc"/> class.</returns>
		public AlreDor.Entities.TinTuc GetById(System.Int32 _id, int start, int pageLength)
		{
			int count = -1;
			return GetById(null, _id, start, pageLength, out count);
		}
				
		/// <summary>
		///		Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_id"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>Returns an instance of <see cref="AlreDor.Entities.TinTuc"/> class.</returns>
		public AlreDor.Entities.TinTuc GetById(TransactionManager transactionManager, System.Int32 _id, int start, int pageLength)
		{
			int count = -1;
			return GetById(transactionManager, _id, start, pageLength, out count);
		}
		
		/// <summary>
		///		Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="_id"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">Number of rows in the DataSource.</param>
		/// <returns>Returns an instance of <see cref="AlreDor.Entities.TinTuc"/> class.</returns>
		public AlreDor.Entities.TinTuc GetById(System.Int32 _id, int start, int pageLength, out int count)
		{
			return GetById(null, _id, start, pageLength, out count);
		}

		/// <summary>
		///		Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_id"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">Number of rows in the DataSource.</param>
		/// <returns>Returns an instance of <see cref="AlreDor.Entities.TinTuc"/> class.</returns>
		public abstract AlreDor.Entities.TinTuc GetById(TransactionManager transactionManager, System.Int32 _id, int start, int pageLength, out int count);
		
		#endregion

		#endregion	
		
		#region Convenience Delete Methods
				
		/// <summary>
		///	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="_id">. Primary Key.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(System.Int32 _id)
		{
			return Delete(null, _id);
		}
	
		/// <summary>
		///	Deletes a row from the DataSource.
		///	This version of the delete method uses the <see cref="AlreDor.Entities.TinTucKey"/> class,
		///	instead of passing the Key's fields.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique, primary key of the row to delete.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Delete(TransactionManager transactionManager, AlreDor.Entities.TinTucKey key)
		{
			return Delete(transactionManager, key.Id);
		}
		#endregion


				
		#region Convenience Get By Methods

		#region By Index Functions


				
		#region GetByIdNhomTin

		/// <summary>
		///	Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="_idNhomTin"></param>
		/// <returns>Returns an instance of <see cref="AlreDor.Entities.TinTuc"/> class.</returns>
		public AlreDor.Entities.TList<AlreDor.Entities.TinTuc> GetByIdNhomTin(System.Int32 _idNhomTin)
		{
			int count = -1;
			return GetByIdNhomTin(_idNhomTin, 0, int.MaxValue, out count);
			
		}
		
		/// <summary>
		///	Gets a row from the DataSource based on its index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idNhomTin"></param>
		/// <returns>Returns an instance of <see cref="AlreDor.Entities.TinTuc"/> class.</returns>
		public AlreDor.Entities.TList<AlreDor.Entities.TinTuc> GetByIdNhomTin(TransactionManager transactionManager, System.Int32 _idNhomTin)
		{
			int count = -1;
			return GetByIdNhomTin(transactionManager, _idNhomTin, 0, int.MaxValue, out count);
			
		}
		
		/// <summary>
		///	Gets a row from the DataSource based on its index.
		/// </summary>
		/// <param name="_idNhomTin"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>Returns an instance of <see cref="AlreDor.Entities.TinTuc"/> class.</returns>
		public AlreDor.Entities.TList<AlreDor.Entities.TinTuc> GetByIdNhomTin(System.Int32 _idNhomTin, int start, int pageLength)
		{
			int count =  -1;
			return GetByIdNhomTin(null, _idNhomTin, start, pageLength, out count);
		}

		/// <summary>
		///	Gets a row from the DataSource based on its index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idNhomTin"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>Returns an instance of <see cref="AlreDor.Entities.TinTuc"/> class.</returns>
		public AlreDor.Entities.TList<AlreDor.Entities.TinTuc> GetByIdNhomTin(TransactionManager transactionManager, System.Int32 _idNhomTin, int start, int pageLength)
		{
			int count = -1;
			return GetByIdNhomTin(transactionManager, _idNhomTin, start, pageLength, out count);
		}
		
		/// <summary>
		///	Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="_idNhomTin"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">Number of rows in the DataSource.</param>
		/// <returns>Returns an instance of <see cref="AlreDor.Entities.TinTuc"/> class.</returns>
		public AlreDor.Entities.TList<AlreDor.Entities.TinTuc> GetByIdNhomTin(System.Int32 _idNhomTin, int start, int pageLength, out int count)
		{
				return GetByIdNhomTin(null, _idNhomTin, start, pageLength, out count);
		}
		
		#endregion
		
		#region GetByIdSubTin

		/// <summary>
		///	Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="_idSubTin"></param>
		/// <returns>Returns an instance of <see cref="AlreDor.Entities.TinTuc"/> class.</returns>
		public AlreDor.Entities.TList<AlreDor.Entities.TinTuc> GetByIdSubTin(System.Int32 _idSubTin)
		{
			int count = -1;
			return GetByIdSubTin(_idSubTin, 0, int.MaxValue, out count);
			
		}
		
		/// <summary>
		///	Gets a row from the DataSource based on its index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idSubTin"></param>
		/// <returns>Returns an instance of <see cref="AlreDor.Entities.TinTuc"/> class.</returns>
		public AlreDor.Entities.TList<AlreDor.Entities.TinTuc> GetByIdSubTin(TransactionManager transactionManager, System.Int32 _idSubTin)
		{
			int count = -1;
			return GetByIdSubTin(transactionManager, _idSubTin, 0, int.MaxValue, out count);
			
		}
		
		/// <summary>
		///	Gets a row from the DataSource based on its index.
		/// </summary>
		/// <param name="_idSubTin"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>Returns an instance of <see cref="AlreDor.Entities.TinTuc"/> class.</returns>
		public AlreDor.Entities.TList<AlreDor.Entities.TinTuc> GetByIdSubTin(System.Int32 _idSubTin, int start, int pageLength)
		{
			int count =  -1;
			return GetByIdSubTin(null, _idSubTin, start, pageLength, out count);
		}

		/// <summary>
		///	Gets a row from the DataSource based on its index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idSubTin"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>Returns an instance of <see cref="AlreDor.Entities.TinTuc"/> class.</returns>
		public AlreDor.Entities.TList<AlreDor.Entities.TinTuc> GetByIdSubTin(TransactionManager transactionManager, System.Int32 _idSubTin, int start, int pageLength)
		{
			int count = -1;
			return GetByIdSubTin(transactionManager, _idSubTin, start, pageLength, out count);
		}
		
		/// <summary>
		///	Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="_idSubTin"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">Number of rows in the DataSource.</param>
		/// <returns>Returns an instance of <see cref="AlreDor.Entities.TinTuc"/> class.</returns>
		public AlreDor.Entities.TList<AlreDor.Entities.TinTuc> GetByIdSubTin(System.Int32 _idSubTin, int start, int pageLength, out int count)
		{
				return GetByIdSubTin(null, _idSubTin, start, pageLength, out count);
		}
		
		#endregion
		
		
		#region GetById

		/// <summary>
		///	Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="_id"></param>
		/// <returns>Returns an instance of <see cref="AlreDor.Entities.TinTuc"/> class.</returns>
		public AlreDor.Entities.TinTuc GetById(System.Int32 _id)
		{
			int count = -1;
			return GetById(null, _id, 0, int.MaxValue, out count);
			
		}
		
		
		/// <summary>
		///	Gets a row from the DataSource based on its index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_id"></param>
		/// <returns>Returns an instance of <see cref="AlreDor.Entities.TinTuc"/> class.</returns>
		public AlreDor.Entities.TinTuc GetById(TransactionManager transactionManager, System.Int32 _id)
		{
			int count = -1;
			return GetById(transactionManager, _id, 0, int.MaxValue, out count);
			
		}
		
		
			#endregion

		#endregion
		
		#endregion

		#region Fill Methods

		/// <summary>
		/// Fill the IList with records from the datasource.
		/// </summary>
		/// <param name="reader">An IDataReader with the right schema and alreay pointing at a record.</param>
		/// <param name="rows">The IList to fill.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		public static AlreDor.Entities.TList<TinTuc> Fill(IDataReader reader, AlreDor.Entities.TList<TinTuc> rows, int start, int pageLength)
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
				
				TinTuc c = null;
				if (useEntityFactory)
				{
					key = new System.Text.StringBuilder("TinTuc")
					.Append("|").Append((System.Int32)reader[(int)TinTucColumn.Id - 1]).ToString();
					c = EntityManager.LocateOrCreate<TinTuc>(
					key.ToString(), 
					"TinTuc",
					entityCreationFactoryType,
					enableEntityTracking);
				}
				else
				{
					c = new TinTuc();
				}
				
				
				if (!enableEntityTracking ||
				c.EntityState == EntityState.Added ||					
					(
						enableEntityTracking && 
						(
							currentLoadPolicy == LoadPolicy.PreserveChanges && c.EntityState == EntityState.Unchanged ||
							currentLoadPolicy == LoadPolicy.DiscardChanges && c.EntityState != EntityState.Unchanged
						)
					)
				)
				{
					c.SuppressEntityEvents = true;
					c.Id = (System.Int32)reader[((int)TinTucColumn.Id - 1)];
					c.IdNhomTin = (System.Int32)reader[((int)TinTucColumn.IdNhomTin - 1)];
					c.IdSubTin = (System.Int32)reader[((int)TinTucColumn.IdSubTin - 1)];
					c.TieuDe = (System.String)reader[((int)TinTucColumn.TieuDe - 1)];
					c.TomTat = (System.String)reader[((int)TinTucColumn.TomTat - 1)];
					c.LuotXem = (System.Int32)reader[((int)TinTucColumn.LuotXem - 1)];
					c.AnhDaiDien = (reader.IsDBNull(((int)TinTucColumn.AnhDaiDien - 1)))?null:(System.String)reader[((int)TinTucColumn.AnhDaiDien - 1)];
					c.NoiDung = (System.String)reader[((int)TinTucColumn.NoiDung - 1)];
					c.TacGia = (System.String)reader[((int)TinTucColumn.TacGia - 1)];
					c.TrangThai = (System.Boolean)reader[((int)TinTucColumn.TrangThai - 1)];
					c.NgayCapNhat = (System.DateTime)reader[((int)TinTucColumn.NgayCapNhat - 1)];
					c.EntityTrackingKey = key;
					c.AcceptChanges();
					c.SuppressEntityEvents = false;
				}
				rows.Add(c);
			} //for
			return rows;
		} //method
		
		
		
		///	<summary>
		///		Refreshes the <see cref="AlreDor.Entities.TinTuc"/> object from the <see cref="IDataReader"/>.
		///	</summary>
		///	<param name="reader">The <see cref="IDataReader"/> to read from.</param>
		///	<param name="entity">The <see cref="AlreDor.Entities.TinTuc"/> object to refresh.</param>
		public static void RefreshEntity(IDataReader reader, TinTuc entity)
		{
			if (!reader.Read())
				return;
			
			entity.Id = (System.Int32)reader[((int)TinTucColumn.Id - 1)];
			entity.IdNhomTin = (System.Int32)reader[((int)TinTucColumn.IdNhomTin - 1)];
			entity.IdSubTin = (System.Int32)reader[((int)TinTucColumn.IdSubTin - 1)];
			entity.TieuDe = (System.String)reader[((int)TinTucColumn.TieuDe - 1)];
			entity.TomTat = (System.String)reader[((int)TinTucColumn.TomTat - 1)];
			entity.LuotXem = (System.Int32)reader[((int)TinTucColumn.LuotXem - 1)];
			entity.AnhDaiDien = (reader.IsDBNull(((int)TinTucColumn.AnhDaiDien - 1)))?null:(System.String)reader[((int)TinTucColumn.AnhDaiDien - 1)];
			entity.NoiDung = (System.String)reader[((int)TinTucColumn.NoiDung - 1)];
			entity.TacGia = (System.String)reader[((int)TinTucColumn.TacGia - 1)];
			entity.TrangThai = (System.Boolean)reader[((int)TinTucColumn.TrangThai - 1)];
			entity.NgayCapNhat = (System.DateTime)reader[((int)TinTucColumn.NgayCapNhat - 1)];
			entity.AcceptChanges();
		}
		
		///	<summary>
		///		Refreshes the <see cref="AlreDor.Entities.TinTuc"/> object from the <see cref="DataSet"/>.
		///	</summary>
		///	<param name="dataSet">The <see cref="DataSet"/> to read from.</param>
		///	<param name="entity">The <see cref="AlreDor.Entities.TinTuc"/> object.</param>
		public static void RefreshEntity(DataSet dataSet, TinTuc entity)
		{
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			entity.Id = (System.Int32)dataRow["Id"];
			entity.IdNhomTin = (System.Int32)dataRow["IdNhomTin"];
			entity.IdSubTin = (System.Int32)dataRow["IdSubTin"];
			entity.TieuDe = (System.String)dataRow["TieuDe"];
			entity.TomTat = (System.String)dataRow["TomTat"];
			entity.LuotXem = (System.Int32)dataRow["LuotXem"];
			entity.AnhDaiDien = Convert.IsDBNull(dataRow["AnhDaiDien"]) ? null : (System.String)dataRow["AnhDaiDien"];
			entity.NoiDung = (System.String)dataRow["NoiDung"];
			entity.TacGia = (System.String)dataRow["TacGia"];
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
		/// <param name="transactionManager">The transaction manager.</param>
		/// <param name="entity">The <see cref="AlreDor.Entities.TinTuc"/> object to load.</param>
		/// <param name="deep">Boolean flag used to deep load the whole object graph.</param>
		/// <param name="deepLoadType">Identifies the load method of deep loading object graph, either it should include or excude the provided collection type.</param>
		/// <param name="innerList">A collection of child types for easy access.</param>
		/// <param name="childTypes">Type of child property to include or exclude from load.</param>
		/// <remarks>
		///	Useful if you want to partial load a entity object 
		///	but still need a deep load at one level.
		///	
		///			For Example:
		///			Deep Loading the entire object graph with College reuqires
		///			reflection and possible many loads.
		///			Using this method you can 
		///			deep load only the objects you want:
		///				
		///			DeepLoad(transaction, entity, DeepLoadType.IncludeChildren, typeof(Address), typeof(AlternateContact));
		///				
		///	Or you can load all the first level children and NOT load deeper object graphs by 
		///			passing in null:
		///	
		///			DeepLoad(transaction, entity, null);
		/// </remarks>
		public override void DeepLoad(TransactionManager transactionManager, AlreDor.Entities.TinTuc entity, bool deep, DeepLoadType deepLoadType, Type[] childTypes, DeepSession innerList)
		{
			if (entity == null)
					return;
			#region NhomTinTuc
			// Deep load child property <see cref="AlreDor.Entities.NhomTinTuc"/>
			if (CanDeepLoad(entity, "NhomTinTuc|IdNhomTinSource", deepLoadType, innerList) 
				&& entity.IdNhomTinSource == null)
			{
				object[] pkItems = new object[1];
				pkItems[0] = entity.IdNhomTin;
				AlreDor.Entities.NhomTinTuc tmpEntity = EntityManager.LocateEntity<AlreDor.Entities.NhomTinTuc>(EntityLocator.ConstructKeyFromPkItems(typeof(AlreDor.Entities.NhomTinTuc), pkItems), DataRepository.Provider.EnableEntityTracking);
				if (tmpEntity != null)
					entity.IdNhomTinSource =  tmpEntity;
				else
				entity.IdNhomTinSource = DataRepository.NhomTinTucProvider.GetById(transactionManager, entity.IdNhomTin);
				
				if (deep && entity.IdNhomTinSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.NhomTinTucProvider.DeepLoad(transactionManager, entity.IdNhomTinSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion
			
			#region SubTinTuc
			// Deep load child property <see cref="AlreDor.Entities.SubTinTuc"/>
			if (CanDeepLoad(entity, "SubTinTuc|IdSubTinSource", deepLoadType, innerList) 
				&& entity.IdSubTinSource == null)
			{
				object[] pkItems = new object[1];
				pkItems[0] = entity.IdSubTin;
				AlreDor.Entities.SubTinTuc tmpEntity = EntityManager.LocateEntity<AlreDor.Entities.SubTinTuc>(EntityLocator.ConstructKeyFromPkItems(typeof(AlreDor.Entities.SubTinTuc), pkItems), DataRepository.Provider.EnableEntityTracking);
				if (tmpEntity != null)
					entity.IdSubTinSource =  tmpEntity;
				else
				entity.IdSubTinSource = DataRepository.SubTinTucProvider.GetById(transactionManager, entity.IdSubTin);
				
				if (deep && entity.IdSubTinSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.SubTinTucProvider.DeepLoad(transactionManager, entity.IdSubTinSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
			foreach (KeyValuePair<System.Delegate, object> pair in deepHandles.Values)
			{
				pair.Key.DynamicInvoke((object[])pair.Value);
			}
			deepHandles = null;
		}
		#endregion 
		
		#region DeepSave Methods
		
		/// <summary>
		/// Deep Save the entire object graph of the TinTuc object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepSaveType"/>.
		/// </summary>
		/// <param name="transactionManager">The transaction manager.</param>
		/// <param name="entity"><see cref="AlreDor.Entities.TinTuc"/> instance</param>
		/// <param name="deepSaveType">Identifies the save method of deep saving object graph, either it should include or excude the provided collection type.</param>
		/// <param name="childTypes">Type of child property to include or exclude from save.</param>
		/// <param name="innerList">A collection of child types for easy access.</param>
		/// <returns>Returns true if save succeeded.</returns>
		/// <remarks>
		///	Useful if you want to partial save an entity object 
		///				but still need a deep save at one level.
		///	
		///			For Example:
		///			Deep Saving the entire object graph with TinTuc requires
		///			reflection and possible many queries.
		///			Using this method you can 
		///			deep save only the objects you want:
		///				
		///			DeepSave(transactionManager, entity, DeepSaveType.IncludeChildren, 
		///					 typeof(Employee), typeof(SalesPerson));
		///				
		///	Or you can save all the first level children and not include deeper object graphs by 
		///			passing in null:
		///	
		///			DeepSave(transactionManager, entity, null);
		/// </remarks>
		
		public override bool DeepSave(TransactionManager transactionManager, AlreDor.Entities.TinTuc entity, DeepSaveType deepSaveType, Type[] childTypes, DeepSession innerList)
		{
			if (entity == null)
					return false;
					
			if (CanDeepSave(entity, "NhomTinTuc|IdNhomTinSource", deepSaveType, innerList) 
				&& entity.IdNhomTinSource != null)
			{
				DataRepository.NhomTinTucProvider.Save(transactionManager, entity.IdNhomTinSource);
				entity.IdNhomTin = entity.IdNhomTinSource.Id;
			}
			if (CanDeepSave(entity, "SubTinTuc|IdSubTinSource", deepSaveType, innerList) 
				&& entity.IdSubTinSource != null)
			{
				DataRepository.SubTinTucProvider.Save(transactionManager, entity.IdSubTinSource);
				entity.IdSubTin = entity.IdSubTinSource.Id;
			}
			
			if (!entity.IsDeleted)
				this.Save(transactionManager, entity);
				
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
			foreach (KeyValuePair<System.Delegate, object> pair in deepHandles.Values)
			{
				pair.Key.DynamicInvoke((object[])pair.Value);
			}
			
			if (entity.IsDeleted)
				this.Save(transactionManager, entity);
				
			deepHandles = null;
			return true;
		}
		#endregion 
	} // end class
	
	#region TinTucFilterBuilder

	/// <summary>
	/// Class to aid in the creation of SQL Filters/Where Clauses.
	/// </summary>
	[System.CLSCompliant(true)]
	public class TinTucFilterBuilder : SqlFilterBuilder<TinTucColumn>
	{
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="TinTucFilterBuilder"/> class.	
		/// </summary>
		public TinTucFilterBuilder() : base() { }
		
		
		/// <summary>
		/// Initializes a new instance of the <see cref="TinTucFilterBuilder"/> class
		///	with the specified ignore case option.
		/// </summary>
		/// <param name="ignoreCase">Sets IgnoreCase option of the sql statement builder.</param>
		public TinTucFilterBuilder(bool ignoreCase) : base(ignoreCase) { }
		
		/// <summary>
		/// Initializes a new instance of the <see cref="TinTucFilterBuilder"/> class
		///	with the specified ignore case option and a boolean option which indicates whether to use AND clause instead of OR clause.
		/// </summary>
		/// <param name="ignoreCase">Sets IgnoreCase option of the sql statement builder.</param>
		/// <param name="useAnd">Use AND clause instead of OR clause.</param>
		public TinTucFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
		
		#endregion
	}
	
	#endregion
	
	#region TinTucParameterBuilder

	/// <summary>
	/// Class to aid in the creation of SQL paramerterized Filters/Where Clauses.
	/// </summary>
	[System.CLSCompliant(true)]
	public class TinTucParameterBuilder : ParameterizedSqlFilterBuilder<TinTucColumn>
	{
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="TinTucParameterBuilder"/> class.	
		/// </summary>
		public TinTucParameterBuilder() : base() { }
		
		/// <summary>
		/// Initializes a new instance of the <see cref="TinTucParameterBuilder"/> class
		///	with the specified ignore case option.
		/// </summary>
		/// <param name="ignoreCase">Sets IgnoreCase option of the sql statement builder.</param>
		public TinTucParameterBuilder(bool ignoreCase) : base(ignoreCase) { }

		/// <summary>
		/// Initializes a new instance of the <see cref="TinTucParameterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">Sets IgnoreCase option of the SQL statement builder.</param>
		/// <param name="useAnd">Use AND clause instead of OR clause.</param>
		public TinTucParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
	
		#endregion
	}
	
	#endregion
	
	#region TinTucSortBuilder
	
	/// <summary>
	/// Class to aid in the creation of dynamic SQL Order By parameters.
	/// </summary>
	[System.CLSCompliant(true)]
	public class TinTucSortBuilder : SqlSortBuilder<TinTucColumn>
	{		
		#region Constructors

		/// <summary>
		///	Initializes a new instance of the <see cref="TinTucSortBuilder"/> class.
		/// </summary>
		public TinTucSortBuilder() : base() { }

		#endregion
	}
	
	#endregion

} // end namespace
