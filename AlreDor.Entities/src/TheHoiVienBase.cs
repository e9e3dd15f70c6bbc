/*
 * Holds one membership-card record's column values in a private data object and exposes them as
 * bindable properties. Each setter skips unchanged values, raises ColumnChanging, stores the
 * value, moves the state from Unchanged to Changed, then raises ColumnChanged and PropertyChanged
 * and notifies the owning list. Three data snapshots work together: the live values, a backup
 * taken by BeginEdit and restored by CancelEdit, and an original copy saved by AcceptChanges.
 * CancelChanges, IsPropertyChanged, HasDataChanged and GetOriginalEntity compare against that
 * original copy or rebuild from it. Copy walks the record and its two referenced entities through
 * a shared dictionary, so each object in the graph is copied once. Equality, hashing, the tracking
 * key and the text form are all computed from the twelve column values.
 */
using System.Data;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Common;
using System.Text;
using System.Xml.Serialization;

using AlreDor.Entities;
using AlreDor.Entities.Validation;
using AlreDor;

namespace AlreDor.Entities
{
#region TheHoiVienBase
	
	/// <summary>
	/// This class is the base class for the <see cref="TheHoiVien"/> class.
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	[DataObject]
	public abstract class TheHoiVienBase : EntityBase, ITheHoiVien, IEntityId<TheHoiVienKey>, IEntity, System.IComparable, System.ICloneable, ICloneableEx, IEditableObject, IComponent, IDisposable, INotifyPropertyChanged
	{	
		#region Variable Declarations

		/// <summary>
		/// Live column values plus the entity state. Every property reads and writes through this
		/// object, so replacing it, as CancelEdit and CancelChanges do, swaps all values and the
		/// state at once.
		/// </summary>
		private TheHoiVienEntityData entityData;
		/// <summary>
		/// Snapshot taken by AcceptChanges. It is null until AcceptChanges first runs, and
		/// CancelChanges falls back to a blank data object in that case.
		/// </summary>
		private TheHoiVienEntityData _originalData;
		/// <summary>
		/// Copy made by BeginEdit and restored by CancelEdit; it is non-null only while inTxn is
		/// true.
		/// </summary>
		private TheHoiVienEntityData backupData = null;
		/// <summary>
		/// Cached tracking key, built lazily from Id by the EntityTrackingKey getter.
		/// </summary>
		private string entityTrackingKey;
		[NonSerialized]
		private TList<TheHoiVien> parentCollection;
		/// <summary>
		/// True between BeginEdit and EndEdit or CancelEdit. It keeps a second BeginEdit from
		/// overwriting the backup and holds back list notifications while the edit is open.
		/// </summary>
		private bool inTxn = false;
		/// <summary>
		/// Key object, created on first read of EntityId and kept in step with Id by the Id setter.
		/// </summary>
		private TheHoiVienKey _entityId;

		#endregion
		
		#region Class Event Handlers
		
		/// <summary>
		/// Backing delegate for ColumnChanging; subscribers are not serialized with the record.
		/// </summary>
		[NonSerialized]
		private TheHoiVienEventHandler _columnChanging = null;
		/// <summary>
		/// Occurs when a change is made to the value of any property of a <see cref="TheHoiVien"/> object prior to the property being set. 
		/// </summary>
		public event TheHoiVienEventHandler ColumnChanging
		{
			// Adds the handler without a lock: it combines onto a snapshot of the field and
			// retries if CompareExchange finds that another thread replaced the field in the
			// meantime, so concurrent adds and removes are not lost.
			add
			{
				TheHoiVienEventHandler curHandler;
				TheHoiVienEventHandler newHandler;
				do {
					curHandler = _columnChanging;
					newHandler = (TheHoiVienEventHandler)Delegate.Combine(curHandler, value);
				} while( curHandler != System.Threading.Interlocked.CompareExchange(ref _columnChanging, newHandler, curHandler));
			}
			// Same compare-and-swap loop as add, using Delegate.Remove; removing a handler that is
			// not subscribed leaves the invocation list as it was.
			remove
			{
				TheHoiVienEventHandler curHandler;
				TheHoiVienEventHandler newHandler;
				do {
					curHandler = _columnChanging;
					newHandler = (TheHoiVienEventHandler)Delegate.Remove(curHandler, value);
				} while (curHandler != System.Threading.Interlocked.CompareExchange(ref _columnChanging, newHandler, curHandler));
			}			
		}
		
		/// <summary>
		/// Backing delegate for ColumnChanged, raised after a value has been stored.
		/// </summary>
		[NonSerialized]
		private TheHoiVienEventHandler _columnChanged = null;
		/// <summary>
		/// Occurs after the value of any property of a <see cref="TheHoiVien"/> object has been changed. 
		/// </summary>
		public event TheHoiVienEventHandler ColumnChanged
		{
			// Lock-free add, using the same compare-and-retry pattern as ColumnChanging.
			add
			{
				TheHoiVienEventHandler curHandler;
				TheHoiVienEventHandler newHandler;
				do {
					curHandler = _columnChanged;
					newHandler = (TheHoiVienEventHandler)Delegate.Combine(curHandler, value);
				} while( curHandler != System.Threading.Interlocked.CompareExchange(ref _columnChanged, newHandler, curHandler));
			}
			remove
			{
				TheHoiVienEventHandler curHandler;
				TheHoiVienEventHandler newHandler;
				do {
					curHandler = _columnChanged;
					newHandler = (TheHoiVienEventHandler)Delegate.Remove(curHandler, value);
				} while (curHandler != System.Threading.Interlocked.CompareExchange(ref _columnChanged, newHandler, curHandler));
			}			
		}

		#endregion

		#region Constructors

		/// <summary>
		///		Initializes a new instance of the <see cref="TheHoiVienBase"/> class.
		/// </summary>
		public TheHoiVienBase()
		{
		// A fresh data object starts with empty strings, zero numbers, DateTime.MinValue dates and
		// state Added, so a new record counts as added until something changes that.
		entityData = new TheHoiVienEntityData();
			backupData = null;
		}
	
		/// <summary>
		///	Initializes a new instance of the <see cref="TheHoiVienBase"/> class.
		/// </summary>
		public TheHoiVienBase(string _maThe, int _idLoaiThe, string _hoTen, string _soCmnd, string _diaChi, DateTime _ngaySinh, string _phone, string _email, DateTime? _ngayDangKy, bool _trangThai, DateTime _ngayCapNhat)
		{
			// The data object must exist before the setters below run, since each setter first
			// reads the current value from it.
			entityData = new TheHoiVienEntityData();
			backupData = null;

			// Assigning through the setters rather than the fields means each assignment raises
			// the change events. The state stays Added because the setters only move Unchanged to
			// Changed. Id is not a parameter and stays 0.
			this.MaThe = _maThe;
			this.IdLoaiThe = _idLoaiThe;
			this.HoTen = _hoTen;
			this.SoCmnd = _soCmnd;
			this.DiaChi = _diaChi;
			this.NgaySinh = _ngaySinh;
			this.Phone = _phone;
			this.Email = _email;
			this.NgayDangKy = _ngayDangKy;
			this.TrangThai = _trangThai;
			this.NgayCapNhat = _ngayCapNhat;
		}

