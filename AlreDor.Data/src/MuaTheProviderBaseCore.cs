#region Using Directives

using System;
using System.Data;
using System.Collections.Generic;
using System.Data.SqlClient;
using Microsoft.Practices.EnterpriseLibrary.Data;

using AlreDor.Entities;
using AlreDor.Data;
#endregion

namespace AlreDor.Data.Bases
{	
	///<summary>
	/// Provides MuaTheProviderBaseCore base class.
	///</summary>
	public abstract class MuaTheProviderBaseCore : EntityProviderBase<AlreDor.Entities.MuaThe, AlreDor.Entities.MuaTheKey>
	{
		#region Abstract Methods
		public abstract bool Delete(TransactionManager transactionManager, System.Int32 _id);		
		public abstract TList<MuaThe> GetByIdLoaiThe(TransactionManager transactionManager, System.Int32 _idLoaiThe, int start, int pageLength, out int count);
		public abstract AlreDor.Entities.MuaThe GetById(TransactionManager transactionManager, System.Int32 _id, int start, int pageLength, out int count);		
		#endregion 
		
		#region Get By Foreign Key Functions
		public override bool Delete(TransactionManager transactionManager, MuaTheKey key)
		{
			return Delete(transactionManager, key.Id);
		}

		/// <summary>
		///	Delete Rows from the datasource.
		/// </summary>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <param name="_id">. Primary Key.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(System.Int32 _id)
		{
			return Delete(null, _id);
		}
	
		public TList<MuaThe> GetByIdLoaiThe(System.Int32 _idLoaiThe)
		{
			int count = -1;
			return GetByIdLoaiThe(_idLoaiThe, 0, int.MaxValue, out count);		
		}
		
		public TList<MuaThe> GetByIdLoaiThe(TransactionManager transactionManager, System.Int32 _idLoaiThe)
		{
			int count = -1;
			return GetByIdLoaiThe(transactionManager, _idLoaiThe, 0, int.MaxValue, out count);		
		}
		
		public TList<MuaThe> GetByIdLoaiThe(TransactionManager transactionManager, System.Int32 _idLoaiThe, int start, int pageLength)
		{
			int count = -1;
			return GetByIdLoaiThe(transactionManager, _idLoaiThe, start, pageLength, out count);		
		}
		
		public TList<MuaThe> GetByIdLoaiThe(System.Int32 _idLoaiThe, int start, int pageLength)
		{
			int count = -1;
			return GetByIdLoaiThe(null, _idLoaiThe, start, pageLength, out count);		
		}
		
		public TList<MuaThe> GetByIdLoaiThe(System.Int32 _idLoaiThe, int start, int pageLength, out int count)
		{
			return GetByIdLoaiThe(null, _idLoaiThe, start, pageLength, out count);
		}
		#endregion
		
		#region Get By Index Functions

		public override AlreDor.Entities.MuaThe Get(TransactionManager transactionManager, AlreDor.Entities.MuaTheKey key, int start, int pageLength)
		{
			return GetById(transactionManager, key.Id, start, pageLength);
		}
		
		/// <summary>
		///	Gets rows from the datasource based on the PK_MuaThe index.
		/// </summary>
		/// <returns>Returns an instance of <see cref="AlreDor.Entities.MuaThe"/> class.</returns>
		public AlreDor.Entities.MuaThe GetById(System.Int32 _id)
		{
			int count = -1;
			return GetById(null,_id, 0, int.MaxValue, out count);
		}
		
		/// <summary>
		///	Gets rows from the datasource based on the PK_MuaThe index.
		/// </summary>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>Returns an instance of <see cref="AlreDor.Entities.MuaThe"/> class.</returns>		
		public AlreDor.Entities.MuaThe GetById(System.Int32 _id, int start, int pageLength)
		{
			int count = -1;
			return GetById(null, _id, start, pageLength, out count);
		}
		
		/// <summary>
		///	Gets rows from the datasource based on the PK_MuaThe index.
		/// </summary>
		/// <returns>Returns an instance of <see cref="AlreDor.Entities.MuaThe"/> class.</returns>
		public AlreDor.Entities.MuaThe GetById(TransactionManager transactionManager, System.Int32 _id)
		{
			int count = -1;
			return GetById(transactionManager, _id, 0, int.MaxValue, out count);
		}

