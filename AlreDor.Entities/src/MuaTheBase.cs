/*
 * Holds one MuaThe table row as a bindable entity whose column values live in an inner
 * MuaTheEntityData object, kept in three copies: the current values, a snapshot taken by
 * AcceptChanges, and a backup taken by BeginEdit. Every property setter follows one path: skip an
 * equal value, raise ColumnChanging, store, move the state from Unchanged to Changed, raise
 * ColumnChanged (which also notifies the owning TList), then PropertyChanged. CancelEdit and
 * CancelChanges restore by swapping whole data objects, so the state and the cached LoaiThe travel
 * with the values. Copy and Clone build deep copies through a shared dictionary, so a LoaiThe
 * reached twice is copied once.
 */
#region Using Directives

using System;
using System.ComponentModel;
using System.Text;
using System.Data;
using System.Globalization;
using System.Xml.Serialization;
using System.Collections;
using System.Threading;
using System.ComponentModel.Design.Serialization;

using AlreDor.Entities;
using AlreDor.Entities.Validation;
#endregion

namespace AlreDor.Entities
{	
	/// <summary>
	/// Encapsulate the 'MuaThe' table
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	[DataObject]
	public abstract partial class MuaTheBase : EntityBase, IMuaThe, IEntityId<MuaTheKey>, IEntity, IComparable, ICloneable, ICloneableEx, IEditableObject, IComponent, IDisposable, INotifyPropertyChanged
	{
		#region Variable Declarations
		/// <summary>
		/// Current column values, EntityState and cached LoaiThe; every property reads and writes
		/// through this object, and it is replaced wholesale on cancel.
		/// </summary>
		private MuaTheEntityData entityData;
        /// <summary>
        /// Snapshot cloned by AcceptChanges; stays null until the first AcceptChanges call, and
        /// CancelChanges, IsPropertyChanged, HasDataChanged and GetOriginalEntity all read it.
        /// </summary>
        private MuaTheEntityData _originalData;
		/// <summary>
		/// Clone of entityData taken by BeginEdit and put back by CancelEdit; it is non-null only
		/// while inTxn is true.
		/// </summary>
		private MuaTheEntityData backupData;
		/// <summary>
		/// Internal key for entity manager tracking, stored here to avoid code-generation in property
		/// </summary>
		private string entityTrackingKey;
		
		// __________________ The following properties are not stored in the database per se, they are for cached reference ____________________________
		/// <summary>
		/// Used internally (ie, non-public) by generated subclasses for optimization purposes with regards to cached referencing 
		/// </summary>
		/// <remarks>
		/// This property is NonSerialized because it will never make sense to show up in an XML Dump or other type of serialization
		/// since this is simply a cached copy of an actual object.
		/// </remarks>
		[NonSerialized]
        private TList<MuaThe> parentCollection; 
		// ______________________________________________________________________________________________________________________________________________
		#endregion
				
		#region DataEvents

        /// ColumnChanging event handler	
        public event MuaTheEventHandler ColumnChanging{
			// Lock-free subscribe: read the field, build a combined delegate, and swap it in only
			// if the field still holds what was read; if another thread changed it meanwhile,
			// CompareExchange returns the newer value and the loop retries with it.
			add
			{
				MuaTheEventHandler handler;
				handler = this.cb;
				MuaTheEventHandler h2;
				do
				{
					h2 = handler;
					MuaTheEventHandler h3 = (MuaTheEventHandler)System.Delegate.Combine(h2, value);
					handler = System.Threading.Interlocked.CompareExchange(ref this.cb, h3, h2);
				}	
				while ((object)handler != (object)h2);
			}
			// Same compare-and-swap loop as add, but with Delegate.Remove, so a concurrent
			// subscribe is never lost; removing a handler that is not present leaves the list
			// unchanged.
			remove
			{
				MuaTheEventHandler handler;
				handler = this.cb;
				MuaTheEventHandler h2;
				do
				{
					h2 = handler;
					MuaTheEventHandler h3 = (MuaTheEventHandler)System.Delegate.Remove(h2, value);
					handler = System.Threading.Interlocked.CompareExchange(ref this.cb, h3, h2);
				}	
				while ((object)handler != (object)h2);
			}
		}
		/// <summary>
		/// The backing field for ColumnChanging Event handlers
		/// </summary>
		[NonSerialized]
		private MuaTheEventHandler cb;

		
		/// ColumnChanged event handler
		public event MuaTheEventHandler ColumnChanged
		{
			// Same retrying CompareExchange pattern as ColumnChanging, applied to the cc field.
			add
			{
				MuaTheEventHandler handler;
				handler = this.cc;
				MuaTheEventHandler h2;
				do
				{
					h2 = handler;
					MuaTheEventHandler h3 = (MuaTheEventHandler)System.Delegate.Combine(h2, value);
					handler = System.Threading.Interlocked.CompareExchange(ref this.cc, h3, h2);
				}	
				while ((object)handler != (object)h2);
			}
			// Unsubscribe retries until the swap succeeds against an unchanged field, so
			// concurrent add and remove calls cannot overwrite each other.
			remove
			{
				MuaTheEventHandler handler;
				handler = this.cc;
				MuaTheEventHandler h2;
				do
				{
					h2 = handler;
					MuaTheEventHandler h3 = (MuaTheEventHandler)System.Delegate.Remove(h2, value);
					handler = System.Threading.Interlocked.CompareExchange(ref this.cc, h3, h2);
				}	
				while ((object)handler != (object)h2);
			}
		}
		/// <summary>
		/// The backing field for ColumnChanged Event handlers
		/// </summary>
		[NonSerialized]
		private MuaTheEventHandler cc;
		#endregion
				
		#region Data Properties

        /// <summary>
        /// True between BeginEdit and EndEdit or CancelEdit; while set, BeginEdit does nothing and
        /// OnEntityChanged does not notify the parent collection.
        /// </summary>
        private bool inTxn = false;

