/*
 * Holds one ConfigHome record's values in an inner data object and exposes them through
 * change-tracking properties. Each setter ignores an equal value, raises ColumnChanging, stores
 * the value, moves the state from Unchanged to Changed, then raises ColumnChanged and a property
 * notification, which also reports to the owning list. Three data snapshots are kept: the live
 * one, a backup taken by BeginEdit and restored by CancelEdit, and an original taken by
 * AcceptChanges and used by CancelChanges and the change checks. Copying, equality and hashing all
 * work on the three values Id, MaConfig and Ten.
 */
#region Using Directives

using System;
using System.Collections;
using System.Data;
using System.ComponentModel;
using System.Globalization;
using System.Xml.Serialization;
using System.Text;

using AlreDor.Entities;
using AlreDor.Entities.Validation;

#endregion

namespace AlreDor.Entities
{	
	#region ConfigHomeBase Class

	/// <summary>
	/// Encapsulates access to Data for 'ConfigHome'
	/// </summary>
	[Serializable]		
	[System.CLSCompliant(true)]
	[System.ComponentModel.DataObject]
	public abstract class ConfigHomeBase 
		: EntityBase,  IConfigHome, IEntityId<ConfigHomeKey>, System.IComparable, System.ICloneable, ICloneableEx, IEditableObject, IComponent, INotifyPropertyChanged
	{ 
		#region Variable Declarations

		/// <summary>
		/// Live values plus the entity state; EntityState reads and writes this object, so
		/// replacing it, as CancelEdit and CancelChanges do, also replaces the state.
		/// </summary>
		ConfigHomeEntityData entityData;
		/// <summary>
		/// Snapshot taken by AcceptChanges; it stays null until then, and the change checks compare
		/// entityData against it.
		/// </summary>
		ConfigHomeEntityData _originalData;
		/// <summary>
		/// Set by BeginEdit and non-null only until EndEdit or CancelEdit closes the edit.
		/// </summary>
		ConfigHomeEntityData backupData;
		/// <summary>
		/// Built lazily by EntityTrackingKey from Id; once built it is not rebuilt when Id changes.
		/// </summary>
		string entityTrackingKey;

		[NonSerialized]
		private TList<ConfigHome> parentCollection;
		/// <summary>
		/// True while an IEditableObject edit is open; a repeated BeginEdit keeps the first backup,
		/// and OnEntityChanged stays quiet while it is true.
		/// </summary>
		private bool inTxn = false;
		#endregion
				
		#region Events

		/// <summary>
		/// Raised before a value is replaced and carries the old value; handlers are not serialized
		/// with the entity.
		/// </summary>
		[field: NonSerialized]
		public event ConfigHomeEventHandler ColumnChanging;
		
		[field: NonSerialized]
		public event ConfigHomeEventHandler ColumnChanged;
		#endregion

		#region Constructors

		/// <summary>
		/// A new data object starts in state Added with Id 0 and empty strings.
		/// </summary>
		public ConfigHomeBase()
	    {
			entityData = new ConfigHomeEntityData();
            backupData = null;
	    }
		
		/// <summary>
		/// Values go through the properties, so change events fire; the state stays Added because
		/// only Unchanged moves to Changed.
		/// </summary>
		public ConfigHomeBase(string _maConfig, string _ten)
	    {
			entityData = new ConfigHomeEntityData();
            backupData = null;

			this.MaConfig = _maConfig;
			this.Ten = _ten;
	    }
		
		
		/// <summary>
		/// Create a new <see cref="ConfigHome"/> object, create instance from this method instead of using "new" keyword.
		/// </summary>
		public static ConfigHome CreateConfigHome(string _maConfig, string _ten)
		{
			// Equivalent to the two-argument constructor but typed as ConfigHome; Id is left at 0.
			ConfigHome newConfigHome = new ConfigHome();
		
			newConfigHome.MaConfig = _maConfig;
			newConfigHome.Ten = _ten;

			return newConfigHome;
		}
		
			
		#endregion Constructors	
		
		#region Properties		
		
		/// <summary>
		/// DataObjectField marks Id as primary key and identity, not nullable.
		/// </summary>
		[System.ComponentModel.DataObjectField(true, true, false)]
		[System.ComponentModel.Bindable(BindableSupport.Yes)]
		[System.ComponentModel.ReadOnly(false)]
		[System.ComponentModel.Description("")]
		public virtual int Id
		{
			get
			{
				return entityData.Id;					
			}
			
			set
			{
				// Writing back the same number leaves the state and events untouched.
				if (entityData.Id == value)
					return;
					
					OnColumnChanging(ConfigHomeColumn.Id, entityData.Id);
					entityData.Id = value;
					// Keeps the key object in step with Id; reading EntityId creates the key on
					// first use.
					EntityId.Id = value;
				// Only Unchanged moves to Changed, so an Added entity stays Added after edits.
				if (this.EntityState == AlreDor.Entities.EntityState.Unchanged)
				{
					this.EntityState = AlreDor.Entities.EntityState.Changed;
				}				
					OnColumnChanged(ConfigHomeColumn.Id, entityData.Id);
					OnPropertyChanged("Id");
			}
		}		
		[System.ComponentModel.DataObjectField(false, false, false, 50)]
		[System.ComponentModel.Bindable(BindableSupport.Yes)]
		[System.ComponentModel.Description("")]
		public virtual string MaConfig
		{
			get
			{
				return entityData.MaConfig;					
			}
			
			set
			{
				// String comparison is by value; assigning null over an empty string counts as a
				// change.
				if (entityData.MaConfig == value)
					return;
					
					OnColumnChanging(ConfigHomeColumn.MaConfig, entityData.MaConfig);
					entityData.MaConfig = value;
				if (this.EntityState == AlreDor.Entities.EntityState.Unchanged)
				{
					this.EntityState = AlreDor.Entities.EntityState.Changed;
				}				
					OnColumnChanged(ConfigHomeColumn.MaConfig, entityData.MaConfig);
					OnPropertyChanged("MaConfig");
			}
		}		
		[System.ComponentModel.DataObjectField(false, false, false, 200)]
		[System.ComponentModel.Bindable(BindableSupport.Yes)]
		[System.ComponentModel.Description("")]
		public virtual string Ten
		{
			get
			{
				return entityData.Ten;					
			}
			
			set
			{
				if (entityData.Ten == value)
					return;
					
					OnColumnChanging(ConfigHomeColumn.Ten, entityData.Ten);
					entityData.Ten = value;
				if (this.EntityState == AlreDor.Entities.EntityState.Unchanged)
				{
					this.EntityState = AlreDor.Entities.EntityState.Changed;
				}				
					OnColumnChanged(ConfigHomeColumn.Ten, entityData.Ten);
					OnPropertyChanged("Ten");
			}
		}
		
		#endregion Properties
		
		#region Validation

		/// <summary>
		/// Both strings must be non-null and at most 50 and 200 characters, the same sizes the
		/// DataObjectField attributes declare.
		/// </summary>
		protected override void AddValidationRules()
		{
			this.ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("MaConfig", "Ma Config"));
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("MaConfig", "Ma Config", 50));
			this.ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("Ten", "Ten"));
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Ten", "Ten", 200));
		}
		#endregion

		#region Data Properties

		[XmlIgnore]
		[Browsable(false)]
		public override string TableName
		{
			get { return "ConfigHome"; }
		}

		[XmlIgnore]
		[Browsable(false)]
		public override string[] TableColumns
		{
			get
			{
				// A fresh array per call, in property order, so changing the result does not
				// affect later calls.
				return new string[] {
					"Id",
					"MaConfig",
					"Ten"
				};
			}
		}

		#endregion
		
		#region Events

		/// <summary>
		/// Occurs when a newly added entity is canceled
		/// </summary>
		[field: NonSerialized]
		public event CancelAddNewEventHandler CancelAddNew;
		/// <summary>
		/// Raises the <see cref="ConfigHomeBase.CancelAddNew"/> event.
		/// </summary>
		public void OnCancelAddNew()
		{
			if(!this.SuppressEntityEvents)
			{
				// The delegate is copied first so a handler removed between the check and the call
				// cannot cause a null call.
				CancelAddNewEventHandler handler = CancelAddNew;
				if(handler != null)
				{
					handler(this, EventArgs.Empty);
				}
			}
		}
		#endregion Events	
		
		#region IEditableObject Interface
		void IEditableObject.BeginEdit() 
		{
			if (!inTxn)
            {
                // The backup is a separate data object, so edits change entityData while the
                // backup keeps the old values.
                this.backupData = this.entityData.Clone() as ConfigHomeEntityData;
				this.inTxn = true;
            }
		}
		
		void IEditableObject.CancelEdit() 
		{
			if (inTxn)
			{
				// Restoring the backup also restores the EntityState stored in it.
				this.entityData = this.backupData;
                this.backupData = null;
				this.inTxn = false;
				// When bindingIsNew is set, cancelling takes this entity back out of its owning
				// list, if there is one.
				if (this.bindingIsNew)
				{
					if (this.parentCollection != null)
						this.parentCollection.Remove((ConfigHome)this);
				}
			}
		}
		
		void IEditableObject.EndEdit() 
		{
			if (inTxn)
			{
				backupData = null;
				// Only a dirty edit changes the state: a binding-new entity becomes Added, an
				// Unchanged one becomes Changed.
				if (this.IsDirty)
				{
					if (this.bindingIsNew)
					{
						this.EntityState = AlreDor.Entities.EntityState.Added;
						this.bindingIsNew = false;
					}
					else if (this.EntityState == AlreDor.Entities.EntityState.Unchanged)
					{
						this.EntityState = AlreDor.Entities.EntityState.Changed;
					}
				}
				// Cleared even when nothing was dirty, so a later CancelEdit no longer removes the
				// entity from its list.
				this.bindingIsNew = false;
				this.inTxn = false;
			}
		}				
		#endregion

		#region ICloneable Interface
		
		[XmlIgnore]
		[Browsable(false)]	
		public override object ParentCollection 
		{
			get 
			{ 
				return this.parentCollection; 
			}
		
			set 
			{
				// Any value that is not a TList<ConfigHome>, including null, leaves the field
				// null.
				this.parentCollection = value as TList<ConfigHome>;
			}
		}

		private void OnEntityChanged()
		{
			// The list hears of a change only when events are on, no edit is open and a list is
			// set.
			if (!this.SuppressEntityEvents && !inTxn && this.parentCollection != null)
			{
				this.parentCollection.EntityChanged(this as ConfigHome);
			}
		}

		
		/// <summary>
		/// Returns a Typed ConfigHome Entity
		/// This method does not preserve object Identity
		/// </summary>
		/// <param name="existingCopies"></param>
		/// <returns></returns>
		protected virtual ConfigHome Copy(IDictionary existingCopies)
		{
			// A null dictionary is replaced with a new Hashtable so the entry below can always be
			// added.
			if (existingCopies == null)
			{
				existingCopies = new Hashtable();
			}
			ConfigHome copy = new ConfigHome();
			// Hashtable.Add throws if this entity is already a key in the dictionary.
			existingCopies.Add(this, copy);
			// Events are off while values are set so the copy raises nothing; EntityState is set
			// last, so the copy ends with the source's state.
			copy.SuppressEntityEvents = true;
			copy.Id = this.Id;
			copy.MaConfig = this.MaConfig;
			copy.Ten = this.Ten;
			copy.EntityState = this.EntityState;
			copy.SuppressEntityEvents = false;
			return copy;
		}
		public virtual ConfigHome Copy()
		{
			return this.Copy(null);
		}

		#region ICloneable Members
		public object Clone()
		{
			return this.Copy(null);
		}

		public object Clone(IDictionary existingCopies)
		{
			return this.Copy(existingCopies);
		}
		#endregion

		#region ICloneable static methods.
		/// <summary>
		/// Perfor a generic object clone
		/// </summary>
		/// <param name="x"></param>
		/// <returns></returns>
		public static object MakeCopyOf(object x)
		{
			// Null gives null; an object that is not ICloneable throws NotSupportedException.
			if (x == null) return null;
			if (x is ICloneable) return (x as ICloneable).Clone();
			throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}
		/// <summary>
		/// Perfor a generic object clone
		/// </summary>
		/// <param name="x"></param>
		/// <param name="existingCopies"></param>
		/// <returns></returns>
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
			if (x == null) return null;
			// ICloneableEx is tried first so the dictionary is passed on; a plain ICloneable gets
			// no dictionary.
			if (x is ICloneableEx) return (x as ICloneableEx).Clone(existingCopies);
			if (x is ICloneable) return (x as ICloneable).Clone();
			throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");		
		}
		#endregion ICloneable static methods.
		
		public virtual ConfigHome DeepCopy()
		{
			return EntityHelper.Clone<ConfigHome>(this as ConfigHome);
		}
		
		#endregion ICloneable Interface

		#region Methods
		/// <summary>
		/// Revert all changes and restore original values.
		/// </summary>
		public override void CancelChanges()
		{
			// Any open IEditableObject edit is closed first, then the live data is rebuilt from
			// the AcceptChanges snapshot, or reset to defaults (Added, Id 0, empty strings) when
			// there is none.
			IEditableObject obj = this;
			obj.CancelEdit();
			entityData = null;

			if (this._originalData != null)
			{
				// A clone is used so later edits leave the snapshot intact for another
				// CancelChanges.
				this.entityData = this._originalData.Clone() as ConfigHomeEntityData;
			}
			else
			{
				this.entityData = new ConfigHomeEntityData();
			}
		}

		public override void AcceptChanges()
		{
			// The snapshot is taken after base.AcceptChanges, so it includes any change that call
			// makes to the entity.
			base.AcceptChanges();
			this._originalData = null;
			this._originalData = this.entityData.Clone() as ConfigHomeEntityData; 
		}

        /// <summary>
        /// Indicates whether a Property has been changed or not.
        /// </summary>
		public bool IsPropertyChanged(ConfigHomeColumn column)
		{
			// Compares live values with the AcceptChanges snapshot; without one every column
			// reports true, and a column not listed reports false.
			if (this._originalData == null)
				return true;
			switch (column)
			{
				case ConfigHomeColumn.Id:
					return  !(this.entityData.Id == this._originalData.Id);
				case ConfigHomeColumn.MaConfig:
					return this.entityData.MaConfig != this._originalData.MaConfig;
				case ConfigHomeColumn.Ten:
					return this.entityData.Ten != this._originalData.Ten;
				default:
				return false;
			}
		}
		/// <summary>
		/// Once one column differs, the || skips the remaining comparisons.
		/// </summary>
		public bool HasDataChanged()
		{
			bool retVal = false;
			if (this._originalData == null)
				return true;
			retVal = retVal || !(this.entityData.Id == this._originalData.Id);
			retVal = retVal || this.entityData.MaConfig != this._originalData.MaConfig;
			retVal = retVal || this.entityData.Ten != this._originalData.Ten;		
			return retVal;
		}
		
		/// <summary>
		/// Returns the original instance of the entity.
		/// </summary>
		public ConfigHome GetOriginalEntity()
		{
			// With a snapshot, a new entity is built from its Id, MaConfig and Ten; without one, a
			// copy of the current entity is returned.
			if (this._originalData != null)
			{
				ConfigHome original = ConfigHomeBase.CreateConfigHome(this._originalData.MaConfig, this._originalData.Ten);
				original.Id = this._originalData.Id;
				return original;
			}
			else
				return (ConfigHome)this.Clone() ;
		}
		
		#endregion
		
		#region Equality methods
		
		/// <summary>
		/// Determines whether the specified <see cref="Entity: ConfigHome" /> is equal to the current <see cref="System.Object" />.
		/// </summary>
		/// <param name="obj">The <see cref="Entity: ConfigHome" /> to compare with the current <see cref="System.Object" />.</param>
		/// <returns>
		/// 	<c>true</c> if the specified <see cref="Entity: ConfigHome" /> is equal to the current
		/// <see cref="System.Object" />; otherwise, <c>false</c>.
		/// </returns>
		public override bool Equals(object Object1)
		{
			// do the regular check
			if (Object1 != null && Object1 != System.DBNull.Value && Object1 is ConfigHomeBase)
				 return ValueEquals(this, (ConfigHomeBase)Object1);
			else
				return false;

		}
		/// <summary>
		/// Serves as a hash function for a particular type. <see cref="M:System.Object.GetHashCode"/> is suitable for use in hashing algorithms and data structures, such as a hash table.
		/// </summary>
		/// <returns>
		/// A hash code for the current <see cref="T:Entity: ConfigHome"/>.
		/// </returns>
		public override int GetHashCode()
		{
			// XOR of the three hashes: Id 1 with MaConfig and Ten both "a" gives 1, since equal
			// string hashes cancel; the hash changes whenever any value changes.
			return 	this.Id.GetHashCode() ^   
					(this.MaConfig == null ? 0 : this.MaConfig.GetHashCode()) ^   
					(this.Ten == null ? 0 : this.Ten.GetHashCode());   
		}
		public virtual bool Equals(ConfigHomeBase toObject)
		{
			if (toObject == null)
				return false;
				
			return (ValueEquals(this, toObject));	
		}
		
		public static bool ValueEquals(ConfigHomeBase Object1, ConfigHomeBase Object2)
		{
			bool retVal;

			// check for null
			if (Object1 == null && Object2 == null)
				return true;

			// XOR is true when exactly one side is null.
			if (Object1 == null ^ Object2 == null)
				return false;

			// do the regular check
			retVal = true;
			// All three checks run; any differing value makes the result false, and strings
			// compare by ordinal value.
			if (Object1.Id != Object2.Id) retVal = false;
			if (Object1.MaConfig != Object2.MaConfig) retVal = false;
			if (Object1.Ten != Object2.Ten) retVal = false;			
			return retVal;
		}
		#endregion
		
		#region IComparable Members
		public virtual int CompareTo(object obj)
		{
			throw new System.NotImplementedException();
		}
		#endregion
		
		#region IComponent Members
		ISite _site = null;
		[XmlIgnore()]
		[SoapIgnore()]
		[Browsable(false)]

		public ISite Site
		{
			get { return _site; }
			set { _site = value; }
		}
		#endregion
		
		#region IDisposable Members

		[field: NonSerialized]
		public event System.EventHandler Disposed;

		public virtual void Dispose()
		{				
			// The list reference is dropped before Disposed is raised.
			this.parentCollection = null;
			Dispose(true);
			System.GC.SuppressFinalize(this);
		}

		protected virtual void Dispose(bool disposing)
		{		
			// Disposed is raised only on the disposing path.
			if (disposing)
			{
				if (this.Disposed != null)
					this.Disposed(this, EventArgs.Empty);
			}
		}		
		#endregion
		
		#region IEntityId Implementation
		private ConfigHomeKey _entityId;
		/// <summary>
		/// Returns an object that represents a unique identity key for the Entity.
		/// </summary>
		[XmlIgnore]
		public virtual ConfigHomeKey EntityId
		{
			get
			{
				// Created on first read, bound to this entity, so the Id setter always has a key
				// to update.
				if (this._entityId == null)
				{
					this._entityId = new ConfigHomeKey(this);
				}
				return this._entityId;
			}
			set
			{
				if (value != null)
				{
					// An assigned key is bound to this entity; null clears it and the next read
					// builds a new one.
					value.Entity = this;
				}
				this._entityId = value;
			}
		}
		#endregion
		#region IEntityBehavior

		[XmlIgnore]
		[Browsable(false)]		
		public override EntityState EntityState
		{
			get
			{ 
				return  this.entityData.EntityState; 
			}
			
			set
			{
				this.entityData.EntityState = value;
			}
		}
		
		[XmlIgnore]
		public override string EntityTrackingKey
		{
			get 
			{
			    // Built once from the table name and Id: Id 7 gives "ConfigHome|7".
			    if (this.entityTrackingKey == null)
                    this.entityTrackingKey = new System.Text.StringBuilder("ConfigHome")
						.Append("|").Append( this.Id.ToString()).ToString();
                return this.entityTrackingKey; 
			}
			    set
			    {
			        // Null assignments are ignored, so the cached key cannot be cleared this way.
			        if (value != null)
			            this.entityTrackingKey = value;
			    }
		}
		
		#endregion IEntityBehavior


		#region Misc

        public override string ToString()	
        {
            // Type name first, then one line per value, then an Error line only when Error is
            // non-empty; that line ends with \n rather than Environment.NewLine.
            return String.Format(CultureInfo.InvariantCulture, "{4}{3}- Id: {0}{3}- MaConfig: {1}{3}- Ten: {2}{3}{5}", this.Id, this.MaConfig, this.Ten, Environment.NewLine, this.GetType(), this.Error.Length == 0 ? String.Empty : String.Format("- Error: {0}\n",this.Error));   }
		
		/// <summary>
		/// Raises the <see cref="ColumnChanging"/> event
		/// </summary>
		/// <param name="column">The column that changed.</param>
		public virtual void OnColumnChanging(ConfigHomeColumn column)
		{
			// Passes a null value to the two-argument overload.
			OnColumnChanging(column, null);
		}
		/// <summary>
		/// Raises the <see cref="ColumnChanged"/> event
		/// </summary>
		/// <param name="column">The column that changed.</param>
		public virtual void OnColumnChanged(ConfigHomeColumn column)
		{
			OnColumnChanged(column, null);
		}
		/// <summary>
		/// Raises the <see cref="ColumnChanging"/> event
		/// </summary>
		/// <param name="column">The column that changed.</param>
		/// <param name="value">The value that the column changed to.</param>
		public virtual void OnColumnChanging(ConfigHomeColumn column, object value)
		{
			// A tracked entity that is not Added stops being tracked under its key before the
			// change when EntityManager.TrackChangedEntities is off.
			if (this.IsEntityTracked && this.EntityState != AlreDor.Entities.EntityState.Added && !EntityManager.TrackChangedEntities)
                EntityManager.StopTracking(this.entityTrackingKey);
			if (!this.SuppressEntityEvents)
			{
				ConfigHomeEventHandler handler = this.ColumnChanging;
				if(handler != null)
				{
					handler(this, new ConfigHomeEventArgs(column, value));
				}
			}
		}
		/// <summary>
		/// Raises the <see cref="ColumnChanged"/> event
		/// </summary>
		/// <param name="column">The column that changed.</param>
		/// <param name="value">The value that the column changed to.</param>
		public virtual void OnColumnChanged(ConfigHomeColumn column, object value)
		{
			if(!this.SuppressEntityEvents)
			{
				ConfigHomeEventHandler handler = this.ColumnChanged;
				if(handler != null)
				{
					handler(this, new ConfigHomeEventArgs(column, value));
				}
				// Called only inside the SuppressEntityEvents check, so suppressing events also
				// suppresses the list notification.
				this.OnEntityChanged();
			}
		}
		#endregion Misc


		#region ConfigHomeEntityData class

		[Serializable]
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected internal class ConfigHomeEntityData : System.ICloneable, ICloneableEx	
		{			
			#region Variable Declarations
			
			/// <summary>
			/// Fresh data starts in Added, which the entity constructors keep.
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;

			public int Id = 0;
			public string MaConfig = string.Empty;
			public string Ten = string.Empty;
			#endregion end Variable Declarations

			#region ICloneable Members
			public object Clone()
			{
				ConfigHomeEntityData copy = new ConfigHomeEntityData();
				copy.Id = this.Id;
				copy.MaConfig = this.MaConfig;
				copy.Ten = this.Ten;
				copy.EntityState = this.EntityState;
				return copy;
			}

			public object Clone(IDictionary existingCopies)
			{
				if (existingCopies == null)
					existingCopies = new Hashtable();
				ConfigHomeEntityData copy = new ConfigHomeEntityData();
				copy.Id = this.Id;
				copy.MaConfig = this.MaConfig;
				copy.Ten = this.Ten;
				copy.EntityState = this.EntityState;
				return copy;
			}
			#endregion

			[XmlIgnore]
			[Browsable(false)]
			public EntityState EntityState
			{
				get { return this.currentEntityState; }
				set { this.currentEntityState = value; }
			}
			
		}// End of ConfigHomeEntityData

		#endregion

		public delegate void CancelAddNewEventHandler(object sender, System.EventArgs e);
	}// End of Class

	#endregion ConfigHomeBase Class
	#region ConfigHome Class

	/// <summary>
	/// Represents a single row of data in the 'ConfigHome' table.
	/// </summary>
	/// <remarks>
	/// This object is an active record type which wraps the 'ConfigHome' table.
	/// </remarks>
	[Serializable]
	[CLSCompliant(true)]
	public class ConfigHome : ConfigHomeBase
	{		
		#region Constructors

		/// <summary>
		/// Creates a new <see cref="ConfigHome"/> instance.
		/// </summary>
		public ConfigHome()
		{
		}
		#endregion Constructors
	}// End of ConfigHome Class

	#endregion ConfigHome Class
}
