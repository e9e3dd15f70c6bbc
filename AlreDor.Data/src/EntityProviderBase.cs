/*
 * The base of every entity provider: the data access members each SQL provider implements (get,
 * find, insert, update, delete, bulk insert), Save, which picks insert, update or delete by the
 * entity's state, and deep load and deep save of an entity or a list, whose relations the
 * providers' DeepLoad and DeepSave walk and CanDeepLoad/CanDeepSave admit.
 */
#region Using Directives
using System;
using AlreDor.Entities;
#endregion

namespace AlreDor.Data.Bases
{
	/// <summary>
	/// The base class of the entity providers.
	/// </summary>
	/// <typeparam name="TEntity">The entity type.</typeparam>
	/// <typeparam name="TKey">The primary key type of the entity.</typeparam>
	public abstract class EntityProviderBase<TEntity, TKey>
		where TEntity : class, IEntityId<TKey>
		where TKey : IEntityKey, new()
	{
		#region Events
		/// <summary>
		/// Occurs before a command runs.
		/// </summary>
		public event EventHandler<CommandEventArgs> DataRequesting;

		/// <summary>
		/// Occurs after a command ran.
		/// </summary>
		public event EventHandler<CommandEventArgs> DataRequested;

		/// <summary>
		/// Raises the <see cref="DataRequesting"/> event.
		/// </summary>
		protected virtual void OnDataRequesting(CommandEventArgs e)
		{
			EventHandler<CommandEventArgs> handler = DataRequesting;
			if (handler != null)
				handler(this, e);
		}

		/// <summary>
		/// Raises the <see cref="DataRequested"/> event.
		/// </summary>
		protected virtual void OnDataRequested(CommandEventArgs e)
		{
			EventHandler<CommandEventArgs> handler = DataRequested;
			if (handler != null)
				handler(this, e);
		}
		#endregion

		#region Data Access
		/// <summary>
		/// Gets the row of the key.
		/// </summary>
		public abstract TEntity Get(TransactionManager transactionManager, TKey key, int start, int pageLength);

		/// <summary>
		/// Gets all rows.
		/// </summary>
		public abstract TList<TEntity> GetAll(TransactionManager transactionManager, int start, int pageLength, out int count);

		/// <summary>
		/// Gets all rows.
		/// </summary>
		public TList<TEntity> GetAll()
		{
			int count;
			return GetAll(null, 0, int.MaxValue, out count);
		}

		/// <summary>
		/// Gets one page (<paramref name="start"/> counts pages from 0) of the rows matching the where clause, in the given order.
		/// </summary>
		public abstract TList<TEntity> GetPaged(TransactionManager transactionManager, string whereClause, string orderBy, int start, int pageLength, out int count);

		/// <summary>
		/// Finds the rows whose columns equal the values of the where clause.
		/// </summary>
		public abstract TList<TEntity> Find(TransactionManager transactionManager, string whereClause, int start, int pageLength, out int count);

		/// <summary>
		/// Finds the rows matching the filter parameters.
		/// </summary>
		public abstract TList<TEntity> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy, int start, int pageLength, out int count);

		/// <summary>
		/// Inserts the entity.
		/// </summary>
		public abstract bool Insert(TransactionManager transactionManager, TEntity entity);

		/// <summary>
		/// Updates the entity.
		/// </summary>
		public abstract bool Update(TransactionManager transactionManager, TEntity entity);

		/// <summary>
		/// Deletes the row of the key.
		/// </summary>
		public abstract bool Delete(TransactionManager transactionManager, TKey key);

		/// <summary>
		/// Inserts the new entities of the list in one bulk copy.
		/// </summary>
		public abstract void BulkInsert(TransactionManager transactionManager, TList<TEntity> entities);

		/// <summary>
		/// Saves the entity: inserts it when it is new, updates it when it changed, deletes it when it is marked for deletion.
		/// </summary>
		public virtual TEntity Save(TransactionManager transactionManager, TEntity entity)
		{
			if (entity.IsDeleted)
				Delete(transactionManager, entity.EntityId);
			else if (entity.EntityState == EntityState.Added)
				Insert(transactionManager, entity);
			else if (entity.EntityState == EntityState.Changed)
				Update(transactionManager, entity);
			return entity;
		}

		/// <summary>
		/// Saves the entity.
		/// </summary>
		public TEntity Save(TEntity entity)
		{
			return Save(null, entity);
		}
		#endregion

