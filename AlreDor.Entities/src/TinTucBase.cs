/*
 * Holds one news article row in a nested data container and wraps each column in a property that
 * raises changing and changed events, moves the entity state from Unchanged to Changed, and tells
 * a parent list about row changes. Three containers take part: entityData holds the live values,
 * backupData holds the snapshot taken by IEditableObject.BeginEdit for grid editing, and
 * _originalData holds the snapshot taken by AcceptChanges. CancelChanges, IsPropertyChanged,
 * HasDataChanged and GetOriginalEntity compare against or restore _originalData. Because the
 * entity state lives inside the container, swapping containers also swaps the state. Copying goes
 * through a shared dictionary of copies already made, so related group and subgroup objects are
 * copied once. Equality and hashing use the column values, not identity.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using System.Collections;
using System.Globalization;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Text;
using System.Reflection.Emit;
#region Using Directives
using AlreDor.Entities;
using AlreDor.Entities.Validation;
#endregion


namespace AlreDor.Entities
{
	/// <summary>
	///		Base Class for the TinTuc class.
	///		This is the designated Entity class
	///		for the TinTuc table.
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	[DataObject]
	public abstract class TinTucBase : EntityBase, ITinTuc, IEntityId<TinTucKey>, IEntity, ICloneable, ICloneableEx, IEditableObject, IComponent, IDisposable, INotifyPropertyChanged
	{
		#region Constructors

	    /// <summary>
	    ///		Initializes a new instance of the TinTucBase class.
	    /// </summary>
		public TinTucBase()	   
		{
			// Create the Data container and set it to the Entity
			entityData = new TinTucEntityData();
			
			// No edit transaction is open yet; BeginEdit fills backupData and CancelEdit reads it
			// back.
			backupData = null;
		}
		
		/// <summary>
		///		Initializes a new instance of the TinTucBase class.
		/// </summary>
		public TinTucBase(int _idNhomTin, int _idSubTin, string _tieuDe, string _tomTat, int _luotXem, string _anhDaiDien, string _noiDung, string _tacGia, bool _trangThai, DateTime _ngayCapNhat)
		{
			// Create the Data container and set it to the Entity
			entityData = new TinTucEntityData();
			backupData = null;

            // Values go through the property setters, so ColumnChanging and ColumnChanged fire for
            // each value that differs from the container default. The fresh container starts in
            // the Added state and the setters only move Unchanged to Changed, so the entity stays
            // Added.
            IdNhomTin = _idNhomTin;
            IdSubTin = _idSubTin;
            TieuDe = _tieuDe;
            TomTat = _tomTat;
            LuotXem = _luotXem;
            AnhDaiDien = _anhDaiDien;
            NoiDung = _noiDung;
            TacGia = _tacGia;
            TrangThai = _trangThai;
            NgayCapNhat = _ngayCapNhat;
		}			
		  
		/// <summary>
		/// Builds a TinTuc through its default constructor and the setters, in the same order as
		/// the constructor. Id is not among the arguments, so the result keeps Id 0 from a new data
		/// container and its state stays Added. GetOriginalEntity uses this method to rebuild an
		/// entity from the snapshot values.
		/// </summary>
		public static TinTuc CreateTinTuc(int _idNhomTin, int _idSubTin, string _tieuDe, string _tomTat, int _luotXem, string _anhDaiDien, string _noiDung, string _tacGia, bool _trangThai, DateTime _ngayCapNhat )
		{
			TinTuc newTinTuc = new TinTuc();
			newTinTuc.IdNhomTin = _idNhomTin;
			newTinTuc.IdSubTin = _idSubTin;
			newTinTuc.TieuDe = _tieuDe;
			newTinTuc.TomTat = _tomTat;
			newTinTuc.LuotXem = _luotXem;
			newTinTuc.AnhDaiDien = _anhDaiDien;
			newTinTuc.NoiDung = _noiDung;
			newTinTuc.TacGia = _tacGia;
			newTinTuc.TrangThai = _trangThai;
			newTinTuc.NgayCapNhat = _ngayCapNhat;

			return newTinTuc;
		}			
				
		#endregion Constructors 
		
		#region Properties
	
			
		#region Id
		/// <summary>
		///		Data wrapper property for TinTucColumn.Id
		///		Primary Key, Identity, Not Nullable
		/// </summary>	
		[Bindable(true)]
		[ReadOnly(false)]
		[DataObjectField(true, true, false)]
		[Description("")]
		public virtual int Id
		{
			get { return this.entityData.Id; }
			set
			{
				// Returning early on an equal value means that assigning the current value raises
				// no events and leaves the entity state untouched; every column setter below uses
				// the same guard.
				if (this.entityData.Id == value)
				{
					return;
				}
				
				// The changing event gets the old value before the container is written, so
				// handlers can still read it; OnColumnChanging may also call
				// EntityManager.StopTracking for this entity.
				this.OnColumnChanging(TinTucColumn.Id, this.entityData.Id);
				this.entityData.Id = value;
				// The key object returned by EntityId is kept in step with the new Id; reading
				// EntityId creates that key on first use.
				this.EntityId.Id = value;
				// Only Unchanged moves to Changed: an Added entity stays Added so it still counts
				// as a new row, and any other state is left as it is.
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				
				// The changed event gets the new value and, unless events are suppressed, also
				// sends a row change to the parent list; the property notification for data
				// binding comes last.
				this.OnColumnChanged(TinTucColumn.Id, this.entityData.Id);
				this.OnPropertyChanged("Id");
			}
		}
		#endregion Id
        #region IdNhomTin
        /// <summary>
        /// 
        /// </summary>
        [Bindable(true)]
        [Description("")]
        [DataObjectField(false, false, false)]
        public virtual int IdNhomTin
        {
            get { return this.entityData.IdNhomTin; }
            set
            {
                // Same flow as Id, without a key to update: equal values return early, then come
                // the changing event with the old value, the write, Unchanged to Changed, the
                // changed event with the new value, and the property notification.
                if (this.entityData.IdNhomTin == value)
                {
                    return;
                }

                this.OnColumnChanging(TinTucColumn.IdNhomTin, this.entityData.IdNhomTin);
                this.entityData.IdNhomTin = value;
                if (this.EntityState == EntityState.Unchanged)
                {
                    this.EntityState = EntityState.Changed;
                }

                this.OnColumnChanged(TinTucColumn.IdNhomTin, this.entityData.IdNhomTin);
                this.OnPropertyChanged("IdNhomTin");
            }
        }
        #endregion IdNhomTin
        #region IdSubTin
        /// <summary>
        /// 
        /// </summary>
        [Bindable(true)]
        [Description("")]
        [DataObjectField(false, false, false)]
        public virtual int IdSubTin
        {
            get { return this.entityData.IdSubTin; }
            set
            {
                if (this.entityData.IdSubTin == value)
                {
                    return;
                }

                this.OnColumnChanging(TinTucColumn.IdSubTin, this.entityData.IdSubTin);
                this.entityData.IdSubTin = value;
                if (this.EntityState == EntityState.Unchanged)
                {
                    this.EntityState = EntityState.Changed;
                }

                this.OnColumnChanged(TinTucColumn.IdSubTin, this.entityData.IdSubTin);
                this.OnPropertyChanged("IdSubTin");
            }
        }
        #endregion IdSubTin
        #region TieuDe
        /// <summary>
        /// 
        /// </summary>
        [Bindable(true)]
        [Description("")]
        [DataObjectField(false, false, false, 200)]
        public virtual string TieuDe
        {
            get { return this.entityData.TieuDe; }
            set
            {
                // For strings, == compares contents, so assigning an equal string from another
                // instance does nothing; null against an empty string counts as a change.
                if (this.entityData.TieuDe == value)
                {
                    return;
                }
                    
                this.OnColumnChanging(TinTucColumn.TieuDe, this.entityData.TieuDe);
                this.entityData.TieuDe = value;
                if (this.EntityState == EntityState.Unchanged)
                {
                    this.EntityState = EntityState.Changed;
                }
                
                this.OnColumnChanged(TinTucColumn.TieuDe, this.entityData.TieuDe);
                this.OnPropertyChanged("TieuDe");
            }
        }
        #endregion TieuDe
        #region TomTat
        /// <summary>
        /// 
        /// </summary>
        [Bindable(true)]
        [Description("")]
        [DataObjectField(false, false, false, 400)]
        public virtual string TomTat
        {
            get { return this.entityData.TomTat; }
            set
            {
                if (this.entityData.TomTat == value)
                {
                    return;
                }
                    
                this.OnColumnChanging(TinTucColumn.TomTat, this.entityData.TomTat);
                this.entityData.TomTat = value;
                if (this.EntityState == EntityState.Unchanged)
                {
                    this.EntityState = EntityState.Changed;
                }
                
                this.OnColumnChanged(TinTucColumn.TomTat, this.entityData.TomTat);
                this.OnPropertyChanged("TomTat");
            }
        }
        #endregion TomTat
        #region LuotXem
        /// <summary>
        /// 
        /// </summary>
        [Bindable(true)]
        [Description("")]
        [DataObjectField(false, false, false)]
        public virtual int LuotXem
        {
            get { return this.entityData.LuotXem; }
            set
            {
                if (this.entityData.LuotXem == value)
                {
                    return;
                }

                this.OnColumnChanging(TinTucColumn.LuotXem, this.entityData.LuotXem);
                this.entityData.LuotXem = value;
                if (this.EntityState == EntityState.Unchanged)
                {
                    this.EntityState = EntityState.Changed;
                }

                this.OnColumnChanged(TinTucColumn.LuotXem, this.entityData.LuotXem);
                this.OnPropertyChanged("LuotXem");
            }
        }
        #endregion LuotXem
        #region AnhDaiDien
        /// <summary>
        /// 
        /// </summary>
        [Bindable(true)]
        [Description("")]
        [DataObjectField(false, false, true, 200)]
        public virtual string AnhDaiDien
        {
            // This is the only nullable column: its container default is null and its
            // DataObjectField attribute marks it nullable, so validation checks only its length.
            get { return this.entityData.AnhDaiDien; }
            set
            {
                if (this.entityData.AnhDaiDien == value)
                {
                    return;
                }
                    
                this.OnColumnChanging(TinTucColumn.AnhDaiDien, this.entityData.AnhDaiDien);
                this.entityData.AnhDaiDien = value;
                if (this.EntityState == EntityState.Unchanged)
                {
                    this.EntityState = EntityState.Changed;
                }
                
                this.OnColumnChanged(TinTucColumn.AnhDaiDien, this.entityData.AnhDaiDien);
                this.OnPropertyChanged("AnhDaiDien");
            }
        }
        #endregion AnhDaiDien
        #region NoiDung
        /// <summary>
        /// 
        /// </summary>
        [Bindable(true)]
        [Description("")]
        [DataObjectField(false, false, false)]
        public virtual string NoiDung
        {
            // No length is set on this column, so validation only requires it to be non-null.
            get { return this.entityData.NoiDung; }
            set
            {
                if (this.entityData.NoiDung == value)
                {
                    return;
                }
                    
                this.OnColumnChanging(TinTucColumn.NoiDung, this.entityData.NoiDung);
                this.entityData.NoiDung = value;
                if (this.EntityState == EntityState.Unchanged)
                {
                    this.EntityState = EntityState.Changed;
                }
                
                this.OnColumnChanged(TinTucColumn.NoiDung, this.entityData.NoiDung);
                this.OnPropertyChanged("NoiDung");
            }
        }
        #endregion NoiDung
        #region TacGia
        /// <summary>
        /// 
        /// </summary>
        [Bindable(true)]
        [Description("")]
        [DataObjectField(false, false, false, 100)]
        public virtual string TacGia
        {
            get { return this.entityData.TacGia; }
            set
            {
                if (this.entityData.TacGia == value)
                {
                    return;
                }
                    
                this.OnColumnChanging(TinTucColumn.TacGia, this.entityData.TacGia);
                this.entityData.TacGia = value;
                if (this.EntityState == EntityState.Unchanged)
                {
                    this.EntityState = EntityState.Changed;
                }
                
                this.OnColumnChanged(TinTucColumn.TacGia, this.entityData.TacGia);
                this.OnPropertyChanged("TacGia");
            }
        }
        #endregion TacGia
        #region TrangThai
        /// <summary>
        /// 
        /// </summary>
        [Bindable(true)]
        [Description("")]
        [DataObjectField(false, false, false)]
        public virtual bool TrangThai
        {
            get { return this.entityData.TrangThai; }
            set
            {
                if (this.entityData.TrangThai == value)
                {
                    return;
                }

                this.OnColumnChanging(TinTucColumn.TrangThai, this.entityData.TrangThai);
                this.entityData.TrangThai = value;
                if (this.EntityState == EntityState.Unchanged)
                {
                    this.EntityState = EntityState.Changed;
                }

                this.OnColumnChanged(TinTucColumn.TrangThai, this.entityData.TrangThai);
                this.OnPropertyChanged("TrangThai");
            }
        }
        #endregion TrangThai
        #region NgayCapNhat
        /// <summary>
        /// 
        /// </summary>
        [Bindable(true)]
        [Description("")]
        [DataObjectField(false, false, false)]
        public virtual DateTime NgayCapNhat
        {
            // The container default is DateTime.MinValue until a value is set; equal DateTime
            // values return early like the other columns.
            get { return this.entityData.NgayCapNhat; }
            set
            {
                if (this.entityData.NgayCapNhat == value)
                {
                    return;
                }
                    
                this.OnColumnChanging(TinTucColumn.NgayCapNhat, this.entityData.NgayCapNhat);
                this.entityData.NgayCapNhat = value;
                if (this.EntityState == EntityState.Unchanged)
                {
                    this.EntityState = EntityState.Changed;
                }
                
                this.OnColumnChanged(TinTucColumn.NgayCapNhat, this.entityData.NgayCapNhat);
                this.OnPropertyChanged("NgayCapNhat");
            }
        }
        #endregion NgayCapNhat
        #region IdSubTinTucSource	
		/// <summary>
		/// IdSubTinSource
        /// Represents the related SubTinTuc object.
        /// Contained in the <see cref="SubTinTucCollection">System.Collections.ObjectModel.Collection&lt;SubTinTuc&gt;</see> collection.
		/// </summary>
        [Bindable(true)]
		[XmlIgnore()]
        [Browsable(false)]
		public virtual SubTinTuc IdSubTinSource
		{
			// The related subgroup object is held in the data container rather than on the entity,
			// so it is snapshotted and restored together with the column values. Setting it raises
			// no events and changes neither IdSubTin nor the entity state.
			get { return this.entityData.IdSubTinSource; }
			set { this.entityData.IdSubTinSource = value; }
		}
		#endregion IdSubTinSource
		#region IdNhomTinTucSource	
		/// <summary>
		/// IdNhomTinSource
        /// Represents the related NhomTinTuc object.
        /// Contained in the <see cref="NhomTinTucCollection">System.Collections.ObjectModel.Collection&lt;NhomTinTuc&gt;</see> collection.
		/// </summary>
        [Bindable(true)]
		[XmlIgnore()]
        [Browsable(false)]
		public virtual NhomTinTuc IdNhomTinSource
		{
			// Like IdSubTinSource, the group object is stored in the container and set without
			// events; IdNhomTin is not updated from it.
			get { return this.entityData.IdNhomTinSource; }
			set { this.entityData.IdNhomTinSource = value; }
		}
		#endregion IdNhomTinSource
		
		#region Validation
		/// <summary>
		/// Registers the rules checked against the property values: TieuDe, TomTat, NoiDung and
		/// TacGia must not be null. The maximum lengths of 200, 400, 200 and 100 match the lengths
		/// in the DataObjectField attributes. For example, a 201-character TieuDe fails the length
		/// rule, while a null TieuDe fails the not-null rule.
		/// </summary>
		protected override void AddValidationRules() {
            // Add field validations
            ValidationRules.AddRule(CommonRules.NotNull, 
														new ValidationRuleArgs("TieuDe", "Tieu De"));
			ValidationRules.AddRule(CommonRules.StringMaxLength, 
														new CommonRules.MaxLengthRuleArgs("TieuDe", "Tieu De", 200));

			ValidationRules.AddRule(CommonRules.NotNull, 
														new ValidationRuleArgs("TomTat", "Tom Tat"));
			ValidationRules.AddRule(CommonRules.StringMaxLength, 
														new CommonRules.MaxLengthRuleArgs("TomTat", "Tom Tat", 400));

			// AnhDaiDien may be null, so it gets only a length rule.
			ValidationRules.AddRule(CommonRules.StringMaxLength, 
														new CommonRules.MaxLengthRuleArgs("AnhDaiDien", "Anh Dai Dien", 200));

			// NoiDung has no length in its attribute, so only the not-null rule applies.
			ValidationRules.AddRule(CommonRules.NotNull, 
														new ValidationRuleArgs("NoiDung", "Noi Dung"));

			ValidationRules.AddRule(CommonRules.NotNull, 
														new ValidationRuleArgs("TacGia", "Tac Gia"));
			ValidationRules.AddRule(CommonRules.StringMaxLength, 
														new CommonRules.MaxLengthRuleArgs("TacGia", "Tac Gia", 100));
        }
		#endregion Validation
		#endregion Properties

		#region Table Meta Data
		/// <summary>
		///		The name of the underlying database table.
		/// </summary>
		[XmlIgnore()]
		[Browsable(false)]
		public override string TableName
		{
			// The table name is a constant; the same text is the prefix of EntityTrackingKey.
			get { return "TinTuc"; }
		}

		/// <summary>
		///		The column names of the underlying database table.
		/// </summary>
		[XmlIgnore()]
		[Browsable(false)]
		public override string[] TableColumns
		{
			get
			{
				// A new array is built on each call, in the same column order used by ToString,
				// IsPropertyChanged and HasDataChanged.
				return new string[] {"Id", "IdNhomTin", "IdSubTin", "TieuDe", "TomTat", "LuotXem", "AnhDaiDien", "NoiDung", "TacGia", "TrangThai", "NgayCapNhat"};
			}
		}
		#endregion Table Meta Data

		#region Source Foreign Key Properties		

		#endregion

        /// <summary>
        /// Holds the live column values and the entity state; every property reads and writes here,
        /// and CancelEdit and CancelChanges replace the whole object.
        /// </summary>
        private TinTucEntityData entityData;
        /// <summary>
        /// Holds the snapshot taken by AcceptChanges; it stays null until AcceptChanges runs, and
        /// the change checks below read it directly.
        /// </summary>
        private TinTucEntityData _originalData;
        /// <summary>
        /// Holds the snapshot taken by BeginEdit for CancelEdit to restore; it is null outside an
        /// edit transaction.
        /// </summary>
        private TinTucEntityData backupData;
        /// <summary>
        /// Cached key built on the first read of EntityTrackingKey; OnColumnChanging passes this
        /// field to EntityManager.
        /// </summary>
        private string entityTrackingKey;
        /// <summary>
        /// The owning list, excluded from serialization; it is set through ParentCollection and
        /// used by CancelEdit, to remove a cancelled new row, and by OnEntityChanged.
        /// </summary>
        [NonSerialized()]  private TList<TinTuc> parentCollection; 


		#region ColumnChanged event
		/// <summary>
		///		Occurs when a column value is changing
		/// </summary>
		[field:NonSerialized()] public event TinTucEventHandler ColumnChanging;
		
		/// <summary>
		///		Occurs when a column value has been changed
		/// </summary>
		[field:NonSerialized()] public event TinTucEventHandler ColumnChanged;
		#endregion

		#region CancelAddNew event
		/// <summary>
		///		Handles an IBindingList.CancelAddNew notification
		/// </summary>
		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);

		/// <summary>
		///		Occurs when an IBindingList.CancelAddNew has been performed
		/// </summary>
		[field:NonSerialized()] public event TinTucBase.CancelAddNewEventHandler CancelAddNew;
		#endregion

		#region CancelAddNew Method
		/// <summary>
		/// Raises CancelAddNew unless entity events are suppressed; the handler is copied to a
		/// local first, so a handler removed between the null test and the call cannot cause a call
		/// on null.
		/// </summary>
		public void OnCancelAddNew()
		{
		    if (!SuppressEntityEvents)
		    {
		        CancelAddNewEventHandler handler = this.CancelAddNew;
		        if(handler != null)
		        {
		            handler(this, EventArgs.Empty);
		        }
		    }
		}
		#endregion



        #region IEditableObject Members
        /// <summary>
        /// True between BeginEdit and EndEdit or CancelEdit; it turns a second BeginEdit into a
        /// no-op and keeps OnEntityChanged from notifying the parent list during the edit.
        /// </summary>
        bool inTxn = false;
        void IEditableObject.BeginEdit()
        {
            // Only the first BeginEdit takes a snapshot, so repeated calls from data binding keep
            // the values from before the first edit.
            if(!inTxn)
            {
                // Make a value copy of this object
                this.backupData = entityData.Clone() as TinTucEntityData;
                inTxn = true;
            }
        }

        void IEditableObject.CancelEdit()
        {
            if(inTxn)
            {
                // Putting the snapshot back also restores the EntityState stored inside it, so a
                // row that moved to Changed during the edit returns to its earlier state.
                entityData = backupData;
                backupData = null;
                inTxn = false;

                // A row created by the binding list and cancelled before EndEdit is removed from
                // its parent list again.
                if(this.bindingIsNew)
                {
                    if(this.parentCollection != null)
                    {
                        this.parentCollection.Remove((TinTuc)this);
                    }
                }
            }
        }
        

        void IEditableObject.EndEdit()
        {
            if(inTxn)
            {
                backupData = null;

                // IsDirty comes from the base class; when the row has no changes, the state is
                // left as it is.
                if(IsDirty)
                {
                    // A new row from the binding list becomes Added on its first committed edit,
                    // while an existing Unchanged row becomes Changed.
                    if(this.bindingIsNew)
                    {
                        this.EntityState = EntityState.Added;
                        this.bindingIsNew = false;
                    }
                    else
                    {
                        if(this.EntityState == EntityState.Unchanged)
                        {
                            this.EntityState = EntityState.Changed;
                        }
                    }
                }
                // The new-row flag is cleared even when nothing changed, so a later CancelEdit no
                // longer removes the row from its list.
                this.bindingIsNew = false;
                inTxn = false;
            }
        }
        #endregion

        #region Parent Property
        /// <summary>
        /// The current TList that this object is a member of
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public override object ParentCollection
        {
            get { return this.parentCollection; }
            // Any object that is not a TList<TinTuc> is stored as null through the as cast, which
            // turns off parent notifications and the removal in CancelEdit.
            set { this.parentCollection = value as TList<TinTuc>; }
        }
        #endregion

        #region Entity Changed Method
        private void OnEntityChanged()
        {
            // No notification goes out while events are suppressed, during an edit transaction, or
            // when the entity belongs to no list.
            if ((this.SuppressEntityEvents) || (this.inTxn) || (this.parentCollection == null))
            {
                return;
            }

            this.parentCollection.EntityChanged(this as TinTuc);
        }
        #endregion

        #region BuildCopy Methods
		/// <summary>
		/// The dictionary maps each original object to its copy. The new copy is registered before
		/// the related objects are copied, so a related object that leads back to this entity gets
		/// this copy instead of starting an endless recursion. Adding the same entity twice to one
		/// dictionary throws, as Hashtable.Add does for duplicate keys.
		/// </summary>
		protected virtual TinTuc Copy(IDictionary existingCopies){
			if(existingCopies == null)
			{
				existingCopies = new Hashtable(); 
			}
					
			TinTuc copy = new TinTuc();
			existingCopies.Add(this, copy);
			
			// Events are suppressed on the copy, so the setters below raise nothing and notify no
			// list.
			copy.SuppressEntityEvents = true;
			copy.Id = this.Id;
			copy.IdNhomTin = this.IdNhomTin;
			copy.IdSubTin = this.IdSubTin;
			copy.TieuDe = this.TieuDe;
			copy.TomTat = this.TomTat;
			copy.LuotXem = this.LuotXem;
			copy.AnhDaiDien = this.AnhDaiDien;
			copy.NoiDung = this.NoiDung;
			copy.TacGia = this.TacGia;
			copy.TrangThai = this.TrangThai;
			copy.NgayCapNhat = this.NgayCapNhat;
            // A related object already copied in this pass is reused from the dictionary.
            // Otherwise MakeCopyOf copies it with the same dictionary, and it returns null when
            // there is no related object.
            if ((this.IdNhomTinSource != null) && existingCopies.Contains(this.IdNhomTinSource))
            {
                copy.IdNhomTinSource = existingCopies[this.IdNhomTinSource] as NhomTinTuc;
            }
            else
            {
                copy.IdNhomTinSource = MakeCopyOf(this.IdNhomTinSource, existingCopies) as NhomTinTuc;
            }
            if ((this.IdSubTinSource != null) && existingCopies.Contains(this.IdSubTinSource))
            {
                copy.IdSubTinSource = existingCopies[this.IdSubTinSource] as SubTinTuc;
            }
            else
            {
                copy.IdSubTinSource = MakeCopyOf(this.IdSubTinSource, existingCopies) as SubTinTuc;
            }
			// The state is copied last: the setters above leave a new copy in its default Added
			// state, so this line gives the copy the source's state, for example Changed for a row
			// that was edited.
			copy.EntityState = this.EntityState;
			copy.SuppressEntityEvents = false;

			return copy;
		}

        /// <summary>
		/// Creates a deep copy of the current entity.
		/// </summary>
		/// <returns>A new TinTuc object.</returns>
		public virtual TinTuc Copy()
        {
            // Starts a new copy pass with a fresh dictionary.
            return Copy(null);
        }

        /// <summary>
        /// Creates a new object that is a copy of the current instance.
        /// </summary>
        /// <returns>
        ///     A new object that is a copy of this instance.
        /// </returns>
        public object Clone()
        {
            return Copy(null);
        }

        /// <summary>
        /// Creates a new object that is a copy of the current instance.
        /// Supports System.ICloneable
        /// </summary>
        /// <returns>
        ///     A new object that is a copy of this instance.
        /// </returns>
        public object Clone(IDictionary existingCopies)
        {
            // Lets a copy pass started by another entity include this one, sharing its dictionary
            // of existing copies.
            return Copy(existingCopies);
        }
	
        /// <summary>
        /// Creates a new object that is a copy of the current instance.
        /// </summary>
        /// <param name="x">An <see cref="System.Object"/> to clone.</param>
        /// <returns>
        ///     A new <see cref="System.Object"/> that is a copy of this instance.
        /// </returns>
        public static object MakeCopyOf(object x)
        {
            // Null passes through as null, and an object that cannot be cloned throws
            // NotSupportedException. This overload keeps no dictionary, so each call copies the
            // object afresh.
            if (x == null)
            {
                return null;
            }

            if (x is ICloneable)
            {
                return ((ICloneable)x).Clone();
            }

            throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
        }

        /// <summary>
        /// Creates a new object that is a copy of the current instance.
        /// Supports System.ICloneable
        /// </summary>
        /// <returns>
        ///     A new object that is a copy of this instance.
        /// </returns>
        /// <param name="x">An <see cref="System.Object"/> to clone.</param>
        public static object MakeCopyOf(object x, IDictionary existingCopies)
        {
            // Prefers ICloneableEx so the shared dictionary reaches the related object's own copy
            // logic; plain ICloneable is the fallback and copies without the dictionary.
            if (x == null)
            {
                return null;
            }

            if (x is ICloneableEx)
            {
                return ((ICloneableEx)x).Clone(existingCopies);
            }

            if (x is ICloneable)
            {
                return ((ICloneable)x).Clone();
            }

            throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
        }
		
		public virtual TinTuc DeepCopy()
		{
			// Delegates to EntityHelper.Clone, a separate route from Copy and its dictionary.
			return EntityHelper.Clone<TinTuc>(this as TinTuc);
		}
        #endregion
        
        #region Data Properties


        #region CancelChanges
        /// <summary>
        /// First closes any open edit transaction through CancelEdit, which may also remove an
        /// unsaved new row from its list. Then it replaces the live values with a copy of the
        /// AcceptChanges snapshot; a copy is taken so later edits leave the snapshot intact.
        /// Without a snapshot the entity gets an empty container whose state is Added.
        /// </summary>
        public override void CancelChanges()
        {
            // Cancel any edits in progress
            ((IEditableObject)this).CancelEdit();

            // revert the changes
            this.entityData = null;
            if (_originalData != null)
            {
                this.entityData = _originalData.Clone() as TinTucEntityData;
            }
            else
            {
                this.entityData = new TinTucEntityData();
            }
        }
        #endregion CancelChanges
        #region AcceptChanges
        public override void AcceptChanges()
        {
            // The base class runs first; then the current values, including the entity state the
            // base class leaves, become the snapshot. The snapshot is a separate copy, so later
            // edits do not alter it.
            base.AcceptChanges();
            this._originalData = null;
            this._originalData = this.entityData.Clone() as TinTucEntityData;
        }
        #endregion AcceptChanges

        #region IsPropertyChanged
        /// <summary>
        /// Compares one column of the live values with the AcceptChanges snapshot, so it reports
        /// changes since the last accept, not since the last edit. Setting a value and then setting
        /// it back reports false. Without a snapshot it reports true, and a column outside the
        /// switch gives false.
        /// </summary>
        public bool IsPropertyChanged(TinTucColumn column)
        {
            if (this._originalData == null)
                return true;
            switch (column)
            {
                case TinTucColumn.Id:
                    return this.entityData.Id != this._originalData.Id;
                case TinTucColumn.IdNhomTin:
                    return this.entityData.IdNhomTin != this._originalData.IdNhomTin;
                case TinTucColumn.IdSubTin:
                    return this.entityData.IdSubTin != this._originalData.IdSubTin;
                case TinTucColumn.TieuDe:
                    return this.entityData.TieuDe != this._originalData.TieuDe;
                case TinTucColumn.TomTat:
                    return this.entityData.TomTat != this._originalData.TomTat;
                case TinTucColumn.LuotXem:
                    return this.entityData.LuotXem != this._originalData.LuotXem;
                case TinTucColumn.AnhDaiDien:
                    return this.entityData.AnhDaiDien != this._originalData.AnhDaiDien;
                case TinTucColumn.NoiDung:
                    return this.entityData.NoiDung != this._originalData.NoiDung;
                case TinTucColumn.TacGia:
                    return this.entityData.TacGia != this._originalData.TacGia;
                case TinTucColumn.TrangThai:
                    return this.entityData.TrangThai != this._originalData.TrangThai;
                case TinTucColumn.NgayCapNhat:
                    return this.entityData.NgayCapNhat != this._originalData.NgayCapNhat;
                default:
                    return false;
            }
        }
        #endregion IsPropertyChanged

        #region HasDataChanged
        /// <summary>
        /// Makes the same comparisons as IsPropertyChanged over all eleven columns, and the ||
        /// chain stops comparing after the first difference. For example, if only LuotXem moved
        /// from 10 to 11, the first five tests are false, the sixth is true and the rest are not
        /// evaluated.
        /// </summary>
        public bool HasDataChanged()
        {
            if (this._originalData == null)
                return true;
            bool _hasEntityDataChanged = false;

            _hasEntityDataChanged = _hasEntityDataChanged || (this.entityData.Id != this._originalData.Id);
            _hasEntityDataChanged = _hasEntityDataChanged || (this.entityData.IdNhomTin != this._originalData.IdNhomTin);
            _hasEntityDataChanged = _hasEntityDataChanged || (this.entityData.IdSubTin != this._originalData.IdSubTin);
            _hasEntityDataChanged = _hasEntityDataChanged || (this.entityData.TieuDe != this._originalData.TieuDe);
            _hasEntityDataChanged = _hasEntityDataChanged || (this.entityData.TomTat != this._originalData.TomTat);
            _hasEntityDataChanged = _hasEntityDataChanged || (this.entityData.LuotXem != this._originalData.LuotXem);
            _hasEntityDataChanged = _hasEntityDataChanged || (this.entityData.AnhDaiDien != this._originalData.AnhDaiDien);
            _hasEntityDataChanged = _hasEntityDataChanged || (this.entityData.NoiDung != this._originalData.NoiDung);
            _hasEntityDataChanged = _hasEntityDataChanged || (this.entityData.TacGia != this._originalData.TacGia);
            _hasEntityDataChanged = _hasEntityDataChanged || (this.entityData.TrangThai != this._originalData.TrangThai);
            _hasEntityDataChanged = _hasEntityDataChanged || (this.entityData.NgayCapNhat != this._originalData.NgayCapNhat);

            return _hasEntityDataChanged;
        }
        #endregion HasDataChanged

        #region GetOriginalEntity
        /// <summary>
        /// With a snapshot, builds a new entity from its values through CreateTinTuc, so the result
        /// has Id 0 and state Added rather than the snapshot's Id and state. Without a snapshot, it
        /// returns a copy of the current entity instead.
        /// </summary>
        public TinTuc GetOriginalEntity()
        {
            if (this._originalData != null)
            {
                TinTuc original = CreateTinTuc(this._originalData.IdNhomTin, this._originalData.IdSubTin, this._originalData.TieuDe, this._originalData.TomTat, this._originalData.LuotXem, this._originalData.AnhDaiDien, this._originalData.NoiDung, this._originalData.TacGia, this._originalData.TrangThai, this._originalData.NgayCapNhat);
                original.Id = this._originalData.Id;
                return original;
            }
            else
                return (TinTuc) this.Clone();
        }
        #endregion GetOriginalEntity
        #endregion Data Properties

        #region Comparision Operations
        /// <summary>
        /// Gets a value indicating whether this	
		///	
        /// instance is equal to a specified object.	
        /// </summary>	
        /// <param name="Object1">A <see cref="System.Object"/> to compare this instance with.</param>
        /// <returns>
        ///		true if obj is a <see cref="AlreDor.Entities.TinTucBase"/> and its value is equal to the value of this instance; otherwise, false.
        /// </returns>
        public override bool Equals(object Object1)
        {
            // Compare a Typed Collection Now
            if (((Object1 != null) && (Object1 != DBNull.Value)) && (Object1 is TinTucBase))
            {
                // Any TinTucBase is compared by column values; DBNull and objects of other types
                // are never equal.
                return ValueEquals(this, (TinTucBase)Object1);
            }
            else
            {
                return false;
            }
        }	

	    /// <summary>
        /// Returns a hash value for the given TinTucBase object
        /// </summary>
        /// <returns>
        ///     A Hash Code for the current <see cref="AlreDor.Entities.TinTucBase"/>.
        /// </returns>
        public override int GetHashCode()
        {	
            // XORs the hash of every column, mapping a null AnhDaiDien to the empty string first.
            // Because the columns are editable, the hash changes when a column changes.
            return Id.GetHashCode() ^ IdNhomTin.GetHashCode() ^ IdSubTin.GetHashCode() ^ (TieuDe == null ? 0 : TieuDe.GetHashCode()) ^ (TomTat == null ? 0 : TomTat.GetHashCode()) ^ LuotXem.GetHashCode() ^ ((AnhDaiDien == null) ? string.Empty : AnhDaiDien.ToString()).GetHashCode() ^ (NoiDung == null ? 0 : NoiDung.GetHashCode()) ^ (TacGia == null ? 0 : TacGia.GetHashCode()) ^ TrangThai.GetHashCode() ^ NgayCapNhat.GetHashCode();
        }
      
        /// <summary>
        /// Gets a value indicating whether this	
		///	
        /// instance is equal to a specified object.	
        /// </summary>
        /// <param name="toObject">A <see cref="AlreDor.Entities.TinTucBase"/> to compare this instance with.</param>
        /// <returns>
        ///		true if obj is a <see cref="AlreDor.Entities.TinTucBase"/> and its value is equal to the value of this instance; otherwise, false.
        /// </returns>
        public virtual bool Equals(TinTucBase toObject)
        {
            if (toObject == null)
            {
                return false;
            }

            return ValueEquals(this, toObject);
        }
	    	
        /// <summary>
        /// Determines whether the specified <see cref="AlreDor.Entities.TinTucBase"/> instances are considered equal.
        /// </summary>
        /// <param name="Object1">The first <see cref="AlreDor.Entities.TinTucBase"/> to compare.</param>
        /// <param name="Object2">The second <see cref="AlreDor.Entities.TinTucBase"/> to compare. </param>
        /// <returns>
        ///     <c>true</c> if Object1 is equal to object otherwise, <c>false</c>.
        /// </returns>
        public static bool ValueEquals(TinTucBase Object1, TinTucBase Object2)
        {
            // both null, then Equals
			if (Object1 == null && Object2 == null)
				return true;

			// one is null, but not both, return false.
			if (((Object1 == null) || (Object2 == null))) 
				return false;
			// Every column is compared and none stops early. The related source objects and the
			// entity state take no part, so an Added copy and an Unchanged copy with the same
			// values are equal.
			bool _equals = true;
            if (Object1.Id != Object2.Id)
                _equals = false;
            if (Object1.IdNhomTin != Object2.IdNhomTin)
                _equals = false;
            if (Object1.IdSubTin != Object2.IdSubTin)
                _equals = false;
            if (Object1.TieuDe != Object2.TieuDe)
                _equals = false;
            if (Object1.TomTat != Object2.TomTat)
                _equals = false;
            if (Object1.LuotXem != Object2.LuotXem)
                _equals = false;
            // Two nulls count as equal and exactly one null as different, while two strings are
            // compared by content; for example, null against an empty string is different.
            if ((Object1.AnhDaiDien != null) && (Object2.AnhDaiDien != null))
            {
                if (Object1.AnhDaiDien != Object2.AnhDaiDien)
                    _equals = false;
            }
            else if ((Object1.AnhDaiDien == null) ^ (Object2.AnhDaiDien == null))
            {
                _equals = false;
            }

            if (Object1.NoiDung != Object2.NoiDung)
                _equals = false;
            if (Object1.TacGia != Object2.TacGia)
                _equals = false;
            if (Object1.TrangThai != Object2.TrangThai)
                _equals = false;
            if (Object1.NgayCapNhat != Object2.NgayCapNhat)
                _equals = false;
			return _equals;
		}
		#endregion

		#region Serializing/Deserializing Optimization
		#region Site
		[XmlIgnore()]
        [SoapIgnore()]
        [Browsable( false )]
        public ISite Site
        {
            // Stores the site given by a component container; no other member of this class reads
            // it.
            get { return _site; }
            set {_site = value; }
        } private ISite _site = null;
        #endregion Site

        #region Disposed
        [field : NonSerialized()]
        public event EventHandler Disposed;

        /// <summary>
        /// Detaches from the parent list, so later changes no longer reach it, then raises Disposed
        /// through Dispose(true).
        /// </summary>
        public virtual void Dispose()
        {
            parentCollection = null;
            Dispose( true );
            GC.SuppressFinalize( this );
        }

        /// <summary>
        /// Disposed is raised only when disposing is true; nothing else is released here.
        /// </summary>
        protected virtual void Dispose( bool disposing )
        {
            if ( disposing )
            {if ( Disposed != null ) Disposed( this, EventArgs.Empty );
		}
        }
        #endregion Disposed
        #endregion

        #region EntityState Support

        #region EntityId
		[XmlIgnore()]
        public virtual TinTucKey EntityId
        {
            get
            {
                // The key is created lazily on the first read and bound to this entity.
                if( _entityId == null )
                    _entityId = new TinTucKey(this);
                
                return _entityId;
            }
            set
            {
                // An assigned key is rebound to this entity; assigning null clears it, and the
                // next read creates a new key.
                if(value != null)
                    value.Entity = this;

                _entityId = value;
            }
        }// EntityId

        private TinTucKey _entityId;
        #endregion EntityId

        #region EntityState
        // EntityState
        [Browsable(false)]
        [XmlIgnore()]
        public override EntityState EntityState
        {
            get
            {
                // The state is stored in the data container, so every container swap in
                // CancelEdit, CancelChanges and the snapshots carries the state with it.
                return entityData.EntityState;
            }

            set
            {
                entityData.EntityState = value;
            }
        }// EntityState
        #endregion EntityState
		
        #region EntityTrackingKey
        [XmlIgnore()]
        public override string EntityTrackingKey
        {
            get
            {
		        // Built once from the table name and the current Id; for example, Id 42 gives
		        // "TinTuc|42". The key is cached, so a later change of Id does not change it, and
		        // assigning null is ignored.
		        if (entityTrackingKey == null)
			        entityTrackingKey = new StringBuilder("TinTuc").Append("|").Append(this.Id.ToString()).ToString();

		        return entityTrackingKey;
	        }

            set
            {
		        if (  value != null )
			        entityTrackingKey = value;
	        }
        }
        #endregion EntityTrackingKey

        #endregion EntityState Support

        #region String representation
		/// <summary>
        /// 
        /// </summary>
		public override string ToString()
		{
			// Index 12 is the runtime type, 11 is the line break placed before each column, and 13
			// is an error line when Error is not empty. For Id 5 the text starts with the type
			// name, a line break, then "- Id: 5"; a null AnhDaiDien prints as empty.
			return string.Format(
                CultureInfo.InvariantCulture
                , "{12}{11}- Id: {0}{11}- IdNhomTin: {1}{11}- IdSubTin: {2}{11}- TieuDe: {3}{11}- TomTat: {4}{11}- LuotXem: {5}{11}- AnhDaiDien: {6}{11}- NoiDung: {7}{11}- TacGia: {8}{11}- TrangThai: {9}{11}- NgayCapNhat: {10}{11}{13}"
				, this.Id
				, this.IdNhomTin
				, this.IdSubTin
				, this.TieuDe
				, this.TomTat
				, this.LuotXem
				, (this.AnhDaiDien == null) ? string.Empty : this.AnhDaiDien.ToString()
				, this.NoiDung
				, this.TacGia
				, this.TrangThai
				, this.NgayCapNhat
				, Environment.NewLine
				, this.GetType()			
				, this.Error.Length == 0 ? string.Empty : 
                    string.Format("- Error: {0}\n", this.Error));
		}
		#endregion

		#region GetChangedColumn(s) Method

		public virtual void OnColumnChanging(TinTucColumn column)
		{
			// The short overloads pass null as the value.
			OnColumnChanging(column, null);
		}		
		
		public virtual void OnColumnChanged(TinTucColumn column)
		{
			OnColumnChanged(column, null);
		}

		public virtual void OnColumnChanging(TinTucColumn column, object value)
		{
            // For a tracked entity whose state is not Added, the first change calls
            // EntityManager.StopTracking with the cached key, unless the manager is set to track
            // changed entities. This runs before the events and also when events are suppressed.
            if (IsEntityTracked && this.EntityState != EntityState.Added && !EntityManager.TrackChangedEntities)
                EntityManager.StopTracking(entityTrackingKey);

            if (!SuppressEntityEvents)
            {
                // Copying the handler to a local means a handler removed between the null test and
                // the call cannot cause a call on null.
                TinTucEventHandler handler = this.ColumnChanging;
                if(handler != null)
                {
                    handler(this, new TinTucEventArgs(column, value));
                }
            }
		}

	    /// <summary>
        /// 
        /// </summary>
        public virtual void OnColumnChanged(TinTucColumn column, object value)
		{
	        if (!this.SuppressEntityEvents)
            {
                TinTucEventHandler handler = this.ColumnChanged;
                if(handler != null)
                {
                    handler(this, new TinTucEventArgs(column, value));
                }
                
                // The row-level notification to the parent list follows the column event and is
                // skipped with it when events are suppressed.
                this.OnEntityChanged();// fire event for a row change (not a column change)
            }
        }
		#endregion
		#region IComponent Members

		#region 	class TinTucEntityData
		/// <summary>
		///		Entity data container for the <see cref="AlreDor.Entities.TinTuc"/> object.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]		
		[Serializable()]
		protected internal class TinTucEntityData : ICloneable, ICloneableEx

		{
			public TinTucEntityData()
			{
			}

            #region Current Properties.
            /// <summary>
            /// Private (Current) data values
            /// </summary>
            public int Id = 0;
            /// <summary>
            /// Defaults for a new row, with Id 0 above: numbers are 0, required strings are empty,
            /// AnhDaiDien is null, TrangThai is false and NgayCapNhat is DateTime.MinValue.
            /// </summary>
            public int IdNhomTin = 0;
            public int IdSubTin = 0;
            public string TieuDe = string.Empty;
            public string TomTat = string.Empty;
            public int LuotXem = 0;
            public string AnhDaiDien = null;
            public string NoiDung = string.Empty;
            public string TacGia = string.Empty;
            public bool TrangThai = false;
            public DateTime NgayCapNhat = DateTime.MinValue;
            #endregion Current Properties.

            #region Source Fields
			/// <summary>
			/// Related objects are kept in the container, so they are snapshotted and restored with
			/// the values.
			/// </summary>
			private NhomTinTuc _idNhomTinSource = null;
			private SubTinTuc _idSubTinSource = null;
			#endregion

			#region Source Properties
			/// <summary>
			/// 
			/// </summary>
            [XmlIgnore()]
            [Browsable(false)]
			public virtual NhomTinTuc IdNhomTinSource
			{
				get { return this._idNhomTinSource; }
				set { this._idNhomTinSource = value; }
			}

			/// <summary>
			/// 
			/// </summary>
            [XmlIgnore()]
            [Browsable(false)]
			public virtual SubTinTuc IdSubTinSource
			{
				get { return this._idSubTinSource; }
				set { this._idSubTinSource = value; }
			}

			#endregion

			#region Source Methods
    		/// <summary>
    		/// Copies each value; the related objects go through the one-argument MakeCopyOf, which
    		/// shares no dictionary. BeginEdit and AcceptChanges take their snapshots through this
    		/// overload. Strings are immutable, so sharing them between containers is enough.
    		/// </summary>
    		public object Clone()
		    {
				TinTucEntityData _tmp = new TinTucEntityData();
				
				_tmp.Id = this.Id;
				_tmp.IdNhomTin = this.IdNhomTin;
				_tmp.IdSubTin = this.IdSubTin;
				_tmp.TieuDe = this.TieuDe;
				_tmp.TomTat = this.TomTat;
				_tmp.LuotXem = this.LuotXem;
				_tmp.AnhDaiDien = this.AnhDaiDien;
				_tmp.NoiDung = this.NoiDung;
				_tmp.TacGia = this.TacGia;
				_tmp.TrangThai = this.TrangThai;
				_tmp.NgayCapNhat = this.NgayCapNhat;
	            if (this.IdNhomTinSource != null)
	            {
	                _tmp.IdNhomTinSource = MakeCopyOf(this.IdNhomTinSource) as NhomTinTuc;
	            }

	            if (this.IdSubTinSource != null)
	            {
	                _tmp.IdSubTinSource = MakeCopyOf(this.IdSubTinSource) as SubTinTuc;
	            }

				// The state travels with the values, so restoring a snapshot restores the state
				// too.
				_tmp.EntityState = this.EntityState;
				return _tmp;
		    }

		    /// <summary>
		    /// The dictionary-aware copy reuses related objects already copied in the pass and
		    /// copies the others with the same dictionary. Unlike the entity's Copy, it does not
		    /// add this container copy to the dictionary.
		    /// </summary>
		    public object Clone(IDictionary existingCopies)
		    {
				TinTucEntityData _tmp;
                if (existingCopies == null)
                {
                    existingCopies = new Hashtable();
                }

                _tmp = new TinTucEntityData();

				_tmp.Id = this.Id;
				_tmp.IdNhomTin = this.IdNhomTin;
				_tmp.IdSubTin = this.IdSubTin;
				_tmp.TieuDe = this.TieuDe;
				_tmp.TomTat = this.TomTat;
				_tmp.LuotXem = this.LuotXem;
				_tmp.AnhDaiDien = this.AnhDaiDien;
				_tmp.NoiDung = this.NoiDung;
				_tmp.TacGia = this.TacGia;
				_tmp.TrangThai = this.TrangThai;
				_tmp.NgayCapNhat = this.NgayCapNhat;
                if ((this.IdNhomTinSource != null) && existingCopies.Contains(this.IdNhomTinSource))
                {
                    _tmp.IdNhomTinSource = existingCopies[this.IdNhomTinSource] as NhomTinTuc;
                }
                else
	            {
	                _tmp.IdNhomTinSource = MakeCopyOf(this.IdNhomTinSource, existingCopies) as NhomTinTuc;
	            }

                if ((this.IdSubTinSource != null) && existingCopies.Contains(this.IdSubTinSource))
                {
                    _tmp.IdSubTinSource = existingCopies[this.IdSubTinSource] as SubTinTuc;
                }
                else
	            {
	                _tmp.IdSubTinSource = MakeCopyOf(this.IdSubTinSource, existingCopies) as SubTinTuc;
	            }
				_tmp.EntityState = this.EntityState;
				return _tmp;
		    }
			#endregion

			#region EntityState Property
			[XmlIgnore()]
            [Browsable( false )]
			public EntityState EntityState
			{
                get { return currentEntityState; }
                set { currentEntityState = value; }
			}
		
			/// <summary>
			/// A new container starts as Added, which is why new entities, CreateTinTuc results and
			/// the reset in CancelChanges all count as new rows.
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;
			#endregion EntityState Property
        }
		#endregion	// class TinTucEntityData
				
		#endregion
	}
}
