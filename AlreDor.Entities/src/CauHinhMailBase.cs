/*
 * Holds one row of outgoing mail settings as an editable, bindable entity whose current values
 * live in one data object, with a separate original snapshot and an edit backup. Every property
 * setter goes through the same path: skip unchanged values, raise ColumnChanging with the old
 * value, store, promote Unchanged to Changed, raise ColumnChanged with the new value, then
 * PropertyChanged. BeginEdit, EndEdit and CancelEdit drive the backup, while AcceptChanges and
 * CancelChanges drive the original snapshot that HasDataChanged and IsPropertyChanged compare
 * against. Copies go through Copy with a dictionary of already-made copies, and changes are pushed
 * to the owning collection only outside an edit session.
 */
using System;
using System.Data;
using System.ComponentModel;
using AlreDor.Entities;
using AlreDor.Entities.Validation;
#region Custom Using
using System.Xml.Serialization;
#endregion
namespace AlreDor.Entities
{
	#region CauHinhMailBase class

	/// <summary>
	/// This class is the base class for the <see cref="CauHinhMail"/> class.
	/// <para>Table: "CauHinhMail"</para>
	/// <para>Primary Key: <c>Id</c></para>
	/// </summary>
	[Serializable]
	[DataObject]
	[CLSCompliant(true)]
	public abstract class CauHinhMailBase : EntityBase, ICauHinhMail, IEntityId<CauHinhMailKey>, IEntity, System.ICloneable, ICloneableEx, IEditableObject, IComponent, IDisposable, INotifyPropertyChanged
	{
		#region Variable Declarations
		/// <summary>
		/// Internal type-safe storage for the property values
		/// </summary>
		private CauHinhMailEntityData entityData;
		
		/// <summary>
		/// Internal type-safe storage for the entity property Original values
		/// </summary>
		private CauHinhMailEntityData _originalData;

		/// <summary>
		/// Internal type-safe storage for the property values
		/// </summary>
		private CauHinhMailEntityData backupData;
		
		/// <summary>
		/// Unique Tracking key for this entity used by the <see cref="EntityManager"/>.
		/// </summary>
		private string entityTrackingKey;
		
		/// <summary>
		/// Reference to the collection holding the entity.
		/// </summary>
		[NonSerialized]
		private TList<CauHinhMail> parentCollection;
		
		/// <summary> 
		/// Occurs when a value is being changed for the indicated column.
		/// </summary>
		[field:NonSerialized]
		public event CauHinhMailEventHandler ColumnChanging;
		
		/// <summary> 
		/// Occurs after a value has been changed for the indicated column.
		/// </summary>
		[field:NonSerialized]
		public event CauHinhMailEventHandler ColumnChanged;
		
