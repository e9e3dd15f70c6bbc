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
	/// This class is the base class for any <see cref="QuangCaoHomeProviderBase"/> implementation.
	/// It exposes methods that manipulate the underlying data store on a strongly-typed object model basis.
	///</summary>
	
	public abstract class QuangCaoHomeProviderBaseCore : EntityProviderBase<AlreDor.Entities.QuangCaoHome, AlreDor.Entities.QuangCaoHomeKey>
	{
		#region Delete Methods

		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Delete(TransactionManager transactionManager, AlreDor.Entities.QuangCaoHomeKey key)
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
		
		#region "GetByIdQuangCao"
		
		///<summary>
		///	Gets <see cref="AlreDor.QuangCaoHome"/> objects from the datasource by IdQuangCao in the idx_QuangCaoHome_IdQuangCao index.
		///</summary>
		/// <param name="_idQuangCao"></param>
		/// <remarks>
		/// 	The results returned will not include child objects.
		/// </remarks>
		/// <returns>A <see cref="AlreDor.QuangCaoHome"/> class object.</returns>
		public AlreDor.Entities.TList<AlreDor.Entities.QuangCaoHome> GetByIdQuangCao(int _idQuangCao)
		{
			int count = -1;
			return GetByIdQuangCao(_idQuangCao, 0, int.MaxValue, out count);
		}
		
		///<summary>
		///	Gets <see cref="AlreDor.QuangCaoHome"/> objects from the datasource by IdQuangCao in the idx_QuangCaoHome_IdQuangCao index.
		///</summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idQuangCao"></param>
		/// <remarks>
		/// 	The results returned will not include child objects.
		/// </remarks>
		/// <returns>A <see cref="AlreDor.QuangCaoHome"/> class object.</returns>
		public AlreDor.Entities.TList<AlreDor.Entities.QuangCaoHome> GetByIdQuangCao(TransactionManager transactionManager, int _idQuangCao)
		{
			int count = -1;
			return GetByIdQuangCao(transactionManager, _idQuangCao, 0, int.MaxValue, out count);
		}
		
		///<summary>
		///	Gets <see cref="AlreDor.QuangCaoHome"/> objects from the datasource by IdQuangCao in the idx_QuangCaoHome_IdQuangCao index.
		///	This method uses paging when querying the database, which generally
		///	performs better on large result sets when only a subset is desired.
		///</summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idQuangCao"></param>
		/// <remarks>
		/// 	The results returned will not include child objects.
		/// </remarks>
		/// <returns>A <see cref="AlreDor.QuangCaoHome"/> class object.</returns>	
		public AlreDor.Entities.TList<AlreDor.Entities.QuangCaoHome> GetByIdQuangCao(TransactionManager transactionManager, int _idQuangCao, int start, int pageLength)
		{
			int count =  -1;
			return GetByIdQuangCao(transactionManager, _idQuangCao, start, pageLength,out count);
		}
		
		///<summary>
		///	Gets <see cref="AlreDor.QuangCaoHome"/> objects from the datasource by IdQuangCao in the idx_QuangCaoHome_IdQuangCao index.
		///	This method uses paging when querying the database, which generally
		///	performs better on large result sets when only a subset is desired.
		///</summary>
		/// <param name="_idQuangCao"></param>
		/// <remarks>
		/// 	The results returned will not include child objects.
		/// </remarks>
		/// <returns>A <see cref="AlreDor.QuangCaoHome"/> class object.</returns>	
		public AlreDor.Entities.TList<AlreDor.Entities.QuangCaoHome> GetByIdQuangCao(int _idQuangCao, int start, int pageLength)
		{
			int count =  -1;
			return GetByIdQuangCao(null, _idQuangCao, start, pageLength,out count);
		}
		
		///<summary>
		///	Gets <see cref="AlreDor.QuangCaoHome"/> objects from the datasource by IdQuangCao in the idx_QuangCaoHome_IdQuangCao index.
		///	This method uses paging when querying the database, which generally
		///	performs better on large result sets when only a subset is desired.
		///</summary>	
		/// <param name="_idQuangCao"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">Number of total items in the database.</param>
		/// <remarks>
		/// 	The results returned will not include child objects.
		/// </remarks>
		/// <returns>A <see cref="AlreDor.QuangCaoHome"/> class object.</returns>
		public AlreDor.Entities.TList<AlreDor.Entities.QuangCaoHome> GetByIdQuangCao(int _idQuangCao, int start, int pageLength, out int count)
		{
			return GetByIdQuangCao(null, _idQuangCao, start, pageLength, out count);
		}
		
		///<summary>
		///	Gets <see cref="AlreDor.QuangCaoHome"/> objects from the datasource by IdQuangCao in the idx_QuangCaoHome_IdQuangCao index.
		///	This method uses paging when querying the database, which generally
		///	performs better on large result sets when only a subset is desired.
		///</summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idQuangCao"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">Number of total items in the database.</param>
		/// <returns>A <see cref="AlreDor.QuangCaoHome"/> class object.</returns>
		public abstract AlreDor.Entities.TList<AlreDor.Entities.QuangCaoHome> GetByIdQuangCao(TransactionManager transactionManager, int _idQuangCao, int start, int pageLength, out int count);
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
		public override AlreDor.Entities.QuangCaoHome Get(TransactionManager transactionManager, AlreDor.Entities.QuangCaoHomeKey key, int start, int pageLength)
		{
			return GetById(transactionManager, key.Id, start, pageLength);
		}
		
		#endregion
		
		#region GetById
		
		///<summary>
		///	Retrieves a row from the database using the primary key.
		///</summary>
		/// <param name="_id"></param>
		/// <returns>A <see cref="AlreDor.QuangCaoHome"/> class object.</returns>
		public AlreDor.Entities.QuangCaoHome GetById(int _id)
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
		/// <returns>A <see cref="AlreDor.QuangCaoHome"/> class object.</returns>
		public AlreDor.Entities.QuangCaoHome GetById(int _id, int start, int pageLength)
		{
			int count = -1;
			return GetById(null, _id, start, pageLength, out count);
		}
				
		///<summary>
		///	Retrieves a row from the database using the primary key.
		///</summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_id"></param>
		/// <returns>A <see cref="AlreDor.QuangCaoHome"/> class object.</returns>
		public AlreDor.Entities.QuangCaoHome GetById(TransactionManager transactionManager, int _id)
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
		/// <returns>A <see cref="AlreDor.QuangCaoHome"/> class object.</returns>
		public AlreDor.Entities.QuangCaoHome GetById(TransactionManager transactionManager, int _id, int start, int pageLength)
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
		/// <returns>A <see cref="AlreDor.QuangCaoHome"/> class object.</returns>
		public AlreDor.Entities.QuangCaoHome GetById(int _id, int start, int pageLength, out int count)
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
		/// <returns>A <see cref="AlreDor.QuangCaoHome"/> class object.</returns>
		public abstract AlreDor.Entities.QuangCaoHome GetById(TransactionManager transactionManager, int _id, int start, int pageLength, out int count);
						
		#endregion
		
		#region Fill Methods

		/// <summary>
		/// Fill a TList&lt;QuangCaoHome&gt; From a Reader
		/// 
		/// If are using the EntityTrackingId in the ResultSet, then we can optimize the fill by doing it this way.
		/// If we are not using EntityTrackingId, then we should always Fill by using the 'LocateOrCreate' method.
		/// 
		/// If a Deep Load, then do not include the EntityTrackingId in the ResultSet.  This is because
		/// we would only be getting the _entityTrackingId records, NOT the deep records.
		/// 
		/// <param name="reader">The IDataReader object that contains our data.</param>
		/// <param name="rows">The TList&lt;QuangCaoHome&gt; to fill.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// </summary>
		public static TList<QuangCaoHome> Fill(IDataReader reader, TList<QuangCaoHome> rows, int start, int pageLength)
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
				
				QuangCaoHome c = null;
				if (useEntityFactory)
				{
					key = new System.Text.StringBuilder("QuangCaoHome").Append("|").Append((System.Int32)reader[((int)QuangCaoHomeColumn.Id - 1)]).ToString();
					c = EntityManager.LocateOrCreate<QuangCaoHome>(
					key.ToString(), 
					"QuangCaoHome", 
					entityCreationFactoryType, 
					enableEntityTracking);
				}
				else
				{
					c = new AlreDor.Entities.QuangCaoHome();
				}
				
				if (!enableEntityTracking ||
					c.EntityState == EntityState.Added ||
					(enableEntityTracking && 
					((currentLoadPolicy == LoadPolicy.PreserveChanges && c.EntityState == EntityState.Unchanged) 
					|| (currentLoadPolicy == LoadPolicy.DiscardChanges && c.EntityState != EntityState.Unchanged))))
				{
					c.SuppressEntityEvents = true;
					c.Id = (System.Int32)reader[((int)QuangCaoHomeColumn.Id - 1)];
					c.IdQuangCao = (System.Int32)reader[((int)QuangCaoHomeColumn.IdQuangCao - 1)];
					c.AnhDaiDien = (reader.IsDBNull(((int)QuangCaoHomeColumn.AnhDaiDien - 1)))?null:(System.String)reader[((int)QuangCaoHomeColumn.AnhDaiDien - 1)];
					c.Ten = (System.String)reader[((int)QuangCaoHomeColumn.Ten - 1)];
					c.MaCode = (System.String)reader[((int)QuangCaoHomeColumn.MaCode - 1)];
					c.UuTien = (reader.IsDBNull(((int)QuangCaoHomeColumn.UuTien - 1)))?null:(System.Int32?)reader[((int)QuangCaoHomeColumn.UuTien - 1)];
					c.TrangThai = (System.Boolean)reader[((int)QuangCaoHomeColumn.TrangThai - 1)];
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
		/// Refreshes the <see cref="AlreDor.QuangCaoHome"/> object from the <see cref="IDataReader"/>.
		/// </summary>
		/// <param name="reader">The <see cref="IDataReader"/> object to read from.</param>
		/// <param name="entity">The <see cref="AlreDor.QuangCaoHome"/> object to refresh.</param>
		public static void RefreshEntity(IDataReader reader, QuangCaoHome entity)
		{
			if (!reader.Read()) return; 
			
			entity.Id = (System.Int32)reader[((int)QuangCaoHomeColumn.Id - 1)];
			entity.IdQuangCao = (System.Int32)reader[((int)QuangCaoHomeColumn.IdQuangCao - 1)];
			entity.AnhDaiDien = (reader.IsDBNull(((int)QuangCaoHomeColumn.AnhDaiDien - 1)))?null:(System.String)reader[((int)QuangCaoHomeColumn.AnhDaiDien - 1)];
			entity.Ten = (System.String)reader[((int)QuangCaoHomeColumn.Ten - 1)];
			entity.MaCode = (System.String)reader[((int)QuangCaoHomeColumn.MaCode - 1)];
			entity.UuTien = (reader.IsDBNull(((int)QuangCaoHomeColumn.UuTien - 1)))?null:(System.Int32?)reader[((int)QuangCaoHomeColumn.UuTien - 1)];
			entity.TrangThai = (System.Boolean)reader[((int)QuangCaoHomeColumn.TrangThai - 1)];
			entity.AcceptChanges();
		}
		
		/// <summary>
		/// Refreshes the <see cref="AlreDor.QuangCaoHome"/> object from the <see cref="DataSet"/>.
		/// </summary>
		/// <param name="dataSet">The <see cref="DataSet"/> object to read from.</param>
		/// <param name="entity">The <see cref="AlreDor.QuangCaoHome"/> object.</param>
		public static void RefreshEntity(DataSet dataSet, QuangCaoHome entity)
		{
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			entity.Id = (System.Int32)dataRow["Id"];
			entity.IdQuangCao = (System.Int32)dataRow["IdQuangCao"];
			entity.AnhDaiDien = Convert.IsDBNull(dataRow["AnhDaiDien"]) ? null : (System.String)dataRow["AnhDaiDien"];
			entity.Ten = (System.String)dataRow["Ten"];
			entity.MaCode = (System.String)dataRow["MaCode"];
			entity.UuTien = Convert.IsDBNull(dataRow["UuTien"]) ? null : (System.Int32?)dataRow["UuTien"];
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
		/// <param name="entity">AlreDor.QuangCaoHome object.</param>
		/// <param name="deep">Boolean. A flag to recursively load deep child objects. Warning: If true, will recursively load all nested child members.</param>
		/// <param name="deepLoadType">AlreDor.Data.DeepLoadType Enumeration to define explicit deep loading behavior.</param>
		/// <param name="childTypes">AlreDor.Data.EntityComposite Child Types.</param>
		/// <param name="innerList">A <see cref="DeepSession"/> instance to track infinitely recursive object graphs.</param>
		public override void DeepLoad(TransactionManager transactionManager, AlreDor.Entities.QuangCaoHome entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			if (entity == null)
				return;
			
			#region IdQuangCaoSource : Many To One
			if (CanDeepLoad(entity, "NhomQuangCao|IdQuangCaoSource", deepLoadType, innerList) && entity.IdQuangCaoSource == null)
			{
                object[] pkItems = new object[1];
				pkItems[0] = entity.IdQuangCao;
			    NhomQuangCao tmpEntity = EntityManager.LocateEntity<NhomQuangCao>(EntityLocator.ConstructKeyFromPkItems(typeof(NhomQuangCao), pkItems), DataRepository.Provider.EnableEntityTracking);
				if (tmpEntity != null)
				    entity.IdQuangCaoSource = tmpEntity;
				else
				    entity.IdQuangCaoSource = DataRepository.NhomQuangCaoProvider.GetById(transactionManager, entity.IdQuangCao);
						
				if (deep && entity.IdQuangCaoSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.NhomQuangCaoProvider.DeepLoad(transactionManager, entity.IdQuangCaoSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion

			// Handle Custom Properties 
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
			
			foreach(KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				pair.Key.DynamicInvoke((object[])pair.Value);
			}
			
			deepHandles = null;
		}
		#endregion

		#region DeepSave Methods
		/// <summary>
		/// Deep Save the entire object graph of the AlreDor.QuangCaoHome object with criteria based of the child 
		/// Property collections only N Levels Deep based on the <see cref="DeepSaveType"/>.
		/// </summary>
		/// <remarks>
		/// Use this method with caution as it is possible to DeepSave with Recursion and traverse an entire object graph.
		/// </remarks>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="entity">AlreDor.QuangCaoHome object.</param>
		/// <param name="deepSaveType">AlreDor.Data.DeepSaveType Enumeration to define explicit deep save behavior.</param>
		/// <param name="childTypes">AlreDor.Data.EntityComposite Child Types.</param>
		/// <param name="innerList">A <see cref="DeepSession"/> instance to track infinitely recursive object graphs.</param>
		/// <returns>Returns true if successful otherwise false.</returns>
		public override bool DeepSave(TransactionManager transactionManager, AlreDor.Entities.QuangCaoHome entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			if (entity == null)
				return false;
			
			#region IdQuangCaoSource
			// Deep Save ManyToOne
			if (CanDeepSave(entity, "NhomQuangCao|IdQuangCaoSource", deepSaveType, innerList) && entity.IdQuangCaoSource != null)
			{
                DataRepository.NhomQuangCaoProvider.Save(transactionManager, entity.IdQuangCaoSource);
				entity.IdQuangCao = entity.IdQuangCaoSource.Id;
			}
			#endregion
			
			if (!entity.IsDeleted)
			Save(transactionManager, entity);
			
			// Handle Custom Properties 
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
			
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