        /// <summary>
        ///	CreateTheHoiVien
        /// </summary>
		public static TheHoiVien CreateTheHoiVien(string _maThe, int _idLoaiThe, string _hoTen, string _soCmnd, string _diaChi, DateTime _ngaySinh, string _phone, string _email, DateTime? _ngayDangKy, bool _trangThai, DateTime _ngayCapNhat)
		{
			// Builds the concrete record through its public setters, so the result has state
			// Added, Id 0, and no original snapshot until AcceptChanges is called.
			TheHoiVien newTheHoiVien = new TheHoiVien();
			newTheHoiVien.MaThe = _maThe;
			newTheHoiVien.IdLoaiThe = _idLoaiThe;
			newTheHoiVien.HoTen = _hoTen;
			newTheHoiVien.SoCmnd = _soCmnd;
			newTheHoiVien.DiaChi = _diaChi;
			newTheHoiVien.NgaySinh = _ngaySinh;
			newTheHoiVien.Phone = _phone;
			newTheHoiVien.Email = _email;
			newTheHoiVien.NgayDangKy = _ngayDangKy;
			newTheHoiVien.TrangThai = _trangThai;
			newTheHoiVien.NgayCapNhat = _ngayCapNhat;
			return newTheHoiVien;
		}

		#endregion Constructors

		#region Properties	
			
			
		#region Id
		/// <summary>
		///		Gets or sets the Id property.
		///		
		/// </summary>
		[DataObjectField(true, true, false)]
		[ReadOnly(false)]
		[Bindable(BindableSupport.Yes)]
		[Description("")]
		public virtual System.Int32 Id
		{
		get
		{
		return entityData.Id;
		}
		set
		{
			// Equal values return early, so setting a property to its current value raises no
			// events and leaves the state alone.
			if (entityData.Id == value)
			{
			return; // no change
			}

			// ColumnChanging receives the old value, because it is raised before the field is
			// overwritten.
			OnColumnChanging(TheHoiVienColumn.Id, entityData.Id);
			entityData.Id = value;
	
			// Keeps the key object's Id in step with the record; reading EntityId here creates the
			// key if it does not exist yet.
			EntityId.Id = value;
	
			// Only Unchanged moves to Changed. Added and any other state is kept, so a new record
			// stays Added however often it is edited.
			if (this.EntityState == EntityState.Unchanged) 
				this.EntityState = EntityState.Changed;	
			// ColumnChanged receives the new value. Through OnEntityChanged it also tells the
			// owning list, unless events are suppressed or a binding edit is open.
			OnColumnChanged(TheHoiVienColumn.Id, entityData.Id);
			OnPropertyChanged("Id");
		}
		}
		#endregion Id
		
		#region MaThe
		/// <summary>
		///		Gets or sets the MaThe property.
		///		
		/// </summary>
		[DataObjectField(false, false, false, 16)]
		[Bindable(BindableSupport.Yes)]
		[Description("")]
		public virtual System.String MaThe
		{
		get
		{
		return entityData.MaThe;
		}
		set
		{
			// Strings compare by value, so assigning an equal string from another instance counts
			// as no change, while null and empty string count as different.
			if (entityData.MaThe == value)
			{
			return; // no change
			}

			// Same sequence as Id: old value to ColumnChanging, store, Unchanged to Changed, new
			// value to ColumnChanged, then PropertyChanged.
			OnColumnChanging(TheHoiVienColumn.MaThe, entityData.MaThe);
			entityData.MaThe = value;
	
			if (this.EntityState == EntityState.Unchanged) 
				this.EntityState = EntityState.Changed;	
			OnColumnChanged(TheHoiVienColumn.MaThe, entityData.MaThe);
			OnPropertyChanged("MaThe");
		}
		}
		#endregion MaThe
		
		#region IdLoaiThe
		/// <summary>
		///		Gets or sets the IdLoaiThe property.
		///		
		/// </summary>
		[DataObjectField(false, false, false)]
		[Bindable(BindableSupport.Yes)]
		[Description("")]
		public virtual System.Int32 IdLoaiThe
		{
		get
		{
		return entityData.IdLoaiThe;
		}
		set
		{
			if (entityData.IdLoaiThe == value)
			{
			return; // no change
			}

			OnColumnChanging(TheHoiVienColumn.IdLoaiThe, entityData.IdLoaiThe);
			entityData.IdLoaiThe = value;
	
			if (this.EntityState == EntityState.Unchanged) 
				this.EntityState = EntityState.Changed;	
			OnColumnChanged(TheHoiVienColumn.IdLoaiThe, entityData.IdLoaiThe);
			OnPropertyChanged("IdLoaiThe");
		}
		}
		#endregion IdLoaiThe
		
		#region HoTen
		/// <summary>
		///		Gets or sets the HoTen property.
		///		
		/// </summary>
		[DataObjectField(false, false, false, 100)]
		[Bindable(BindableSupport.Yes)]
		[Description("")]
		public virtual System.String HoTen
		{
		get
		{
		return entityData.HoTen;
		}
		set
		{
			if (entityData.HoTen == value)
			{
			return; // no change
			}

			OnColumnChanging(TheHoiVienColumn.HoTen, entityData.HoTen);
			entityData.HoTen = value;
	
			if (this.EntityState == EntityState.Unchanged) 
				this.EntityState = EntityState.Changed;	
			OnColumnChanged(TheHoiVienColumn.HoTen, entityData.HoTen);
			OnPropertyChanged("HoTen");
		}
		}
		#endregion HoTen
		
		#region SoCmnd
		/// <summary>
		///		Gets or sets the SoCmnd property.
		///		
		/// </summary>
		[DataObjectField(false, false, true, 50)]
		[Bindable(BindableSupport.Yes)]
		[Description("")]
		public virtual System.String SoCmnd
		{
		get
		{
		return entityData.SoCmnd;
		}
		set
		{
			// SoCmnd is the one string column that DataObjectField marks nullable, and its field
			// starts as null rather than empty.
			if (entityData.SoCmnd == value)
			{
			return; // no change
			}

			OnColumnChanging(TheHoiVienColumn.SoCmnd, entityData.SoCmnd);
			entityData.SoCmnd = value;
	
			if (this.EntityState == EntityState.Unchanged) 
				this.EntityState = EntityState.Changed;	
			OnColumnChanged(TheHoiVienColumn.SoCmnd, entityData.SoCmnd);
			OnPropertyChanged("SoCmnd");
		}
		}
		#endregion SoCmnd
		
		#region DiaChi
		/// <summary>
		///		Gets or sets the DiaChi property.
		///		
		/// </summary>
		[DataObjectField(false, false, false, 250)]
		[Bindable(BindableSupport.Yes)]
		[Description("")]
		public virtual System.String DiaChi
		{
		get
		{
		return entityData.DiaChi;
		}
		set
		{
			if (entityData.DiaChi == value)
			{
			return; // no change
			}

			OnColumnChanging(TheHoiVienColumn.DiaChi, entityData.DiaChi);
			entityData.DiaChi = value;
	
			if (this.EntityState == EntityState.Unchanged) 
				this.EntityState = EntityState.Changed;	
			OnColumnChanged(TheHoiVienColumn.DiaChi, entityData.DiaChi);
			OnPropertyChanged("DiaChi");
		}
		}
		#endregion DiaChi
		
