/*
 * Holds one category-group record in a swappable data object, alongside a snapshot of the last
 * accepted values and a backup for a data-binding edit session. Property setters write into the
 * current data object, move the state from Unchanged to Changed, raise column events and notify
 * the owning collection. BeginEdit, CancelEdit and EndEdit give one level of undo for binding,
 * while AcceptChanges and CancelChanges snapshot and restore against the original data. Copying
 * walks the linked DiaDiem list through a shared dictionary of copies, and equality compares Id,
 * name and flag by value. IsPropertyChanged and HasDataChanged read the snapshot, which only
 * AcceptChanges creates.
 */
#region Using Directives
using System;
using System.Text;
using System.Data;
using System.Data.SqlTypes;
using System.Collections;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Globalization;

using AlreDor.Entities;
using AlreDor.Entities.Validation;

#endregion

namespace AlreDor.Entities
{		
	#region NhomChuyenMucBase Class
	/// <summary>
	/// This class is the base class for the <see cref="NhomChuyenMuc"/> class.
	///</summary>
	/// <remarks>
	/// The design of the Entity layer is based off of Object-Relational Mapping technologies.
	/// Each Entity object corresponds to a specific database table and each property of the object represents a specific column in the table.
	/// Each object instance represents a single record in the database table.
	/// </remarks>
	[Serializable]
	[CLSCompliant(true)]
	[DataObject]
	public abstract class NhomChuyenMucBase : EntityBase, INhomChuyenMuc, IEntityId<NhomChuyenMucKey>, IEntity, System.ICloneable, ICloneableEx, System.ComponentModel.IEditableObject, System.ComponentModel.IComponent, System.IDisposable, System.ComponentModel.INotifyPropertyChanged
	{	
		#region Variable Declarations
		/// <summary>
		/// Current values, entity state and the DiaDiem list all live in this one object, so undo
		/// works by replacing the whole object rather than resetting each property.
		/// </summary>
		private NhomChuyenMucBase.NhomChuyenMucEntityData entityData;
		/// <summary>
		/// Snapshot taken by AcceptChanges and read by CancelChanges, IsPropertyChanged,
		/// HasDataChanged and GetOriginalEntity; it is null until AcceptChanges first runs.
		/// </summary>
		private NhomChuyenMucBase.NhomChuyenMucEntityData _originalData;
		/// <summary>
		/// Copy taken by BeginEdit, put back by CancelEdit and dropped by EndEdit; it is null
		/// outside an edit session.
		/// </summary>
		private NhomChuyenMucBase.NhomChuyenMucEntityData backupData;
		
		/// <summary>
		/// Cache for EntityTrackingKey, built on first read from the Id.
		/// </summary>
		private string entityTrackingKey;

		/// <summary>
		/// Not serialized, so after deserialization it is null and OnEntityChanged notifies nothing
		/// until ParentCollection is set again.
		/// </summary>
		[NonSerialized]
		private TList<NhomChuyenMuc> parentCollection;

		/// <summary>
		/// True between BeginEdit and EndEdit or CancelEdit; while true, column changes are not
		/// reported to the parent collection.
		/// </summary>
		private bool inTxn = false;
		#endregion
		
		#region Static Factory methods

		/// <summary>
		/// Creates a new <see cref="NhomChuyenMuc"/> object.
		/// </summary>
		public NhomChuyenMucBase()
		{
			// Fresh data starts with Id 0, an empty name, a false flag and the Added state.
			entityData = new NhomChuyenMucBase.NhomChuyenMucEntityData();
			backupData = null;
		}
		
		/// <summary>
		/// Creates a new <see cref="NhomChuyenMuc"/> object.</summary>
		public NhomChuyenMucBase(string _tenChuyenMuc, bool _trangThai)
		{
		    // The values below go through the property setters, so column events fire; the state
		    // stays Added because setters only move Unchanged to Changed.
		    entityData = new NhomChuyenMucBase.NhomChuyenMucEntityData();
			backupData = null;
			this.TenChuyenMuc = _tenChuyenMuc;
			this.TrangThai = _trangThai;
		}