		[Bindable(BindableSupport.Yes)]
		[DataObjectField(true, true, false)]
		[Description("")]
		[ReadOnly(false)]
		public virtual int Id
		{
			get
			{
				return entityData.Id;
			}

            set
			{
				// Returning early on an equal value means no events fire and the state does not
				// become Changed, so assigning the same Id is a no-op.
				if ( entityData.Id == value ) // Don't do anything if the new value is the same as the old value.
					return;

				// The handler receives the Id held before the assignment, because entityData.Id is
				// read before it is overwritten.
				OnColumnChanging(MuaTheColumn.Id, entityData.Id);
				entityData.Id = value;
                // Sync'ing EntityId and entityData is important
                EntityId.Id = value;
                // Only Unchanged moves to Changed; an Added entity stays Added, so a new row is
                // still treated as an insert after edits.
                if ( this.EntityState == EntityState.Unchanged )
                    this.EntityState = EntityState.Changed;

				// Reads entityData.Id after the store, so ColumnChanged carries the new value; the
				// call also notifies the parent collection.
				OnColumnChanged(MuaTheColumn.Id, entityData.Id);
				OnPropertyChanged("Id");	
			}
		}

		[Bindable(BindableSupport.Yes)]
		[DataObjectField(false, false, false)]
		[Description("")]
		public virtual int IdLoaiThe
		{
			get
			{
				return entityData.IdLoaiThe;
			}

            set
			{
				// Same guard as Id; IdLoaiThe is an int, so an equal value raises nothing, and
				// IdLoaiTheSource is not touched when the key changes.
				if ( entityData.IdLoaiThe == value ) // Don't do anything if the new value is the same as the old value.
					return;

				// Unlike Id, this setter does not update EntityId, which is built from Id only.
				OnColumnChanging(MuaTheColumn.IdLoaiThe, entityData.IdLoaiThe);
				entityData.IdLoaiThe = value;	
                if ( this.EntityState == EntityState.Unchanged )
                    this.EntityState = EntityState.Changed;
				OnColumnChanged(MuaTheColumn.IdLoaiThe, entityData.IdLoaiThe);
				OnPropertyChanged("IdLoaiThe");	
			}
		}

		[Bindable(BindableSupport.Yes)]
		[DataObjectField(false, false, false, 100)]
		[Description("")]
		public virtual string HoTen
		{
			get
			{
				return entityData.HoTen;
			}

            set
			{
				// String == compares contents ordinally, so a null and an empty name count as
				// different and both trigger the change sequence.
				if ( entityData.HoTen == value ) // Don't do anything if the new value is the same as the old value.
					return;

				OnColumnChanging(MuaTheColumn.HoTen, entityData.HoTen);
				entityData.HoTen = value;	
                if ( this.EntityState == EntityState.Unchanged )
                    this.EntityState = EntityState.Changed;
				OnColumnChanged(MuaTheColumn.HoTen, entityData.HoTen);
				OnPropertyChanged("HoTen");	
			}
		}

		[Bindable(BindableSupport.Yes)]
		[DataObjectField(false, false, true, 50)]
		[Description("")]
		public virtual string SoCmnd
		{
			get
			{
				return entityData.SoCmnd;
			}

            set
			{
				// SoCmnd is the one nullable string column (its default in MuaTheEntityData is
				// null), so assigning null over null is skipped here.
				if ( entityData.SoCmnd == value ) // Don't do anything if the new value is the same as the old value.
					return;

				OnColumnChanging(MuaTheColumn.SoCmnd, entityData.SoCmnd);
				entityData.SoCmnd = value;	
                if ( this.EntityState == EntityState.Unchanged )
                    this.EntityState = EntityState.Changed;
				OnColumnChanged(MuaTheColumn.SoCmnd, entityData.SoCmnd);
				OnPropertyChanged("SoCmnd");	
			}
		}

		[Bindable(BindableSupport.Yes)]
		[DataObjectField(false, false, false, 250)]
		[Description("")]
		public virtual string DiaChi
		{
			get
			{
				return entityData.DiaChi;
			}

            set
			{
				// DiaChi follows the same order: ColumnChanging with the old text, store, state
				// update, ColumnChanged with the new text, PropertyChanged.
				if ( entityData.DiaChi == value ) // Don't do anything if the new value is the same as the old value.
					return;

				OnColumnChanging(MuaTheColumn.DiaChi, entityData.DiaChi);
				entityData.DiaChi = value;	
                if ( this.EntityState == EntityState.Unchanged )
                    this.EntityState = EntityState.Changed;
				OnColumnChanged(MuaTheColumn.DiaChi, entityData.DiaChi);
				OnPropertyChanged("DiaChi");	
			}
		}

		[Bindable(BindableSupport.Yes)]
		[DataObjectField(false, false, false)]
		[Description("")]
		public virtual DateTime NgaySinh
		{
			get
			{
				return entityData.NgaySinh;
			}

            set
			{
				// DateTime equality compares ticks only, so two values with the same ticks but
				// different Kind are treated as equal and skipped.
				if ( entityData.NgaySinh == value ) // Don't do anything if the new value is the same as the old value.
					return;

				OnColumnChanging(MuaTheColumn.NgaySinh, entityData.NgaySinh);
				entityData.NgaySinh = value;	
                if ( this.EntityState == EntityState.Unchanged )
                    this.EntityState = EntityState.Changed;
				OnColumnChanged(MuaTheColumn.NgaySinh, entityData.NgaySinh);
				OnPropertyChanged("NgaySinh");	
			}
		}

		[Bindable(BindableSupport.Yes)]
		[DataObjectField(false, false, false, 12)]
		[Description("")]
		public virtual string Phone
		{
			get
			{
				return entityData.Phone;
			}

            set
			{
				// No length check happens here; the 12-character limit on Phone is enforced only
				// by the validation rules added in AddValidationRules.
				if ( entityData.Phone == value ) // Don't do anything if the new value is the same as the old value.
					return;

				OnColumnChanging(MuaTheColumn.Phone, entityData.Phone);
				entityData.Phone = value;	
                if ( this.EntityState == EntityState.Unchanged )
                    this.EntityState = EntityState.Changed;
				OnColumnChanged(MuaTheColumn.Phone, entityData.Phone);
				OnPropertyChanged("Phone");	
			}
		}

		[Bindable(BindableSupport.Yes)]
		[DataObjectField(false, false, false, 200)]
		[Description("")]
		public virtual string Email
		{
			get
			{
				return entityData.Email;
			}

            set
			{
				// Email follows the same guarded change sequence as the other string columns.
				if ( entityData.Email == value ) // Don't do anything if the new value is the same as the old value.
					return;

				OnColumnChanging(MuaTheColumn.Email, entityData.Email);
				entityData.Email = value;	
                if ( this.EntityState == EntityState.Unchanged )
                    this.EntityState = EntityState.Changed;
				OnColumnChanged(MuaTheColumn.Email, entityData.Email);
				OnPropertyChanged("Email");	
			}
		}

