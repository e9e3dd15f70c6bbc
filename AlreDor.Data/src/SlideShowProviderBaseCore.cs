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
	/// Provides SlideShowProviderBaseCore base class.
	///</summary>
	public abstract class SlideShowProviderBaseCore : EntityProviderBase<AlreDor.Entities.SlideShow, AlreDor.Entities.SlideShowKey>
	{
		#region Abstract Methods
		public abstract bool Delete(TransactionManager transactionManager, System.Int32 _id);		
		public abstract AlreDor.Entities.SlideShow GetById(TransactionManager transactionManager, System.Int32 _id, int start, int pageLength, out int count);		
		#endregion 
		
		#region Get By Foreign Key Functions
		public override bool Delete(TransactionManager transactionManager, SlideShowKey key)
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
	
		#endregion
		
		#region Get By Index Functions

		public override AlreDor.Entities.SlideShow Get(TransactionManager transactionManager, AlreDor.Entities.SlideShowKey key, int start, int pageLength)
		{
			return GetById(transactionManager, key.Id, start, pageLength);
		}
		
		/// <summary>
		///	Gets rows from the datasource based on the PK_SlideShow index.
		/// </summary>
		/// <returns>Returns an instance of <see cref="AlreDor.Entities.SlideShow"/> class.</returns>
		public AlreDor.Entities.SlideShow GetById(System.Int32 _id)
		{
			int count = -1;
			return GetById(null,_id, 0, int.MaxValue, out count);
		}
		
		/// <summary>
		///	Gets rows from the datasource based on the PK_SlideShow index.
		/// </summary>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>Returns an instance of <see cref="AlreDor.Entities.SlideShow"/> class.</returns>		
		public AlreDor.Entities.SlideShow GetById(System.Int32 _id, int start, int pageLength)
		{
			int count = -1;
			return GetById(null, _id, start, pageLength, out count);
		}
		
		/// <summary>
		///	Gets rows from the datasource based on the PK_SlideShow index.
		/// </summary>
		/// <returns>Returns an instance of <see cref="AlreDor.Entities.SlideShow"/> class.</returns>
		public AlreDor.Entities.SlideShow GetById(TransactionManager transactionManager, System.Int32 _id)
		{
			int count = -1;
			return GetById(transactionManager, _id, 0, int.MaxValue, out count);
		}

		/// <summary>
		///	Gets rows from the datasource based on the PK_SlideShow index.
		/// </summary>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>Returns an instance of <see cref="AlreDor.Entities.SlideShow"/> class.</returns>		
		public AlreDor.Entities.SlideShow GetById(TransactionManager transactionManager, System.Int32 _id, int start, int pageLength)
		{
			int count = -1;
			return GetById(transactionManager, _id, start, pageLength, out count);
		}
		
		/// <summary>
		///	Gets rows from the datasource based on the PK_SlideShow index.
		/// </summary>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">out parameter to get total records for query</param>
		/// <returns>Returns an instance of <see cref="AlreDor.Entities.SlideShow"/> class.</returns>
		public AlreDor.Entities.SlideShow GetById(System.Int32 _id, int start, int pageLength, out int count)
		{
			return GetById(null, _id, start, pageLength, out count);
		}
		
		#endregion
		
		
		#region Fill Methods
		/// <summary>
		/// Fill a TList&lt;SlideShow&gt; from a DataReader.
		/// When using the Fill method you have to make sure that the SqlDataReader that is passed as a pararmeter contains all columns present in the corrsponding table.
		/// </summary>
		/// <param name="reader">The SQL Data Reader to read from.</param>
		/// <param name="rows">The collection to fill with data read from reader.</param>
		/// <param name="start">Row number to start reading from in reader.</param>
		/// <param name="pageLength">Number of rows to be read.</param>
		/// <remarks>Use the Fill() method instead of GetReader() method when you want to specify the range of records you want to retrieve from the reader. GetReader() retrieves the whole range of records from the datasource.</remarks>
		public static TList<SlideShow> Fill(IDataReader reader, TList<SlideShow> rows, int start, int pageLength)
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

                SlideShow c = null;
				if (useEntityFactory)
				{
					key = new System.Text.StringBuilder("SlideShow")
					.Append("|").Append((System.Int32)reader[((int)SlideShowColumn.Id - 1)]).ToString();
					c = EntityManager.LocateOrCreate<SlideShow>(
					key.ToString(), // EntityTrackingKey
					"SlideShow",  //Creational Type
					entityCreationFactoryType, // Factory used to create entity
					enableEntityTracking); // Track this entity?
				}
				else
				{
					c = new AlreDor.Entities.SlideShow();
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
					c.Id = (System.Int32)reader[((int)SlideShowColumn.Id - 1)];
					c.AnhDaiDien = (System.String)reader[((int)SlideShowColumn.AnhDaiDien - 1)];
					c.TieuDe = (System.String)reader[((int)SlideShowColumn.TieuDe - 1)];
					c.TomTat = (System.String)reader[((int)SlideShowColumn.TomTat - 1)];
					c.LienKet = (System.String)reader[((int)SlideShowColumn.LienKet - 1)];
					c.PhanTram = (System.Int32)reader[((int)SlideShowColumn.PhanTram - 1)];
					c.UuTien = (System.Int32)reader[((int)SlideShowColumn.UuTien - 1)];
					c.TrangThai = (System.Boolean)reader[((int)SlideShowColumn.TrangThai - 1)];
					c.NgayCapNhat = (System.DateTime)reader[((int)SlideShowColumn.NgayCapNhat - 1)];
					c.EntityTrackingKey = key;
					c.AcceptChanges();
					c.SuppressEntityEvents = false;
				}
				rows.Add(c);
			}
			return rows;
		}
		
		/// <summary>
		/// Refreshes the <see cref="AlreDor.Entities.SlideShow"/> object from the <see cref="IDataReader"/>.
		/// </summary>
		/// <param name="reader">The <see cref="IDataReader"/> to read from.</param>
		/// <param name="entity">The <see cref="AlreDor.Entities.SlideShow"/> object to refresh.</param>
		public static void RefreshEntity(IDataReader reader, AlreDor.Entities.SlideShow entity)
		{
			if (!reader.Read())
				return;
			
			entity.Id = (System.Int32)reader[((int)SlideShowColumn.Id - 1)];
			entity.AnhDaiDien = (System.String)reader[((int)SlideShowColumn.AnhDaiDien - 1)];
			entity.TieuDe = (System.String)reader[((int)SlideShowColumn.TieuDe - 1)];
			entity.TomTat = (System.String)reader[((int)SlideShowColumn.TomTat - 1)];
			entity.LienKet = (System.String)reader[((int)SlideShowColumn.LienKet - 1)];
			entity.PhanTram = (System.Int32)reader[((int)SlideShowColumn.PhanTram - 1)];
			entity.UuTien = (System.Int32)reader[((int)SlideShowColumn.UuTien - 1)];
			entity.TrangThai = (System.Boolean)reader[((int)SlideShowColumn.TrangThai - 1)];
			entity.NgayCapNhat = (System.DateTime)reader[((int)SlideShowColumn.NgayCapNhat - 1)];
			entity.AcceptChanges();
		}
		
		/// <summary>
		/// Refreshes the <see cref="AlreDor.Entities.SlideShow"/> object from the <see cref="DataSet"/>.
		/// </summary>
		/// <param name="dataSet">The <see cref="DataSet"/> to read from.</param>
		/// <param name="entity">The <see cref="AlreDor.Entities.SlideShow"/> object.</param>
		public static void RefreshEntity(DataSet dataSet, AlreDor.Entities.SlideShow entity)
		{
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			entity.Id = (System.Int32)dataRow["Id"];
			entity.AnhDaiDien = (System.String)dataRow["AnhDaiDien"];
			entity.TieuDe = (System.String)dataRow["TieuDe"];
			entity.TomTat = (System.String)dataRow["TomTat"];
			entity.LienKet = (System.String)dataRow["LienKet"];
			entity.PhanTram = (System.Int32)dataRow["PhanTram"];
			entity.UuTien = (System.Int32)dataRow["UuTien"];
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
		/// <param name="entity">The <see cref="AlreDor.Entities.SlideShow"/> object to load.</param>
		/// <param name="deep">Boolean. <see cref="Boolean.True"/> to deep load the object. <see cref="Boolean.False"/> to not deep load the object.</param>
		/// <param name="deepLoadType">AlreDor.Entities.DeepLoadType.IncludeChildren: Loads all properties (including collections) using the Type Array passed in. AlreDor.Entities.DeepLoadType.ExcludeChildren: Loads all properties (including collections) except the specified Type Array</param>
		/// <param name="childTypes"><see cref="System.Type"/> array of Types to Include/Exclude</param>
		/// <param name="innerList"><see cref="DeepSession"/> object to determine if we need to dig deeper into a property or not. Also used to keep object graph from loading an object that is already loaded/loading</param>
		public override void DeepLoad(TransactionManager transactionManager, AlreDor.Entities.SlideShow entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			if(entity == null)
				return;
			
		
			#region ListLoad()
			
			#endregion
			
			#region One-To-Many
			#endregion
			
			#region Many-To-Many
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
		/// Deep Save the entire object graph of the AlreDor.Entities.SlideShow object with criteria based of the child 
		/// property collections only N Levels Deep based on the AlreDor.Entities.DeepSaveType.
		/// </summary>
		/// <remarks>
		/// 	Deep Save ALL, Deep Save Only, Exclude Deep Save All, Exclude Deep Save Only
		/// </remarks>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <param name="entity">AlreDor.Entities.SlideShow Object to Save.</param>
		/// <param name="deepSaveType">Deep Save using Deep Save Type Enumeration</param>
		/// <param name="childTypes">Type Array to Include or Exclude from Save</param>
		/// <param name="innerList">DeepSession used to contain entites list already saved in the graph that is being saved.</param>
		/// <returns>Returns true if save succeeded.</returns>
		public override bool DeepSave(TransactionManager transactionManager, AlreDor.Entities.SlideShow entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			if(entity == null)
				return false;

		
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
	
	#region SlideShowFilterBuilder

	/// <summary>
	/// Represents a filter to be used in a where clause in the database.	
	/// It is a custom implementation of the SqlFilter class. 
	/// </summary>
	[CLSCompliant(true)]
	public class SlideShowFilterBuilder : SqlFilterBuilder<SlideShowColumn>
	{
		#region Constructors
	
		/// <summary>
		/// Initializes a new instance of the <see cref="SlideShowFilterBuilder"/> class.
		/// </summary>
		public SlideShowFilterBuilder() : base() { }
  
		/// <summary>
		/// Initializes a new instance of the <see cref="SlideShowFilterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">ignore the case of the column</param>
		public SlideShowFilterBuilder(bool ignoreCase) : base(ignoreCase) { }
		
		/// <summary>
		/// Initializes a new instance of the <see cref="SlideShowFilterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">ignore the case of the column.</param>
		/// <param name="useAnd">uses AND operator between columns.</param>
		public SlideShowFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
		#endregion
	} // end class
	#endregion
	
	#region SlideShowParameterBuilder
	
	/// <summary>
	/// This class is a sql parameter builder for use with the generated sql filter class.	
	/// </summary>
	[CLSCompliant(true)]
	public class SlideShowParameterBuilder : ParameterizedSqlFilterBuilder<SlideShowColumn>
	{
		#region Constructors
	
		/// <summary>
		/// Initializes a new instance of the <see cref="SlideShowParameterBuilder"/> class.
		/// </summary>
		public SlideShowParameterBuilder() : base() { }
  
		/// <summary>
		/// Initializes a new instance of the <see cref="SlideShowParameterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">ignore the case of the column</param>
		public SlideShowParameterBuilder(bool ignoreCase) : base(ignoreCase) { }
		
		/// <summary>
		/// Initializes a new instance of the <see cref="SlideShowParameterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">ignore the case of the column.</param>
		/// <param name="useAnd">uses AND operator between columns.</param>
		public SlideShowParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
		#endregion
	} // end class
	#endregion
	
	#region SlideShowSortBuilder
	
	/// <summary>
	/// Represents a collection of SortColumn objects.
	/// </summary>
	[CLSCompliant(true)]
	public class SlideShowSortBuilder : SqlSortBuilder<SlideShowColumn>
	{
	#region Constructors
			
		/// <summary>
		/// Initializes a new instance of the <see cref="SlideShowSortBuilder"/> class.
		/// </summary>
		public SlideShowSortBuilder() : base() { }

	#endregion Constructors
	} // end class
	#endregion // end SlideShowSortBuilder
} // end namespace