		/// <summary>
		/// True only between BeginEdit and EndEdit or CancelEdit; while set, repeated BeginEdit
		/// calls keep the first backup and OnEntityChanged does not notify the parent collection.
		/// </summary>
		bool inTxn = false;
		#endregion

		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="CauHinhMailBase"/> class.
		/// </summary>
		public CauHinhMailBase()
		{
			// A fresh data object starts with empty strings, zero numbers, DateTime.MinValue and
			// state Added, so a new entity is treated as an insert until something changes its
			// state.
			this.entityData = new CauHinhMailEntityData();
			this.backupData = null;
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="CauHinhMailBase"/> class.
		/// </summary>
		public CauHinhMailBase(System.String _hoten, System.String _email, System.String _matkhau, System.String _host, System.Int32 _port, System.Boolean _trangThai, System.DateTime _lastUpdated)
		{
			this.entityData = new CauHinhMailEntityData();
			this.backupData = null;
			// Values go through the property setters rather than straight into entityData, so the
			// usual change events and state rules apply; the state stays Added because setters
			// only promote Unchanged.
			Hoten = _hoten;
			Email = _email;
			Matkhau = _matkhau;
			Host = _host;
			Port = _port;
			TrangThai = _trangThai;
			LastUpdated = _lastUpdated;
		}

		/// <summary>
		/// Factory method to create an instance of the <see cref="CauHinhMail"/> class.
		/// </summary>
		/// <returns>A new <see cref="CauHinhMail"/> instance holding the given values.</returns>
		public static CauHinhMail CreateCauHinhMail(System.String _hoten, System.String _email, System.String _matkhau, System.String _host, System.Int32 _port, System.Boolean _trangThai, System.DateTime _lastUpdated)
		{
			// Builds the concrete CauHinhMail type; as in the constructor, the setters leave
			// EntityState at Added, so the result is a new record to insert.
			CauHinhMail newCauHinhMail = new CauHinhMail();	
			newCauHinhMail.Hoten = _hoten;
			newCauHinhMail.Email = _email;
			newCauHinhMail.Matkhau = _matkhau;
			newCauHinhMail.Host = _host;
			newCauHinhMail.Port = _port;
			newCauHinhMail.TrangThai = _trangThai;
			newCauHinhMail.LastUpdated = _lastUpdated;
			return newCauHinhMail;
		}
		#endregion Constructors

		#region Properties
			
		/// <summary>
		///		Id : 
		/// </summary>
		/// <remarks>
		/// This property is the primary key for the underlying database table.
		/// </remarks>
		[System.ComponentModel.Description("")]
		[System.ComponentModel.DataObjectField(true, true, false)]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		[System.ComponentModel.ReadOnly(false)]
		virtual public System.Int32 Id
		{
			get
			{
				return entityData.Id;
			}
			
			set
			{
				// Returning early on an equal value means no events fire and EntityState stays as
				// it is; for example, setting Id to 5 when it is already 5 does nothing.
				if(entityData.Id == value) return;

				// The changing event carries the value before the change; the changed event below
				// carries the new one.
				OnColumnChanging(CauHinhMailColumn.Id, entityData.Id);
				entityData.Id = value;
				// Keeps the key object in step with the stored Id; reading EntityId here creates
				// the key on first use.
				EntityId.Id = value;
				// Only Unchanged becomes Changed; an Added or Deleted state is left alone so that
				// a pending insert is not turned into an update.
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(CauHinhMailColumn.Id, entityData.Id);
				OnPropertyChanged("Id");
			}
		}
		
		/// <summary>
		///		Hoten : 
		/// </summary>
		[System.ComponentModel.Description("")]
		[System.ComponentModel.DataObjectField(false, false, false, 100)]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		virtual public System.String Hoten
		{
			get
			{
				return entityData.Hoten;
			}
			
			set
			{
				// Uses string equality, so assigning an equal string that is a different instance
				// is still a no-op.
				if(entityData.Hoten == value) return;

				OnColumnChanging(CauHinhMailColumn.Hoten, entityData.Hoten);
				entityData.Hoten = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(CauHinhMailColumn.Hoten, entityData.Hoten);
				OnPropertyChanged("Hoten");
			}
		}
		
		/// <summary>
		///		Email : 
		/// </summary>
		[System.ComponentModel.Description("")]
		[System.ComponentModel.DataObjectField(false, false, false, 50)]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		virtual public System.String Email
		{
			get
			{
				return entityData.Email;
			}
			
			set
			{
				if(entityData.Email == value) return;

				OnColumnChanging(CauHinhMailColumn.Email, entityData.Email);
				entityData.Email = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(CauHinhMailColumn.Email, entityData.Email);
				OnPropertyChanged("Email");
			}
		}
		
		/// <summary>
		///		Matkhau : 
		/// </summary>
		[System.ComponentModel.Description("")]
		[System.ComponentModel.DataObjectField(false, false, false, 50)]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		virtual public System.String Matkhau
		{
			get
			{
				return entityData.Matkhau;
			}
			
			set
			{
				if(entityData.Matkhau == value) return;

				OnColumnChanging(CauHinhMailColumn.Matkhau, entityData.Matkhau);
				entityData.Matkhau = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(CauHinhMailColumn.Matkhau, entityData.Matkhau);
				OnPropertyChanged("Matkhau");
			}
		}
		
		/// <summary>
		///		Host : 
		/// </summary>
		[System.ComponentModel.Description("")]
		[System.ComponentModel.DataObjectField(false, false, false, 50)]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		virtual public System.String Host
		{
			get
			{
				return entityData.Host;
			}
			
			set
			{
				if(entityData.Host == value) return;

				OnColumnChanging(CauHinhMailColumn.Host, entityData.Host);
				entityData.Host = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(CauHinhMailColumn.Host, entityData.Host);
				OnPropertyChanged("Host");
			}
		}
		
		/// <summary>
		///		Port : 
		/// </summary>
		[System.ComponentModel.Description("")]
		[System.ComponentModel.DataObjectField(false, false, false)]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		virtual public System.Int32 Port
		{
			get
			{
				return entityData.Port;
			}
			
			set
			{
				if(entityData.Port == value) return;

				// The old port is boxed into the event args; for example, changing 25 to 587
				// raises ColumnChanging with 25 and ColumnChanged with 587.
				OnColumnChanging(CauHinhMailColumn.Port, entityData.Port);
				entityData.Port = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(CauHinhMailColumn.Port, entityData.Port);
				OnPropertyChanged("Port");
			}
		}
		
		/// <summary>
		///		TrangThai : 
		/// </summary>
		[System.ComponentModel.Description("")]
		[System.ComponentModel.DataObjectField(false, false, false)]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		virtual public System.Boolean TrangThai
		{
			get
			{
				return entityData.TrangThai;
			}
			
			set
			{
				if(entityData.TrangThai == value) return;

				OnColumnChanging(CauHinhMailColumn.TrangThai, entityData.TrangThai);
				entityData.TrangThai = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(CauHinhMailColumn.TrangThai, entityData.TrangThai);
				OnPropertyChanged("TrangThai");
			}
		}
		
		/// <summary>
		///		LastUpdated : 
		/// </summary>
		[System.ComponentModel.Description("")]
		[System.ComponentModel.DataObjectField(false, false, false)]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		virtual public System.DateTime LastUpdated
		{
			get
			{
				return entityData.LastUpdated;
			}
			
			set
			{
				// DateTime equality compares ticks, so a value differing only in Kind still counts
				// as equal and is skipped.
				if(entityData.LastUpdated == value) return;

				OnColumnChanging(CauHinhMailColumn.LastUpdated, entityData.LastUpdated);
				entityData.LastUpdated = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(CauHinhMailColumn.LastUpdated, entityData.LastUpdated);
				OnPropertyChanged("LastUpdated");
			}
		}
		#endregion

		#region Validation Methods
		/// <summary>
		/// Adds the validation rules for this object.
		/// </summary>
		/// <remarks>
		/// The validation rules can be accessed by calling ValidationRules.GetRulesForProperty() or ValidationRules.GetRulesForColumn()
		/// If the validation rule does not apply to a single property only or column only then use the higher level ValidationRules.GetRules()
		/// To add additional user defined rules, derive from this class and override AddValidationRules, adding new rules after calling the
		/// base class AddValidationRules method.
		/// </remarks>
		protected override void AddValidationRules()
		{
			// Each string column gets a NotNull rule and a length limit matching its
			// DataObjectField size (100 for Hoten, 50 for the others); Id, Port, TrangThai and
			// LastUpdated carry no rules here. Derived classes that add rules should call this
			// base method first.
			ValidationRules.AddRule(new ValidationRuleHandler(CommonRules.NotNull), new ValidationRuleArgs("Hoten", "Hoten"));
			ValidationRules.AddRule(new ValidationRuleHandler(CommonRules.StringMaxLength), new CommonRules.MaxLengthRuleArgs("Hoten", "Hoten", 100));
			ValidationRules.AddRule(new ValidationRuleHandler(CommonRules.NotNull), new ValidationRuleArgs("Email", "Email"));
			ValidationRules.AddRule(new ValidationRuleHandler(CommonRules.StringMaxLength), new CommonRules.MaxLengthRuleArgs("Email", "Email", 50));
			ValidationRules.AddRule(new ValidationRuleHandler(CommonRules.NotNull), new ValidationRuleArgs("Matkhau", "Matkhau"));
			ValidationRules.AddRule(new ValidationRuleHandler(CommonRules.StringMaxLength), new CommonRules.MaxLengthRuleArgs("Matkhau", "Matkhau", 50));
			ValidationRules.AddRule(new ValidationRuleHandler(CommonRules.NotNull), new ValidationRuleArgs("Host", "Host"));
			ValidationRules.AddRule(new ValidationRuleHandler(CommonRules.StringMaxLength), new CommonRules.MaxLengthRuleArgs("Host", "Host", 50));
		}
		#endregion

		#region Source Based Properties
		
		/// <summary>
		/// Gets the name of the table this object maps to.
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		public override string TableName
		{
			get
			{ 
				return "CauHinhMail";
			}
		}
		
		/// <summary>
		/// The Schema.Table name to be used within sql IN clauses
		/// </summary>
		[XmlIgnore]	
		[Browsable(false)]
		public override string[] TableColumns
		{
			get
			{
				// A new array is built on every read, so a caller may change the returned array
				// without affecting other callers.
				return new string [] {
					"Id",
					"Hoten",
					"Email",
					"Matkhau",
					"Host",
					"Port",
					"TrangThai",
					"LastUpdated"};
			}
		}
		#endregion
		
		#region Events
	
		/// <summary>
		/// Represents the method that handles events for new records proposed.
		/// </summary>
		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);
	
