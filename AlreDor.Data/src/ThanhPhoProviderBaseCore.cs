#region Using directives

using System;
using System.Data;
using System.Text;
using System.Data.SqlClient;
using System.Collections.Generic;

using AlreDor.Entities;
using AlreDor.Data;
using AlreDor.Data.Bases;
using Bases = AlreDor.Data.Bases;
#endregion

namespace AlreDor.Data.Bases
{
	/// <summary>
	/// Base class for the <see cref="AlreDor.Entities.ThanhPho"/> data providers, with the key based gets and deletes,
	/// the fill and refresh helpers and the deep load and deep save methods.
	/// </summary>
	public abstract class ThanhPhoProviderBaseCore : EntityProviderBase<AlreDor.Entities.ThanhPho, AlreDor.Entities.ThanhPhoKey>
	{ 
		#region Delete Methods
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Delete(TransactionManager transactionManager, AlreDor.Entities.ThanhPhoKey key)
		{
			return Delete(transactionManager, key.Id);
		}
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="_id"></param>
		/// <returns>Returns true if operation suceeded.</returns>
		/// <remarks>Deletes based on primary key(s).</remarks>
		public bool Delete(int _id)
		{
			return Delete(null, _id);
		}
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_id"></param>
		/// <returns>Returns true if operation suceeded.</returns>
		/// <remarks>Deletes based on primary key(s).</remarks>
		public abstract bool Delete(TransactionManager transactionManager, int _id);
		#endregion Delete Methods
	
		#region Get By Index Functions
		
