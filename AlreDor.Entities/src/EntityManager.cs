/*
 * Tracks the entities the providers load, by their tracking key ("Type|Id"), so that with entity
 * tracking on, a row read twice is one instance. Entities are created through the configured
 * entity factory. Changing a tracked entity, updating or deleting it stops tracking it.
 */
#region Using Directives
using System;
using System.Collections.Generic;
#endregion

namespace AlreDor.Entities
{
	/// <summary>
	/// Creates and tracks entity instances.
	/// </summary>
	public static class EntityManager
	{
		private static readonly object syncRoot = new object();
		private static readonly Dictionary<string, WeakReference> trackedEntities = new Dictionary<string, WeakReference>();
		private static readonly Dictionary<Type, IEntityFactory> factories = new Dictionary<Type, IEntityFactory>();

		/// <summary>
		/// Gets a value indicating whether a tracked entity stays tracked when it is changed; it does not.
		/// </summary>
		public static bool TrackChangedEntities
		{
			get { return false; }
		}

		/// <summary>
		/// Returns the tracked entity of the key or, when there is none, creates one through the entity factory
		/// and, with tracking on, tracks it under the key.
		/// </summary>
		/// <typeparam name="T">The entity type.</typeparam>
		/// <param name="key">The tracking key.</param>
		/// <param name="typeString">The name of the entity type to create.</param>
		/// <param name="entityFactoryType">The type of the <see cref="IEntityFactory"/>.</param>
		/// <param name="enableTracking">Whether entities are tracked.</param>
		public static T LocateOrCreate<T>(string key, string typeString, Type entityFactoryType, bool enableTracking) where T : class, IEntity
		{
			lock (syncRoot)
			{
				T entity = LocateEntity<T>(key, enableTracking);
				if (entity != null)
					return entity;

				entity = (T)GetFactory(entityFactoryType).CreateEntity(typeString, typeof(T));
				if (enableTracking && key != null)
				{
					trackedEntities[key] = new WeakReference(entity);
					entity.EntityTrackingKey = key;
					entity.IsEntityTracked = true;
				}
				return entity;
			}
		}

		/// <summary>
		/// Returns the entity tracked under the key, or null.
		/// </summary>
		/// <typeparam name="T">The entity type.</typeparam>
		/// <param name="key">The tracking key.</param>
		/// <param name="enableTracking">Whether entities are tracked.</param>
		public static T LocateEntity<T>(string key, bool enableTracking) where T : class, IEntity
		{
			if (!enableTracking || key == null)
				return null;
			lock (syncRoot)
			{
				WeakReference reference;
				if (trackedEntities.TryGetValue(key, out reference))
				{
					T entity = reference.Target as T;
					if (entity != null)
						return entity;
					trackedEntities.Remove(key);
				}
				return null;
			}
		}

		/// <summary>
		/// Stops tracking the entity of the key.
		/// </summary>
		/// <param name="key">The tracking key.</param>
		/// <returns>true if an entity was tracked under the key.</returns>
		public static bool StopTracking(string key)
		{
			if (key == null)
				return false;
			lock (syncRoot)
			{
				WeakReference reference;
				if (!trackedEntities.TryGetValue(key, out reference))
					return false;
				trackedEntities.Remove(key);
				IEntity entity = reference.Target as IEntity;
				if (entity != null)
					entity.IsEntityTracked = false;
				return true;
			}
		}

		private static IEntityFactory GetFactory(Type entityFactoryType)
		{
			if (entityFactoryType == null)
				entityFactoryType = typeof(EntityFactory);
			IEntityFactory factory;
			if (!factories.TryGetValue(entityFactoryType, out factory))
			{
				factory = (IEntityFactory)Activator.CreateInstance(entityFactoryType);
				factories.Add(entityFactoryType, factory);
			}
			return factory;
		}
	}
}