		/// <summary>
		///  This event fires when an item is added.
		/// </summary>
		[field:NonSerialized]
		public event CancelAddNewEventHandler CancelAddNew;
	
		/// <summary>
		///  This method calls when an item is added.
		/// </summary>
		public void OnCancelAddNew()
		{
			// When entity events are suppressed the cancel-add notification is dropped entirely
			// rather than deferred.
			if(!SuppressEntityEvents)
			{
				// The handler is copied to a local before the null test so an unsubscribe between
				// the test and the call cannot cause a null invocation.
				CancelAddNewEventHandler handler = CancelAddNew;
				if(handler != null)
				{
					handler(this, EventArgs.Empty);
				}
			}
		}
		#endregion
		
		#region Methods
	
		/// <summary>
		/// Takes a field-by-field snapshot of the current data; only the first call of a session
		/// counts, so nested BeginEdit calls from binding controls do not overwrite the backup.
		/// </summary>
		void IEditableObject.BeginEdit() 
		{
			if (!inTxn)
			{
				this.backupData = this.entityData.Clone() as CauHinhMailEntityData;
				inTxn = true;
			}
		}
	
		void IEditableObject.CancelEdit() 
		{
			if (inTxn)
			{
				// Restoring the backup also restores EntityState, because the state is stored
				// inside the data object rather than on the entity.
				this.entityData = this.backupData;
				this.backupData = null;
				inTxn = false;
				// A row that binding created during this edit session is removed from its
				// collection on cancel, so abandoning a new grid row does not leave an empty
				// entity behind.
				if (bindingIsNew)
				{
					if (this.parentCollection != null) this.parentCollection.Remove((CauHinhMail) this);
				}
			}
		}