		#region NgaySinh
		/// <summary>
		///		Gets or sets the NgaySinh property.
		///		
		/// </summary>
		[DataObjectField(false, false, false)]
		[Bindable(BindableSupport.Yes)]
		[Description("")]
		public virtual System.DateTime NgaySinh
		{
		get
		{
		return entityData.NgaySinh;
		}
		set
		{
			if (entityData.NgaySinh == value)
			{
			return; // no change
			}

			OnColumnChanging(TheHoiVienColumn.NgaySinh, entityData.NgaySinh);
			entityData.NgaySinh = value;
	
			if (this.EntityState == EntityState.Unchanged) 
				this.EntityState = EntityState.Changed;	
			OnColumnChanged(TheHoiVienColumn.NgaySinh, entityData.NgaySinh);
			OnPropertyChanged("NgaySinh");
		}
		}
		#endregion NgaySinh
		
		#region Phone
		/// <summary>
		///		Gets or sets the Phone property.
		///		
		/// </summary>
		[DataObjectField(false, false, false, 12)]
		[Bindable(BindableSupport.Yes)]
		[Description("")]
		public virtual System.String Phone
		{
		get
		{
		return entityData.Phone;
		}
		set
		{
			if (entityData.Phone == value)
			{
			return; // no change
			}

			OnColumnChanging(TheHoiVienColumn.Phone, entityData.Phone);
			entityData.Phone = value;
	
			if (this.EntityState == EntityState.Unchanged) 
				this.EntityState = EntityState.Changed;	
			OnColumnChanged(TheHoiVienColumn.Phone, entityData.Phone);
			OnPropertyChanged("Phone");
		}
		}
		#endregion Phone
		
		#region Email
		/// <summary>
		///		Gets or sets the Email property.
		///		
		/// </summary>
		[DataObjectField(false, false, false, 200)]
		[Bindable(BindableSupport.Yes)]
		[Description("")]
		public virtual System.String Email
		{
		get
		{
		return entityData.Email;
		}
		set
		{
			if (entityData.Email == value)
			{
			return; // no change
			}

			OnColumnChanging(TheHoiVienColumn.Email, entityData.Email);
			entityData.Email = value;
	
			if (this.EntityState == EntityState.Unchanged) 
				this.EntityState = EntityState.Changed;	
			OnColumnChanged(TheHoiVienColumn.Email, entityData.Email);
			OnPropertyChanged("Email");
		}
		}
		#endregion Email
		
		#region NgayDangKy
		/// <summary>
		///		Gets or sets the NgayDangKy property.
		///		
		/// </summary>
		[DataObjectField(false, false, true)]
		[Bindable(BindableSupport.Yes)]
		[Description("")]
		public virtual System.DateTime? NgayDangKy
		{
		get
		{
		return entityData.NgayDangKy;
		}
		set
		{
			// Nullable comparison: null equals null and a date never equals null. Clearing an
			// unset date is therefore a no-op, while clearing a set date raises the events.
			if (entityData.NgayDangKy == value)
			{
			return; // no change
			}

			OnColumnChanging(TheHoiVienColumn.NgayDangKy, entityData.NgayDangKy);
			entityData.NgayDangKy = value;
	
			if (this.EntityState == EntityState.Unchanged) 
				this.EntityState = EntityState.Changed;	
			OnColumnChanged(TheHoiVienColumn.NgayDangKy, entityData.NgayDangKy);
			OnPropertyChanged("NgayDangKy");
		}
		}
		#endregion NgayDangKy
		
		#region TrangThai
		/// <summary>
		///		Gets or sets the TrangThai property.
		///		
		/// </summary>
		[DataObjectField(false, false, false)]
		[Bindable(BindableSupport.Yes)]
		[Description("")]
		public virtual System.Boolean TrangThai
		{
		get
		{
		return entityData.TrangThai;
		}
		set
		{
			if (entityData.TrangThai == value)
			{
			return; // no change
			}

			OnColumnChanging(TheHoiVienColumn.TrangThai, entityData.TrangThai);
			entityData.TrangThai = value;
	
			if (this.EntityState == EntityState.Unchanged) 
				this.EntityState = EntityState.Changed;	
			OnColumnChanged(TheHoiVienColumn.TrangThai, entityData.TrangThai);
			OnPropertyChanged("TrangThai");
		}
		}
		#endregion TrangThai
		
		#region NgayCapNhat
		/// <summary>
		///		Gets or sets the NgayCapNhat property.
		///		
		/// </summary>
		[DataObjectField(false, false, false)]
		[Bindable(BindableSupport.Yes)]
		[Description("")]
		public virtual System.DateTime NgayCapNhat
		{
		get
		{
		return entityData.NgayCapNhat;
		}
		set
		{
			if (entityData.NgayCapNhat == value)
			{
			return; // no change
			}

			OnColumnChanging(TheHoiVienColumn.NgayCapNhat, entityData.NgayCapNhat);
			entityData.NgayCapNhat = value;
	
			if (this.EntityState == EntityState.Unchanged) 
				this.EntityState = EntityState.Changed;	
			OnColumnChanged(TheHoiVienColumn.NgayCapNhat, entityData.NgayCapNhat);
			OnPropertyChanged("NgayCapNhat");
		}
		}
		#endregion NgayCapNhat

		#region Source Properties
		#region IdLoaiTheSource
        /// <summary>
        ///		Gets or sets the IdLoaiTheSource property.
        ///		Represents the entity that the IdLoaiThe property refers to.
        /// </summary>
        [
		XmlIgnore
        ]
        [Bindable(true)]
		[Browsable(false)]
        public virtual AlreDor.Entities.LoaiThe IdLoaiTheSource
        {
		get
		{
		// Referenced entities are read and written straight on the data object with no events and
		// no state change, so setting one never marks the record Changed.
		return entityData.IdLoaiTheSource;
		}
		set
		{
		entityData.IdLoaiTheSource = value;
		}
        }
		#endregion IdLoaiTheSource
		
		#region MaTheSource
        /// <summary>
        ///		Gets or sets the MaTheSource property.
        ///		Represents the entity that the MaThe property refers to.
        /// </summary>
        [
		XmlIgnore
        ]
        [Bindable(true)]
		[Browsable(false)]
        public virtual AlreDor.Entities.MaTheHv MaTheSource
        {
		get
		{
		return entityData.MaTheSource;
		}
		set
		{
		entityData.MaTheSource = value;
		}
        }
		#endregion MaTheSource

		#endregion
		#endregion Properties

