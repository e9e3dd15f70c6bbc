/*
 * Defines the abstract provider core for MaTheHv rows (the MaTheHV table: Id, MaThe). Its Delete and
 * Get overloads narrow down to Delete(TransactionManager, int), GetById(TransactionManager, int, int,
 * int, out int) and GetByMaThe(TransactionManager, string, int, int, out int), which concrete
 * providers implement. The static Fill method builds a page of entities from a data reader, and the
 * two RefreshEntity overloads overwrite one entity from a reader or a DataSet. The entity has no
 * foreign key, so DeepLoad loads nothing and DeepSave only saves the root.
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
	/// This class is the base class for any <see cref="MaTheHvProviderBase"/> implementation.
	/// It currently extends the <see cref="EntityProviderBase<MaTheHv, MaTheHvKey>"/> class.
	///</summary>
	public abstract class MaTheHvProviderBaseCore : EntityProviderBase<AlreDor.Entities.MaTheHv, AlreDor.Entities.MaTheHvKey>
	{		
		#region Delete Methods

		///<summary>
		/// Deletes a row from the DataSource.
		///</summary>
		///<param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		///<param name="_id"></param>
		///<returns>Returns true if operation is successful.</returns>
		public abstract bool Delete(TransactionManager transactionManager, System.Int32 _id);
		
		/// <summary cref="AlreDor.Data.Bases.MaTheHvProviderBase.Delete(TransactionManager, MaTheHvKey)"></summary>		
		public override bool Delete(TransactionManager transactionManager, AlreDor.Entities.MaTheHvKey key)
		{
			return Delete(transactionManager, key.Id);
		}
		
		/// <summary cref="AlreDor.Data.Bases.MaTheHvProviderBase.Delete(TransactionManager, MaTheHvKey)"></summary>
		public bool Delete(System.Int32 _id)
		{
			return Delete(null, _id);
		}	
		
		#endregion Delete Methods
		
		#region Get By Index Functions
		
		/// <summary cref="AlreDor.Data.Bases.MaTheHvProviderBase.Get(TransactionManager, MaTheHvKey, System.Int32, System.Int32)"></summary>
		public override AlreDor.Entities.MaTheHv Get(TransactionManager transactionManager, AlreDor.Entities.MaTheHvKey key, int start, int pageLength)
		{
			return GetById(transactionManager, key.Id, start, pageLength);
		}
		
		#region GetByMaThe
		
		/// <summary cref="AlreDor.Data.Bases.MaTheHvProviderBase.GetByMaThe(System.String)"></summary>
		public AlreDor.Entities.MaTheHv GetByMaThe(System.String _maThe)
		{
			int count = -1;
			return GetByMaThe(null, _maThe, 0, int.MaxValue, out count);
		}
		
		/// <summary cref="AlreDor.Data.Bases.MaTheHvProviderBase.GetByMaThe(System.String, System.Int32, System.Int32)"></summary>
		public AlreDor.Entities.MaTheHv GetByMaThe(System.String _maThe, int start, int pageLength)
		{
			int count = -1;
			return GetByMaThe(null, _maThe, start, pageLength, out count);
		}
		
		/// <summary cref="AlreDor.Data.Bases.MaTheHvProviderBase.GetByMaThe(TransactionManager, System.String)"></summary>
		public AlreDor.Entities.MaTheHv GetByMaThe(TransactionManager transactionManager, System.String _maThe)
		{
			int count = -1;
			return GetByMaThe(transactionManager, _maThe, 0, int.MaxValue, out count);
		}
		
		/// <summary cref="AlreDor.Data.Bases.MaTheHvProviderBase.GetByMaThe(TransactionManager, System.String, System.Int32, System.Int32)"></summary>
		public AlreDor.Entities.MaTheHv GetByMaThe(TransactionManager transactionManager, System.String _maThe, int start, int pageLength)
		{
			int count = -1;
			return GetByMaThe(transactionManager, _maThe, start, pageLength, out count);
		}
		
		/// <summary cref="AlreDor.Data.Bases.MaTheHvProviderBase.GetByMaThe(System.String, System.Int32, System.Int32, out System.Int32)"></summary>
		public AlreDor.Entities.MaTheHv GetByMaThe(System.String _maThe, int start, int pageLength, out int count)
		{
			return GetByMaThe(null, _maThe, start, pageLength, out count);
		}
		
		/// <summary cref="AlreDor.Data.Bases.MaTheHvProviderBase.GetByMaThe(TransactionManager, System.String, System.Int32, System.Int32, out System.Int32)"></summary>
		public abstract AlreDor.Entities.MaTheHv GetByMaThe(TransactionManager transactionManager, System.String _maThe, int start, int pageLength, out int count);
		
		#endregion
		
		#region GetById
		
		/// <summary cref="AlreDor.Data.Bases.MaTheHvProviderBase.GetById(System.Int32)"></summary>
		public AlreDor.Entities.MaTheHv GetById(System.Int32 _id)
		{
			int count = -1;
			return GetById(null, _id, 0, int.MaxValue, out count);
		}
		
		/// <summary cref="AlreDor.Data.Bases.MaTheHvProviderBase.GetById(System.Int32, System.Int32, System.Int32)"></summary>
		public AlreDor.Entities.MaTheHv GetById(System.Int32 _id, int start, int pageLength)
		{
			int count = -1;
			return GetById(null, _id, start, pageLength, out count);
		}
		
		/// <summary cref="AlreDor.Data.Bases.MaTheHvProviderBase.GetById(TransactionManager, System.Int32)"></summary>
		public AlreDor.Entities.MaTheHv GetById(TransactionManager transactionManager, System.Int32 _id)
		{
			int count = -1;
			return GetById(transactionManager, _id, 0, int.MaxValue, out count);
		}
		
		/// <summary cref="AlreDor.Data.Bases.MaTheHvProviderBase.GetById(TransactionManager, System.Int32, System.Int32, System.Int32)"></summary>
		public AlreDor.Entities.MaTheHv GetById(TransactionManager transactionManager, System.Int32 _id, int start, int pageLength)
		{
			int count = -1;
			return GetById(transactionManager, _id, start, pageLength, out count);
		}
		
		/// <summary cref="AlreDor.Data.Bases.MaTheHvProviderBase.GetById(System.Int32, System.Int32, System.Int32, out System.Int32)"></summary>
		public AlreDor.Entities.MaTheHv GetById(System.Int32 _id, int start, int pageLength, out int count)
		{
			return GetById(null, _id, start, pageLength, out count);
		}
		
		/// <summary cref="AlreDor.Data.Bases.MaTheHvProviderBase.GetById(TransactionManager, System.Int32, System.Int32, System.Int32, out System.Int32)"></summary>
		public abstract AlreDor.Entities.MaTheHv GetById(TransactionManager transactionManager, System.Int32 _id, int start, int pageLength, out int count);
		
		#endregion
		
		#endregion
		
		#region Fill

		/// <summary>
		/// Fills a collection of <see cref="AlreDor.Entities.MaTheHv"/> objects from the <see cref="IDataReader"/>.
		/// </summary>
		/// <param name="reader">The <see cref="IDataReader"/> Object to be used.</param>
		/// <param name="rows">The collection of rows that is used to fill the data.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>A <see cref="TList<MaTheHv>"/> instance.</returns>
		public static TList<MaTheHv> Fill(IDataReader reader, TList<MaTheHv> rows, int start, int pageLength)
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
				
				MaTheHv c = null;
				if (useEntityFactory)
				{
					key = new System.Text.StringBuilder("MaTheHv")
					.Append("|").Append((System.Int32)reader[((int)MaTheHvColumn.Id - 1)]).ToString();
					c = EntityManager.LocateOrCreate<MaTheHv>(
					key.ToString(), // EntityTrackingKey
					"MaTheHv",  //Creational Type
					entityCreationFactoryType, // Factory used to create entity
					enableEntityTracking); // Track this entity?
				}
				else
				{
					c = new AlreDor.Entities.MaTheHv();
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
					c.Id = (System.Int32)reader[((int)MaTheHvColumn.Id - 1)];
					c.MaThe = (System.String)reader[((int)MaTheHvColumn.MaThe - 1)];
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
		/// Refreshes the <see cref="AlreDor.Entities.MaTheHv"/> object from the <see cref="IDataReader"/>.
		/// </summary>
		/// <param name="reader">The <see cref="IDataReader"/> Object to be used.</param>
		/// <param name="entity">The <c>MaTheHv</c> object to refresh.</param>
		public static void RefreshEntity(IDataReader reader, AlreDor.Entities.MaTheHv entity)
		{
			if (!reader.Read()) return;
			
			entity.Id = (System.Int32)reader[((int)MaTheHvColumn.Id - 1)];
			entity.MaThe = (System.String)reader[((int)MaTheHvColumn.MaThe - 1)];
			entity.AcceptChanges();
		}
		
		/// <summary>
		/// Refreshes the <see cref="AlreDor.Entities.MaTheHv"/> object from the <see cref="DataSet"/>.
		/// </summary>
		/// <param name="dataSet">The <see cref="DataSet"/> object to be used.</param>
		/// <param name="entity">The <c>MaTheHv</c> object to refresh.</param>
		public static void RefreshEntity(DataSet dataSet, AlreDor.Entities.MaTheHv entity)
		{
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			entity.Id = (System.Int32)dataRow["Id"];
			entity.MaThe = (System.String)dataRow["MaThe"];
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
		/// <param name="entity">The <c>MaTheHv</c> object to load.</param>
		/// <param name="deep">Boolean. True = Also Deep Loads the <see cref="IEntity"/> object's <see cref="EntityCollection&lt;T&gt;"/> Properties. False = Don't Deep Load.</param>
		/// <param name="deepLoadType">Type of deep load operation.</param>
		/// <param name="childTypes">AlreDor.Entities.MaTheHv Property Collection Type Array To Include or Exclude from Load</param>
		/// <param name="innerList">A collection of child types for easy access.</param>
		public override void DeepLoad(TransactionManager transactionManager, AlreDor.Entities.MaTheHv entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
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
		/// Deep Save the entire object graph of the <see cref="AlreDor.Entities.MaTheHv"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepSaveType"/>.
		/// </summary>
		/// <remarks>
		/// Use this method with caution as it is possible to DeepSave with Recursion and traverse an entire object graph.
		/// </remarks>		
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <param name="entity"><see cref="AlreDor.Entities.MaTheHv"/> instance</param>
		/// <param name="deepSaveType">Type of deep save operation.</param>
		/// <param name="childTypes">Type Array To Include or Exclude from Save</param>
		/// <param name="innerList">A collection of child types for easy access.</param>
		/// <returns>Returns true if successful.</returns>
		public override bool DeepSave(TransactionManager transactionManager, AlreDor.Entities.MaTheHv entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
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