		/// <summary>
		/// Ends the session and drops the backup; a dirty entity created by binding becomes Added,
		/// and a dirty existing one goes from Unchanged to Changed.
		/// </summary>
		void IEditableObject.EndEdit() 
		{
			if (inTxn)
			{
				this.backupData = null;
				if (this.IsDirty)
				{
					if (bindingIsNew)
					{
						// this new object has been added to the list
						this.EntityState = EntityState.Added;
						bindingIsNew = false;
					}
					else
					{
						if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
					}
				}
				// Cleared even when nothing changed, so a later edit session treats the entity as
				// an existing one.
				bindingIsNew = false;
				inTxn = false;
			}
		}

		/// <summary>
		/// Gets or Sets a reference to the collection that contains this object.
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		public override object ParentCollection
		{
			get { return this.parentCollection; }
			// The as-cast stores null for any object that is not a TList of CauHinhMail, detaching
			// the entity from notification.
			set { this.parentCollection = value as TList<CauHinhMail>; }
		}
	
		/// <summary>
		/// Called after every ColumnChanged; it tells the owning collection about the change only
		/// when events are not suppressed, no edit session is open and a collection is attached.
		/// </summary>
		void OnEntityChanged()
		{
			if (!SuppressEntityEvents && !inTxn && parentCollection != null)
			{
				this.parentCollection.EntityChanged(this as CauHinhMail);
			}
		}
		#endregion
		
		#region Copy Members
		
		/// <summary>
		/// Returns a copy of this instance.
		/// </summary>
		protected virtual CauHinhMail Copy(System.Collections.IDictionary existingCopies)
		{
			// The dictionary maps originals to their copies so that a graph with shared or cyclic
			// references is copied once per object.
			if (existingCopies == null)
			{
				existingCopies = new System.Collections.Hashtable();
			}
		
			CauHinhMail _CauHinhMailCopy = new CauHinhMail();
			// Registers the copy before filling it; Hashtable.Add throws if this instance is
			// already a key, so callers must not pass a dictionary that already holds it.
			existingCopies.Add(this, _CauHinhMailCopy);
			// Suppressing events stops the setters from notifying handlers while the copy is being
			// filled.
			_CauHinhMailCopy.SuppressEntityEvents = true;
				_CauHinhMailCopy.Id = this.Id;
				_CauHinhMailCopy.Hoten = this.Hoten;
				_CauHinhMailCopy.Email = this.Email;
				_CauHinhMailCopy.Matkhau = this.Matkhau;
				_CauHinhMailCopy.Host = this.Host;
				_CauHinhMailCopy.Port = this.Port;
				_CauHinhMailCopy.TrangThai = this.TrangThai;
				_CauHinhMailCopy.LastUpdated = this.LastUpdated;
				// EntityState is copied last so it overwrites whatever the setters above left; the
				// copy starts as Added and setters do not change that, so without this line every
				// copy would look like a new record.
				_CauHinhMailCopy.EntityState = this.EntityState;
			// Events are re-enabled before returning, so the copy behaves like any other entity
			// afterwards.
			_CauHinhMailCopy.SuppressEntityEvents = false;
			return _CauHinhMailCopy;
		}
		
		/// <summary>
		/// Returns a copy of this instance.
		/// </summary>
		public virtual CauHinhMail Copy()
		{
			return this.Copy(null);
		}
			