		#region Method
		/// <summary>
		///		Adds validation rules.
		/// </summary>
		protected override void AddValidationRules()
		{
			// Rules attach by property name. MaThe, HoTen, DiaChi, Phone and Email must be
			// non-null, and each has a length limit matching its DataObjectField size, such as 16
			// for MaThe and 12 for Phone. SoCmnd only has a limit of 50, so null passes, and the
			// number, date and flag columns have no rules.
			ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("MaThe", "Ma The"));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("MaThe", "Ma The", 16));
			ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("HoTen", "Ho Ten"));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("HoTen", "Ho Ten", 100));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("SoCmnd", "So Cmnd", 50));
			ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("DiaChi", "Dia Chi"));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("DiaChi", "Dia Chi", 250));
			ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("Phone", "Phone"));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Phone", "Phone", 12));
			ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("Email", "Email"));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Email", "Email", 200));
		}
		#endregion

		#region Data Properties
		/// <summary>
		/// 	The name of the underlying database table.
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		public override string TableName
		{
			// Fixed table name; it is the same for every subclass.
			get { return "TheHoiVien"; }
		}
		
		/// <summary>
		/// 	Returns an array containing the column/property names of the underlying table's columns.
		/// </summary>
		[Browsable(false)]
		[XmlIgnore]
		public override string[] TableColumns
		{
			get 
			{
				// A new array is built on each read, so callers may change the result freely. The
				// order follows the record's columns, and the fifth entry is spelled SoCMND,
				// unlike the SoCmnd property.
				string[] _TableColumns = new string[12];
				_TableColumns[0] = "Id";
				_TableColumns[1] = "MaThe";
				_TableColumns[2] = "IdLoaiThe";
				_TableColumns[3] = "HoTen";
				_TableColumns[4] = "SoCMND";
				_TableColumns[5] = "DiaChi";
				_TableColumns[6] = "NgaySinh";
				_TableColumns[7] = "Phone";
				_TableColumns[8] = "Email";
				_TableColumns[9] = "NgayDangKy";
				_TableColumns[10] = "TrangThai";
				_TableColumns[11] = "NgayCapNhat";

				return _TableColumns;
			}
		}
		#endregion

		#region CancelAddNew

		/// <summary>
		/// Represents the method that handles the <see cref="CancelAddNew"/> event.
		/// </summary>
		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);

		/// <summary>
		/// Backing delegate for CancelAddNew; subscribers are not serialized.
		/// </summary>
		[NonSerialized]
		private CancelAddNewEventHandler _cancelAddNew = null;

		/// <summary>
		/// Event called when a property of type bool
		/// is set to true to cancel adding a new
		/// container to its parent collection.
		/// </summary>
		public event CancelAddNewEventHandler CancelAddNew
		{
			// Lock-free add, using the same compare-and-retry pattern as the column events.
			add
			{
				CancelAddNewEventHandler curHandler;
				CancelAddNewEventHandler newHandler;
				do {
					curHandler = _cancelAddNew;
					newHandler = (CancelAddNewEventHandler)Delegate.Combine(curHandler, value);
				} while( curHandler != System.Threading.Interlocked.CompareExchange(ref _cancelAddNew, newHandler, curHandler));
			}
			remove
			{
				CancelAddNewEventHandler curHandler;
				CancelAddNewEventHandler newHandler;
				do {
					curHandler = _cancelAddNew;
					newHandler = (CancelAddNewEventHandler)Delegate.Remove(curHandler, value);
				} while (curHandler != System.Threading.Interlocked.CompareExchange(ref _cancelAddNew, newHandler, curHandler));
			}
		}

		/// <summary>
		/// Raises the <see cref="CancelAddNew"/> event.
		/// </summary>
		public void OnCancelAddNew()
		{
			// Nothing is raised while SuppressEntityEvents is set. The handler is copied to a
			// local first, so a concurrent unsubscribe cannot null it between the check and the
			// call.
			if (!this.SuppressEntityEvents)
			{
				CancelAddNewEventHandler handler = _cancelAddNew;
				if (handler != null)
				{
					handler(this, EventArgs.Empty);
				}
			}
		}

		/// <summary>
		/// Starts a data-binding edit by cloning the live values into backupData once. Nested
		/// BeginEdit calls while inTxn is set are ignored, so the first snapshot survives.
		/// </summary>
		void IEditableObject.BeginEdit()
		{
			if (!inTxn)
			{
				this.backupData = this.entityData.Clone() as TheHoiVienEntityData;
				inTxn = true;
			}
		}

		/// <summary>
		/// Swaps the backup back in as the live data, which also restores the entity state stored
		/// with it. Then a record created for this binding edit is taken out of its owning list.
		/// Does nothing when no edit is open.
		/// </summary>
		void IEditableObject.CancelEdit()
		{
			if (inTxn)
			{
				entityData = this.backupData;
				backupData = null;
				inTxn = false;
				// bindingIsNew comes from the base class. When it is true the record was created
				// for this edit, so cancelling removes it from the list rather than leaving an
				// empty row.
				if (this.bindingIsNew)
				{
					if (this.parentCollection != null)
						this.parentCollection.Remove((TheHoiVien)this);
				}
			}
		}

		/// <summary>
		/// Commits the edit. The backup is dropped and, if IsDirty, a binding-new record becomes
		/// Added while an Unchanged one becomes Changed. bindingIsNew is cleared either way, so a
		/// later cancel no longer removes the record. Does nothing when no edit is open.
		/// </summary>
		void IEditableObject.EndEdit()
		{
			if (inTxn)
			{
				backupData = null;
				
				if (this.IsDirty)
				{				
					if (this.bindingIsNew)
					{
						this.EntityState = EntityState.Added;
						this.bindingIsNew = false;
					}
					else
					{
						if (this.EntityState == EntityState.Unchanged) 
							this.EntityState = EntityState.Changed;
					}
				}
				bindingIsNew = false;
			
				inTxn = false;
			}
		}

		/// <summary>
		/// Reports this record as changed to the owning list. It is skipped when events are
		/// suppressed, when no list is set, and while a binding edit is open.
		/// </summary>
		private void OnEntityChanged()
		{
			if (!this.SuppressEntityEvents && !this.inTxn && this.parentCollection != null)
			{
				this.parentCollection.EntityChanged(this as TheHoiVien);
			}
		}

		#endregion

		#region Source Parent Property


		/// <summary>
		/// Gets or sets the entity's list container.
		/// </summary>
		/// <value>The item.</value>
		[XmlIgnore] [Browsable(false)] public override object ParentCollection
			{ get { return parentCollection; } set { parentCollection = value as TList<TheHoiVien>; } }


		#endregion

		#region Copy Methods
	
		/// <summary>
		/// A simple deep copy method.
		/// </summary>
		/// <returns>A copy of the <see cref="TheHoiVien"/> instance.</returns>
		/// <remarks>
		///		This method performs a simple deep copy by making a copy 
		///		of all value-type fields, with the exception of <see cref="TList{TEntity}"/>
		///		fields.
		/// </remarks>
		protected virtual TheHoiVien Copy(IDictionary existingCopies)
		{
			// A null dictionary starts a new copy session. The same dictionary is passed down so
			// that an object met twice in the graph is copied only once.
			if (existingCopies == null)
			{
				existingCopies = new Hashtable();
			}

			TheHoiVien newTheHoiVien = new TheHoiVien();
			// The copy is registered before the referenced entities are copied, so a reference
			// back to this record finds this copy instead of recursing without end. A dictionary
			// that already holds this record makes Hashtable.Add throw.
			existingCopies.Add(this, newTheHoiVien);
			
			// Events are suppressed while the copy is filled, so the setters raise no
			// ColumnChanging, no ColumnChanged and no list notification.
			newTheHoiVien.SuppressEntityEvents = true;
			
			newTheHoiVien.Id = this.Id;
			newTheHoiVien.MaThe = this.MaThe;
			newTheHoiVien.IdLoaiThe = this.IdLoaiThe;
			newTheHoiVien.HoTen = this.HoTen;
			newTheHoiVien.SoCmnd = this.SoCmnd;
			newTheHoiVien.DiaChi = this.DiaChi;
			newTheHoiVien.NgaySinh = this.NgaySinh;
			newTheHoiVien.Phone = this.Phone;
			newTheHoiVien.Email = this.Email;
			newTheHoiVien.NgayDangKy = this.NgayDangKy;
			newTheHoiVien.TrangThai = this.TrangThai;
			newTheHoiVien.NgayCapNhat = this.NgayCapNhat;
			// A referenced entity already copied in this session is reused. Otherwise MakeCopyOf
			// copies it with the same dictionary, and a null reference stays null.
			if (IdLoaiTheSource != null && existingCopies.Contains(this.IdLoaiTheSource))
                newTheHoiVien.IdLoaiTheSource = existingCopies[this.IdLoaiTheSource] as AlreDor.Entities.LoaiThe;
            else
                newTheHoiVien.IdLoaiTheSource = MakeCopyOf(this.IdLoaiTheSource, existingCopies) as AlreDor.Entities.LoaiThe;
			if (MaTheSource != null && existingCopies.Contains(this.MaTheSource))
                newTheHoiVien.MaTheSource = existingCopies[this.MaTheSource] as AlreDor.Entities.MaTheHv;
            else
                newTheHoiVien.MaTheSource = MakeCopyOf(this.MaTheSource, existingCopies) as AlreDor.Entities.MaTheHv;
			// The state is set last so the copy reports the source's state rather than the Added
			// state of a new record. The original snapshot and the edit backup are not carried
			// over.
			newTheHoiVien.EntityState = this.EntityState;
			newTheHoiVien.SuppressEntityEvents = false;
			return newTheHoiVien;
		}
		/// <summary>
		/// A simple deep copy method.
		/// </summary>
		/// <returns>A copy of the <see cref="TheHoiVien"/> instance.</returns>
		/// <remarks>
		///		This method performs a simple deep copy by making a copy 
		///		of all value-type fields, with the exception of <see cref="TList{TEntity}"/>
		///		fields.
		/// </remarks>
		public virtual TheHoiVien Copy()
		{
			// Starts a fresh copy session.
			return this.Copy(null);
		}
		
		/// <summary>
		/// A simple deep copy method.
		/// </summary>
		/// <returns>A copy of the <see cref="TheHoiVien"/> instance.</returns>
		/// <remarks>
		///		This method performs a simple deep copy by making a copy 
		///		of all value-type fields, with the exception of <see cref="TList{TEntity}"/>
		///		fields.
		/// </remarks>
		public object Clone()
		{ 
			// ICloneable entry point; returns the same result as Copy().
			return this.Copy(null);
		}
		
		/// <summary>
		/// A simple deep copy method.
		/// </summary>
		/// <returns>A copy of the instance.</returns>
		/// <remarks>
		///		This method performs a simple deep copy by making a copy 
		///     of all value-type fields, with the exception of <see cref="TList{TEntity}"/>
		///		fields.
		/// </remarks>
		public object Clone(IDictionary existingCopies)
		{ 
			// ICloneableEx entry point used by MakeCopyOf, so copies of other entities that refer
			// to this record share one dictionary with it.
			return this.Copy(existingCopies);
		}

        /// <summary>
        /// Returns a copy of the object, or null if the object cannot be cloned.
        /// </summary>
		public static object MakeCopyOf(object x)
        {
            // Null in gives null out. An object that cannot be cloned raises NotSupportedException
            // rather than returning null.
            if (x == null)
                return null;

            if (x is ICloneable)
            {
                return ((ICloneable)(x)).Clone();
            }
            throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
        }


        /// <summary>
        /// Returns a copy of the object, or null if the object cannot be cloned.
        /// </summary>
		public static object MakeCopyOf(object x, IDictionary existingCopies)
        {
            if (x == null)
                return null;

            // ICloneableEx is tried first so the shared dictionary carries on into the referenced
            // object. A plain ICloneable object starts its own copying with no knowledge of copies
            // already made.
            if (x is ICloneableEx)
            {
                return ((ICloneableEx)(x)).Clone(existingCopies);
            }

            if (x is ICloneable)
            {
                return ((ICloneable)(x)).Clone();
            }

            throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
        }

		/// <returns>A copy of the <see cref="TheHoiVien"/> instance.</returns>
		/// <remarks>
		///     A TList copy method that performs a deep copy. 
		///		This works by writing the entity to a memory buffer, and
		///		then reading the entity from that buffer.		
		/// </remarks>
		public virtual TheHoiVien DeepCopy()
		{
			// Unlike Copy, which walks the properties in this class, this hands the whole record
			// to EntityHelper.Clone.
			return EntityHelper.Clone<TheHoiVien>(this as TheHoiVien);
		}
		#endregion

		#region Data Methods

		/// <summary>
		/// Cancels pending changes and restores the original values.
		/// </summary>
		public override void CancelChanges()
		{
			((IEditableObject) this).CancelEdit();

			// An open binding edit is cancelled first, so a binding-new record may leave its list.
			// The live data is then replaced by a clone of the snapshot, so later edits cannot
			// alter the snapshot. The state travels with the data and returns to what it was at
			// AcceptChanges.
			this.entityData = null;
			
			if (this._originalData != null)
			{
                this.entityData = this._originalData.Clone() as TheHoiVienEntityData;
			}
			else
			{
				// With no snapshot, the record is reset to the defaults of a new data object,
				// including state Added.
				this.entityData = new TheHoiVienEntityData(); // revert changes
			}
		}

		/// <summary>
		///     Accepts and persists changes to the current entity.
		/// </summary>
		public override void AcceptChanges()
		{
			// The snapshot is taken after the base call, so it records the data as that call
			// leaves it.
			base.AcceptChanges();
			this._originalData = null;
			// The snapshot is a clone rather than a reference, so later edits to entityData do not
			// reach it.
			this._originalData = this.entityData.Clone() as TheHoiVienEntityData;

		}

		/// <summary>
		/// Specifies whether a property of the current instance has been changed.
		/// </summary>
		/// <param name="column">An <see cref="TheHoiVienColumn"/> instance that specifies the column.</param>
		/// <remarks>
		///     This method does not hit the database.
		/// </remarks>
		public bool IsPropertyChanged(TheHoiVienColumn column)
		{
			// Compares the live value with the snapshot from AcceptChanges; without one every
			// column reports true. A column not listed gives false.
			// Example: after AcceptChanges with Phone "1", setting Phone to "2" makes Phone report
			// true and every other column false.
			if (this._originalData == null)
				return true;
			switch (column)
			{ 
			case TheHoiVienColumn.Id:
				return this.entityData.Id != this._originalData.Id;
			case TheHoiVienColumn.MaThe:
				return this.entityData.MaThe != this._originalData.MaThe;
			case TheHoiVienColumn.IdLoaiThe:
				return this.entityData.IdLoaiThe != this._originalData.IdLoaiThe;
			case TheHoiVienColumn.HoTen:
				return this.entityData.HoTen != this._originalData.HoTen;
			case TheHoiVienColumn.SoCmnd:
				return this.entityData.SoCmnd != this._originalData.SoCmnd;
			case TheHoiVienColumn.DiaChi:
				return this.entityData.DiaChi != this._originalData.DiaChi;
			case TheHoiVienColumn.NgaySinh:
				return this.entityData.NgaySinh != this._originalData.NgaySinh;
			case TheHoiVienColumn.Phone:
				return this.entityData.Phone != this._originalData.Phone;
			case TheHoiVienColumn.Email:
				return this.entityData.Email != this._originalData.Email;
			case TheHoiVienColumn.NgayDangKy:
				return this.entityData.NgayDangKy != this._originalData.NgayDangKy;
			case TheHoiVienColumn.TrangThai:
				return this.entityData.TrangThai != this._originalData.TrangThai;
			case TheHoiVienColumn.NgayCapNhat:
				return this.entityData.NgayCapNhat != this._originalData.NgayCapNhat;
			default:
				return false;
			}
		}

		/// <summary>
		/// Specifies whether any data in this instance has been changed.
		/// </summary>
		public bool HasDataChanged()
		{
			// ORs every column comparison, so the result is true if at least one column differs
			// from the snapshot. Like IsPropertyChanged, it is true without a snapshot.
			// Setting a value back to its snapshot value counts as unchanged here, although
			// EntityState stays Changed.
			if (this._originalData == null)
				return true;
			bool hasChanged=false;
			
			hasChanged |= this.entityData.Id != this._originalData.Id;
			hasChanged |= this.entityData.MaThe != this._originalData.MaThe;
			hasChanged |= this.entityData.IdLoaiThe != this._originalData.IdLoaiThe;
			hasChanged |= this.entityData.HoTen != this._originalData.HoTen;
			hasChanged |= this.entityData.SoCmnd != this._originalData.SoCmnd;
			hasChanged |= this.entityData.DiaChi != this._originalData.DiaChi;
			hasChanged |= this.entityData.NgaySinh != this._originalData.NgaySinh;
			hasChanged |= this.entityData.Phone != this._originalData.Phone;
			hasChanged |= this.entityData.Email != this._originalData.Email;
			hasChanged |= this.entityData.NgayDangKy != this._originalData.NgayDangKy;
			hasChanged |= this.entityData.TrangThai != this._originalData.TrangThai;
			hasChanged |= this.entityData.NgayCapNhat != this._originalData.NgayCapNhat;
			
			return hasChanged;
		}
		
		#endregion
		
		public TheHoiVien GetOriginalEntity()
		{
			// Rebuilds a record from the snapshot through CreateTheHoiVien and sets its Id; the
			// result has state Added. Without a snapshot, a copy of the current record is returned
			// instead.
			if (_originalData != null)
			{
				TheHoiVien original = CreateTheHoiVien(_originalData.MaThe, _originalData.IdLoaiThe, _originalData.HoTen, _originalData.SoCmnd, _originalData.DiaChi, _originalData.NgaySinh, _originalData.Phone, _originalData.Email, _originalData.NgayDangKy, _originalData.TrangThai, _originalData.NgayCapNhat);
				original.Id = _originalData.Id;
				return original;
			}
			
			return (TheHoiVien)this.Clone();
		}

		#region Object Overrides
		
		/// <summary>
		/// Determines whether the specified <see cref="Object"/> is equal to the current <see cref="Object"/>.
		/// </summary>
		/// <param name="Object1">The <see cref="Object"/> to compare with the current <see cref="Object"/>.</param>
		/// <returns>
		/// true if the specified <see cref="Object"/> is equal to the current <see cref="Object"/>; otherwise, false.
		/// </returns>
		public override bool Equals(object Object1)
		{ 
			// Any TheHoiVienBase compares by value, so two instances with the same twelve column
			// values are equal. DBNull and other types are never equal.
			if (Object1 == null || Object1 == DBNull.Value || !(Object1 is TheHoiVienBase))
				return false;
			return ValueEquals(this, (TheHoiVienBase) Object1);
		}
		
		/// <summary>
		/// Serves as a hash function for a particular type.
		/// </summary>
		/// <returns>
		/// A hash code for the current <see cref="Object"/>.
		/// </returns>
		public override int GetHashCode()
		{
			
			// XORs the hashes of all twelve columns, so records equal under ValueEquals hash
			// alike; a null SoCmnd or NgayDangKy hashes as an empty string. Because the hash
			// follows mutable values, changing a column while the record sits in a hashed
			// collection changes its hash.
			return (Id.GetHashCode() ^ (MaThe == null ? 0 : MaThe.GetHashCode()) ^ IdLoaiThe.GetHashCode() ^ (HoTen == null ? 0 : HoTen.GetHashCode()) ^ (SoCmnd==null?string.Empty:SoCmnd.ToString()).GetHashCode() ^ (DiaChi == null ? 0 : DiaChi.GetHashCode()) ^ NgaySinh.GetHashCode() ^ (Phone == null ? 0 : Phone.GetHashCode()) ^ (Email == null ? 0 : Email.GetHashCode()) ^ (NgayDangKy==null?string.Empty:NgayDangKy.ToString()).GetHashCode() ^ TrangThai.GetHashCode() ^ NgayCapNhat.GetHashCode());
		}
		
		/// <summary>
		/// Determines whether the specified <see cref="TheHoiVien"/> is equal to the current <see cref="TheHoiVien"/>.
		/// </summary>
		/// <param name="toObject">The <see cref="TheHoiVien"/> to compare with the current <see cref="TheHoiVien"/>.</param>
		/// <returns>
		/// true if the specified <see cref="TheHoiVien"/> is equal to the current <see cref="TheHoiVien"/>; otherwise, false.
		/// </returns>
		public virtual bool Equals(TheHoiVienBase toObject)
		{
			if (toObject == null) 
				return false;
			return ValueEquals(this, toObject);
		}
		
		/// <summary>
		/// Determines if the two object instances are equal.
		/// </summary>
		/// <param name="Object1">An instance to compare.</param>
		/// <param name="Object2">An instance to compare.</param>
		/// <returns>
		/// true if the values of its fields are equal, otherwise, false.
		/// </returns>
		public static bool ValueEquals(TheHoiVienBase Object1, TheHoiVienBase Object2)
		{
			bool _IsEqual = true;
			
			// Two nulls are equal; exactly one null is not.
			if (Object1 == null && Object2 == null) 
				return true;
			if (Object1 == null ^ Object2 == null) 
				return false;

			// Every column is checked without stopping early. Referenced entities, state and the
			// tracking key are not compared.
			if (Object1.Id != Object2.Id) 
				_IsEqual = false;
			if (Object1.MaThe != Object2.MaThe) 
				_IsEqual = false;
			if (Object1.IdLoaiThe != Object2.IdLoaiThe) 
				_IsEqual = false;
			if (Object1.HoTen != Object2.HoTen) 
				_IsEqual = false;
			// For SoCmnd: both null is equal, exactly one null is unequal, and otherwise the
			// strings compare by value.
			if (Object1.SoCmnd != null && Object2.SoCmnd != null)
			{
				if (Object1.SoCmnd != Object2.SoCmnd) 
					_IsEqual = false;
			}
			else
			{
				if ((Object1.SoCmnd != null) ^ (Object2.SoCmnd != null))
				{
					_IsEqual = false;
				}
			}
			
			if (Object1.DiaChi != Object2.DiaChi) 
				_IsEqual = false;
			if (Object1.NgaySinh != Object2.NgaySinh) 
				_IsEqual = false;
			if (Object1.Phone != Object2.Phone) 
				_IsEqual = false;
			if (Object1.Email != Object2.Email) 
				_IsEqual = false;
			// For NgayDangKy: both empty is equal, exactly one empty is unequal, and otherwise the
			// dates are compared.
			if (!Object1.NgayDangKy.HasValue || !Object2.NgayDangKy.HasValue)
			{
				if (!Object1.NgayDangKy.HasValue ^ !Object2.NgayDangKy.HasValue)
				{
					_IsEqual = false;
				}
			}
			else
			{		
				if (Object1.NgayDangKy != Object2.NgayDangKy) 
					_IsEqual = false;
			}
			
			if (Object1.TrangThai != Object2.TrangThai) 
				_IsEqual = false;
			if (Object1.NgayCapNhat != Object2.NgayCapNhat) 
				_IsEqual = false;
			
			return _IsEqual;
		}
		#endregion

		#region IComparable Members
		
		/// <summary>
		/// Compares the current instance with another object of the same type.
		/// </summary>
		/// <param name="obj">An object to compare with this object.</param>
		public virtual int CompareTo(object obj)
		{
			throw new NotSupportedException();
		}


		#endregion
		#region IComponent Members

		/// <summary>
		/// Site for IComponent; it is only stored here and not read by this class.
		/// </summary>
		private ISite _site = null;
		
		/// <summary>
		/// Gets or sets the site of the <see cref="TheHoiVien"/> instance.
		/// </summary>
		/// <value>The site.</value>
		[XmlIgnore]
		[SoapIgnore]
		[Browsable(false)]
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
		/// Backing delegate for Disposed, raised by Dispose(true).
		/// </summary>
		[NonSerialized]
		private EventHandler _disposed = null;
		/// <summary>
		/// Occurs when the instance is disposed.
		/// </summary>
		public event System.EventHandler Disposed
		{
			add
			{
				EventHandler curHandler;
				EventHandler newHandler;
				do {
					curHandler = _disposed;
					newHandler = (EventHandler)Delegate.Combine(curHandler, value);
				} while( curHandler != System.Threading.Interlocked.CompareExchange(ref _disposed, newHandler, curHandler));
			}
			remove
			{
				EventHandler curHandler;
				EventHandler newHandler;
				do {
					curHandler = _disposed;
					newHandler = (EventHandler)Delegate.Remove(curHandler, value);
				} while (curHandler != System.Threading.Interlocked.CompareExchange(ref _disposed, newHandler, curHandler));
			}			
		}