		[Bindable(BindableSupport.Yes)]
		[DataObjectField(false, false, false)]
		[Description("")]
		public virtual bool TrangThai
		{
			get
			{
				return entityData.TrangThai;
			}

            set
			{
				// TrangThai is a bool, so only a real flip from false to true or back raises
				// events.
				if ( entityData.TrangThai == value ) // Don't do anything if the new value is the same as the old value.
					return;

				OnColumnChanging(MuaTheColumn.TrangThai, entityData.TrangThai);
				entityData.TrangThai = value;	
                if ( this.EntityState == EntityState.Unchanged )
                    this.EntityState = EntityState.Changed;
				OnColumnChanged(MuaTheColumn.TrangThai, entityData.TrangThai);
				OnPropertyChanged("TrangThai");	
			}
		}

		[Bindable(BindableSupport.Yes)]
		[DataObjectField(false, false, false)]
		[Description("")]
		public virtual DateTime NgayCapNhat
		{
			get
			{
				return entityData.NgayCapNhat;
			}

            set
			{
				// Same change sequence as NgaySinh; NgayCapNhat is set only through this property,
				// never automatically by this class.
				if ( entityData.NgayCapNhat == value ) // Don't do anything if the new value is the same as the old value.
					return;

				OnColumnChanging(MuaTheColumn.NgayCapNhat, entityData.NgayCapNhat);
				entityData.NgayCapNhat = value;	
                if ( this.EntityState == EntityState.Unchanged )
                    this.EntityState = EntityState.Changed;
				OnColumnChanged(MuaTheColumn.NgayCapNhat, entityData.NgayCapNhat);
				OnPropertyChanged("NgayCapNhat");	
			}
		}

		/// <summary>
		/// This property holds a cached copy of the corresponding parent entity for the IdLoaiThe foreign key
		/// </summary>
		[Browsable(false)]
		[XmlIgnore]
		[Bindable(BindableSupport.Yes)]
		public virtual LoaiThe IdLoaiTheSource
		{
			get
			{
				// The cached LoaiThe is kept inside entityData, so clones, the edit backup and the
				// AcceptChanges snapshot all carry it.
				return entityData.IdLoaiTheSource ;
			}
			set
			{
				// Setting the cached parent raises no events and does not change EntityState.
				entityData.IdLoaiTheSource = value;
			}
		}

		#endregion
		
		#region Constructors
		// Constructors
		#region Constructors
		public MuaTheBase()
		{
			// A fresh MuaTheEntityData starts in EntityState.Added with default values, and no
			// edit is pending.
			entityData = new MuaTheEntityData();
			backupData = null;
		}
		
		/// <summary>
		/// Values go through the property setters, so the change events run, but no handler can be
		/// attached yet and the state stays Added; Id is not a parameter and remains 0.
		/// </summary>
		public MuaTheBase(int _idLoaiThe, string _hoTen, string _soCmnd, string _diaChi, DateTime _ngaySinh, string _phone, string _email, bool _trangThai, DateTime _ngayCapNhat)
		{
			entityData = new MuaTheEntityData();
			backupData = null;
			this.IdLoaiThe = _idLoaiThe;
			this.HoTen = _hoTen;
			this.SoCmnd = _soCmnd;
			this.DiaChi = _diaChi;
			this.NgaySinh = _ngaySinh;
			this.Phone = _phone;
			this.Email = _email;
			this.TrangThai = _trangThai;
			this.NgayCapNhat = _ngayCapNhat;
		}

		/// <summary>
		/// Builds a MuaThe with its default constructor and then sets each column through its
		/// property, so the result is in state Added with Id 0.
		/// </summary>
		public static MuaThe CreateMuaThe(int _idLoaiThe, string _hoTen, string _soCmnd, string _diaChi, DateTime _ngaySinh, string _phone, string _email, bool _trangThai, DateTime _ngayCapNhat)
		{
			MuaThe newMuaThe = new MuaThe();
			newMuaThe.IdLoaiThe = _idLoaiThe;
			newMuaThe.HoTen = _hoTen;
			newMuaThe.SoCmnd = _soCmnd;
			newMuaThe.DiaChi = _diaChi;
			newMuaThe.NgaySinh = _ngaySinh;
			newMuaThe.Phone = _phone;
			newMuaThe.Email = _email;
			newMuaThe.TrangThai = _trangThai;
			newMuaThe.NgayCapNhat = _ngayCapNhat;
			return newMuaThe;
		}

		#endregion  


