/*
 * Holds one record's values in a nested data object and routes every property write through a
 * common path. An unchanged value returns early. A real change raises ColumnChanging, stores the
 * value, moves the state from Unchanged to Changed, raises ColumnChanged, notifies the parent
 * collection, then raises PropertyChanged. The EntityState lives inside the data object, so
 * swapping that object restores values and state together. AcceptChanges snapshots the data for
 * later comparison or rollback by CancelChanges. The IEditableObject methods keep a separate
 * backup of the data for the length of one binding edit.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Globalization;
using System.Text;
using System.Xml.Serialization;

namespace AlreDor.Entities
{	
	#region NguoiDungBase
	
	/// <summary>
	/// This class is the base class for  Vip_NguoiDung.Entities.NguoiDung
	/// </summary>	
	[Serializable]
	[DataObject]
	[CLSCompliant(true)]
	public abstract class NguoiDungBase : EntityBase, AlreDor.Entities.INguoiDung, IEntityId<NguoiDungKey>, IEntity, IComparable, ICloneable, ICloneableEx, IEditableObject, IComponent, IDisposable, INotifyPropertyChanged
	{	
		#region Private Members

		// seed data object containing primal data for the object
		private AlreDor.Entities.NguoiDungBase.NguoiDungEntityData entityData;

		// a deep backup copy of original object
		private AlreDor.Entities.NguoiDungBase.NguoiDungEntityData _originalData;

		// a temporary backup copy
		private AlreDor.Entities.NguoiDungBase.NguoiDungEntityData backupData;

		// key used to track this entity
		private string entityTrackingKey;
		
		/// <summary>
		/// Holds a reference to the parent collection object (if any)
		/// </summary>
		[System.NonSerialized]
		private TList<NguoiDung> parentCollection;
		
		/// <summary>
		/// Occurs when changes has been made to a property
		/// </summary>
		[field:NonSerializedAttribute()]
		public event NguoiDungEventHandler ColumnChanging;

		/// <summary>
		/// Occurs after changes has been made to a property
		/// </summary>
		[field:NonSerializedAttribute()]
		public event NguoiDungEventHandler ColumnChanged;
	
		#endregion
		
		#region Constructors
		
		/// <summary>
		/// Initializes a new instance of the Vip_NguoiDung.Entities.NguoiDungBase class.
		/// </summary>
		public NguoiDungBase()
		{
			// Starts with an empty data object: state Added, empty strings, Id 0 and
			// DateTime.MinValue; no edit backup exists until BeginEdit.
			this.entityData = new NguoiDungEntityData();
			this.backupData = null;
		}
		
		/// <summary>
		/// Initializes a new instance of the Vip_NguoiDung.Entities.NguoiDungBase class.
		/// </summary>
		public NguoiDungBase(System.String _hoTen, System.String _tenTruyCap, System.String _matKhau, System.String _maTruyCap, System.DateTime _ngayCapNhat)
		{
			// Assigns through the setters, so each value raises the column events; the state stays
			// Added because setters only move Unchanged to Changed.
			this.entityData = new NguoiDungEntityData();
			this.backupData = null;
			this.HoTen = _hoTen;
			this.TenTruyCap = _tenTruyCap;
			this.MatKhau = _matKhau;
			this.MaTruyCap = _maTruyCap;
			this.NgayCapNhat = _ngayCapNhat;
		}

		/// <summary>
		/// Builds the record through its setters; no Id is taken, so it stays 0, and the state
		/// stays Added.
		/// </summary>
		public static NguoiDung CreateNguoiDung(System.String _hoTen, System.String _tenTruyCap, System.String _matKhau, System.String _maTruyCap, System.DateTime _ngayCapNhat)
		{
			NguoiDung newNguoiDung = new NguoiDung();
			newNguoiDung.HoTen = _hoTen;
			newNguoiDung.TenTruyCap = _tenTruyCap;
			newNguoiDung.MatKhau = _matKhau;
			newNguoiDung.MaTruyCap = _maTruyCap;
			newNguoiDung.NgayCapNhat = _ngayCapNhat;
			return newNguoiDung;
		}	
		#endregion Constructors

		#region Properties	
					
		///<summary>
		/// 
		///</summary>
		[DataObjectField(true, true, false), Description(""), Bindable(BindableSupport.Yes), ReadOnlyAttribute(false)]
		public virtual System.Int32 Id
		{
			get
			{
				return entityData.Id;
			}
			
			set
			{
				// Assigning an equal value returns here, so no events fire and the state is
				// untouched.
				if (entityData.Id == value)
					return;
					
				// The changing event receives the old value before it is overwritten, and may stop
				// tracking this entity (see OnColumnChanging).
				OnColumnChanging(NguoiDungColumn.Id, entityData.Id);
				entityData.Id = value;
				// Keeps the key object in step with the new Id; reading EntityId creates the key
				// on first use.
				this.EntityId.Id = value;
				// Only Unchanged moves to Changed; Added and other states stay, so a new record
				// filled field by field remains Added.
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				// The setters pass the value already stored, so handlers of ColumnChanged get the
				// new value.
				OnColumnChanged(NguoiDungColumn.Id, entityData.Id);
				OnPropertyChanged("Id");
			}
		}
		///<summary>
		/// 
		///</summary>
		[DataObjectField(false, false, false, 100), Description(""), Bindable(BindableSupport.Yes)]
		public virtual System.String HoTen
		{
			get
			{
				return entityData.HoTen;
			}
			
			set
			{
				// String == compares text, not references, so setting the same text again is a
				// no-op.
				if (entityData.HoTen == value)
					return;
					
				OnColumnChanging(NguoiDungColumn.HoTen, entityData.HoTen);
				entityData.HoTen = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(NguoiDungColumn.HoTen, entityData.HoTen);
				OnPropertyChanged("HoTen");
			}
		}
		///<summary>
		/// 
		///</summary>
		[DataObjectField(false, false, false, 50), Description(""), Bindable(BindableSupport.Yes)]
		public virtual System.String TenTruyCap
		{
			get
			{
				return entityData.TenTruyCap;
			}
			
			set
			{
				if (entityData.TenTruyCap == value)
					return;
					
				OnColumnChanging(NguoiDungColumn.TenTruyCap, entityData.TenTruyCap);
				entityData.TenTruyCap = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(NguoiDungColumn.TenTruyCap, entityData.TenTruyCap);
				OnPropertyChanged("TenTruyCap");
			}
		}
		///<summary>
		/// 
		///</summary>
		[DataObjectField(false, false, false, 100), Description(""), Bindable(BindableSupport.Yes)]
		public virtual System.String MatKhau
		{
			get
			{
				return entityData.MatKhau;
			}
			
			set
			{
				if (entityData.MatKhau == value)
					return;
					
				OnColumnChanging(NguoiDungColumn.MatKhau, entityData.MatKhau);
				entityData.MatKhau = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(NguoiDungColumn.MatKhau, entityData.MatKhau);
				OnPropertyChanged("MatKhau");
			}
		}
		///<summary>
		/// 
		///</summary>
		[DataObjectField(false, false, false, 100), Description(""), Bindable(BindableSupport.Yes)]
		public virtual System.String MaTruyCap
		{
			get
			{
				return entityData.MaTruyCap;
			}
			
			set
			{
				if (entityData.MaTruyCap == value)
					return;
					
				OnColumnChanging(NguoiDungColumn.MaTruyCap, entityData.MaTruyCap);
				entityData.MaTruyCap = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(NguoiDungColumn.MaTruyCap, entityData.MaTruyCap);
				OnPropertyChanged("MaTruyCap");
			}
		}
		///<summary>
		/// 
		///</summary>
		[DataObjectField(false, false, false), Description(""), Bindable(BindableSupport.Yes)]
		public virtual System.DateTime NgayCapNhat
		{
			get
			{
				return entityData.NgayCapNhat;
			}
			
			set
			{
				// DateTime equality compares ticks only, so a value differing only in Kind counts
				// as unchanged.
				if (entityData.NgayCapNhat == value)
					return;
					
				OnColumnChanging(NguoiDungColumn.NgayCapNhat, entityData.NgayCapNhat);
				entityData.NgayCapNhat = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(NguoiDungColumn.NgayCapNhat, entityData.NgayCapNhat);
				OnPropertyChanged("NgayCapNhat");
			}
		}
		#endregion Properties


		#region Validation
		///<summary>
		/// Carries out various object level validation rules for the
		/// enclosing object and sets
		/// the error strings accordingly
		///</summary>	
		protected override void AddValidationRules()
		{
			// Each string column gets a NotNull rule and a length rule; the limits 100, 50, 100
			// and 100 match the sizes in the DataObjectField attributes. Id and NgayCapNhat get no
			// rules.
			base.ValidationRules.AddRule(AlreDor.Entities.Validation.CommonRules.NotNull, new AlreDor.Entities.Validation.ValidationRuleArgs("HoTen", "Ho Ten"));
			base.ValidationRules.AddRule(AlreDor.Entities.Validation.CommonRules.StringMaxLength, new AlreDor.Entities.Validation.CommonRules.MaxLengthRuleArgs("HoTen", "Ho Ten", 100));
			base.ValidationRules.AddRule(AlreDor.Entities.Validation.CommonRules.NotNull, new AlreDor.Entities.Validation.ValidationRuleArgs("TenTruyCap", "Ten Truy Cap"));
			base.ValidationRules.AddRule(AlreDor.Entities.Validation.CommonRules.StringMaxLength, new AlreDor.Entities.Validation.CommonRules.MaxLengthRuleArgs("TenTruyCap", "Ten Truy Cap", 50));
			base.ValidationRules.AddRule(AlreDor.Entities.Validation.CommonRules.NotNull, new AlreDor.Entities.Validation.ValidationRuleArgs("MatKhau", "Mat Khau"));
			base.ValidationRules.AddRule(AlreDor.Entities.Validation.CommonRules.StringMaxLength, new AlreDor.Entities.Validation.CommonRules.MaxLengthRuleArgs("MatKhau", "Mat Khau", 100));
			base.ValidationRules.AddRule(AlreDor.Entities.Validation.CommonRules.NotNull, new AlreDor.Entities.Validation.ValidationRuleArgs("MaTruyCap", "Ma Truy Cap"));
			base.ValidationRules.AddRule(AlreDor.Entities.Validation.CommonRules.StringMaxLength, new AlreDor.Entities.Validation.CommonRules.MaxLengthRuleArgs("MaTruyCap", "Ma Truy Cap", 100));
		}
		#endregion
	
		/// <summary>
		/// Gets the name of the current table.
		/// </summary>
		/// <value>The name of the table.</value>
		[Browsable(false), XmlIgnore]
		public override string TableName
		{
			get { return "NguoiDung"; }
		}

		/// <summary>
		/// Gets a string array containing all columns in the current table.
		/// </summary>
		/// <value>A string array containing all columns.</value>
		[XmlIgnore(), Browsable(false)]
		public override string[] TableColumns
		{
			get
			{
				// Same order as the properties; a new array is built on every read, so changing
				// the returned array does not affect later reads.
				return new string[] {	
					"Id", 
					"HoTen", 
					"TenTruyCap", 
					"MatKhau",
					"MaTruyCap", 
					"NgayCapNhat"
				 };
			}
		}

		#region CancelAddNewEvent
		public delegate void CancelAddNewEventHandler(object sender, System.EventArgs e);
		[field:NonSerializedAttribute()]
		public event CancelAddNewEventHandler CancelAddNew;
		
		/// <summary>
		/// Nothing is raised while SuppressEntityEvents is set; the delegate is copied to a local
		/// first so a handler removed between the null check and the call cannot cause a null call.
		/// </summary>
		public void OnCancelAddNew() 
		{
			if(!this.SuppressEntityEvents) 
			{
				CancelAddNewEventHandler handler = this.CancelAddNew;
				if (handler != null) 
				{
					handler(this, System.EventArgs.Empty);
				}
			}
		}
		#endregion

		#region IEditableObject Members
		
		void IEditableObject.BeginEdit() 
		{
			
			// Only the first BeginEdit takes a backup; nested calls from data binding keep that
			// first snapshot, so CancelEdit returns to the state before the outermost edit.
			if (!this.inTxn) 
			{
				// The clone carries the values and the EntityState, so both are restored on
				// cancel.
				this.backupData = this.entityData.Clone() as NguoiDungBase.NguoiDungEntityData;
				this.inTxn = true;
			}
		}

		void IEditableObject.CancelEdit()
		{
			// Swapping the backup in restores all values and the state at once; no column or
			// property events are raised for the restored values.
			if (this.inTxn) 
			{
				this.entityData = this.backupData;
				this.backupData = null;
				this.inTxn = false;
				
				// A row that binding had just added and whose edit is cancelled is taken out of
				// its parent collection.
				if (this.bindingIsNew) 
				{
					if (parentCollection != null) parentCollection.Remove(this as NguoiDung);
				}				
			}
		}

		void IEditableObject.EndEdit() {
			if (this.inTxn) {
				this.backupData = null;
				
				// An edit with no dirty data leaves the state alone; otherwise a row new to
				// binding becomes Added and an Unchanged row becomes Changed.
				if (IsDirty) 
				{
					if (this.bindingIsNew) 
					{
						EntityState = EntityState.Added;
						this.bindingIsNew = false;
					}
					else
					{
						if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
					}
				}
				// Cleared on every path so a later edit of the same row is not treated as a new
				// row.
				this.bindingIsNew = false;
				this.inTxn = false;
			}
		}

		#endregion
		
		/// <summary>
		/// The parent collection that holds this object, if any. Used internally by the entity object.
		/// </summary>
		/// <value></value>
		/// <returns></returns>
		[XmlIgnore(), Browsable(false)]
		public override object ParentCollection
		{
			get { return parentCollection; }
			// Anything that is not a TList of NguoiDung becomes null through the as cast.
			set { parentCollection = value as TList<NguoiDung>; }
		}
		
		private void OnEntityChanged()
		{
			// The parent collection is told of changes only when events are not suppressed and no
			// binding edit is open.
			if (!this.SuppressEntityEvents && !this.inTxn)
			{
				if (parentCollection != null) 
				{
					parentCollection.EntityChanged(this as NguoiDung);
				}
			}
		}
		
		#region Copy
		/// <summary>
		/// Returns a copy of this entity.
		/// </summary>
		/// <returns>A copy of this entity.</returns>
		protected virtual NguoiDung Copy(IDictionary existingCopies)
		{
			// existingCopies maps originals to their copies; Hashtable.Add throws if this entity
			// is already a key in the same dictionary.
			if (existingCopies == null)
			{
				existingCopies = new Hashtable();
			}
	
			NguoiDung newInstance = new NguoiDung();
	
			existingCopies.Add(this, newInstance);
			// Events are suppressed while the setters run, so copying raises no column events and
			// does not notify any collection.
			newInstance.SuppressEntityEvents = true;	
			newInstance.Id = this.Id;
			newInstance.HoTen = this.HoTen;
			newInstance.TenTruyCap = this.TenTruyCap;
			newInstance.MatKhau = this.MatKhau;
			newInstance.MaTruyCap = this.MaTruyCap;
			newInstance.NgayCapNhat = this.NgayCapNhat;
			// Copied last so it replaces the Added state the new instance starts with, e.g. an
			// Unchanged source gives an Unchanged copy; the AcceptChanges snapshot and tracking
			// key are not copied.
			newInstance.EntityState = EntityState;	
			newInstance.SuppressEntityEvents = false;
			return newInstance;
		}
		
		/// <summary>
		/// Returns a copy of this entity.
		/// </summary>
		/// <returns>A copy of this entity.</returns>
		public virtual NguoiDung Copy()
		{
			return this.Copy(null);
		}
		
		/// <summary>
		/// Makes a copy.
		/// </summary>
		/// <returns></returns>
		public object Clone()
		{
			return this.Copy(null);
		}

		/// <summary>
		/// Clones the specified existing copies.
		/// </summary>
		/// <param name="existingCopies">The existing copies.</param>
		/// <returns></returns>
		public object Clone(IDictionary existingCopies)
		{
			return this.Copy(existingCopies);
		}

		/// <summary>
		/// Makes a copy of the specified object.
		/// </summary>
		/// <param name="x">The x.</param>
		/// <returns></returns>
		public static object MakeCopyOf(object x)
		{
			// Null passes through as null; anything without ICloneable throws
			// NotSupportedException.
			if (x == null)
				return null;
			if (x is ICloneable) 
			{
				return ((ICloneable)x).Clone();
			}
			else 
			{
				throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");	
			}
		}

		/// <summary>
		/// Makes a copy of the current instance.
		/// </summary>
		/// <param name="x">The x.</param>
		/// <param name="existingCopies">The existing copies.</param>
		/// <returns></returns>
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
			// Prefers ICloneableEx so the shared dictionary of copies is passed along; plain
			// ICloneable is used as the fallback.
			if(x == null) 
				return null;
			if (x is ICloneableEx) 
			{
				return ((ICloneableEx)x).Clone(existingCopies);
			}
			else if (x is ICloneable)
			{
				return ((ICloneable)x).Clone();
			}
			else 
			{
				throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
			}
		}
		#endregion
				
		#region DeepCopy
		/// <summary>
		/// Returns a copy of this entity.
		/// </summary>
		/// <returns>A copy of this entity.</returns>
		public virtual NguoiDung DeepCopy()
		{
			return EntityHelper.Clone<NguoiDung>(this as NguoiDung);
		}
		#endregion DeepCopy
		
		#region CancelChanges

		/// <summary>
		/// Cancels the changes.
		/// </summary>
		public override void CancelChanges()
		{
			// First drops any open binding edit, then resets the values and state to the snapshot
			// from the last AcceptChanges; with no snapshot the record becomes empty and Added.
			IEditableObject obj = this as IEditableObject;
			obj.CancelEdit();
			
			// We reset the data to the original state
			entityData = null;
		
			if (_originalData != null)
			{
				// A clone rather than the snapshot itself, so later edits cannot alter the
				// snapshot and changes can be cancelled again.
				entityData = this._originalData.Clone() as NguoiDungBase.NguoiDungEntityData;
			}
			else
			{
				entityData = new NguoiDungBase.NguoiDungEntityData();
			}
		}
		#endregion

		#region AcceptChanges
		/// <summary>
		/// Overridden AcceptChanges Method.
		/// </summary>
		public override void AcceptChanges()
		{
			// The snapshot is cloned after the base call, so it includes any change that call
			// makes to the state.
			base.AcceptChanges();
			this._originalData = null;
			this._originalData = this.entityData.Clone() as NguoiDungBase.NguoiDungEntityData;
		}
		#endregion
		
		#region IsPropertyChanged
		/// <summary>
		/// Returns if any property has changed
		/// </summary>
		/// <returns>true if properties are different from original version</returns>
		public bool IsPropertyChanged(NguoiDungColumn column)
		{
			// Compares current values with the AcceptChanges snapshot, which exists only after
			// AcceptChanges has run; an unknown column returns false.
			if (_originalData == null)
				return true;
			switch (column)
			{
				case NguoiDungColumn.Id:
					return entityData.Id != _originalData.Id;
				case NguoiDungColumn.HoTen:
					return entityData.HoTen != _originalData.HoTen;
				case NguoiDungColumn.TenTruyCap:
					return entityData.TenTruyCap != _originalData.TenTruyCap;
				case NguoiDungColumn.MatKhau:
					return entityData.MatKhau != _originalData.MatKhau;
				case NguoiDungColumn.MaTruyCap:
					return entityData.MaTruyCap != _originalData.MaTruyCap;
				case NguoiDungColumn.NgayCapNhat:
					return entityData.NgayCapNhat != _originalData.NgayCapNhat;
				default:
					return false;
			}
		}
		
		///<summary>
		/// Returns if any of the properties has changed.
		///</summary>
		public bool HasDataChanged()
		{
			// Each || stops comparing once a difference is found; uses the same snapshot as
			// IsPropertyChanged.
			if (_originalData == null)
				return true;
			bool retval = false;
			retval = retval || entityData.Id != _originalData.Id;
			retval = retval || entityData.HoTen != _originalData.HoTen;
			retval = retval || entityData.TenTruyCap != _originalData.TenTruyCap;
			retval = retval || entityData.MatKhau != _originalData.MatKhau;
			retval = retval || entityData.MaTruyCap != _originalData.MaTruyCap;
			retval = retval || entityData.NgayCapNhat != _originalData.NgayCapNhat;
			return retval;
		}
		#endregion 
		
		#region GetOriginalEntity
		/// <summary>
		/// Gets the Original Version of this entity.
		/// </summary>
		/// <returns>A <see cref="AlreDor.Entities.NguoiDung"/> object.</returns>
		public NguoiDung GetOriginalEntity()
		{
			// Rebuilt from the snapshot through CreateNguoiDung, so the result has the snapshot's
			// Id and five field values and state Added; without a snapshot the current record
			// is copied.
			if (_originalData != null)
			{
				NguoiDung original = NguoiDung.CreateNguoiDung(_originalData.HoTen, _originalData.TenTruyCap, _originalData.MatKhau, _originalData.MaTruyCap, _originalData.NgayCapNhat);
				original.Id = _originalData.Id;
				return original;
			}
			else
				return (NguoiDung) this.Clone();
		}
		#endregion GetOriginalEntity

		///<summary>
		/// Compares the current instance with another object of the same type.
		///</summary>
		///<param name="Object1">An object to compare with this instance.</param>
		///<returns></returns>
		public override bool Equals(object Object1)
		{
			// DBNull and objects of other types are never equal; any NguoiDungBase is compared by
			// its six values, regardless of state or identity.
			if ((Object1 == null) || (Object1 == DBNull.Value) || !(Object1 is NguoiDungBase))
				return false;
			else			
				return NguoiDungBase.ValueEquals(this, (NguoiDungBase) Object1);
		}

		///<summary>
		/// Returns the hashcode for this object.
		///</summary>
		public override int GetHashCode()
		{
			// Combines the same six fields that ValueEquals compares, so records equal by value
			// produce the same hash.
			return 
				this.Id.GetHashCode() ^ 
				(this.HoTen == null ? 0 : this.HoTen.GetHashCode()) ^ 
				(this.TenTruyCap == null ? 0 : this.TenTruyCap.GetHashCode()) ^ 
				(this.MatKhau == null ? 0 : this.MatKhau.GetHashCode()) ^ 
				(this.MaTruyCap == null ? 0 : this.MaTruyCap.GetHashCode()) ^ 
				this.NgayCapNhat.GetHashCode();
		}

		///<summary>
		/// Compares two NguoiDungBase objects.
		///</summary>
		///<param name="toObject">A NguoiDungBase object to compare with this one.</param>
		///<returns></returns>
		/// <remarks>
		/// <b><i>null</i></b> objects are not considered to be equal.
		/// This method is used to compare property values. 
		/// </remarks>
		public virtual bool Equals(NguoiDungBase toObject)
		{
			if (toObject == null)
				return false;
			else
				return NguoiDungBase.ValueEquals(this, (NguoiDungBase) toObject);
		}

		///<summary>
		/// Compares two NguoiDungBase objects.
		///</summary>
		///<param name="Object1">A NguoiDungBase object to compare.</param>
		///<param name="Object2">A NguoiDungBase object to compare.</param>
		///<returns></returns>
		/// <remarks>
		/// <b><i>null</i></b> objects are considered to be equal.
		/// This method is used to compare property values. 
		/// </remarks>
		public static bool ValueEquals(NguoiDungBase Object1, NguoiDungBase Object2)
		{
			// The casts to Object make these reference checks for null; two nulls count as equal.
			if (((Object) Object1) == null && ((Object) Object2) == null)
			{
				return true;
			}
			// XOR is true when exactly one side is null.
			if (((Object)Object1) == null ^ ((Object)Object2) == null)
			{
				return false;
			}
			// Every field is compared even after a mismatch; EntityState takes no part in
			// equality.
			bool equal = true;
			if (Object1.Id != Object2.Id)
			{
				equal = false;
			}
			if (Object1.HoTen != Object2.HoTen)
			{
				equal = false;
			}
			if (Object1.TenTruyCap != Object2.TenTruyCap)
			{
				equal = false;
			}
			if (Object1.MatKhau != Object2.MatKhau)
			{
				equal = false;
			}
			if (Object1.MaTruyCap != Object2.MaTruyCap)
			{
				equal = false;
			}
			if (Object1.NgayCapNhat != Object2.NgayCapNhat)
			{
				equal = false;
			}
			return equal;
		}
		
		#region IComparable Members
        
        public virtual int CompareTo(object obj)
        {
            throw(new NotImplementedException());
        }
        #endregion
	
		#region IComponent Members

		/// <summary>
		/// Indicates the site the entity is sited on.
		/// </summary>
		/// <value>The site.</value>
		[Browsable(false), XmlIgnore(), SoapIgnore()]
		public ISite Site
		{
			get
			{ 
				return this._site;
			}
			set 
			{
				this._site = value;
			}
		}
		#endregion
		
		#region IDisposable Members

		/// <summary>
		/// Occurs when the component is disposed by a call to the <see cref="M:System.ComponentModel.Component.Dispose"></see> method.
		/// </summary>
		[field:NonSerializedAttribute()]
		public event System.EventHandler Disposed;

		/// <summary>
		/// Releases all resources used by this entity.
		/// </summary>
		public virtual void Dispose()
		{
			// The parent link is cleared before Disposed is raised.
			this.parentCollection = null;
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		/// <summary>
		/// Releases the unmanaged resources and disposes of the managed resources used by the <see cref="T:System.ComponentModel.Component"></see>.
		/// </summary>
		/// <param name="disposing">true to release both managed and unmanaged resources; false to release only unmanaged resources.</param>
		protected virtual void Dispose(bool disposing)
		{
			// Disposed is raised only when disposing is true, as it is when called from Dispose().
			if (disposing && this.Disposed != null)
				Disposed(this, EventArgs.Empty);
		}
		#endregion

		#region IEntityId
		
		/// <summary>
		/// Gets the entity id.
		/// </summary>
		/// <value></value>
		[XmlIgnore]
		public virtual NguoiDungKey EntityId
		{
			get
			{
				// Created lazily from this entity; since the Id setter reads EntityId, the key
				// exists after any Id change.
				if (_entityId == null)
				{
					_entityId = new NguoiDungKey(this);
				}
			
				return _entityId;
			}
			set
			{
				// A non-null key is bound back to this entity; assigning null makes the next read
				// create a new key.
				if (value != null)
				{
					value.Entity = this;
				}
			
				_entityId = value;
			}
		}
		private NguoiDungKey _entityId;
		#endregion
		
		#region Source Delegate
		
		#region Delegate Stuff
		
		private bool inTxn = false;
		private System.ComponentModel.ISite _site = null;
		#endregion
		#endregion Source Delegate
		
		#region IEntity Members

		/// <summary>
		/// Gets or sets the state of the entity.
		/// </summary>
		/// <value>The state of the entity.</value>
		[XmlIgnore(), Browsable(false)]	
		public override EntityState EntityState
		{
			// Stored in the data object, so CancelEdit and CancelChanges swap the state along with
			// the values.
			get{ return this.entityData.EntityState; }
			set{ this.entityData.EntityState = value; }
		}
	
		/// <summary>
		/// Gets the entity tracking key.
		/// </summary>
		/// <value>The entity tracking key.</value>
		[XmlIgnore()]
		public override string EntityTrackingKey
		{
			get 
			{
				// Built once on first read, e.g. Id 42 gives "NguoiDung|42"; later Id changes do
				// not rebuild it.
				if (this.entityTrackingKey == null)
					this.entityTrackingKey = new StringBuilder("NguoiDung")
					.Append("|").Append( this.Id.ToString()).ToString();
				return this.entityTrackingKey;
			}
			set
			{
				// Assigning null is ignored, so a key once set cannot be cleared here.
				if (value != null)
					this.entityTrackingKey = value;
			}
		}
		#endregion
		
		/// <summary>
		/// Returns a string that represents the current object.
		/// </summary>
		/// <returns>A string that represents the current object.</returns>
		public override string ToString()
		{
			// Placeholder 6 is the line break and 7 the runtime type name; 8 adds an error line
			// only when Error is not empty.
			return string.Format(CultureInfo.InvariantCulture, "{7}{6}- Id: {0}{6}- HoTen: {1}{6}- TenTruyCap: {2}{6}- MatKhau: {3}{6}- MaTruyCap: {4}{6}- NgayCapNhat: {5}{6}{8}",
				Id,
				HoTen,
				TenTruyCap,
				MatKhau,
				MaTruyCap,
				NgayCapNhat,
				Environment.NewLine,
				this.GetType(),
				this.Error.Length == 0 ? String.Empty : String.Format("- Error: {0}\n", this.Error)
			);
		}
		
		#region OnColumnChanging Methods

		/// <summary>
		/// Raises the <see cref="E:ColumnChanging"/> event.
		/// </summary>
		/// <param name="column">The <see cref="NguoiDungColumn"/> that has been changed.</param>
		public virtual void OnColumnChanging(NguoiDungColumn column)
		{
			// Passes null as the previous value.
			OnColumnChanging(column, null);
		}
		
		/// <summary>
		/// Raises the <see cref="E:ColumnChanged"/> event.
		/// </summary>
		/// <param name="column">The <see cref="NguoiDungColumn"/> that has been changed.</param>
		public virtual void OnColumnChanged(NguoiDungColumn column)
		{
			OnColumnChanged(column, null);
		}
		
		/// <summary>
		/// Raises the <see cref="E:ColumnChanging"/> event.
		/// </summary>
		/// <param name="column">The <see cref="NguoiDungColumn"/> that has been changed.</param>
		/// <param name="value">The value of the column before the change was made.</param>
		public virtual void OnColumnChanging(NguoiDungColumn column, object value)
		{
			// When EntityManager does not track changed entities, a tracked entity that is not
			// Added stops being tracked at its first change; this check runs even when events are
			// suppressed.
			if (this.IsEntityTracked && this.EntityState != EntityState.Added && !EntityManager.TrackChangedEntities)
				EntityManager.StopTracking(this.entityTrackingKey);
			
			if(!this.SuppressEntityEvents) 
			{
				NguoiDungEventHandler handler = this.ColumnChanging;
				if (handler != null) 
				{
					handler(this, new NguoiDungEventArgs(column, value));
				}
			}
		}
		
		/// <summary>
		/// Raises the <see cref="E:ColumnChanged"/> event.
		/// </summary>
		/// <param name="column">The <see cref="NguoiDungColumn"/> that has been changed.</param>
		/// <param name="value">The value of the column before the change was made.</param>
		public virtual void OnColumnChanged(NguoiDungColumn column, object value)
		{
			// ColumnChanged and the parent notification both depend on SuppressEntityEvents, so
			// setters run during Copy reach neither.
			if(!this.SuppressEntityEvents) 
			{
				NguoiDungEventHandler handler = this.ColumnChanged;
				if (handler != null) 
				{
					handler(this, new NguoiDungEventArgs(column, value));
				}
				// notify the parent collection object as well
				OnEntityChanged();
			}
		}
		#endregion
		
		/// <summary>
		/// Applies to the nested data class below, so its values and state serialize with the
		/// entity.
		/// </summary>
		[Serializable, EditorBrowsable(EditorBrowsableState.Never)]
		
		#region NguoiDungEntityData class

		/// <summary>
		/// Encapsulates the data for <see cref="NguoiDung"/> object.
		/// </summary>
		protected internal class NguoiDungEntityData : System.ICloneable, ICloneableEx
		{
	
			// Primary Key(s)
			public System.Int32
				Id = 0;
			
			#region ICloneable Members
			/// <summary>
			/// Makes a copy.
			/// </summary>
			/// <returns>Copy of the entity data object.</returns>
			public object Clone()
			{
				// Copies every field and the state; strings are immutable, so sharing them keeps
				// the copy independent of the source.
				AlreDor.Entities.NguoiDungBase.NguoiDungEntityData _tmp = new AlreDor.Entities.NguoiDungBase.NguoiDungEntityData();
				_tmp.Id = this.Id;
				_tmp.HoTen = this.HoTen;
				_tmp.TenTruyCap = this.TenTruyCap;
				_tmp.MatKhau = this.MatKhau;
				_tmp.MaTruyCap = this.MaTruyCap;
				_tmp.NgayCapNhat = this.NgayCapNhat;
				_tmp.EntityState = EntityState;	
				return _tmp;
			}

			/// <summary>
			/// Clones the specified does existing copies.
			/// </summary>
			/// <param name="existingCopies">The does existing copies.</param>
			/// <returns></returns>
			public object Clone(IDictionary existingCopies)
			{
				if (existingCopies == null) existingCopies = new Hashtable();
				AlreDor.Entities.NguoiDungBase.NguoiDungEntityData _tmp = new AlreDor.Entities.NguoiDungBase.NguoiDungEntityData();
				_tmp.Id = this.Id;
				_tmp.HoTen = this.HoTen;
				_tmp.TenTruyCap = this.TenTruyCap;
				_tmp.MatKhau = this.MatKhau;
				_tmp.MaTruyCap = this.MaTruyCap;
				_tmp.NgayCapNhat = this.NgayCapNhat;
				_tmp.EntityState = EntityState;	
				return _tmp;
			}
			#endregion

			[Browsable(false),XmlIgnore]
			public EntityState EntityState
			{
				get{ return currentEntityState; }
				set{ currentEntityState = value; }
			}

			#region Source Delegate
			
			#region Delegate Stuff
			
			/// <summary>
			/// A new data object, and so a new record, starts in state Added.
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;
			#endregion
			#endregion Source Delegate
			
			/// <summary>
			/// Strings default to empty rather than null, so a new record holds non-null text in
			/// every column.
			/// </summary>
			public string
				HoTen = string.Empty,
				TenTruyCap = string.Empty,
				MatKhau = string.Empty,
				MaTruyCap = string.Empty;
			
			public System.DateTime
				NgayCapNhat = System.DateTime.MinValue;
		}
		#endregion
	}
	#endregion
} // end namespace