		/// <summary>
		///	Gets rows from the datasource based on the PK_MuaThe index.
		/// </summary>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>Returns an instance of <see cref="AlreDor.Entities.MuaThe"/> class.</returns>		
		public AlreDor.Entities.MuaThe GetById(TransactionManager transactionManager, System.Int32 _id, int start, int pageLength)
		{
			int count = -1;
			return GetById(transactionManager, _id, start, pageLength, out count);
		}
		
		/// <summary>
		///	Gets rows from the datasource based on the PK_MuaThe index.
		/// </summary>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">out parameter to get total records for query</param>
		/// <returns>Returns an instance of <see cref="AlreDor.Entities.MuaThe"/> class.</returns>
		public AlreDor.Entities.MuaThe GetById(System.Int32 _id, int start, int pageLength, out int count)
		{
			return GetById(null, _id, start, pageLength, out count);
		}
		
		#endregion
		
		
		#region Fill Methods
		/// <summary>
		/// Fill a TList&lt;MuaThe&gt; from a DataReader.
		/// When using the Fill method you have to make sure that the SqlDataReader that is passed as a pararmeter contains all columns present in the corrsponding table.
		/// </summary>
		/// <param name="reader">The SQL Data Reader to read from.</param>
		/// <param name="rows">The collection to fill with data read from reader.</param>
		/// <param name="start">Row number to start reading from in reader.</param>
		/// <param name="pageLength">Number of rows to be read.</param>
		/// <remarks>Use the Fill() method instead of GetReader() method when you want to specify the range of records you want to retrieve from the reader. GetReader() retrieves the whole range of records from the datasource.</remarks>
		public static TList<MuaThe> Fill(IDataReader reader, TList<MuaThe> rows, int start, int pageLength)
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

