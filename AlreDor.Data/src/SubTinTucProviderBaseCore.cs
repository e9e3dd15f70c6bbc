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
	/// This class is the base class for any <see cref="SubTinTucProviderBase"/> implementation.
	/// It exposes methods used to manage object state. It is intended for extension by the <see cref="SubTinTucProvider"/> class.
	///</summary>
	public abstract class SubTinTucProviderBaseCore : EntityProviderBase<AlreDor.Entities.SubTinTuc, AlreDor.Entities.SubTinTucKey>
	{
		#region Abstract methods

		/// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param> 
		/// <param name="_id">. Primary Key.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public abstract bool Delete(TransactionManager transactionManager, System.Int32 _id);
		
		#region GetByIdNhomTinTuc

		/// <summary>
		///		Gets AlreDor.Entities.TList&lt;SubTinTuc&gt; class.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idNhomTinTuc"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">number of rows to return</param>
		/// <param name="count">Number of rows in the DataSource.</param>
		/// <returns>Returns an AlreDor.Entities.TList&lt;SubTinTuc&gt; class.</returns>
		public abstract AlreDor.Entities.TList<AlreDor.Entities.SubTinTuc> GetByIdNhomTinTuc(TransactionManager transactionManager, System.Int32 _idNhomTinTuc, int start, int pageLength, out int count);
		
		#endregion
		
		#region GetById

		/// <summary>
		///		Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">key.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>Returns an instance of <see cref="AlreDor.Entities.SubTinTuc"/> class.</returns>
		public override AlreDor.Entities.SubTinTuc Get(TransactionManager transactionManager, AlreDor.Entities.SubTinTucKey key, int start, int pageLength)
		{
			return GetById(transactionManager, key.Id, start, pageLength);
		}

		/// <summary>
		///		Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="_id"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>Returns an instance of <see cref="AlreDor.Entities.SubTinTuc"/> class.</returns>
		public AlreDor.Entities.SubTinTuc GetById(System.Int32 _id, int start, int pageLength)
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
		/// <returns>Returns an instance of <see cref="AlreDor.Entities.SubTinTuc"/> class.</returns>
		public AlreDor.Entities.SubTinTuc GetById(TransactionManager transactionManager, System.Int32 _id, int start, int pageLength)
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
		/// <returns>Returns an instance of <see cref="AlreDor.Entities.SubTinTuc"/> class.</returns>
		public AlreDor.Entities.SubTinTuc GetById(System.Int32 _id, int start, int pageLength, out int count)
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
		/// <returns>Returns an instance of <see cref="AlreDor.Entities.SubTinTuc"/> class.</returns>
		public abstract AlreDor.Entities.SubTinTuc GetById(TransactionManager transactionManager, System.Int32 _id, int start, int pageLength, out int count);
		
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
		///	This version of the delete method uses the <see cref="AlreDor.Entities.SubTinTucKey"/> class,
		///	instead of passing the Key's fields.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique, primary key of the row to delete.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Delete(TransactionManager transactionManager, AlreDor.Entities.SubTinTucKey key)
		{
			return Delete(transactionManager, key.Id);
		}
		#endregion


				
		#region Convenience Get By Methods

		#region By Index Functions


				
		#region GetByIdNhomTinTuc

		/// <summary>
		///	Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="_idNhomTinTuc"></param>
		/// <returns>Returns an instance of <see cref="AlreDor.Entities.SubTinTuc"/> class.</returns>
		public AlreDor.Entities.TList<AlreDor.Entities.SubTinTuc> GetByIdNhomTinTuc(System.Int32 _idNhomTinTuc)
		{
			int count = -1;
			return GetByIdNhomTinTuc(_idNhomTinTuc, 0, int.MaxValue, out count);
			
		}
		
		/// <summary>
		///	Gets a row from the DataSource based on its index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idNhomTinTuc"></param>
		/// <returns>Returns an instance of <see cref="AlreDor.Entities.SubTinTuc"/> class.</returns>
		public AlreDor.Entities.TList<AlreDor.Entities.SubTinTuc> GetByIdNhomTinTuc(TransactionManager transactionManager, System.Int32 _idNhomTinTuc)
		{
			int count = -1;
			return GetByIdNhomTinTuc(transactionManager, _idNhomTinTuc, 0, int.MaxValue, out count);
			
		}
		
		/// <summary>
		///	Gets a row from the DataSource based on its index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idNhomTinTuc"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>Returns an instance of <see cref="AlreDor.Entities.SubTinTuc"/> class.</returns>
		public AlreDor.Entities.TList<AlreDor.Entities.SubTinTuc> GetByIdNhomTinTuc(TransactionManager transactionManager, System.Int32 _idNhomTinTuc, int start, int pageLength)
		{
			int count = -1;
			return GetByIdNhomTinTuc(transactionManager, _idNhomTinTuc, start, pageLength, out count);
		}
		
		/// <summary>
		///	Gets a row from the DataSource based on its index.
		/// </summary>
		/// <param name="_idNhomTinTuc"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>Returns an instance of <see cref="AlreDor.Entities.SubTinTuc"/> class.</returns>
		public AlreDor.Entities.TList<AlreDor.Entities.SubTinTuc> GetByIdNhomTinTuc(System.Int32 _idNhomTinTuc, int start, int pageLength)
		{
			int count =  -1;
			return GetByIdNhomTinTuc(null, _idNhomTinTuc, start, pageLength, out count);
		}
		
		/// <summary>
		///	Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="_idNhomTinTuc"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">Number of rows in the DataSource.</param>
		/// <returns>Returns an instance of <see cref="AlreDor.Entities.SubTinTuc"/> class.</returns>
		public AlreDor.Entities.TList<AlreDor.Entities.SubTinTuc> GetByIdNhomTinTuc(System.Int32 _idNhomTinTuc, int start, int pageLength, out int count)
		{
				return GetByIdNhomTinTuc(null, _idNhomTinTuc, start, pageLength, out count);
		}
		
		#endregion
		
		
		#region GetById

		/// <summary>
		///	Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="_id"></param>
		/// <returns>Returns an instance of <see cref="AlreDor.Entities.SubTinTuc"/> class.</returns>
		public AlreDor.Entities.SubTinTuc GetById(System.Int32 _id)
		{
			int count = -1;
			return GetById(null, _id, 0, int.MaxValue, out count);
			
		}
		
		
		/// <summary>
		///	Gets a row from the DataSource based on its index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_id"></param>
		/// <returns>Returns an instance of <see cref="AlreDor.Entities.SubTinTuc"/> class.</returns>
		public AlreDor.Entities.SubTinTuc GetById(TransactionManager transactionManager, System.Int32 _id)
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
		public static AlreDor.Entities.TList<SubTinTuc> Fill(IDataReader reader, AlreDor.Entities.TList<SubTinTuc> rows, int start, int pageLength)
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
				
				SubTinTuc c = null;
				if (useEntityFactory)
				{
					key = new System.Text.StringBuilder("SubTinTuc")
					.Append("|").Append((System.Int32)reader[(int)SubTinTucColumn.Id - 1]).ToString();
					c = EntityManager.LocateOrCreate<SubTinTuc>(
					key.ToString(), 
					"SubTinTuc",
					entityCreationFactoryType,
					enableEntityTracking);
				}
				else
				{
					c = new SubTinTuc();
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
					c.Id = (System.Int32)reader[((int)SubTinTucColumn.Id - 1)];
					c.IdNhomTinTuc = (System.Int32)reader[((int)SubTinTucColumn.IdNhomTinTuc - 1)];
					c.TenSubTinTuc = (System.String)reader[((int)SubTinTucColumn.TenSubTinTuc - 1)];
					c.TrangThai = (System.Boolean)reader[((int)SubTinTucColumn.TrangThai - 1)];
					c.EntityTrackingKey = key;
					c.AcceptChanges();
					c.SuppressEntityEvents = false;
				}
				rows.Add(c);
			} //for
			return rows;
		} //method
		
		
		
		///	<summary>
		///		Refreshes the <see cref="AlreDor.Entities.SubTinTuc"/> object from the <see cref="IDataReader"/>.
		///	</summary>
		///	<param name="reader">The <see cref="IDataReader"/> to read from.</param>
		///	<param name="entity">The <see cref="AlreDor.Entities.SubTinTuc"/> object to refresh.</param>
		public static void RefreshEntity(IDataReader reader, SubTinTuc entity)
		{
			if (!reader.Read())
				return;
			
			entity.Id = (System.Int32)reader[((int)SubTinTucColumn.Id - 1)];
			entity.IdNhomTinTuc = (System.Int32)reader[((int)SubTinTucColumn.IdNhomTinTuc - 1)];
			entity.TenSubTinTuc = (System.String)reader[((int)SubTinTucColumn.TenSubTinTuc - 1)];
			entity.TrangThai = (System.Boolean)reader[((int)SubTinTucColumn.TrangThai - 1)];
			entity.AcceptChanges();
		}
		
		///	<summary>
		///		Refreshes the <see cref="AlreDor.Entities.SubTinTuc"/> object from the <see cref="DataSet"/>.
		///	</summary>
		///	<param name="dataSet">The <see cref="DataSet"/> to read from.</param>
		///	<param name="entity">The <see cref="AlreDor.Entities.SubTinTuc"/> object.</param>
		public static void RefreshEntity(DataSet dataSet, SubTinTuc entity)
		{
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			entity.Id = (System.Int32)dataRow["Id"];
			entity.IdNhomTinTuc = (System.Int32)dataRow["IdNhomTinTuc"];
			entity.TenSubTinTuc = (System.String)dataRow["TenSubTinTuc"];
			entity.TrangThai = (System.Boolean)dataRow["TrangThai"];
			entity.AcceptChanges();
		}
		#endregion 
		
		#region DeepLoad Methods
		
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <param name="transactionManager">The transaction manager.</param>
		/// <param name="entity">The <see cref="AlreDor.Entities.SubTinTuc"/> object to load.</param>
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
		public override void DeepLoad(TransactionManager transactionManager, AlreDor.Entities.SubTinTuc entity, bool deep, DeepLoadType deepLoadType, Type[] childTypes, DeepSession innerList)
		{
			if (entity == null)
					return;
			#region NhomTinTuc
			// Deep load child property <see cref="AlreDor.Entities.NhomTinTuc"/>
			if (CanDeepLoad(entity, "NhomTinTuc|IdNhomTinTucSource", deepLoadType, innerList) 
				&& entity.IdNhomTinTucSource == null)
			{
				object[] pkItems = new object[1];
				pkItems[0] = entity.IdNhomTinTuc;
				AlreDor.Entities.NhomTinTuc tmpEntity = EntityManager.LocateEntity<AlreDor.Entities.NhomTinTuc>(EntityLocator.ConstructKeyFromPkItems(typeof(AlreDor.Entities.NhomTinTuc), pkItems), DataRepository.Provider.EnableEntityTracking);
				if (tmpEntity != null)
					entity.IdNhomTinTucSource =  tmpEntity;
				else
				entity.IdNhomTinTucSource = DataRepository.NhomTinTucProvider.GetById(transactionManager, entity.IdNhomTinTuc);
				
				if (deep && entity.IdNhomTinTucSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.NhomTinTucProvider.DeepLoad(transactionManager, entity.IdNhomTinTucSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion
			
		
			// Deep load child collections  - Methods to load the child collections.
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
			#region TinTucCollection
			
			if (CanDeepLoad(entity, "List<TinTuc>|TinTucCollection", deepLoadType, innerList)) 
			{
				entity.TinTucCollection = DataRepository.TinTucProvider.GetByIdSubTin(transactionManager, entity.Id);
				
				if (deep && entity.TinTucCollection.Count > 0)
				{
					deepHandles.Add("TinTucCollection",  new KeyValuePair<Delegate, object>((DeepLoadHandle< AlreDor.Entities.TinTuc >) DataRepository.TinTucProvider.DeepLoad,
						new object[] { transactionManager, entity.TinTucCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			foreach (KeyValuePair<System.Delegate, object> pair in deepHandles.Values)
			{
				pair.Key.DynamicInvoke((object[])pair.Value);
			}
			deepHandles = null;
		}
		#endregion 
		
		#region DeepSave Methods
		
		/// <summary>
		/// Deep Save the entire object graph of the SubTinTuc object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepSaveType"/>.
		/// </summary>
		/// <param name="transactionManager">The transaction manager.</param>
		/// <param name="entity"><see cref="AlreDor.Entities.SubTinTuc"/> instance</param>
		/// <param name="deepSaveType">Identifies the save method of deep saving object graph, either it should include or excude the provided collection type.</param>
		/// <param name="childTypes">Type of child property to include or exclude from save.</param>
		/// <param name="innerList">A collection of child types for easy access.</param>
		/// <returns>Returns true if save succeeded.</returns>
		/// <remarks>
		///	Useful if you want to partial save an entity object 
		///				but still need a deep save at one level.
		///	
		///			For Example:
		///			Deep Saving the entire object graph with SubTinTuc requires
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
		
		public override bool DeepSave(TransactionManager transactionManager, AlreDor.Entities.SubTinTuc entity, DeepSaveType deepSaveType, Type[] childTypes, DeepSession innerList)
		{
			if (entity == null)
					return false;
					
			if (CanDeepSave(entity, "NhomTinTuc|IdNhomTinTucSource", deepSaveType, innerList) 
				&& entity.IdNhomTinTucSource != null)
			{
				DataRepository.NhomTinTucProvider.Save(transactionManager, entity.IdNhomTinTucSource);
				entity.IdNhomTinTuc = entity.IdNhomTinTucSource.Id;
			}
			
			if (!entity.IsDeleted)
				this.Save(transactionManager, entity);
				
			// Deep save child collections  - Save methods
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
			#region TinTucCollection>
			if (CanDeepSave(entity.TinTucCollection, "List<TinTuc>|TinTucCollection", deepSaveType, innerList)) 
			{

				foreach(AlreDor.Entities.TinTuc tmpEntity in entity.TinTucCollection)
				{
				if (tmpEntity.IdSubTinSource != null)
				{
					tmpEntity.IdSubTin = tmpEntity.IdSubTinSource.Id;
				}
				else
				{
					tmpEntity.IdSubTin = entity.Id;
				}
				}
				
				if (entity.TinTucCollection.Count > 0 || entity.TinTucCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("TinTucCollection",  new KeyValuePair<Delegate, object>((DeepSaveHandle< AlreDor.Entities.TinTuc >) DataRepository.TinTucProvider.DeepSave,
						new object[] { transactionManager, entity.TinTucCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			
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
	
	#region SubTinTucFilterBuilder

	/// <summary>
	/// Class to aid in the creation of SQL Filters/Where Clauses.
	/// </summary>
	[System.CLSCompliant(true)]
	public class SubTinTucFilterBuilder : SqlFilterBuilder<SubTinTucColumn>
	{
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="SubTinTucFilterBuilder"/> class.	
		/// </summary>
		public SubTinTucFilterBuilder() : base() { }
		
		/// <summary>
		/// Initializes a new instance of the <see cref="SubTinTucFilterBuilder"/> class
		///	with the specified ignore case option.
		/// </summary>
		/// <param name="ignoreCase">Sets IgnoreCase option of the sql statement builder.</param>
		public SubTinTucFilterBuilder(bool ignoreCase) : base(ignoreCase) { }
		
		/// <summary>
		/// Initializes a new instance of the <see cref="SubTinTucFilterBuilder"/> class
		///	with the specified ignore case option and a boolean option which indicates whether to use AND clause instead of OR clause.
		/// </summary>
		/// <param name="ignoreCase">Sets IgnoreCase option of the sql statement builder.</param>
		/// <param name="useAnd">Use AND clause instead of OR clause.</param>
		public SubTinTucFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
		
		#endregion
	}
	
	#endregion
} // end namespace