		/// <summary>
		/// Creates a new object that is a copy of the current instance.
		/// </summary>
		public object Clone()
		{
			// Same result as Copy(); the object return type satisfies ICloneable.
			return this.Copy(null);
		}
		
		/// <summary>
		/// Creates a new object that is a copy of the current instance.
		/// </summary>
		public object Clone(System.Collections.IDictionary existingCopies)
		{
			return this.Copy(existingCopies);
		}


		/// <summary>
		/// Create a clone of the object passed to this method
		/// </summary>
		public static object MakeCopyOf(object x)
		{
			// check for a null reference
			if (x == null) return null; 
			
			// ICloneable
			if (x is System.ICloneable) 
			{ 
				return ((ICloneable)x).Clone(); 
			}
		
			throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}
		
		/// <summary>
		/// Prefers ICloneableEx so the shared copies dictionary is passed on, falls back to plain
		/// Clone otherwise, and throws NotSupportedException when neither interface is present.
		/// </summary>
		public static object MakeCopyOf(object x, System.Collections.IDictionary existingCopies)
		{
			// check for a null reference
			if (x == null) return null; 

			// ICloneable
			if (x is ICloneableEx) 
			{ 
				return ((ICloneableEx)x).Clone(existingCopies); 
			}
			
			// call the default Clone
			if (x is System.ICloneable) 
			{ 
				return ((ICloneable)x).Clone(); 
			}
			
			throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
		}
		
		public virtual CauHinhMail DeepCopy()
		{
			// Delegates the whole copy to EntityHelper.Clone rather than to Copy.
			return EntityHelper.Clone<CauHinhMail>(this as CauHinhMail);
		}
		#endregion


		#region Data Properties
		/// <summary>
		/// Cancels current edits and rollback to the original version.
		/// </summary>
		public override void CancelChanges()
		{
			((IEditableObject)this).CancelEdit();
			// CancelEdit runs first so an open binding edit is closed (and a binding-created row
			// removed) before the data is replaced.
			this.entityData = null;
			if(this._originalData != null)
			{
				// A clone is used so later edits change the working copy and never the stored
				// snapshot, which stays available for another cancel.
				this.entityData = this._originalData.Clone() as CauHinhMailEntityData;
			}
			else
			{
				// With no snapshot, the entity falls back to default values with state Added.
				this.entityData = new CauHinhMailEntityData();
			}
		}
		
		/// <summary>
		/// Makes the current state the default state.
		/// </summary>
		public override void AcceptChanges()
		{
			// The snapshot is taken after the base call, so it records the EntityState that the
			// base call leaves.
			base.AcceptChanges();
			_originalData = null;
			_originalData = this.entityData.Clone() as CauHinhMailEntityData;
		}

		/// <summary>
		/// Gets a value indicating whether the current property value has been modified.
		/// </summary>
		/// <param name="column"><see cref="CauHinhMailColumn"/> value for column whose property to check</param>
		/// <returns><c>true</c> if current value was modified, otherwise <c>false</c></returns>
		public bool IsPropertyChanged(CauHinhMailColumn column)
		{
			// Compares the working data with the snapshot taken by AcceptChanges; without one every
			// column reports true, and an unknown column returns false.
			if (_originalData == null)
				return true;
			switch( column ) 
			{
				case CauHinhMailColumn.Id:
					return entityData.Id != _originalData.Id;
				case CauHinhMailColumn.Hoten:
					return entityData.Hoten != _originalData.Hoten;
				case CauHinhMailColumn.Email:
					return entityData.Email != _originalData.Email;
				case CauHinhMailColumn.Matkhau:
					return entityData.Matkhau != _originalData.Matkhau;
				case CauHinhMailColumn.Host:
					return entityData.Host != _originalData.Host;
				case CauHinhMailColumn.Port:
					return entityData.Port != _originalData.Port;
				case CauHinhMailColumn.TrangThai:
					return entityData.TrangThai != _originalData.TrangThai;
				case CauHinhMailColumn.LastUpdated:
					return entityData.LastUpdated != _originalData.LastUpdated;
				default:
					return false;
			}
		}
		
		/// <summary>
		/// Determines if this instance has been modified from its original state.
		/// </summary>
		/// <returns>True if the entity has been modified from its original state, otherwise false.</returns>
		public bool HasDataChanged() 
		{
			if (_originalData == null)
				return true;
			bool result = false;
			
			// Each line keeps an earlier true, and || skips later comparisons once a difference is
			// found.
			result = result || entityData.Id != _originalData.Id;
			result = result || entityData.Hoten != _originalData.Hoten;
			result = result || entityData.Email != _originalData.Email;
			result = result || entityData.Matkhau != _originalData.Matkhau;
			result = result || entityData.Host != _originalData.Host;
			result = result || entityData.Port != _originalData.Port;
			result = result || entityData.TrangThai != _originalData.TrangThai;
			result = result || entityData.LastUpdated != _originalData.LastUpdated;
			return result;
		}
		
