using System;
using System.ComponentModel;
using Microsoft.Practices.EnterpriseLibrary.Caching;

namespace AlreDor.Entities
{
	/// <summary>
	/// The base interface Respresents an entity.
	/// </summary>
	/// <remarks>
	/// <para>
	/// This interface defines a contract for entity objects that use the property-change firing framework
	/// to notify clients that property values have changed.
	/// </para>
	/// </remarks>
	public interface IEntity
	{

		/// <summary>
		/// Returns the database table name for this entity.
		/// </summary>
		string TableName{ get; }

		
		/// <summary>
		/// Returns a value indicating if the current instance is dirty, that it has been changed.
		/// </summary>
		bool IsDirty{ get; }
		
		/// <summary>
		/// Returns a value indicating if this is a new entity (bject has been added).
		/// </summary>
		bool IsNew{ get; }

		/// <summary>
		/// Returns a value indicating if this entity has been marked for deletion.
		/// </summary>
		bool IsDeleted{ get; }

		/// <summary>
		/// Indicates if the entity passed validation.
		/// </summary>
		bool IsValid{ get; }

		/// <summary>
		/// Returns the current state of the entity.
		/// </summary>
		EntityState EntityState{ get; }

		/// <summary>
		/// Accepts all changes within the entity if validation passes, setting state to EntityState.Unchanged
		/// </summary>
		void AcceptChanges();
		
		/// <summary>
		/// Marks the entity to be deleted, settings its state to EntityState.Deleted.
		/// </summary>
		void MarkToDelete();


		/// <summary>
		/// Gets or sets the parent collection containing this entity.
		/// </summary>
		object ParentCollection  {get;set;}


		///<summary>
		/// Returns the table columns as a string array.
		///</summary>
		string[] TableColumns{ get; }


		/// <summary>
		/// Gets/sets tag object.  You may use this however you wish.  SqlQueryId || SqlDbType ... :)
		/// This is meant to be transient and is transfered between Entity and EntityView instances.
		/// </summary>
		Object Tag{ get; set; }

		/// <summary>
		/// Occurs when a property value changes.
		/// </summary>
		event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Gets a boolean indicating whether or not the current instance is being tracked.
		/// </summary>
		bool IsEntityTracked{ get; set; }
		
		/// <summary>
		/// Gets the current entity tracking key.
		/// </summary>
		string EntityTrackingKey { get; set; }
	}

	/// <summary>
	/// This interface is to identify the cache settings for an Entity object
	/// when it is to be cached.  (The concrete subclasses implement this as well)
	/// </summary>
	internal interface IEntityCacheItem
	{
		/// <summary>
		/// Gets or sets the duration of the cache.
		/// </summary>
		/// <value>The duration of the cache.</value>
		TimeSpan	EntityCacheDuration {get;set;}
		
		/// <summary>
		/// Gets or sets the cache item priority.
		/// </summary>
		/// <value>The cache item priority.</value>
		CacheItemPriority EntityCacheItemPriority {get;set;}
		
		/// <summary>
		/// Gets or sets the cache item expiration.
		/// </summary>
		/// <value>The cache item expiration.</value>
		ICacheItemExpiration EntityCacheItemExpiration {get;set;}
		
		/// <summary>
		/// Gets or sets the cache item refresh action.
		/// </summary>
		/// <value>The cache item refresh action.</value>
		ICacheItemRefreshAction EntityCacheItemRefreshAction {get;set;}
	}
}