                MuaThe c = null;
				if (useEntityFactory)
				{
					key = new System.Text.StringBuilder("MuaThe")
					.Append("|").Append((System.Int32)reader[((int)MuaTheColumn.Id - 1)]).ToString();
					c = EntityManager.LocateOrCreate<MuaThe>(
					key.ToString(), // EntityTrackingKey
					"MuaThe",  //Creational Type
					entityCreationFactoryType, // Factory used to create entity
					enableEntityTracking); // Track this entity?
				}
				else
				{
					c = new AlreDor.Entities.MuaThe();
				}
				
				
				if (!enableEntityTracking ||
					c.EntityState == EntityState.Added ||
					(enableEntityTracking && 
					( 
						(currentLoadPolicy == LoadPolicy.PreserveChanges && c.EntityState == EntityState.Unchanged) || 
						(currentLoadPolicy == LoadPolicy.DiscardChanges && c.EntityState != EntityState.Unchanged)
					 )
				    )
				   )
				{
					c.SuppressEntityEvents = true;
					c.Id = (System.Int32)reader[((int)MuaTheColumn.Id - 1)];
					c.IdLoaiThe = (System.Int32)reader[((int)MuaTheColumn.IdLoaiThe - 1)];
					c.HoTen = (System.String)reader[((int)MuaTheColumn.HoTen - 1)];
					c.SoCmnd = (reader.IsDBNull(((int)MuaTheColumn.SoCmnd - 1)))?null:(System.String)reader[((int)MuaTheColumn.SoCmnd - 1)];
					c.DiaChi = (System.String)reader[((int)MuaTheColumn.DiaChi - 1)];
					c.NgaySinh = (System.DateTime)reader[((int)MuaTheColumn.NgaySinh - 1)];
					c.Phone = (System.String)reader[((int)MuaTheColumn.Phone - 1)];
					c.Email = (System.String)reader[((int)MuaTheColumn.Email - 1)];
					c.TrangThai = (System.Boolean)reader[((int)MuaTheColumn.TrangThai - 1)];
					c.NgayCapNhat = (System.DateTime)reader[((int)MuaTheColumn.NgayCapNhat - 1)];
					c.EntityTrackingKey = key;
					c.AcceptChanges();
					c.SuppressEntityEvents = false;
				}
				rows.Add(c);
			}
			return rows;
		}
		
		/// <summary>
		/// Refreshes the <see cref="AlreDor.Entities.MuaThe"/> object from the <see cref="IDataReader"/>.
		/// </summary>
		/// <param name="reader">The <see cref="IDataReader"/> to read from.</param>
		/// <param name="entity">The <see cref="AlreDor.Entities.MuaThe"/> object to refresh.</param>
		public static void RefreshEntity(IDataReader reader, AlreDor.Entities.MuaThe entity)
		{
			if (!reader.Read())
				return;
			
			entity.Id = (System.Int32)reader[((int)MuaTheColumn.Id - 1)];
			entity.IdLoaiThe = (System.Int32)reader[((int)MuaTheColumn.IdLoaiThe - 1)];
			entity.HoTen = (System.String)reader[((int)MuaTheColumn.HoTen - 1)];
			entity.SoCmnd = (reader.IsDBNull(((int)MuaTheColumn.SoCmnd - 1)))?null:(System.String)reader[((int)MuaTheColumn.SoCmnd - 1)];
			entity.DiaChi = (System.String)reader[((int)MuaTheColumn.DiaChi - 1)];
			entity.NgaySinh = (System.DateTime)reader[((int)MuaTheColumn.NgaySinh - 1)];
			entity.Phone = (System.String)reader[((int)MuaTheColumn.Phone - 1)];
			entity.Email = (System.String)reader[((int)MuaTheColumn.Email - 1)];
			entity.TrangThai = (System.Boolean)reader[((int)MuaTheColumn.TrangThai - 1)];
			entity.NgayCapNhat = (System.DateTime)reader[((int)MuaTheColumn.NgayCapNhat - 1)];
			entity.AcceptChanges();
		}
		
		/// <summary>
		/// Refreshes the <see cref="AlreDor.Entities.MuaThe"/> object from the <see cref="DataSet"/>.
		/// </summary>
		/// <param name="dataSet">The <see cref="DataSet"/> to read from.</param>
		/// <param name="entity">The <see cref="AlreDor.Entities.MuaThe"/> object.</param>
		public static void RefreshEntity(DataSet dataSet, AlreDor.Entities.MuaThe entity)
		{
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			entity.Id = (System.Int32)dataRow["Id"];
			entity.IdLoaiThe = (System.Int32)dataRow["IdLoaiThe"];
			entity.HoTen = (System.String)dataRow["HoTen"];
			entity.SoCmnd = Convert.IsDBNull(dataRow["SoCMND"]) ? null : (System.String)dataRow["SoCMND"];
			entity.DiaChi = (System.String)dataRow["DiaChi"];
			entity.NgaySinh = (System.DateTime)dataRow["NgaySinh"];
			entity.Phone = (System.String)dataRow["Phone"];
			entity.Email = (System.String)dataRow["Email"];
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
		/// <param name="entity">The <see cref="AlreDor.Entities.MuaThe"/> object to load.</param>
		/// <param name="deep">Boolean. <see cref="Boolean.True"/> to deep load the object. <see cref="Boolean.False"/> to not deep load the object.</param>
		/// <param name="deepLoadType">AlreDor.Entities.DeepLoadType.IncludeChildren: Loads all properties (including collections) using the Type Array passed in. AlreDor.Entities.DeepLoadType.ExcludeChildren: Loads all properties (including collections) except the specified Type Array</param>
		/// <param name="childTypes"><see cref="System.Type"/> array of Types to Include/Exclude</param>
		/// <param name="innerList"><see cref="DeepSession"/> object to determine if we need to dig deeper into a property or not. Also used to keep object graph from loading an object that is already loaded/loading</param>
		public override void DeepLoad(TransactionManager transactionManager, AlreDor.Entities.MuaThe entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			if(entity == null)
				return;
			
			object[] pkItems;
			IEntity tmpEntity;
		
			#region ListLoad()
			
			#endregion
			
			#region One-To-Many
			#endregion
			
			#region Many-To-Many
			#endregion

	
			#region LoaiThe
			if (CanDeepLoad(entity, "LoaiThe|IdLoaiTheSource", deepLoadType, innerList) 
				&& entity.IdLoaiTheSource == null)
			{
				pkItems = new object[1];
				pkItems[0] = entity.IdLoaiThe;
				tmpEntity = EntityManager.LocateEntity<LoaiThe>(EntityLocator.ConstructKeyFromPkItems(typeof(LoaiThe), pkItems), DataRepository.Provider.EnableEntityTracking);
				
				if(tmpEntity != null)
					entity.IdLoaiTheSource = (AlreDor.Entities.LoaiThe)tmpEntity;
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
			
			
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
			
			foreach(KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				pair.Key.DynamicInvoke(pair.Value as object[]);
			}
			deepHandles = null;
		}
		#endregion
		

		
		#region DeepSave Methods
		/// <summary>
		/// Deep Save the entire object graph of the AlreDor.Entities.MuaThe object with criteria based of the child 
		/// property collections only N Levels Deep based on the AlreDor.Entities.DeepSaveType.
		/// </summary>
		/// <remarks>
		/// 	Deep Save ALL, Deep Save Only, Exclude Deep Save All, Exclude Deep Save Only
		/// </remarks>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <param name="entity">AlreDor.Entities.MuaThe Object to Save.</param>
		/// <param name="deepSaveType">Deep Save using Deep Save Type Enumeration</param>
		/// <param name="childTypes">Type Array to Include or Exclude from Save</param>
		/// <param name="innerList">DeepSession used to contain entites list already saved in the graph that is being saved.</param>
		/// <returns>Returns true if save succeeded.</returns>
		public override bool DeepSave(TransactionManager transactionManager, AlreDor.Entities.MuaThe entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			if(entity == null)
				return false;

		
			#region LoaiThe
			if (CanDeepSave(entity, "LoaiThe|IdLoaiTheSource", deepSaveType, innerList) 
				&& entity.IdLoaiTheSource != null)
			{
				DataRepository.LoaiTheProvider.Save(transactionManager, entity.IdLoaiTheSource);
				entity.IdLoaiThe = entity.IdLoaiTheSource.Id;
			}
			#endregion 
			
		
			// Save Root Entity through Provider, skipping ListChildren		
			if (!entity.IsDeleted)
				this.Save(transactionManager, entity);	
	
		
			
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
			
			foreach(KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				pair.Key.DynamicInvoke(pair.Value as object[]);
			}
			
			if (entity.IsDeleted)
				this.Save(transactionManager, entity);	
			
			deepHandles = null;
			
			return true;
		}
		#endregion
    } // end class
	
	#region MuaTheFilterBuilder

	/// <summary>
	/// Represents a filter to be used in a where clause in the database.	
	/// It is a custom implementation of the SqlFilter class. 
	/// </summary>
	[CLSCompliant(true)]
	public class MuaTheFilterBuilder : SqlFilterBuilder<MuaTheColumn>
	{
		#region Constructors
	
		/// <summary>
		/// Initializes a new instance of the <see cref="MuaTheFilterBuilder"/> class.
		/// </summary>
		public MuaTheFilterBuilder() : base() { }
  
		/// <summary>
		/// Initializes a new instance of the <see cref="MuaTheFilterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">ignore the case of the column</param>
		public MuaTheFilterBuilder(bool ignoreCase) : base(ignoreCase) { }
		
		/// <summary>
		/// Initializes a new instance of the <see cref="MuaTheFilterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">ignore the case of the column.</param>
		/// <param name="useAnd">uses AND operator between columns.</param>
		public MuaTheFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
		#endregion
	} // end class
	#endregion
	
	#region MuaTheParameterBuilder
	
	/// <summary>
	/// This class is a sql parameter builder for use with the generated sql filter class.	
	/// </summary>
	[CLSCompliant(true)]
	public class MuaTheParameterBuilder : ParameterizedSqlFilterBuilder<MuaTheColumn>
	{
		#region Constructors
	
		/// <summary>
		/// Initializes a new instance of the <see cref="MuaTheParameterBuilder"/> class.
		/// </summary>
		public MuaTheParameterBuilder() : base() { }
  
		/// <summary>
		/// Initializes a new instance of the <see cref="MuaTheParameterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">ignore the case of the column</param>
		public MuaTheParameterBuilder(bool ignoreCase) : base(ignoreCase) { }
		
		/// <summary>
		/// Initializes a new instance of the <see cref="MuaTheParameterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">ignore the case of the column.</param>
		/// <param name="useAnd">uses AND operator between columns.</param>
		public MuaTheParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
		#endregion
	} // end class
	#endregion
	
	#region MuaTheSortBuilder
	
	/// <summary>
	/// Represents a collection of SortColumn objects.
	/// </summary>
	[CLSCompliant(true)]
	public class MuaTheSortBuilder : SqlSortBuilder<MuaTheColumn>
	{
	#region Constructors
			
		/// <summary>
		/// Initializes a new instance of the <see cref="MuaTheSortBuilder"/> class.
		/// </summary>
		public MuaTheSortBuilder() : base() { }

	#endregion Constructors
	} // end class
	#endregion // end MuaTheSortBuilder
} // end namespace