		/// <summary>
		/// Retrieves the original version of this entity. Only entities retrieved by the DataRepository have original versions.
		/// </summary>
		public CauHinhMail GetOriginalEntity() 
		{
			// Builds a new entity from the snapshot values through the factory; when no snapshot
			// exists it returns a copy of the current state instead.
			if (_originalData != null)
				return CauHinhMail.CreateCauHinhMail(_originalData.Hoten, _originalData.Email, _originalData.Matkhau, _originalData.Host, _originalData.Port, _originalData.TrangThai, _originalData.LastUpdated);
			else
				return (CauHinhMail)this.Clone();
		}
		
		#endregion
		
		#region Object Overrides
	
		/// <summary>
		/// Used to compare the equality of two <see cref="CauHinhMail"/> objects.
		/// </summary>
		/// <param name="Object1">Object to the left of the equal sign.</param>
		/// <param name="Object2">Object to the right of the equal sign.</param>
		/// <returns><c>true</c> if <paramref name="Object1"/> has the same values as <paramref name="Object2"/></returns>
		public override bool Equals(object Object1)
		{
			// DBNull and non-CauHinhMailBase objects are never equal; otherwise all eight field
			// values are compared.
			if (Object1 == null || Object1 == System.DBNull.Value || !(Object1 is CauHinhMailBase))
				return false;
			return ValueEquals(this, (CauHinhMailBase)Object1);
		}

		///<summary>
		/// Serves as a hash function for a particular type. 
		///</summary>
		///<returns>
		/// A hash code for the current <see cref="Object"/>.
		/// </returns>
		public override int GetHashCode()
		{
			// XORs the hashes of the same eight values that ValueEquals compares, so equal
			// entities give equal hash codes.
			return Id.GetHashCode()
				^ (Hoten == null ? 0 : Hoten.GetHashCode())
				^ (Email == null ? 0 : Email.GetHashCode())
				^ (Matkhau == null ? 0 : Matkhau.GetHashCode())
				^ (Host == null ? 0 : Host.GetHashCode())
				^ Port.GetHashCode()
				^ TrangThai.GetHashCode()
				^ LastUpdated.GetHashCode();
		}
		
		/// <summary>
		/// Used to compare the equality of two <see cref="CauHinhMail"/> objects.
		/// </summary>
		/// <param name="toObject">A <see cref="CauHinhMailBase"/> instance to compare on.</param>
		/// <returns><c>true</c> if <paramref name="Object1"/> has the same values as <paramref name="Object2"/></returns>
		public virtual bool Equals(CauHinhMailBase toObject)
		{
			// A null argument gives false rather than an exception.
			if (toObject == null) return false;
				return ValueEquals(this, toObject);
		}
		
		/// <summary>
		/// Used to compare the equality of two CauHinhMail objects.
		/// </summary>
		/// <param name="Object1">Object to the left of the equal sign.</param>
		/// <param name="Object2">Object to the right of the equal sign.</param>
		/// <returns><c>true</c> if <paramref name="Object1"/> has the same values as <paramref name="Object2"/></returns>
		public static bool ValueEquals(CauHinhMailBase Object1, CauHinhMailBase Object2)
		{
			// Two nulls count as equal; the XOR on the next line catches exactly one null.
			if (Object1 == null && Object2 == null) return true;
			if (Object1 == null ^ Object2 == null) return false;
		
			bool equal = true;
			// Every field is checked even after a mismatch; the result is false as soon as any one
			// differs.
			if (Object1.Id != Object2.Id) equal = false;
			if (Object1.Hoten != Object2.Hoten) equal = false;
			if (Object1.Email != Object2.Email) equal = false;
			if (Object1.Matkhau != Object2.Matkhau) equal = false;
			if (Object1.Host != Object2.Host) equal = false;
			if (Object1.Port != Object2.Port) equal = false;
			if (Object1.TrangThai != Object2.TrangThai) equal = false;
			if (Object1.LastUpdated != Object2.LastUpdated) equal = false;
			return equal;
		}
		#endregion Object Overrides
		
		#region IDisposable Members
	
		/// <summary>
		/// Storage for the IComponent Site; it has no other use in this class.
		/// </summary>
		System.ComponentModel.ISite _site = null;
		