		/// <summary>
		/// 	Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="key">Primary Key.</param>
		/// <param name="start">Record number (index position) from where to start fetching.</param>
		/// <param name="pageLength">Number of records that should be fetched in this query.</param>
		/// <returns>Returns an instance of <see cref="AlreDor.Entities.ThanhPho"/> class.</returns>
		public override AlreDor.Entities.ThanhPho Get(TransactionManager transactionManager, AlreDor.Entities.ThanhPhoKey key, int start, int pageLength)
		{
			return GetById(transactionManager, key.Id, start, pageLength);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the primary key PK_ThanhPho index.
		/// </summary>
		/// <param name="_id"></param>
		/// <returns>Returns an instance of <see cref="AlreDor.Entities.ThanhPho"/> class.</returns>
		public AlreDor.Entities.ThanhPho GetById(int _id)
		{
			int count = -1;
			return GetById(null,_id, 0, int.MaxValue, out count);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the primary key PK_ThanhPho index.
		/// </summary>
		/// <param name="_id"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>Returns an instance of <see cref="AlreDor.Entities.ThanhPho"/> class.</returns>
		public AlreDor.Entities.ThanhPho GetById(int _id, int start, int pageLength)
		{
			int count = -1;
			return GetById(null, _id, start, pageLength, out count);
		}
	
		/// <summary>
		/// 	Gets rows from the datasource based on the primary key PK_ThanhPho index.
		/// </summary>
		/// <param name="_id"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">out parameter to get total records for query</param>
		/// <remarks>When overload with TransactionManager parameter is used, it creates a compound command.</remarks>
		/// <returns>Returns an instance of <see cref="AlreDor.Entities.ThanhPho"/> class.</returns>
		public AlreDor.Entities.ThanhPho GetById(int _id, int start, int pageLength, out int count)
		{
			return GetById(null, _id, start, pageLength, out count);
		}
						
		/// <summary>
		/// 	Gets rows from the datasource based on the primary key PK_ThanhPho index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_id"></param>
		/// <returns>Returns an instance of <see cref="AlreDor.Entities.ThanhPho"/> class.</returns>
		public AlreDor.Entities.ThanhPho GetById(TransactionManager transactionManager, int _id)
		{
			int count = -1;
			return GetById(transactionManager, _id, 0, int.MaxValue, out count);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the primary key PK_ThanhPho index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_id"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>Returns an instance of <see cref="AlreDor.Entities.ThanhPho"/> class.</returns>
		public AlreDor.Entities.ThanhPho GetById(TransactionManager transactionManager, int _id, int start, int pageLength)
		{
			int count =  -1;
			return GetById(transactionManager, _id, start, pageLength, out count);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the primary key PK_ThanhPho index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_id"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">out parameter to get total records for query</param>
		/// <remarks>When overload with TransactionManager parameter is used, it creates a compound command.</remarks>
		/// <returns>Returns an instance of <see cref="AlreDor.Entities.ThanhPho"/> class.</returns>
		public abstract AlreDor.Entities.ThanhPho GetById(TransactionManager transactionManager, int _id, int start, int pageLength, out int count);
						
		#endregion Get By Index Functions
		
		#region Fill Methods
		
		/// <summary>
		/// Fill the <see cref="TList&lt;ThanhPho&gt;"/> with values of its <see cref="AlreDor.Entities.ThanhPho"/> child collection property.
		/// </summary>
		/// <remarks>
		/// Items within the collection are appended to existing items within the <paramref name="rows"/> value.
		/// The data are loaded from a data source using a pageable method.
		/// </remarks>
		/// <param name="reader">A data reader object.</param>
		/// <param name="rows">The collection to fill data into.</param>
		/// <param name="start">Row number at which to start reading</param>
		/// <param name="pageLength">Number of rows to return</param>
		public static TList<ThanhPho> Fill(IDataReader reader, TList<ThanhPho> rows, int start, int pageLength)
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
				
				ThanhPho c = null;
				if (useEntityFactory)
				{
					key = new System.Text.StringBuilder("ThanhPho")
					.Append("|").Append((System.Int32)reader[0])
					.ToString();
					c = EntityManager.LocateOrCreate<ThanhPho>(
					key.ToString(), 
					"ThanhPho", 
					entityCreationFactoryType,
					enableEntityTracking);
				}
				else
					c = new ThanhPho();
				
				if (!enableEntityTracking || c.EntityState == EntityState.Added || ((enableEntityTracking) && (((currentLoadPolicy == LoadPolicy.PreserveChanges) && (c.EntityState == EntityState.Unchanged)) || (currentLoadPolicy == LoadPolicy.DiscardChanges && c.EntityState != EntityState.Unchanged))))
				{
					c.SuppressEntityEvents = true;
					c.Id = (System.Int32)reader[0];
					c.TenThanhPho = (System.String)reader[1];
					c.TrangThai = (System.Boolean)reader[2];
					c.EntityTrackingKey = key;
					c.AcceptChanges();
					c.SuppressEntityEvents = false;
				}
				rows.Add(c);
			}
			
			return rows;
		}
		
		/// <summary>
		/// Refreshes the <see cref="AlreDor.Entities.ThanhPho"/> object with values of its <see cref="IDataReader"/> object.
		/// </summary>
		/// <param name="reader"></param>
		/// <param name="entity"></param>
		public static void RefreshEntity(IDataReader reader, ThanhPho entity)
		{
		    if (!reader.Read())
				return;

			entity.Id = (System.Int32)reader[0];
			entity.TenThanhPho = (System.String)reader[1];
			entity.TrangThai = (System.Boolean)reader[2];
			entity.AcceptChanges();
		}
		
		/// <summary>
		/// Refreshes the <see cref="AlreDor.Entities.ThanhPho"/> object with values of its <see cref="DataSet"/> object.
		/// </summary>
		/// <param name="dataSet"></param>
		/// <param name="entity"></param>
		public static void RefreshEntity(DataSet dataSet, ThanhPho entity)
		{
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			entity.Id = (System.Int32)dataRow["Id"];
			entity.TenThanhPho = (System.String)dataRow["TenThanhPho"];
			entity.TrangThai = (System.Boolean)dataRow["TrangThai"];
			entity.AcceptChanges();
		}
		#endregion
		
		#region DeepLoad Methods
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Level Deep.
		/// </summary>
		/// <remarks>
		/// 	Use this method with caution as it is possible to get circular reference (recursion) 
		/// 	in entity graph.
		/// </remarks>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="entity"><see cref="IEntity"/> object.</param>
		/// <param name="deep">
		/// 	Boolean. If true, Loads the <see cref="IEntity"/> object's property collections.
		/// </param>
		/// <param name="deepLoadType">Type of DeepLoad <seealso cref="DeepLoadType"/></param>
		/// <param name="childTypes">
		/// 	<see cref="Type"/> Array of Property Collection Type to Load
		/// </param>
		/// <param name="innerList">
		/// 	A <see cref="DeepSession"/> instance to track circular references in entity graph.
		/// </param>
		public override void DeepLoad(TransactionManager transactionManager, ThanhPho entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			if(entity == null) 
				return;
			
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
			
			#region QuanHuyenCollection
			bool isHasQuanHuyenCollection = CanDeepLoad(entity, "List<QuanHuyen>|QuanHuyenCollection", deepLoadType, innerList);
			if (isHasQuanHuyenCollection)
			{
				entity.QuanHuyenCollection = DataRepository.QuanHuyenProvider.GetByIdThanhPho(transactionManager, entity.Id);

				if (deep && entity.QuanHuyenCollection.Count > 0)
				{
					deepHandles.Add("QuanHuyenCollection",
					new KeyValuePair<Delegate, object>((DeepLoadHandle< QuanHuyen >) DataRepository.QuanHuyenProvider.DeepLoad,
					new object[] { transactionManager, entity.QuanHuyenCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			
			#region DiaDiemCollection
			bool isHasDiaDiemCollection = CanDeepLoad(entity, "List<DiaDiem>|DiaDiemCollection", deepLoadType, innerList);
			if (isHasDiaDiemCollection)
			{
				entity.DiaDiemCollection = DataRepository.DiaDiemProvider.GetByIdThanhPho(transactionManager, entity.Id);

				if (deep && entity.DiaDiemCollection.Count > 0)
				{
					deepHandles.Add("DiaDiemCollection",
					new KeyValuePair<Delegate, object>((DeepLoadHandle< DiaDiem >) DataRepository.DiaDiemProvider.DeepLoad,
					new object[] { transactionManager, entity.DiaDiemCollection, deep, deepLoadType, childTypes, innerList }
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
		/// Deep Save the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Level Deep.If the entity does not exist in the database, it will be inserted, otherwise updated.
		/// </summary>
		/// <remarks>
		/// 	Use this method with caution as it is possible to get circular reference (recursion) 
		/// 	in entity graph.
		/// </remarks>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="entity"><see cref="IEntity"/> object.</param>
		/// <param name="deepSaveType">Type of DeepSave <seealso cref="DeepSaveType"/></param>
		/// <param name="childTypes">
		/// 	<see cref="Type"/> Array of Property Collection Type to Load
		/// </param>
		/// <param name="innerList">
		/// 	A <see cref="DeepSession"/> instance to track circular references in entity graph.
		/// </param>
		/// <returns>Success Flag</returns>
		public override bool DeepSave(TransactionManager transactionManager, ThanhPho entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			if (entity == null)
				return false;
			
			if(!entity.IsDeleted)
				Save(transactionManager, entity);
			
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();

			#region QuanHuyenCollection
			if (CanDeepSave(entity.QuanHuyenCollection, "List<QuanHuyen>|QuanHuyenCollection", deepSaveType, innerList))
			{
				foreach(QuanHuyen tmpItem in entity.QuanHuyenCollection)
				{
					if (tmpItem.IdThanhPhoSource != null)
					{
						tmpItem.IdThanhPho = tmpItem.IdThanhPhoSource.Id;
					}
					else
					{
						tmpItem.IdThanhPho = entity.Id;
					}
				}
				
				if (entity.QuanHuyenCollection.Count > 0 || entity.QuanHuyenCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("QuanHuyenCollection",
					new KeyValuePair<Delegate, object>((DeepSaveHandle< QuanHuyen >) DataRepository.QuanHuyenProvider.DeepSave,
					new object[] { transactionManager, entity.QuanHuyenCollection, deepSaveType, childTypes, innerList }
					));
				}
			}	
			#endregion 
			
			#region DiaDiemCollection
			if (CanDeepSave(entity.DiaDiemCollection, "List<DiaDiem>|DiaDiemCollection", deepSaveType, innerList))
			{
				foreach(DiaDiem tmpItem in entity.DiaDiemCollection)
				{
					if (tmpItem.IdThanhPhoSource != null)
					{
						tmpItem.IdThanhPho = tmpItem.IdThanhPhoSource.Id;
					}
					else
					{
						tmpItem.IdThanhPho = entity.Id;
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
			#endregion 
			

			
			foreach(KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				pair.Key.DynamicInvoke((object[])pair.Value);
			}
				
			if(entity.IsDeleted)
				Save(transactionManager, entity);
	
			deepHandles = null;
			
			return true;
		}
		#endregion
	} // end class
	
	#region ThanhPhoSortBuilder
	
	/// <summary>
	/// Class that Sort a query.
	/// </summary>
	[CLSCompliant(true)]
	public class ThanhPhoSortBuilder : SqlSortBuilder<ThanhPhoColumn>
	{	
		#region Constructors
		
		/// <summary>
		/// Default constructor.
		/// </summary>
		public ThanhPhoSortBuilder() : base() {}
		
				
		#endregion Constructors
	}
		
	#endregion ThanhPhoSortBuilder
	
} // end namespace
