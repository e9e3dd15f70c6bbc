/*
 * The typed, bindable list of entities that the entities hold as child collections and the
 * providers fill. An entity added to it gets the list as its parent collection, so its changes
 * are raised as ItemChanged; an entity removed from it is marked for deletion and kept in
 * DeletedItems, so that saving the list deletes it.
 */
#region Using Directives
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
#endregion

namespace AlreDor.Entities
{
	/// <summary>
	/// A typed list of entities.
	/// </summary>
	/// <typeparam name="T">The entity type.</typeparam>
	[Serializable]
	[CLSCompliant(true)]
	public class TList<T> : BindingList<T>, ICloneable, ICloneableEx where T : IEntity
	{
		private List<T> _deletedItems = new List<T>();

		#region Constructors
		/// <summary>
		/// Initializes a new, empty instance of the <see cref="TList{T}"/> class.
		/// </summary>
		public TList()
		{
		}
		#endregion

		#region Properties
		/// <summary>
		/// Gets the entities removed from the list since it was last saved; they are marked for deletion.
		/// </summary>
		public List<T> DeletedItems
		{
			get { return _deletedItems; }
		}
		#endregion

		#region Methods
		/// <summary>
		/// Raises ItemChanged for an entity of the list whose values changed.
		/// </summary>
		/// <param name="entity">The changed entity.</param>
		public void EntityChanged(T entity)
		{
			int index = IndexOf(entity);
			if (index >= 0)
				OnListChanged(new ListChangedEventArgs(ListChangedType.ItemChanged, index));
		}

		/// <summary>
		/// Inserts an entity and makes the list its parent collection.
		/// </summary>
		protected override void InsertItem(int index, T item)
		{
			if (item != null)
				item.ParentCollection = this;
			base.InsertItem(index, item);
		}

		/// <summary>
		/// Removes an entity; one that is not new is marked for deletion and kept in <see cref="DeletedItems"/>.
		/// </summary>
		protected override void RemoveItem(int index)
		{
			T item = this[index];
			base.RemoveItem(index);
			if (item != null && item.EntityState != EntityState.Added)
			{
				item.MarkToDelete();
				_deletedItems.Add(item);
			}
		}
		#endregion

		#region ICloneable Members
		/// <summary>
		/// Creates a deep copy of the list and its entities.
		/// </summary>
		public object Clone()
		{
			return Clone(new Hashtable());
		}

		/// <summary>
		/// Creates a deep copy of the list, reusing the copies already made of an entity.
		/// </summary>
		/// <param name="existingCopies">The copies made so far, by original.</param>
		public object Clone(IDictionary existingCopies)
		{
			if (existingCopies == null)
				existingCopies = new Hashtable();
			if (existingCopies.Contains(this))
				return existingCopies[this];

			TList<T> copy = new TList<T>();
			existingCopies.Add(this, copy);
			foreach (T item in this)
				copy.Add(CopyOf(item, existingCopies));
			foreach (T item in _deletedItems)
				copy._deletedItems.Add(CopyOf(item, existingCopies));
			return copy;
		}

		private static T CopyOf(T item, IDictionary existingCopies)
		{
			if (item == null)
				return item;
			if (existingCopies.Contains(item))
				return (T)existingCopies[item];
			if (item is ICloneableEx)
				return (T)((ICloneableEx)item).Clone(existingCopies);
			return (T)((ICloneable)item).Clone();
		}
		#endregion
	}
}