/// <summary>
/// Handles the dispose event.
/// </summary>

public virtual void Dispose()
{
// Detaching from the owning list first stops further change reports to it. Disposed is then raised
// and finalization is suppressed.
this.parentCollection = null;
Dispose(true);
System.GC.SuppressFinalize(this);
}
/// <summary>
/// Handles the actual disposal of the object.
/// </summary>

protected virtual void Dispose(bool disposing)
{
if (disposing)
{
// The handler is copied to a local first, so a concurrent unsubscribe cannot leave it null between
// the check and the call.
EventHandler handler = _disposed;
if (handler != null) handler(this, EventArgs.Empty);
}
}
		#endregion

		#region EntityId
		/// <summary>
		///		Gets or sets the EntityId property.
		/// </summary>
		[XmlIgnore]
		public virtual TheHoiVienKey EntityId
		{
			get
			{
				// The key is created lazily on first read and wraps this record. The Id setter
				// reads this property, so any Id change creates the key if needed.
				if (_entityId == null)
				{
					_entityId = new TheHoiVienKey(this);
				}
				return _entityId;
			
			}

			set
			{
				// An assigned key is pointed back at this record. Assigning null clears it, and
				// the next read builds a new one.
				if (value != null)
				{
					value.Entity = this;
				}
				_entityId = value;
			}
		}
		#endregion EntityId

		#region EntityState
		/// <summary>
		///		Gets or sets the EntityState property.
		/// </summary>
		[Browsable(false)]
		[XmlIgnore]
		public override EntityState EntityState
		{
			get
			{
				// The state lives in the data object, so swapping the data in CancelEdit or
				// CancelChanges also swaps the state.
				return entityData.EntityState;
			}
			set
			{
				entityData.EntityState = value;
			}
		}
		#endregion EntityState

		#region EntityTrackingKey
		/// <summary>
		/// 	Gets or sets the EntityTrackingKey property.
		/// </summary>
		[XmlIgnore]
		public override string EntityTrackingKey
		{
			get
			{
				// Built once on first read as TheHoiVien|Id, for example TheHoiVien|42 for Id 42,
				// and then cached; a later Id change does not update it. A null assignment is
				// ignored, so the setter never clears the key.
				if (this.entityTrackingKey == null)
					this.entityTrackingKey = new StringBuilder("TheHoiVien").Append("|").Append( this.Id.ToString()).ToString();
				return this.entityTrackingKey;
			}
			set
			{
				if (value != null)
					this.entityTrackingKey = value;
			}
		}
		#endregion EntityTrackingKey

		#region IPrincipal
		/// <summary>
		/// 	Returns a <see cref="string"/> that represents the current <see cref="Object"/>.
		/// </summary>
		/// <returns>A <see cref="string"/> that represents the current <see cref="Object"/>.</returns>
		public override string ToString()
		{
			// Placeholder 13 is the runtime type, 12 the line break and 14 an error line that is
			// empty when Error is empty. A null SoCmnd or NgayDangKy prints as empty text.
			// InvariantCulture applies to arguments passed as values, such as NgaySinh, but not to
			// NgayDangKy, which is turned into text beforehand.
			return string.Format(
				System.Globalization.CultureInfo.InvariantCulture, 
				"{13}" + 
				"{12}" +
				"- Id: {0}" + "{12}" +
				"- MaThe: {1}" + "{12}" +
				"- IdLoaiThe: {2}" + "{12}" +
				"- HoTen: {3}" + "{12}" +
				"- SoCmnd: {4}" + "{12}" +
				"- DiaChi: {5}" + "{12}" +
				"- NgaySinh: {6}" + "{12}" +
				"- Phone: {7}" + "{12}" +
				"- Email: {8}" + "{12}" +
				"- NgayDangKy: {9}" + "{12}" +
				"- TrangThai: {10}" + "{12}" +
				"- NgayCapNhat: {11}" + "{12}" +
				"{14}",
				this.Id,
				this.MaThe,
				this.IdLoaiThe,
				this.HoTen,
				(this.SoCmnd==null?string.Empty:this.SoCmnd.ToString()),
				this.DiaChi,
				this.NgaySinh,
				this.Phone,
				this.Email,
				(this.NgayDangKy==null?string.Empty:this.NgayDangKy.ToString()),
				this.TrangThai,
				this.NgayCapNhat,
				Environment.NewLine,
				GetType(),
				Error.Length == 0 ? "" : String.Format("- Error: {0}\n", Error)
			);
		}
		#endregion IPrincipal

		#region OnChanging/OnChanged Methods
		
		/// <summary>
		/// Called before setting any value in the column.
		/// </summary>
		/// <param name="column">The column.</param>
		public virtual void OnColumnChanging(TheHoiVienColumn column)
		{
			// Overload without a value; handlers receive null as the value.
			OnColumnChanging(column, null);
		}

		/// <summary>
		/// Called right after a value has been changed on a column.
		/// </summary>
		/// <param name="column">The column.</param>
		public virtual void OnColumnChanged(TheHoiVienColumn column)
		{
			// Overload without a value; ColumnChanged handlers receive null, and the owning list
			// is still notified.
			OnColumnChanged(column, null);
		}

		/// <summary>
		/// Called before the value is set for a column.
		/// </summary>
		/// <param name="column">The column.</param>
		/// <param name="value">The value.</param>
		public virtual void OnColumnChanging(TheHoiVienColumn column, object value)
		{
			// When the record is tracked, not Added, and the manager is set not to track changed
			// entities, the record is dropped from tracking before its change. This happens even
			// while events are suppressed.
			if (this.IsEntityTracked && EntityState != EntityState.Added && !EntityManager.TrackChangedEntities) 
			{ 
				EntityManager.StopTracking(this.entityTrackingKey); 
			}
		
			// The event itself is raised only when events are not suppressed and at least one
			// handler is subscribed.
			if (this.SuppressEntityEvents == false && _columnChanging != null)
			{
				_columnChanging(this, new TheHoiVienEventArgs(column, value));
			}
		}

		/// <summary>
		/// Called after the entity is changed.
		/// </summary>
		/// <param name="column">The column.</param>
		/// <param name="value">The value.</param>
		public virtual void OnColumnChanged(TheHoiVienColumn column, object value)
		{
			// Suppression also stops the list notification, which is why Copy suppresses events
			// while it fills a copy.
			if (this.SuppressEntityEvents == false)
			{
				if (_columnChanged != null)
				{
					_columnChanged(this, new TheHoiVienEventArgs(column, value));
				}
				OnEntityChanged();
			}
		}

		#endregion

		#region EntityInternalData

		/// <summary>
		/// Holds the column values of a <see cref="TheHoiVien"/> entity.
		/// </summary>
		[Serializable]
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected internal class TheHoiVienEntityData : ICloneable, ICloneableEx
		{
			/// <summary>
			/// The Id column value.
			/// </summary>
			public int Id = 0;
			#region Entity Properties
			/// <summary>
			/// The data starts in state Added, so both new records and the blank reset in
			/// CancelChanges read as Added.
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;
			public string MaThe = string.Empty;
			public int IdLoaiThe = 0;
			public string HoTen = string.Empty;
			/// <summary>
			/// SoCmnd and NgayDangKy start as null, matching their nullable columns. The other
			/// strings start empty, which passes the NotNull rules.
			/// </summary>
			public string SoCmnd = default(string);
			public string DiaChi = string.Empty;
            public DateTime NgaySinh = DateTime.MinValue;
			public string Phone = string.Empty;
			public string Email = string.Empty;
            public DateTime? NgayDangKy = default(DateTime?);
			public bool TrangThai = false;
            public DateTime NgayCapNhat = DateTime.MinValue;

			#endregion
			#region Source Declarations
			[XmlIgnore]
			[Browsable(false)]
			public virtual AlreDor.Entities.LoaiThe IdLoaiTheSource
			{
				get
				{
					return _idLoaiTheSource;
				}
				set
				{
					_idLoaiTheSource = value;
				}
			}
			/// <summary>
			/// Referenced entities are held in the data object too, so CancelEdit and CancelChanges
			/// restore them along with the columns.
			/// </summary>
			private AlreDor.Entities.LoaiThe _idLoaiTheSource = null;

			[XmlIgnore]
			[Browsable(false)]
			public virtual AlreDor.Entities.MaTheHv MaTheSource
			{
				get
				{
					return _maTheSource;
				}
				set
				{
					_maTheSource = value;
				}
			}
			private AlreDor.Entities.MaTheHv _maTheSource = null;

			#endregion

			#region ICloneable Members

			/// <summary>
			/// Returns a copy of the entity data.
			/// </summary>
			public object Clone()
			{
				// Scalar columns are copied by value. String references are shared, since strings
				// cannot be changed in place.
				TheHoiVienEntityData _tmp = new TheHoiVienEntityData();
				
				#region Set Properties

				_tmp.Id = this.Id;
				_tmp.MaThe = this.MaThe;
				_tmp.IdLoaiThe = this.IdLoaiThe;
				_tmp.HoTen = this.HoTen;
				_tmp.SoCmnd = this.SoCmnd;
				_tmp.DiaChi = this.DiaChi;
				_tmp.NgaySinh = this.NgaySinh;
				_tmp.Phone = this.Phone;
				_tmp.Email = this.Email;
				_tmp.NgayDangKy = this.NgayDangKy;
				_tmp.TrangThai = this.TrangThai;
				_tmp.NgayCapNhat = this.NgayCapNhat;
				#endregion
				#region Source Properties
				// Referenced entities are cloned through the one-argument MakeCopyOf with no
				// shared dictionary, so each snapshot gets its own copies of them.
				if (IdLoaiTheSource != null)
                    _tmp.IdLoaiTheSource = MakeCopyOf(this.IdLoaiTheSource) as AlreDor.Entities.LoaiThe;
				if (MaTheSource != null)
                    _tmp.MaTheSource = MakeCopyOf(this.MaTheSource) as AlreDor.Entities.MaTheHv;
				#endregion
				// The state is copied as well, so restoring this clone brings back the state from
				// the moment it was taken.
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}

			/// <summary>
			/// Returns a copy of the entity data, reusing already copied objects.
			/// </summary>
			public object Clone(IDictionary existingCopies)
			{
				// This variant shares a copy dictionary: referenced entities already copied are
				// reused, and new ones are copied with the same dictionary. The data object itself
				// is not added to the dictionary.
				if (existingCopies == null)
					existingCopies = new Hashtable();
					
				TheHoiVienEntityData _tmp = new TheHoiVienEntityData();
				
				#region Set Properties

				_tmp.Id = this.Id;
				_tmp.MaThe = this.MaThe;
				_tmp.IdLoaiThe = this.IdLoaiThe;
				_tmp.HoTen = this.HoTen;
				_tmp.SoCmnd = this.SoCmnd;
				_tmp.DiaChi = this.DiaChi;
				_tmp.NgaySinh = this.NgaySinh;
				_tmp.Phone = this.Phone;
				_tmp.Email = this.Email;
				_tmp.NgayDangKy = this.NgayDangKy;
				_tmp.TrangThai = this.TrangThai;
				_tmp.NgayCapNhat = this.NgayCapNhat;
				#endregion
				#region Source Properties
				if (IdLoaiTheSource != null && existingCopies.Contains(this.IdLoaiTheSource))
                    _tmp.IdLoaiTheSource = existingCopies[this.IdLoaiTheSource] as AlreDor.Entities.LoaiThe;
                else
                    _tmp.IdLoaiTheSource = MakeCopyOf(this.IdLoaiTheSource, existingCopies) as AlreDor.Entities.LoaiThe;
				if (MaTheSource != null && existingCopies.Contains(this.MaTheSource))
                    _tmp.MaTheSource = existingCopies[this.MaTheSource] as AlreDor.Entities.MaTheHv;
                else
                    _tmp.MaTheSource = MakeCopyOf(this.MaTheSource, existingCopies) as AlreDor.Entities.MaTheHv;
				#endregion
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}

			#endregion
			#region IEntity members

			/// <summary>
			/// Gets or sets the state of the entity data.
			/// </summary>
			[Browsable(false)]
			[XmlIgnore]
			public EntityState EntityState
			{
				get
				{
					return this.currentEntityState;
				}
				set
				{
					// Written directly by the record's EntityState setter and by both Clone
					// methods; no event is raised here.
					this.currentEntityState = value;
				}
			}
			#endregion
		}
		#endregion
	}
	
	#endregion
}