		/// <summary>
		/// Gets or sets the site of the EntityBase.
		/// </summary>
		/// <value>An <see cref="ISite"/> used to associate the component with a <see cref="ContainerBase"/> and it's <see cref="IComponent">child components. This property can be set to a null reference (Nothing in Visual Basic). </see></value>
		[Browsable(false), XmlIgnore(), SoapIgnore()]
		public System.ComponentModel.ISite Site
		{
			get { return _site; }
			set { _site = value; }
		}

		/// <summary>
		/// Occurs when the object is being disposed.
		/// </summary>
		[field:NonSerialized]
		public event System.EventHandler Disposed;
		
		/// <summary>
		/// Releases the resources used by the object.
		/// </summary>
		public virtual void Dispose()
		{
			//detach this instance from its parent collection
			parentCollection = null;
			// parentCollection is cleared before Disposed handlers run, so handlers see the entity
			// already detached; SuppressFinalize follows.
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		/// <summary>
		/// Releases the resources used by the object.
		/// </summary>
		protected virtual void Dispose(bool disposing)
		{
			// Disposed is raised only on the explicit dispose path, not for disposing false.
			if (disposing)
			{
				System.EventHandler handler = Disposed;
				if (handler != null)
					handler(this, EventArgs.Empty);
			}
		}
		#endregion IDisposable Members

		#region IEntityId Members
		[XmlIgnore]
		virtual public CauHinhMailKey EntityId
		{
			get
			{
				// The key object is created on first read and bound to this entity.
				if (_entityId == null)
				{
					_entityId = new CauHinhMailKey(this);
				}
	
				return _entityId;
			}

			set
			{
				// A key assigned from outside is pointed back at this entity before it is stored,
				// so the key and entity stay linked; null is stored as is and the next read makes
				// a new key.
				if (value != null)
				{
					value.Entity = this; 
				}
	
				_entityId = value;
			}
		}
		private CauHinhMailKey _entityId;
		#endregion

		#region IBindableObject Members
		
		/// <summary>
		/// Gets or sets the current edit state of the entity.
		/// </summary>
		[Browsable(false)]
		[XmlIgnore]
		public override EntityState EntityState
		{
			// State lives in entityData, so swapping data objects during CancelEdit or
			// CancelChanges also swaps the state.
			get { return entityData.EntityState; }
			set { entityData.EntityState = value; }
		}

		/// <summary>
		/// Gets or sets an ID used to uniquely identify this object instance for
		/// change tracking (our <see cref="EntityManager"/> uses this value for tracking)
		/// </summary>
		[XmlIgnore]
		public override string EntityTrackingKey 
		{ 
			get 
			{ 
				// Built once on first read and cached, so an Id of 7 gives "CauHinhMail|7" and a
				// later Id change does not alter the key.
				if (entityTrackingKey == null)
					entityTrackingKey = new System.Text.StringBuilder("CauHinhMail").Append("|").Append( this.Id.ToString() ).ToString(); 
				return this.entityTrackingKey; 
			}
			set
			{
				// A null assignment is ignored, so the key cannot be cleared through this setter.
				if (value != null) this.entityTrackingKey = value;
			}
		}
		#endregion

		#region Misc Methods
		/// <summary>
		/// Returns a string that represents the current object.
		/// </summary>
		/// <returns>A string that represents the current object.</returns>
		public override string ToString()
		{
			// Invariant culture keeps numbers and dates formatted the same on every machine.
			System.Globalization.CultureInfo ci = System.Globalization.CultureInfo.InvariantCulture;

			System.Text.StringBuilder data = new System.Text.StringBuilder();
			// Placeholder 9 is the runtime type, 8 is the line break between fields, and 10 adds
			// an "- Error:" line only when Error is non-empty.
			data.AppendFormat(ci, "{9}{8}- Id: {0}{8}- Hoten: {1}{8}- Email: {2}{8}- Matkhau: {3}{8}- Host: {4}{8}- Port: {5}{8}- TrangThai: {6}{8}- LastUpdated: {7}{8}{10}", this.Id, this.Hoten, this.Email, this.Matkhau, this.Host, this.Port, this.TrangThai, this.LastUpdated, Environment.NewLine, this.GetType(), (this.Error.Length == 0 ? string.Empty : string.Format("- Error: {0}\n", this.Error)));

			return data.ToString();
		}
		#endregion

		#region Column Events
		
		/// <summary>
		/// Raised when a column value is changing in this data container.
		/// </summary>
		public virtual void OnColumnChanging(CauHinhMailColumn column)
		{
			// The single-argument overloads raise the same events with a null value.
			OnColumnChanging(column, null);
		}
		
		/// <summary>
		/// Raises the <see cref="ColumnChanged"/> event when a column value has been changed.
		/// </summary>
		public virtual void OnColumnChanged(CauHinhMailColumn column)
		{
			OnColumnChanged(column, null);
		}		

		/// <summary>
		/// Raised when a column value is changing in this data container.
		/// </summary>
		public virtual void OnColumnChanging(CauHinhMailColumn column, object value)
		{
			//stop tracking this object if changed entities are not tracked
			if(IsEntityTracked && this.EntityState != EntityState.Added && !EntityManager.TrackChangedEntities)
				EntityManager.StopTracking(entityTrackingKey);

			//don't fire event if suppressed
			if (SuppressEntityEvents) return;
		
			// Local copy of the delegate so an unsubscribe between the null test and the call
			// cannot cause a null invocation.
			CauHinhMailEventHandler handler = ColumnChanging;
			if(handler != null)
			{
				handler(this, new CauHinhMailEventArgs(column, value));
			}
		}		
		
		/// <summary>
		/// Raises the <see cref="ColumnChanged"/> event when a column value has been changed.
		/// </summary>
		public virtual void OnColumnChanged(CauHinhMailColumn column, object value)
		{
			//don't fire event if suppressed
			if (SuppressEntityEvents) return;
		
			CauHinhMailEventHandler handler = ColumnChanged;
			if(handler != null)
			{
				handler(this, new CauHinhMailEventArgs(column, value));
			}
			
			//fire Containee changed event
			OnEntityChanged();
		}
		#endregion
		
		#region Data Structure
		/// <summary>
		/// Holds all column values plus EntityState in one object, so backups, snapshots and
		/// restores are single field-by-field copies.
		/// </summary>
		[Serializable, EditorBrowsable(EditorBrowsableState.Never)]
		protected internal class CauHinhMailEntityData : ICloneable, ICloneableEx
		{
			public System.Int32 Id = (int)0;
			/// <summary>Clones this instance.</summary>
			public object Clone()
			{
				// Strings are immutable and the other fields are value types, so copying each
				// field gives a fully independent snapshot.
				CauHinhMailEntityData _tmp = new CauHinhMailEntityData();
				_tmp.Id = this.Id;
				_tmp.Hoten = this.Hoten;
				_tmp.Email = this.Email;
				_tmp.Matkhau = this.Matkhau;
				_tmp.Host = this.Host;
				_tmp.Port = this.Port;
				_tmp.TrangThai = this.TrangThai;
				_tmp.LastUpdated = this.LastUpdated;
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}
			
			///<summary>
			/// Clones the object.
			///</summary>
			///<returns>A copy</returns>
			public object Clone(System.Collections.IDictionary existingCopies) 
			{
				// The dictionary is created if missing but nothing is added to it; the result
				// matches the parameterless Clone.
				if (existingCopies == null) existingCopies = new System.Collections.Hashtable();
				CauHinhMailEntityData _tmp = new CauHinhMailEntityData();
				_tmp.Id = this.Id;
				_tmp.Hoten = this.Hoten;
				_tmp.Email = this.Email;
				_tmp.Matkhau = this.Matkhau;
				_tmp.Host = this.Host;
				_tmp.Port = this.Port;
				_tmp.TrangThai = this.TrangThai;
				_tmp.LastUpdated = this.LastUpdated;
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}
			#region EntityState Property
			[Browsable(false), XmlIgnore()]
			public EntityState EntityState
			{
				get { return currentEntityState; }
				set { currentEntityState = value; }
			}
			/// <summary>
			/// Starts as Added so a data object built by the constructor or CancelChanges marks a
			/// new record.
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;
			#endregion
			/// <summary>
			/// Strings default to empty rather than null, so a new entity passes the NotNull rules
			/// until a caller assigns null.
			/// </summary>
			public System.String Hoten = string.Empty;
			public System.String Email = string.Empty;
			public System.String Matkhau = string.Empty;
			public System.String Host = string.Empty;
			public System.Int32 Port = (int)0;
			public System.Boolean TrangThai = false;
			public System.DateTime LastUpdated = System.DateTime.MinValue;

		}
		#endregion
	}
	#endregion
	
	#region CauHinhMail class
	/// <summary>
	/// This class represents an object that maps to the database table called CauHinhMail.
	/// </summary>
	[Serializable, CLSCompliant(true)]
	public class CauHinhMail : CauHinhMailBase
	{
		#region Constructors
	
		/// <summary>
		/// Initializes a new instance of the <see cref="CauHinhMail"/> class.
		/// </summary>
		public CauHinhMail() : base() {}		
	
		#endregion
	}
	#endregion
}
