/*
 * The base class of every entity: its editing state (Added, Unchanged, Changed, Deleted), the
 * property-changed event the setters raise, the tracking flags the entity manager sets, and the
 * validation rules that each entity adds in AddValidationRules and that IsValid checks.
 */
#region Using Directives
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using AlreDor.Entities.Validation;
#endregion

namespace AlreDor.Entities
{
	/// <summary>
	/// The base class of the entities.
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	public abstract class EntityBase : IEntity, INotifyPropertyChanged
	{
		#region Variable Declarations
		[NonSerialized]
		private ValidationRules _validationRules;
		[NonSerialized]
		private object _tag;
		private bool _isEntityTracked;
		private bool _suppressEntityEvents;

		/// <summary>
		/// True while an entity added through data binding has not been committed by EndEdit.
		/// </summary>
		protected bool bindingIsNew;
		#endregion

		#region Events
		/// <summary>
		/// Occurs when a property value changes.
		/// </summary>
		[field: NonSerialized]
		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Raises the <see cref="PropertyChanged"/> event.
		/// </summary>
		/// <param name="propertyName">The name of the property that changed.</param>
		protected virtual void OnPropertyChanged(string propertyName)
		{
			if (SuppressEntityEvents)
				return;
			PropertyChangedEventHandler handler = PropertyChanged;
			if (handler != null)
				handler(this, new PropertyChangedEventArgs(propertyName));
		}
		#endregion

		#region Table Metadata and State
		/// <summary>
		/// Gets the database table name of this entity.
		/// </summary>
		[XmlIgnore, Browsable(false)]
		public abstract string TableName { get; }

		/// <summary>
		/// Gets the table columns.
		/// </summary>
		[XmlIgnore, Browsable(false)]
		public abstract string[] TableColumns { get; }

		/// <summary>
		/// Gets or sets the current state of the entity.
		/// </summary>
		[XmlIgnore, Browsable(false)]
		public abstract EntityState EntityState { get; set; }

		/// <summary>
		/// Gets or sets the parent collection of the entity.
		/// </summary>
		[XmlIgnore, Browsable(false)]
		public abstract object ParentCollection { get; set; }

		/// <summary>
		/// Gets or sets the key under which the entity is tracked.
		/// </summary>
		[XmlIgnore, Browsable(false)]
		public abstract string EntityTrackingKey { get; set; }

		/// <summary>
		/// Gets a value indicating whether the entity was changed since the last <see cref="AcceptChanges"/>.
		/// </summary>
		[XmlIgnore, Browsable(false)]
		public bool IsDirty
		{
			get { return EntityState != EntityState.Unchanged; }
		}

		/// <summary>
		/// Gets a value indicating whether the entity is new.
		/// </summary>
		[XmlIgnore, Browsable(false)]
		public bool IsNew
		{
			get { return EntityState == EntityState.Added; }
		}

		/// <summary>
		/// Gets a value indicating whether the entity is marked for deletion.
		/// </summary>
		[XmlIgnore, Browsable(false)]
		public bool IsDeleted
		{
			get { return EntityState == EntityState.Deleted; }
		}

		/// <summary>
		/// Gets or sets a transient object of the caller's.
		/// </summary>
		[XmlIgnore, Browsable(false)]
		public object Tag
		{
			get { return _tag; }
			set { _tag = value; }
		}

		/// <summary>
		/// Gets or sets a value indicating whether the entity manager tracks this instance.
		/// </summary>
		[XmlIgnore, Browsable(false)]
		public bool IsEntityTracked
		{
			get { return _isEntityTracked; }
			set { _isEntityTracked = value; }
		}

		/// <summary>
		/// Gets or sets a value indicating whether the entity raises no events.
		/// </summary>
		[XmlIgnore, Browsable(false)]
		public bool SuppressEntityEvents
		{
			get { return _suppressEntityEvents; }
			set { _suppressEntityEvents = value; }
		}
		#endregion

		#region Methods
		/// <summary>
		/// Accepts the changes if the entity passes its validation rules: it becomes <see cref="EntityState.Unchanged"/>.
		/// </summary>
		public virtual void AcceptChanges()
		{
			if (!IsValid)
				return;
			bindingIsNew = false;
			EntityState = EntityState.Unchanged;
		}

		/// <summary>
		/// Discards the changes since the last <see cref="AcceptChanges"/>.
		/// </summary>
		public abstract void CancelChanges();

		/// <summary>
		/// Marks the entity for deletion.
		/// </summary>
		public void MarkToDelete()
		{
			EntityState = EntityState.Deleted;
		}
		#endregion

		#region Validation
		/// <summary>
		/// Gets the validation rules of the entity, which <see cref="AddValidationRules"/> adds on first use.
		/// </summary>
		protected ValidationRules ValidationRules
		{
			get
			{
				if (_validationRules == null)
				{
					_validationRules = new ValidationRules(this);
					AddValidationRules();
				}
				return _validationRules;
			}
		}

		/// <summary>
		/// Adds the validation rules of the entity.
		/// </summary>
		protected virtual void AddValidationRules()
		{
		}

		/// <summary>
		/// Gets a value indicating whether the entity passes its validation rules.
		/// </summary>
		[XmlIgnore, Browsable(false)]
		public bool IsValid
		{
			get
			{
				ValidationRules.ValidateRules();
				return ValidationRules.BrokenRulesList.Count == 0;
			}
		}

		/// <summary>
		/// Gets the rules the entity broke when it was last validated.
		/// </summary>
		[XmlIgnore, Browsable(false)]
		public BrokenRulesList BrokenRulesList
		{
			get { return ValidationRules.BrokenRulesList; }
		}

		/// <summary>
		/// Gets the descriptions of the broken rules, or an empty string when the entity is valid.
		/// </summary>
		[XmlIgnore, Browsable(false)]
		public string Error
		{
			get { return IsValid ? string.Empty : BrokenRulesList.ToString(); }
		}
		#endregion
	}
}