		/// <summary>
		/// Creates a new <see cref="NhomChuyenMuc"/> object with the given values.
		/// </summary>
		public static NhomChuyenMuc CreateNhomChuyenMuc(string _tenChuyenMuc, bool _trangThai)
		{
			// Builds the concrete subclass; Id is left at 0 and the state at Added.
			NhomChuyenMuc newNhomChuyenMuc = new NhomChuyenMuc();
			newNhomChuyenMuc.TenChuyenMuc = _tenChuyenMuc;
			newNhomChuyenMuc.TrangThai = _trangThai;
			return newNhomChuyenMuc;
		}
			
		#endregion Static Factory methods 
		#region Properties

        /// <summary>
        /// Gets or sets the value for Id.
        /// <para>Id is the Primary Key for this table.</para>
        /// </summary>
        /// <value>This property is required.</value>
		[Bindable(true)]
		[DataObjectField(true, true, false)]
		[ReadOnly(false)]
		[Description("")]
		public virtual System.Int32 Id
		{
            get { return entityData.Id; }
            set
            {
				// Assigning the current value returns at once: no events fire and the state does
				// not change.
				if (entityData.Id == value) return;
            
				// The changing event carries the old value, and the changed event carries the new
				// one.
				OnColumnChanging(NhomChuyenMucColumn.Id, entityData.Id);
			
                entityData.Id = value;
                // Keeps the key object in step with the column; reading EntityId creates the key
                // if none exists yet.
                EntityId.Id = value;
            		// Only Unchanged moves to Changed, so an Added row keeps Added and is still
            		// inserted rather than updated.
            		if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(NhomChuyenMucColumn.Id, entityData.Id);
				OnPropertyChanged("Id");
            }
        }

        /// <summary>
        /// Gets or sets the value for TenChuyenMuc.        
        /// </summary>
        /// <value>This property is required.</value>
		[Bindable(true)]
		[Description("")]
		[DataObjectField(false, false, false, 100)]
		public virtual System.String TenChuyenMuc
		{
            get { return entityData.TenChuyenMuc; }
            set
            {
				// String equality compares text, so assigning an equal string is a no-op even if
				// it is a different instance.
				if (entityData.TenChuyenMuc == value) return;
            
				OnColumnChanging(NhomChuyenMucColumn.TenChuyenMuc, entityData.TenChuyenMuc);
			
                entityData.TenChuyenMuc = value;
            		if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(NhomChuyenMucColumn.TenChuyenMuc, entityData.TenChuyenMuc);
				OnPropertyChanged("TenChuyenMuc");
            }
        }

        /// <summary>
        /// Gets or sets the value for TrangThai.        
        /// </summary>
        /// <value>This property is required.</value>
		[Bindable(true)]
		[Description("")]
		[DataObjectField(false, false, false)]
		public virtual System.Boolean TrangThai
		{
            get { return entityData.TrangThai; }
            set
            {
				if (entityData.TrangThai == value) return;
            
				OnColumnChanging(NhomChuyenMucColumn.TrangThai, entityData.TrangThai);
			
                entityData.TrangThai = value;
            		if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(NhomChuyenMucColumn.TrangThai, entityData.TrangThai);
				OnPropertyChanged("TrangThai");
            }
        }

			
        /// <summary>
        /// Represents the collection of DiaDiem objects for the DiaDiem.IdChuyenMuc foreign key.
        /// </summary>
        /// <value>The collection of DiaDiem objects for the DiaDiem.IdChuyenMuc foreign key.</value>
		[Bindable(true)]
		public virtual TList<DiaDiem> DiaDiemCollection
		{
			// The data object creates an empty list on first read, so this getter never returns
			// null; setting it changes neither the state nor raises events.
			get { return entityData.DiaDiemCollection; }
			set { entityData.DiaDiemCollection = value; }
		}