		/// <summary>
		/// Adds validation rules for this object.
		/// </summary>
		/// <remarks>
		/// Override this method to add validation rules to this object.
		/// </remarks>
		protected override void AddValidationRules()
		{
			// Only HoTen, DiaChi, Phone and Email are required to be non-null; SoCmnd gets a
			// length rule only, so null passes.
			ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("HoTen", "Ho Ten"));
			// Each maximum length matches the size given in the property's DataObjectField
			// attribute, for example 100 characters for HoTen.
			ValidationRules.AddRule(CommonRules.StringMaxLength,new CommonRules.MaxLengthRuleArgs("HoTen", "Ho Ten", 100));
			ValidationRules.AddRule(CommonRules.StringMaxLength,new CommonRules.MaxLengthRuleArgs("SoCmnd", "So Cmnd", 50));
			ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("DiaChi", "Dia Chi"));
			ValidationRules.AddRule(CommonRules.StringMaxLength,new CommonRules.MaxLengthRuleArgs("DiaChi", "Dia Chi", 250));
			ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("Phone", "Phone"));
			ValidationRules.AddRule(CommonRules.StringMaxLength,new CommonRules.MaxLengthRuleArgs("Phone", "Phone", 12));
			ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("Email", "Email"));
			ValidationRules.AddRule(CommonRules.StringMaxLength,new CommonRules.MaxLengthRuleArgs("Email", "Email", 200));
		}

		/// <summary>
		/// Gets the name of the corresponding data source table or view that this 
		/// business object represents. 
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		public override string TableName
		{
			// The table name is fixed and is also the prefix of EntityTrackingKey.
			get { return "MuaThe"; }
		}

		/// <summary>
		/// Gets a list of strings that represents the columns of a corresponding data source table or view.
		/// </summary>
		[Browsable(false)]
		[XmlIgnore]
		public override string[] TableColumns
		{	
            get
            {
                // A new array is built on every read, so a caller may change the returned array
                // without affecting later calls; the order follows the MuaTheColumn order used
                // elsewhere.
                string[] list = new string[] {"Id", 
						"IdLoaiThe", 
						"HoTen", 
						"SoCMND", 
						"DiaChi", 
						"NgaySinh", 
						"Phone", 
						"Email", 
						"TrangThai", 
						"NgayCapNhat"
                         };
                return list;
            }
        }
        #endregion
        
		#region Business Methods

		/// <summary>
		/// Delegate type for the CancelAddNew event, which carries only EventArgs.Empty.
		/// </summary>
		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);

		/// <summary>
		/// The backing field for CancelAddNew Event handlers
		/// </summary>
		[NonSerialized]
		private CancelAddNewEventHandler cd;

		/// CancelAddNew event handler
		public event CancelAddNewEventHandler CancelAddNew
		{
			// Same retrying CompareExchange subscription as the column events, applied to the cd
			// field.
			add
			{
				CancelAddNewEventHandler handler;
				handler = this.cd;
				CancelAddNewEventHandler h2;
				do
				{
					h2 = handler;
					CancelAddNewEventHandler h3 = (CancelAddNewEventHandler)System.Delegate.Combine(h2, value);
					handler = System.Threading.Interlocked.CompareExchange(ref this.cd, h3, h2);
				}	
				while ((object)handler != (object)h2);
			}
			// Removes the handler with the same retry loop, so concurrent subscribe and
			// unsubscribe calls are not lost.
			remove
			{
				CancelAddNewEventHandler handler;
				handler = this.cd;
				CancelAddNewEventHandler h2;
				do
				{
					h2 = handler;
					CancelAddNewEventHandler h3 = (CancelAddNewEventHandler)System.Delegate.Remove(h2, value);
					handler = System.Threading.Interlocked.CompareExchange(ref this.cd, h3, h2);
				}	
				while ((object)handler != (object)h2);
			}
		}
		
		/// <summary>
		/// Called by CancelAddNew Method. 
		/// </summary>
		/// <remarks>
		/// By default, this method prevents the CancelAddNew event from occurring if SuppressEntityEvents property is set to true.
		/// Modify the logic as necessary for your application.
		/// </remarks>
		public void OnCancelAddNew()
		{
			// When SuppressEntityEvents is true, the event is dropped rather than queued.
			if ( SuppressEntityEvents == false )
			{
				// Copying the field to a local means a handler removed on another thread between
				// the null check and the call cannot cause a null invocation.
				CancelAddNewEventHandler handler = this.cd;
				if ( handler != null )
				{
					handler(this, EventArgs.Empty);
				}
			}
		}

		#region IEditableObject Members
		void IEditableObject.BeginEdit() 
		{
			// A second BeginEdit while an edit is open is ignored, so the backup keeps the values
			// from the first call.
			if ( inTxn == false )
			{
				backupData = entityData.Clone() as MuaTheEntityData; 
				inTxn=true;
			}
		} 
 
		void IEditableObject.CancelEdit() 
		{
			if ( inTxn == true ) 
			{ 
				// Restoring swaps the whole data object back, which also restores EntityState and
				// IdLoaiTheSource; no column or property events are raised for the reverted
				// values.
				entityData = backupData;
				backupData = null;
				inTxn=false;
				
				// When bindingIsNew is set, the row was added by a binding AddNew and is taken out
				// of its parent collection so the cancelled row disappears.
				if ( bindingIsNew ) 
				{
					if ( parentCollection != null ) 
						parentCollection.Remove((MuaThe)this);
				}
			}
		}
  
		void IEditableObject.EndEdit() 
		{
			if ( inTxn == true ) 
			{ 
				// The backup is dropped first; after this, CancelEdit can no longer revert the
				// edit.
				backupData = null; 
				// If anything has changed, set flags to indicate that this is a dirty child. 
				if (IsDirty) 
				{
					// A dirty row created through binding becomes Added; an existing row goes from
					// Unchanged to Changed, and other states are kept.
					if ( bindingIsNew )
					{
						this.EntityState = EntityState.Added;
						bindingIsNew=false;
					} 
					else 
					{
						if ( this.EntityState == EntityState.Unchanged )
                            this.EntityState = EntityState.Changed;
					}
				} 
				// Cleared even when nothing changed, so a later CancelEdit will not remove the row
				// from its collection.
				bindingIsNew=false;
				inTxn=false;
			} 
		}
		#endregion
		
		/// <summary>
		/// Used internally (ie, non-public) by generated subclasses for optimization purposes with regards to cached referencing 
		/// and lazy-loading when dealing with GetByXXX/GetXXX methods. 
		/// </summary>
		/// <remarks>
		/// This property is NonSerialized because it will never make sense to show up in an XML Dump or other type of serialization
		/// since this is simply a cached copy of an actual object.
		/// </remarks>
		[Browsable(false)]
		[XmlIgnore]
		public override object ParentCollection {
			get { 
				return this.parentCollection;
			}
			set { 
				// The value is cast with as, so an object that is not a TList<MuaThe> leaves the
				// entity with no parent collection.
				this.parentCollection = value as TList<MuaThe>; 
			}
		}


		private void OnEntityChanged()
		{
			// The parent collection is told about a change only outside an open edit, only with
			// events enabled, and only when the entity belongs to a collection.
			if (  (this.SuppressEntityEvents == false) && !inTxn && parentCollection != null )
			{
				parentCollection.EntityChanged(this as MuaThe);
			}
		}

		/// <summary>
		/// Deep copy method
		/// </summary>
		protected virtual MuaThe Copy(IDictionary existingCopies)
		{
			// Create a dictionary of copies if none was given
			if ( existingCopies == null )
			{
				// The dictionary maps each original to its copy for the whole copy operation, so
				// an object reached twice is copied once and cycles end.
				existingCopies = new Hashtable();
			}
		
			// Perform deep copy
			MuaThe copy = new MuaThe(); 
			// Add our copy to the cart
			existingCopies.Add(this, copy);
			// Events are switched off while the copy is filled, so its setters notify nobody; the
			// flag is turned back on before the copy is returned.
			copy.SuppressEntityEvents = true;
			
			copy.Id = this.Id;
			copy.IdLoaiThe = this.IdLoaiThe;
			copy.HoTen = this.HoTen;
			copy.SoCmnd = this.SoCmnd;
			copy.DiaChi = this.DiaChi;
			copy.NgaySinh = this.NgaySinh;
			copy.Phone = this.Phone;
			copy.Email = this.Email;
			copy.TrangThai = this.TrangThai;
			copy.NgayCapNhat = this.NgayCapNhat;
			// A LoaiThe already copied in this operation is reused; otherwise MakeCopyOf returns
			// null for null, clones it, or throws NotSupportedException if it cannot be cloned.
			if (this.IdLoaiTheSource != null && existingCopies.Contains(this.IdLoaiTheSource))
				copy.IdLoaiTheSource = existingCopies[this.IdLoaiTheSource] as LoaiThe;
			else
				copy.IdLoaiTheSource = MakeCopyOf(this.IdLoaiTheSource, existingCopies) as LoaiThe;
			// The state is copied last, because the setters above leave a new MuaThe in Added and
			// this overwrites it with the source's state.
			copy.EntityState = this.EntityState;
			copy.SuppressEntityEvents = false;
			return copy;
		}
		
		/// <summary>
		/// Make a deep copy of this object.
		/// </summary>
		/// <returns>A deep copy of this object.</returns>
		public virtual MuaThe Copy()
		{ 
			// Starts a fresh copy operation with a new dictionary.
			return Copy(null); 
		}
		
		#region Implement ICloneable
		
		/// <summary>
		/// Returns a copy of this instance.
		/// </summary>
		/// <remarks>
		/// Internal use only. A Deep-copy is created of the given instance.
		/// </remarks>
		/// <param name="x">An object to copy.</param>
		/// <returns>Returns a copy of this instance.</returns>
		public static object MakeCopyOf(object x)
		{
			// Null input returns null, so a missing reference copies as missing.
			if ( x == null )
			{
				return null;
			}
            
			// If we are a deep cloneable, do it rather than this shallow clone
			if ( x is ICloneable )
			{
				// This overload never uses ICloneableEx, so shared references inside x are not
				// tracked across the copy.
				return ((ICloneable)x).Clone();
			}

			// Can't clone, and assign
			throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}
		
		/// <summary>
		/// Returns a copy of this instance.
		/// </summary>
		/// <remarks>
		/// Internal use only. A Deep-copy is created of the given instance.
		/// </remarks>
		/// <param name="x">An object to copy.</param>
		/// <param name="existingCopies">A list of existing copies.</param>
		/// <returns>Returns a copy of this instance.</returns>
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
			// Null input returns null, which is how Copy handles an entity with no cached LoaiThe.
			if ( x == null )
			{
				return null;
			}
			
			// If we are a deep cloneable, do it rather than this shallow clone
			if ( x is ICloneableEx )
			{
				// ICloneableEx is preferred so the same dictionary is passed on and objects shared
				// across the graph are copied once.
				return ((ICloneableEx)x).Clone(existingCopies);
			}
			else if ( x is ICloneable )
			{
				// Fallback for objects with only ICloneable; their inner references are copied
				// however that Clone implements it.
				return ((ICloneable)x).Clone();
			}

			// Can't clone, and assign
			throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
		}

		#endregion
		
		
		/// <summary>
		/// Make a deep copy of this object.
		/// </summary>
		/// <returns>A deep copy of this object.</returns>
		public virtual MuaThe DeepCopy() 
		{ 
			// Delegates the whole copy to EntityHelper.Clone instead of the Copy path above.
			return EntityHelper.Clone<MuaThe>(this as MuaThe); 
		}
		
		#endregion
		
		#region Original Data
        
        /// <summary>
        /// Cancel Pending Changes and Restores Original Values
        /// </summary>
        /// <remarks>Discard changes since last AcceptChanges Call</remarks>
        public override void CancelChanges()
        {
            // Shutdown I/EditableObject
            IEditableObject obj = this;
            // Any open edit is cancelled first, which for a binding-new row also removes it from
            // the parent collection.
            obj.CancelEdit();
            
            // Reset information			
            entityData = null;
            // Restores a clone of the snapshot so later edits cannot alter it; without any
            // AcceptChanges call, the entity falls back to default values in state Added.
            if (_originalData != null)
            {
                entityData = _originalData.Clone() as MuaTheEntityData;
            }
            else
            {
                entityData = new MuaTheEntityData();
            }
        }

        /// <summary>
        /// Accepts all changes for this entity.
        /// </summary>
        /// <remarks>Mark as if it's not dirty, also stores information for OriginalData</remarks>
        public override void AcceptChanges()
        {
            // The base class runs first; the snapshot is taken afterwards, so it records
            // entityData including whatever EntityState it holds after that call.
            base.AcceptChanges();
            // Update backup data	
            _originalData = null;
            // Cloned, not shared, so edits to entityData after this point show up as differences
            // from _originalData.
            _originalData = entityData.Clone() as MuaTheEntityData;
        }        

		/// <summary>
		/// Gets a value indicating whether the original value for a specific column.
		/// </summary>
		/// <param name="column">The column to check.</param>
		/// <remarks>
		/// To check if the currennt value is different from the value stored in the database, 
		/// use the Entity.IsColumnModified(MuaTheColumn col) insetad.
		/// </remarks>
		public bool IsPropertyChanged(MuaTheColumn column)
		{
			// Compares the current value with the snapshot for one column; without a snapshot from
			// AcceptChanges it reports true.
			if (_originalData == null)
				return true;
			switch(column)
			{
				case MuaTheColumn.Id:
					return entityData.Id != _originalData.Id;
				case MuaTheColumn.IdLoaiThe:
					return entityData.IdLoaiThe != _originalData.IdLoaiThe;
				case MuaTheColumn.HoTen:
					return entityData.HoTen != _originalData.HoTen;
				case MuaTheColumn.SoCmnd:
					return entityData.SoCmnd != _originalData.SoCmnd;
				case MuaTheColumn.DiaChi:
					return entityData.DiaChi != _originalData.DiaChi;
				case MuaTheColumn.NgaySinh:
					return entityData.NgaySinh != _originalData.NgaySinh;
				case MuaTheColumn.Phone:
					return entityData.Phone != _originalData.Phone;
				case MuaTheColumn.Email:
					return entityData.Email != _originalData.Email;
				case MuaTheColumn.TrangThai:
					return entityData.TrangThai != _originalData.TrangThai;
				case MuaTheColumn.NgayCapNhat:
					return entityData.NgayCapNhat != _originalData.NgayCapNhat;
				// A column value outside the listed cases reports no change.
				default:
				{
					return false;
				}
			}
		}		
			
		/// <summary>
		/// Indicates whether or not this entity has any changes.
		/// </summary>
		/// <returns> a boolean indicating if any values changed</returns>
		public bool HasDataChanged()
		{
			// Short-circuits on the first differing column, for example a changed HoTen skips the
			// remaining comparisons; like IsPropertyChanged it reports true without a snapshot.
			if (_originalData == null)
				return true;
			bool result = false;
			result = result || entityData.Id != _originalData.Id;
			result = result || entityData.IdLoaiThe != _originalData.IdLoaiThe;
			result = result || entityData.HoTen != _originalData.HoTen;
			result = result || entityData.SoCmnd != _originalData.SoCmnd;
			result = result || entityData.DiaChi != _originalData.DiaChi;
			result = result || entityData.NgaySinh != _originalData.NgaySinh;
			result = result || entityData.Phone != _originalData.Phone;
			result = result || entityData.Email != _originalData.Email;
			result = result || entityData.TrangThai != _originalData.TrangThai;
			result = result || entityData.NgayCapNhat != _originalData.NgayCapNhat;
			return result;
		}

		/// <summary>
		/// Gets the original entity (as of the last AcceptChanges call).
		/// </summary>
		public MuaThe GetOriginalEntity()
		{
			// Rebuilt through CreateMuaThe with the snapshot's Id, in state Added; without a
			// snapshot, a deep clone of the current entity is returned instead.
			if (_originalData != null)
			{
				MuaThe original = CreateMuaThe(_originalData.IdLoaiThe, _originalData.HoTen, _originalData.SoCmnd, _originalData.DiaChi, _originalData.NgaySinh, _originalData.Phone, _originalData.Email, _originalData.TrangThai, _originalData.NgayCapNhat);
				original.Id = _originalData.Id;
				return original;
			}
			else
				return (MuaThe)this.Clone();
		}
		
		#endregion

		#region Misc Methods
		#region IEquatable<MuaThe> Members

		/// <summary>
		/// Overriden method.
		/// </summary>
		public override bool Equals(object Object1)
		{
			// DBNull and objects that are not MuaTheBase compare unequal; otherwise equality is
			// value-based over the ten columns, not reference identity.
			if ( Object1 != null && Object1 != DBNull.Value && Object1 is MuaTheBase )
				return ValueEquals(this, (MuaTheBase) Object1);
			else
				return false;
		}

		/// <summary>
		/// Overriden method.
		/// </summary>
		public override int GetHashCode()
		{
			// XOR of the column hashes, so entities that are equal by ValueEquals get the same
			// hash; a null SoCmnd hashes as an empty string, and another null string as 0.
			return this.Id.GetHashCode() ^ this.IdLoaiThe.GetHashCode() ^ (this.HoTen == null ? 0 : this.HoTen.GetHashCode()) ^ (this.SoCmnd == null ? String.Empty : this.SoCmnd.ToString()).GetHashCode() ^ (this.DiaChi == null ? 0 : this.DiaChi.GetHashCode()) ^ this.NgaySinh.GetHashCode() ^ (this.Phone == null ? 0 : this.Phone.GetHashCode()) ^ (this.Email == null ? 0 : this.Email.GetHashCode()) ^ this.TrangThai.GetHashCode() ^ this.NgayCapNhat.GetHashCode();
		}		
		
		#endregion
		
		#region IEquatable<MuaThe> Members

		/// <summary>
		/// Use this method when you need to compare Entity objects on a 
		/// property-by-property basis. 
		/// </summary>
		/// <param name="toObject">Entity to compare to.</param>
		public virtual bool Equals(MuaTheBase toObject)
		{
			// A null argument is unequal here, although ValueEquals itself treats two nulls as
			// equal.
			if (toObject == null) return false;
			return ValueEquals(this, toObject);
		}
		
		/// <summary>
		/// Compares two Entity objects. They are considered equal if all
		/// properties are the same (does a property-by-property comparison).
		/// </summary>
		/// <param name="Object1">The source entity instance</param>
		/// <param name="Object2">The entity to compare the source instance to.</param>
		/// <returns>Returns true if the two objects are equal, otherwise false.</returns>
		public static bool ValueEquals(MuaTheBase Object1, MuaTheBase Object2)
		{
			bool result;
			
			// Two null references count as equal.
			if (Object1 == null && Object2 == null)
			{
				return true;
			}
			
			// Exactly one null reference makes the two unequal.
			if ((Object1 == null) ^ (Object2 == null))
			{
				return false;
			}
			
			
			// Every column is checked without early exit; EntityState and IdLoaiTheSource are not
			// part of equality.
			result = true;
			if ( Object1.Id != Object2.Id )
				result = false;
			if ( Object1.IdLoaiThe != Object2.IdLoaiThe )
				result = false;
			if ( Object1.HoTen != Object2.HoTen )
				result = false;
			// When both SoCmnd values are set they are compared by content; when both are null
			// they match, and when only one is null they do not.
			if ( Object1.SoCmnd != null && Object2.SoCmnd != null )
			{
				if  (Object1.SoCmnd != Object2.SoCmnd)
					result = false;
					}
			else
			{
				if ( (Object1.SoCmnd == null) ^ (Object2.SoCmnd == null) )
				{
 					result = false;
				}
			}

			if ( Object1.DiaChi != Object2.DiaChi )
				result = false;
			if ( Object1.NgaySinh != Object2.NgaySinh )
				result = false;
			if ( Object1.Phone != Object2.Phone )
				result = false;
			if ( Object1.Email != Object2.Email )
				result = false;
			if ( Object1.TrangThai != Object2.TrangThai )
				result = false;
			if ( Object1.NgayCapNhat != Object2.NgayCapNhat )
				result = false;
			return result;
		}
		#endregion
		
		#endregion
		
		
		#region IClonable
		
		/// <summary>
		/// Creates a deep copy.
		/// </summary>
		public object Clone()
		{
			//calls the copy method
			return Copy(null);
		}
		
		/// <summary>
		/// Creates a deep copy.
		/// </summary>
		/// <param name="existingCopies">A list of existing copies.</param>
		public object Clone(IDictionary existingCopies)
		{
			//calls the protected copy method
			return Copy(existingCopies);
		}
		#endregion

		#region IComparable Members
		/// <summary>
		/// Ordering is not supported by this entity.
		/// </summary>
		public virtual int CompareTo(object obj)
		{
			throw new System.NotImplementedException();
		}
		#endregion

		#region IComponent Members

		/// <summary>
		/// Container site for IComponent; it is only stored and returned here.
		/// </summary>
		private ISite _site = null;
		
		/// <summary>
        /// Get or Sets the container of the object.
        /// </summary>
        [XmlIgnore]
		[Browsable(false)]
        [SoapIgnore]
        public ISite Site 
        {
            get { return _site; }
            set { _site = value; }
        }
		
		/// <summary>
		/// Backing field for the Disposed event, excluded from serialization like the other handler
		/// fields.
		/// </summary>
		[NonSerializedAttribute]
		private EventHandler ce;
		
		public event EventHandler Disposed 
		{
			// Same CompareExchange retry loop used for the other events.
			add
			{
				EventHandler handler;
				handler = this.ce;
				EventHandler h2;
				do
				{
					h2 = handler;
					EventHandler h3 = (EventHandler)System.Delegate.Combine(h2, value);
					handler = System.Threading.Interlocked.CompareExchange(ref this.ce, h3, h2);
				}	
				while ((object)handler != (object)h2);
			}
			// Unsubscribes with the same loop, so concurrent changes to ce are not lost.
			remove
			{
				EventHandler handler;
				handler = this.ce;
				EventHandler h2;
				do
				{
					h2 = handler;
					EventHandler h3 = (EventHandler)System.Delegate.Remove(h2, value);
					handler = System.Threading.Interlocked.CompareExchange(ref this.ce, h3, h2);
				}	
				while ((object)handler != (object)h2);
			}
		}
		
		/// <summary>
        /// Dispose
        /// </summary>
        /// <remarks>Desposed is fired</remarks>		
        public virtual void Dispose() 
		{	
			// The entity is detached from its collection before Disposed fires, so handlers see it
			// already removed from that link.
			parentCollection = null;
			// Dispose(true) raises Disposed; SuppressFinalize follows the standard dispose
			// pattern.
			Dispose(true);
			GC.SuppressFinalize(this);
		}
		
		protected virtual void Dispose(bool disposing)
		{
			if ( disposing )
			{
				// The handler is read into a local before the null check so it cannot become null
				// between the check and the call.
				EventHandler handler = this.ce;
			     
				if ( handler != null )
					handler( this, EventArgs.Empty );
			}
		}
		
		#endregion

		#region EntityId
		/// <summary>
		/// Entity Id
		/// </summary>
		[XmlIgnore]
		public virtual MuaTheKey EntityId
		{
			get
			{
				// Created lazily and bound to this entity; the Id setter writes into it, so
				// reading Id before anything else still gives a key.
				if ( _entityId == null )
				{
					_entityId = new MuaTheKey(this);
				}
				return _entityId;
			}
			set
			{
				// A key assigned from outside is rebound to this entity; null clears the key so
				// the next read builds a new one.
				if (value != null) 
				{
					value.Entity = this;
				}
				_entityId = value;
			}
		}
		private MuaTheKey _entityId;
		#endregion
		
        #region EntityState property
        /// <summary>
        /// Gets or Sets the Entity State
        /// </summary>
        /// <remarks>This state is used for Bulk Updating and Bulk Deleting</remarks>
		[XmlIgnore]
        [Browsable(false)]
        public override EntityState EntityState 
        { 
            // The state lives in entityData, so CancelEdit and CancelChanges restore it together
            // with the values.
            get{return entityData.EntityState; }
            set
            {
                entityData.EntityState = value;
            }
        }
        #endregion

        #region EntityTrackingKey property
		[XmlIgnore]
        public override string EntityTrackingKey
        {
            get
            {
                // Built once and cached, for example Id 42 gives "MuaThe|42"; changing Id later
                // does not change the key, and the setter ignores null.
                if (entityTrackingKey == null)
                    entityTrackingKey = new StringBuilder("MuaThe").Append("|").Append( Id.ToString()).ToString();
                return entityTrackingKey;
            }
            set 
            {
                if (value != null)
                    entityTrackingKey = value;
            }
        }
		#endregion
		
        #region ToString() method
        public override string ToString()
        {
			// Invariant culture makes numbers and dates format the same on every machine.
			CultureInfo culture = CultureInfo.InvariantCulture;
			// Placeholders 0 to 9 are the columns, 10 is a line break, 11 the runtime type name on
			// the first line, and 12 an optional error line, for example "- Id: 7" followed by a
			// newline.
			String formattedString = @"{11}{10}- Id: {0}{10}- IdLoaiThe: {1}{10}- HoTen: {2}{10}- SoCmnd: {3}{10}- DiaChi: {4}{10}- NgaySinh: {5}{10}- Phone: {6}{10}- Email: {7}{10}- TrangThai: {8}{10}- NgayCapNhat: {9}{10}{12}";
			return String.Format(culture, 
								formattedString, 
								this.Id,
								this.IdLoaiThe,
								this.HoTen,
								(this.SoCmnd == null ? String.Empty : this.SoCmnd.ToString()),
								this.DiaChi,
								this.NgaySinh,
								this.Phone,
								this.Email,
								this.TrangThai,
								this.NgayCapNhat,
								Environment.NewLine,  
		 						this.GetType(),
		 						(this.Error.Length == 0 ? String.Empty : String.Format("- Error: {0}\n", this.Error)));
        }
        #endregion
	
		#region Events trigger

		#region OnColumnChanging

		/// <summary>
		/// Raises the <see cref="ColumnChanging"/> event.
		/// </summary>
		/// <param name="column">The column being changed.</param>
		public virtual void OnColumnChanging(MuaTheColumn column)
				{
			// Forwards with a null value, so handlers of this overload get no value.
			OnColumnChanging(column, null);
		}

		/// <summary>
		/// Raises the <see cref="ColumnChanged"/> event.
		/// </summary>
		/// <param name="column">The column that was changed.</param>
		public virtual void OnColumnChanged(MuaTheColumn column)
				{
			// Forwards with a null value, like the ColumnChanging overload.
			OnColumnChanged(column, null);
		}
	
				
				
		/// <summary>
		/// Raises the <see cref="ColumnChanging"/> event.
		/// </summary>
		/// <param name="column">The column being changed.</param>
		/// <param name="value">The value that the column is being changed to.</param>
		public virtual void OnColumnChanging(MuaTheColumn column, object value)
    	{
			// A tracked entity that is not Added stops being tracked before it changes when the
			// EntityManager is set not to track changed entities; this happens even when events
			// are suppressed.
			if (IsEntityTracked && this.EntityState != EntityState.Added && !EntityManager.TrackChangedEntities)
				EntityManager.StopTracking(this.entityTrackingKey);
			
			if (SuppressEntityEvents == false)
			{
				// Get the event and check that someone is indeed listening to it
				MuaTheEventHandler handler = this.cb;
				// The event runs only when a handler is attached and SuppressEntityEvents is
				// false.
				if (handler != null)
				{
					handler(this, new MuaTheEventArgs(column, value));
				}
			}
		}
		
		/// <summary>
		/// Raises the <see cref="ColumnChanged"/> event.
		/// </summary>
		/// <param name="column">The column that was changed.</param>
		/// <param name="value">The value that the column was changed to.</param>
		public virtual void OnColumnChanged(MuaTheColumn column, object value)
    	{
			if (SuppressEntityEvents == false)
			{
				// Get the event and check that someone is indeed listening to it
				MuaTheEventHandler handler = this.cc;
				if (handler != null)
				{
					handler(this, new MuaTheEventArgs(column, value));
				}
				// The parent collection is notified even when no ColumnChanged handler is
				// attached, but never while events are suppressed.
				OnEntityChanged();
			}
		}
					
				
		#endregion 

		#endregion

		#region MuaTheEntityData class
		/// <summary>
		/// This class encapsulates all the Column-based variables. This inner class is what
		/// is returned when calling Clone()
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		[Serializable]
		protected internal class MuaTheEntityData : ICloneable, ICloneableEx
		{	
			#region Variable Declarations
 			/// <summary>
 			/// Defaults for a new row: numbers 0, required strings empty, SoCmnd null, dates
 			/// DateTime.MinValue and TrangThai false.
 			/// </summary>
 			public System.Int32 Id = 0;
 			public System.Int32 IdLoaiThe = 0;
 			public System.String HoTen = string.Empty;
 			public System.String SoCmnd = null;
 			public System.String DiaChi = string.Empty;
 			public System.DateTime NgaySinh = DateTime.MinValue;
 			public System.String Phone = string.Empty;
 			public System.String Email = string.Empty;
 			public System.Boolean TrangThai = false;
 			public System.DateTime NgayCapNhat = DateTime.MinValue;
 
			/// <summary>
			/// A new data object starts as Added, which is the state every freshly constructed
			/// entity reports.
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;
			private LoaiThe _idLoaiTheSource = null;
			#endregion

			/// <summary>
			/// This property holds a cached copy of the corresponding parent entity for the IdLoaiThe foreign key
			/// </summary>
			[Browsable(false)]
			[XmlIgnore]
			public virtual LoaiThe IdLoaiTheSource
			{
				get
				{
					return _idLoaiTheSource ;
				}
				set
				{
					_idLoaiTheSource = value;
				}
			}

			#region Clone+ICloneableEx+ICloneable Members
			/// <summary>
			/// Deep Clone
			/// </summary>
			public object Clone()
			{
				// Value columns and strings are copied directly, which is enough because strings
				// are immutable.
				MuaTheEntityData _tmp = new MuaTheEntityData(); 
				_tmp.Id = this.Id;
				_tmp.IdLoaiThe = this.IdLoaiThe;
				_tmp.HoTen = this.HoTen;
				_tmp.SoCmnd = this.SoCmnd;
				_tmp.DiaChi = this.DiaChi;
				_tmp.NgaySinh = this.NgaySinh;
				_tmp.Phone = this.Phone;
				_tmp.Email = this.Email;
				_tmp.TrangThai = this.TrangThai;
				_tmp.NgayCapNhat = this.NgayCapNhat;
				// The cached LoaiThe is cloned only when present, through the ICloneable path that
				// keeps no record of copies already made.
				if ( this.IdLoaiTheSource != null )
					_tmp.IdLoaiTheSource = MakeCopyOf(this.IdLoaiTheSource) as LoaiThe;
				_tmp.EntityState = this.EntityState;
				
				return _tmp;
			}
			
			/// <summary>
			/// Variant used when a shared dictionary exists; a null dictionary is replaced by a new
			/// one, and this data object itself is not added to it.
			/// </summary>
			public object Clone(IDictionary existingCopies)
			{
				if ( existingCopies == null )	
					existingCopies = new Hashtable();
				
				MuaTheEntityData _tmp = new MuaTheEntityData(); 
				_tmp.Id = this.Id;
				_tmp.IdLoaiThe = this.IdLoaiThe;
				_tmp.HoTen = this.HoTen;
				_tmp.SoCmnd = this.SoCmnd;
				_tmp.DiaChi = this.DiaChi;
				_tmp.NgaySinh = this.NgaySinh;
				_tmp.Phone = this.Phone;
				_tmp.Email = this.Email;
				_tmp.TrangThai = this.TrangThai;
				_tmp.NgayCapNhat = this.NgayCapNhat;
				// Reuses a LoaiThe already copied in the same operation; otherwise MakeCopyOf
				// copies it, or returns null when there is none.
				if (this.IdLoaiTheSource != null && existingCopies.Contains(this.IdLoaiTheSource))
					_tmp.IdLoaiTheSource = existingCopies[this.IdLoaiTheSource] as LoaiThe;
				else
					_tmp.IdLoaiTheSource = MakeCopyOf(this.IdLoaiTheSource, existingCopies) as LoaiThe;
				// The state is copied as well, so a clone used for a backup or snapshot restores
				// the same state.
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}
			
			#endregion
			
			#region EntityState property
			/// <summary>
			/// Gets or Sets the EntityState 
			/// </summary>
			/// <remarks>State used for the Rowstate in the EntityView</remarks>
			[XmlIgnore]
        	[Browsable(false)]
        	public EntityState EntityState 
        	{ 
				get
				{ 
					// Plain stored value with no validation; the owning entity decides all
					// transitions.
					return currentEntityState;
				}
				set
				{
					currentEntityState = value;
				}
        	}
			#endregion

		}
		#endregion
	}
}