		#region Deep Load
		/// <summary>
		/// Loads the related entities of the entity.
		/// </summary>
		public abstract void DeepLoad(TransactionManager transactionManager, TEntity entity, bool deep, DeepLoadType deepLoadType, Type[] childTypes, DeepSession innerList);

		/// <summary>
		/// Loads the related entities of each entity of the list.
		/// </summary>
		public virtual void DeepLoad(TransactionManager transactionManager, TList<TEntity> entities, bool deep, DeepLoadType deepLoadType, Type[] childTypes, DeepSession innerList)
		{
			foreach (TEntity entity in entities)
				DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes, innerList);
		}

		/// <summary>
		/// Loads the related entities of the given types (or of all the others), and with <paramref name="deep"/> theirs too.
		/// </summary>
		public void DeepLoad(TransactionManager transactionManager, TEntity entity, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes, new DeepSession(childTypes));
		}

		/// <summary>
		/// Loads the related entities of the given types (or of all the others), and with <paramref name="deep"/> theirs too.
		/// </summary>
		public void DeepLoad(TEntity entity, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			DeepLoad(null, entity, deep, deepLoadType, childTypes);
		}

		/// <summary>
		/// Returns whether the deep load loads the relation of the entity: its type is asked for, it is not a child
		/// collection while children are skipped, and the session has not loaded it yet.
		/// </summary>
		/// <param name="entity">The entity.</param>
		/// <param name="key">The relation, as "Type|Property" or "List&lt;Type&gt;|Property".</param>
		/// <param name="deepLoadType">Whether the session's child types are the ones to load or the ones to leave.</param>
		/// <param name="innerList">The session.</param>
		protected bool CanDeepLoad(TEntity entity, string key, DeepLoadType deepLoadType, DeepSession innerList)
		{
			if (!CanDeep(key, deepLoadType == DeepLoadType.IncludeChildren, innerList))
				return false;
			return innerList.MarkLoaded(entity.EntityTrackingKey + "|" + key);
		}
		#endregion

		#region Deep Save
		/// <summary>
		/// Saves the entity and its related entities.
		/// </summary>
		public abstract bool DeepSave(TransactionManager transactionManager, TEntity entity, DeepSaveType deepSaveType, Type[] childTypes, DeepSession innerList);

		/// <summary>
		/// Saves each entity of the list and its related entities, and deletes the entities removed from the list.
		/// </summary>
		public virtual bool DeepSave(TransactionManager transactionManager, TList<TEntity> entities, DeepSaveType deepSaveType, Type[] childTypes, DeepSession innerList)
		{
			foreach (TEntity entity in entities)
				DeepSave(transactionManager, entity, deepSaveType, childTypes, innerList);
			foreach (TEntity entity in entities.DeletedItems)
				DeepSave(transactionManager, entity, deepSaveType, childTypes, innerList);
			entities.DeletedItems.Clear();
			return true;
		}

		/// <summary>
		/// Saves the entity and its related entities of the given types (or of all the others).
		/// </summary>
		public bool DeepSave(TransactionManager transactionManager, TEntity entity, DeepSaveType deepSaveType, params Type[] childTypes)
		{
			return DeepSave(transactionManager, entity, deepSaveType, childTypes, new DeepSession(childTypes));
		}

		/// <summary>
		/// Saves the entity and its related entities of the given types (or of all the others).
		/// </summary>
		public bool DeepSave(TEntity entity, DeepSaveType deepSaveType, params Type[] childTypes)
		{
			return DeepSave(null, entity, deepSaveType, childTypes);
		}

		/// <summary>
		/// Returns whether the deep save saves the relation: its type is asked for, and it is not a child collection
		/// while children are skipped.
		/// </summary>
		/// <param name="item">The entity or the child collection.</param>
		/// <param name="key">The relation, as "Type|Property" or "List&lt;Type&gt;|Property".</param>
		/// <param name="deepSaveType">Whether the session's child types are the ones to save or the ones to leave.</param>
		/// <param name="innerList">The session.</param>
		protected bool CanDeepSave(object item, string key, DeepSaveType deepSaveType, DeepSession innerList)
		{
			return CanDeep(key, deepSaveType == DeepSaveType.IncludeChildren, innerList);
		}

		private static bool CanDeep(string key, bool include, DeepSession innerList)
		{
			string typeName = key.Substring(0, key.IndexOf('|'));
			bool isCollection = typeName.StartsWith("List<");
			if (isCollection)
			{
				if (innerList.SkipChildren)
					return false;
				typeName = typeName.Substring(5, typeName.Length - 6);
			}
			return innerList.IsAsked(typeName, isCollection) == include;
		}
		#endregion
	}
}