		//Event
		[field: NonSerialized]
        public event NhomChuyenMucEventHandler ColumnChanging;
        [field: NonSerialized]
        public event NhomChuyenMucEventHandler ColumnChanged;
		
        #endregion

		#region Apply Validation rules
		
		/// <summary>
		/// Adds validation rules for this object.
		/// </summary>
		protected override void AddValidationRules()
		{
			// Only TenChuyenMuc is checked: it must not be null and must be at most 100
			// characters; Id and TrangThai carry no rules.
			ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("TenChuyenMuc", "Ten Chuyen Muc"));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("TenChuyenMuc", "Ten Chuyen Muc", 100));
		}

		#endregion

		#region TableMetadata

		/// <summary>
		/// Returns the name of the database table that this class maps.
		/// </summary>
		/// <returns>The name of the database table that this class maps.</returns>
		[XmlIgnore]
		[Browsable(false)]
		public override string TableName
		{
			get { return "NhomChuyenMuc"; }
		}
		
		/// <summary>
		/// Gets the names of columns for database mapping
		/// </summary>
        [Browsable(false), XmlIgnore]
		public override string[] TableColumns
		{
			get 
			{
				// A new array is built on every read, so a caller that changes it does not affect
				// other callers.
				return new string[]
				{
					"Id"
					, "TenChuyenMuc"
					, "TrangThai"
				};
			}
		}

		#endregion		
		
		#region Validation method

		#endregion

		#region Methods
		
		//Raises CancelAddNew event
		[field: NonSerialized]
		public event CancelAddNewEventHandler CancelAddNew;
		
		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);
		/// <summary>
		///  Raises <see cref="e:CancelAddNew" /> event
		/// </summary>
		public void OnCancelAddNew()
		{
			// When entity events are suppressed, handlers are not called at all.
			if (SuppressEntityEvents)
				return;
				
			// The delegate is read into a local once, so the null check and the call see the same
			// handler list.
			CancelAddNewEventHandler handler = CancelAddNew;
			if (null != handler)
			{
				handler(this, EventArgs.Empty);
			}
		}


		void IEditableObject.BeginEdit() 
		{
			// A second BeginEdit without a matching end is ignored, so the backup keeps the values
			// from the first call.
			if (!inTxn) 
			{
				//Make a backup
				backupData = entityData.Clone() as NhomChuyenMucBase.NhomChuyenMucEntityData;
				inTxn = true;
			}
		}
		
		void IEditableObject.CancelEdit() 
		{
			if (inTxn) 
			{
				//Restore from backup.
				entityData = backupData;
				backupData = null;
				inTxn = false;
				// A row added through binding and then cancelled is taken out of its owning
				// collection.
				if (bindingIsNew)
				{
					if (parentCollection != null)
						parentCollection.Remove((NhomChuyenMuc)this);
				}
			}
		}

		void IEditableObject.EndEdit() 
		{
			if (inTxn) 
			{
				backupData = null;
				// IsDirty and bindingIsNew come from the base class; a dirty new binding row
				// becomes Added, and a dirty existing row moves from Unchanged to Changed.
				if (IsDirty)
				{
					if (bindingIsNew)
					{
						EntityState = EntityState.Added;
						bindingIsNew = false;
					}
					else
					{
						if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
					}
				}
				// Cleared even when nothing changed, so a later CancelEdit no longer removes the
				// row from its collection.
				bindingIsNew = false;
				inTxn = false;
			}
		}		
	
		/// <summary>
		/// Gets or sets the ParentCollection property.
		/// This represents the collection that this entity exists in.
		/// <seealso cref="TList{T}.EntityChanged"/>
		/// </summary>
        [Browsable(false), XmlIgnore]
		public override object ParentCollection
		{
			get { return parentCollection; }
			// A value of any other type becomes null through the as cast.
			set { parentCollection = value as TList<NhomChuyenMuc>; }
		}

		private void OnEntityChanged()
		{
			// Parent notification is skipped while events are suppressed, during an edit session,
			// or when the entity has no owner.
			if(!SuppressEntityEvents && !inTxn && parentCollection != null)
			{
				parentCollection.EntityChanged(this as NhomChuyenMuc);
			}
		}

        /// <summary>
        /// Shared worker behind Copy, Clone and Clone with a dictionary; a null dictionary starts a
        /// new copy graph.
        /// </summary>
        protected virtual NhomChuyenMuc Copy(System.Collections.IDictionary existingCopies)
        {
            if(existingCopies == null)
            {
                existingCopies = new System.Collections.Hashtable();
            }

            NhomChuyenMuc copy = new NhomChuyenMuc();

            // The entity is registered before its list is copied, so the dictionary already maps
            // this entity to its copy while the list's Clone(existingCopies) runs; adding the same
            // entity twice to one Hashtable throws ArgumentException.
            existingCopies.Add(this, copy);
            
            // Events are suppressed so filling the copy fires no column events and notifies no
            // collection.
            copy.SuppressEntityEvents = true;
			// The Id is copied too, so a copy meant for insertion needs its key reset.
			copy.Id = Id;
			copy.TenChuyenMuc = TenChuyenMuc;
			copy.TrangThai = TrangThai;

			copy.DiaDiemCollection = (TList<AlreDor.Entities.DiaDiem>) AlreDor.Entities.NhomChuyenMucBase.MakeCopyOf(DiaDiemCollection, existingCopies);

			// The state is copied after the setters run, so the copy ends with the source's state,
			// not Added.
			copy.EntityState = this.EntityState;
            copy.SuppressEntityEvents = false;
            
            return copy;
        }

		/// <summary>
		/// Returns a deep copy of the object.
		/// </summary>
		/// <returns>The deep copy of the object.</returns>
		/// <remarks>Returns a deep copy of the object.  If a primary key has been set for the object, it will have to be reset on the copy.</remarks>
		public virtual NhomChuyenMuc Copy()
		{
			// Starts a new copy graph with a new dictionary.
			return this.Copy(null);
		}


		#region ICloneable Members
		///<summary>
		/// Implements ICloneable. Returns a deep copy of the object.
		///</summary>
		///<returns>
		/// Object
		///</returns>
		public object Clone()
		{
			return this.Copy(null);
		}

		///<summary>
		/// Returns a deep copy of the object.
		///</summary>
		///<param name="existingCopies">A table of object copies to be used in a deep copy scenario</param>
		///<returns>
		/// Object
		///</returns>
		public object Clone(IDictionary existingCopies)
		{
			return this.Copy(existingCopies);
		}


		/// <summary>
		/// A static version of the Clone method.
		/// </summary>
		///<param name="x">
		/// NhomChuyenMuc
		///</param>
		///<returns>
		/// Object
		///</returns>
		public static object MakeCopyOf(object x)
		{
			// Null gives null; an object without ICloneable throws NotSupportedException.
			if(x == null)
				return null;

			if(x is ICloneable)
			{
				return ((ICloneable)x).Clone();
			}

			throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}
		
		/// <summary>
		/// A static version of the Clone method.  This one is used for copies with circular references.
		/// </summary>
		///<param name="x">
		/// NhomChuyenMuc
		///</param>
		///<param name="existingCopies">IDictionary</param>
		/// <returns>Object</returns>
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
			if(x == null)
				return null;

			// ICloneableEx is tried first so the dictionary of existing copies is passed down;
			// plain ICloneable starts its own graph.
			if(x is ICloneableEx)
			{
				return ((ICloneableEx)x).Clone(existingCopies);
			}

			if(x is ICloneable)
			{
				return ((ICloneable)x).Clone();
			}

			throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
		}
		
		#endregion

		/// <summary>
		/// Returns a deep copy of the object.
		/// </summary>
		/// <returns>The deep copy of the object.</returns>
		/// <remarks>Returns a deep copy of the object.  If a primary key has been set for the object, it will have to be reset on the copy.</remarks>		
		public virtual NhomChuyenMuc DeepCopy()
		{
			// Copying is handed to EntityHelper rather than to Copy.
			return EntityHelper.Clone<NhomChuyenMuc>(this as NhomChuyenMuc);
		}
		
		/// <summary>
		/// Cancels all of the changes since the last call to AcceptChanges();
		/// </summary>
		public override void CancelChanges()
		{
			// Stop tracking any changes made from this point since we will be
			// resetting to the original values.
			(this as IEditableObject).CancelEdit();
			
			// We undo the data by reconstructing it
			// This is a faster way of setting each property back to it's original value
			// without hitting the database

			entityData = null;

			// Without a snapshot, the entity goes back to fresh defaults: Id 0, empty name, false
			// flag and the Added state.
			if(_originalData != null)
			{
				// A clone is used so later edits do not change the snapshot itself.
				entityData = _originalData.Clone() as NhomChuyenMucBase.NhomChuyenMucEntityData;
			}
			else
			{
				entityData = new NhomChuyenMucBase.NhomChuyenMucEntityData();
			}
		}
		
		/// <summary>
		/// Accepts all of the changes made since the object was loaded or changes were last accepted.
		/// </summary>
		public override void AcceptChanges()
		{
			// The base call runs first, and the snapshot is then cloned from the data, including
			// the state that call left.
			base.AcceptChanges();
			_originalData = null;
			// The clone includes a copy of the DiaDiem list if one exists, and the entity state.
			_originalData = this.entityData.Clone() as NhomChuyenMucBase.NhomChuyenMucEntityData;
		}

        /// <summary>
        /// Determines if a particular property has changed since the last time the object was loaded,
        /// <see cref="AcceptChanges"/> was called, or <see cref="CancelChanges"/> was called.
        /// </summary>
        /// <param name="column"><see cref="NhomChuyenMucColumn"/></param>
        /// <returns>True or False depending on if the specified property has changed.</returns>
        public bool IsPropertyChanged(NhomChuyenMucColumn column)
        {        
            // Reports true until AcceptChanges has taken a snapshot; any other column value
            // returns false.
            if (_originalData == null)
                return true;
            switch(column)
            {
                case NhomChuyenMucColumn.Id:
                    return entityData.Id != _originalData.Id;
                case NhomChuyenMucColumn.TenChuyenMuc:
                    return entityData.TenChuyenMuc != _originalData.TenChuyenMuc;
                case NhomChuyenMucColumn.TrangThai:
                    return entityData.TrangThai != _originalData.TrangThai;
                default:
                    return false;
            }
        }

        /// <summary>
        /// Determines if the entity's data has changed since the last time the object was loaded,
        /// <see cref="AcceptChanges"/> was called, or <see cref="CancelChanges"/> was called.
        /// </summary>
        /// <returns>True if the entity's data has changed; otherwise false.</returns>
		public bool HasDataChanged()
		{
		    if (_originalData == null)
		        return true;
		    bool result = false;
		    // Only the three columns are compared; the DiaDiem list and entity state are not part
		    // of the result.
		    result = result || this.entityData.Id != _originalData.Id;
			result = result || this.entityData.TenChuyenMuc != _originalData.TenChuyenMuc;
			result = result || this.entityData.TrangThai != _originalData.TrangThai;
			return result;
		}	
				
		/// <summary>
		/// Returns a <see cref="NhomChuyenMuc" /> object using the original values from the previously loaded data.
		/// </summary>
		/// <returns>An <see cref="NhomChuyenMuc" /> object based on the original values from the previously loaded data.</returns>
		public NhomChuyenMuc GetOriginalEntity()
		{   
		    // From the snapshot Id, name and flag are carried, and the result has the Added state.
		    // Without a snapshot, a copy of the current values is returned.
		    if(this._originalData != null)
		    {
		    	NhomChuyenMuc original = AlreDor.Entities.NhomChuyenMucBase.CreateNhomChuyenMuc( this._originalData.TenChuyenMuc, this._originalData.TrangThai);
		    	original.Id = this._originalData.Id;
		    	return original;
		    }
			else
				return (NhomChuyenMuc)this.Clone();
		}

        /// <summary>
        /// Indicates whether this instance and a specified object are equal using the primary keys.
        /// </summary>
        /// <param name="Object1"><see cref="NhomChuyenMucBase"/></param>
        /// <returns>True is the specified object is equal to the current object; otherwise false.</returns>
		public override bool Equals(object Object1)
		{
			// Null, DBNull and objects of other types are unequal; otherwise all three column
			// values are compared, not only the key.
			if(Object1 == null || Object1 == System.DBNull.Value || !(Object1 is NhomChuyenMucBase)) return false;
			return ValueEquals(this, (NhomChuyenMucBase)Object1);
		}
		
        /// <summary>
        /// Returns the hash code for this object.  A hash code is a numeric value that is used to insert and identify an object in a hash-based collection.
        /// </summary>
        /// <returns>A hash code for the current System.Object.</returns>
		public override int GetHashCode()
		{
			// Combines the three columns with XOR; for example, Id 5, a null name and false give 5
			// ^ 0 ^ 0 = 5. The hash changes whenever a column changes, so an entity edited while
			// used as a hash key cannot be found again.
			return this.Id.GetHashCode()
				^ (this.TenChuyenMuc == null ? 0 : this.TenChuyenMuc.GetHashCode())
				^ this.TrangThai.GetHashCode();
		}
		#endregion
		#region IEquatable<NhomChuyenMuc> Members

		///<summary>
		/// Indicates whether the current object is equal to another object of the same type.
		///</summary>
		///<param name="toObject">An object to compare with this object</param>
		///<returns>
		/// true if the current object is equal to the other parameter; otherwise, false.
		///</returns>
		/// <remarks>
		/// This is a shallow comparision.
		/// </remarks>
		public virtual bool Equals(NhomChuyenMucBase toObject)
		{
			if(toObject == null) return false;
			
			return NhomChuyenMucBase.ValueEquals(this, toObject);
		}

		/// <summary>
		/// Returns whether the objects are equal by comparing their values.
		/// </summary>
		///<returns>
		/// Boolean
		///</returns>
        public static bool ValueEquals(NhomChuyenMucBase Object1, NhomChuyenMucBase Object2)
        {
            if (Object1 == null && Object2 == null)
            {
                return true;
            }
            
            // True when exactly one side is null.
            if (Object1 == null ^ Object2 == null)
            {
                return false;
            }

			bool equal = true;
			// Id, name and flag must all match; the DiaDiem list and entity state are ignored.
			if (Object1.Id != Object2.Id) equal = false;
			if (Object1.TenChuyenMuc != Object2.TenChuyenMuc) equal = false;
			if (Object1.TrangThai != Object2.TrangThai) equal = false;
            return equal;        
        }
		#endregion

		#region ISite Members
		/// <summary>
		/// Stored only to satisfy IComponent; nothing in this class reads it.
		/// </summary>
		private ISite _site = null;
		/// <summary>
		/// Gets or sets the site.
		/// </summary>
		/// <value>The site.</value>
		[XmlIgnore, SoapIgnore, Browsable(false)]
		public ISite Site
		{
			get { return this._site; }
			set { this._site = value; }
		}
		#endregion
		#region IDisposable Members
		[field: NonSerialized]
		public event System.EventHandler Disposed;

		/// <summary>
		/// Detaches from the owning collection and then raises Disposed; no other resources are
		/// released.
		/// </summary>
		public virtual void Dispose()
		{	
			parentCollection = null;
			this.Dispose(true);
			//Suppress Finalization since the Dispose method has already cleaned up
			GC.SuppressFinalize(this);
		}
		
		protected virtual void Dispose(bool disposing)
		{
			if( disposing )
			{
				// Disposed is raised only on the explicit dispose path.
				System.EventHandler handler = Disposed;
				if ( handler != null ) handler(this, System.EventArgs.Empty);
			}
		}
		/// <summary>
		/// Tracking key especially for not null internet sessions
		/// </summary>
		[XmlIgnore]
		public virtual NhomChuyenMucKey EntityId
		{
			get
			{
				// The key is created on first read and bound to this entity.
				if(_entityId == null)
					_entityId = new NhomChuyenMucKey(this);
				return _entityId;
			}
			set
			{
				// The assigned key is pointed back at this entity; assigning null makes the next
				// read create a new key.
				if(value != null)
					value.Entity = this;
				_entityId = value;
			}
		}
		private NhomChuyenMucKey _entityId;
		
		[Browsable(false), XmlIgnore]
		public override EntityState EntityState
		{
			// The state lives in the data object, so restoring that object in CancelEdit or
			// CancelChanges also restores the state.
			get { return entityData.EntityState; }
			set { entityData.EntityState = value;}
		}

        /// <summary>
        /// Gets a tracking key that is useful for tracking instances in Hashtables and Collections;
        /// this is not the Entity's real primary key value.
        /// </summary>
        [XmlIgnore]
        public override string EntityTrackingKey
        {
            get 
            {
                // Built once, so for Id 12 the key is "NhomChuyenMuc|12"; later Id changes do not
                // update it.
                if( entityTrackingKey == null )
                    entityTrackingKey = new StringBuilder("NhomChuyenMuc").Append("|").Append(this.Id.ToString()).ToString();
                return entityTrackingKey; 
            }
            set 
            { 
                // Null is ignored, keeping the existing key.
                if( value != null )
                    entityTrackingKey = value; 
            }
        }
        #endregion

		/// <summary>
		/// Returns a formated string for this object including it's primary key field name and value.
		/// </summary>
		/// <returns>A formatted string.</returns>
        public override string ToString()
        {
            // Prints the type name, then one line per column; an error line is added only when
            // Error is not empty.
            return string.Format(CultureInfo.InvariantCulture, "{4}{3}- Id: {0}{3}- TenChuyenMuc: {1}{3}- TrangThai: {2}{3}{5}", this.Id, this.TenChuyenMuc, this.TrangThai, Environment.NewLine, this.GetType(), this.Error.Length == 0 ? string.Empty : string.Format("- Error: {0}\n", this.Error));
        }

		#region Events

		/// <summary>
		/// On Property Change
		/// <param name="column"></param>
		/// </summary>
		public virtual void OnColumnChanging(NhomChuyenMucColumn column)
		{
			// These overloads pass null as the value carried by the event.
			OnColumnChanging(column, null);
		}

		/// <summary>
		/// On Property Change
		/// <param name="column"></param>
		/// </summary>
		public virtual void OnColumnChanged(NhomChuyenMucColumn column)
		{
			OnColumnChanged(column, null);
		}

		/// <summary>
		/// On Property Change
		/// <param name="column"></param>
		/// <param name="value"></param>
		/// </summary>				
		public virtual void OnColumnChanging(NhomChuyenMucColumn column, object value)
		{
			// A tracked entity that is not newly added is dropped from the EntityManager when the
			// manager does not track changed entities.
			if(this.IsEntityTracked 
				&& EntityState != EntityState.Added
				&& !EntityManager.TrackChangedEntities)
			{
				EntityManager.StopTracking(entityTrackingKey);
			}
			
			// Handlers are skipped when entity events are suppressed.
			if(ColumnChanging != null && !SuppressEntityEvents)
			{
				ColumnChanging(this, new NhomChuyenMucEventArgs(column, value));
			}
		}
		
		/// <summary>
		/// On Property Change
		/// <param name="column"></param>
		/// <param name="value"></param>
		/// </summary>
		public virtual void OnColumnChanged(NhomChuyenMucColumn column, object value)
		{
			if(ColumnChanged != null && !SuppressEntityEvents)
			{
				ColumnChanged(this, new NhomChuyenMucEventArgs(column, value));
			}

			// The parent collection is notified after the column event, subject to the checks in
			// OnEntityChanged.
			OnEntityChanged();
		}
		
		#endregion

		#region Data Properties

		[Serializable]
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected internal class NhomChuyenMucEntityData : System.ICloneable, ICloneableEx
		{
	         /// <summary>
	         /// These defaults are what a new entity and CancelChanges without a snapshot start
	         /// from.
	         /// </summary>
	         public System.Int32 Id = 0;
	         public System.String TenChuyenMuc = String.Empty;
			 public System.Boolean TrangThai = false;
	 
			private TList<DiaDiem> _diaDiemIdChuyenMuc;
			
			public TList<DiaDiem> DiaDiemCollection
			{
				get 
				{
					// The list is created on first read, so reading it on any instance allocates
					// an empty list.
					if( _diaDiemIdChuyenMuc == null )
					{
						_diaDiemIdChuyenMuc = new TList<DiaDiem>();
					}
						
					return _diaDiemIdChuyenMuc;
				}
				
				set { _diaDiemIdChuyenMuc = value; }
			}
			#region ICloneable Members
			///<summary>
			/// Clone this NhomChuyenMuc type entity.
			///</summary>
			///<returns>
			/// object
			///</returns>
			/// <remarks>This is a copy implementation.</remarks>
			public object Clone()
			{
				NhomChuyenMucEntityData copy = new NhomChuyenMucEntityData();
		
				copy.Id = this.Id;
				copy.TenChuyenMuc = this.TenChuyenMuc;
				copy.TrangThai = this.TrangThai;
				// Only an existing list is copied, so cloning does not create a list on the
				// source.
				if (this._diaDiemIdChuyenMuc != null)
					copy.DiaDiemCollection = (TList<AlreDor.Entities.DiaDiem>) AlreDor.Entities.NhomChuyenMucBase.MakeCopyOf(this.DiaDiemCollection);
				// The state is cloned as well, so a restored backup or snapshot brings its state
				// back.
				copy.EntityState = EntityState; // clone the state
		
				return copy;
			}
			
			/// <summary>
			/// Clone this NhomChuyenMuc type entity.
			/// </summary>
			/// <returns>object</returns>
			/// <remarks>This is an implementation for deep copy scenarios. <seealso cref="IDictionary">IDictionary</seealso></remarks>
			public object Clone(IDictionary existingCopies)
			{
				if (existingCopies == null) existingCopies = new Hashtable();
				NhomChuyenMucEntityData copy = new NhomChuyenMucEntityData();
				copy.Id = this.Id;
				copy.TenChuyenMuc = this.TenChuyenMuc;
				copy.TrangThai = this.TrangThai;
				// Reading the property here creates an empty list on the source if none existed.
				copy.DiaDiemCollection = (TList<AlreDor.Entities.DiaDiem>) AlreDor.Entities.NhomChuyenMucBase.MakeCopyOf(this.DiaDiemCollection, existingCopies);
				copy.EntityState = EntityState; // clone the state
				return copy;
			}
			#endregion
	        
			[Browsable(false), XmlIgnore]
			public EntityState EntityState
			{
				get { return this.currentEntityState; }
				set { this.currentEntityState = value; }
			}
			/// <summary>
			/// New data starts as Added, so an entity is treated as an insert until state is
			/// changed elsewhere.
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;
		}
		
		#endregion
    }
	#endregion
}
