/*
 * Holds one slideshow row: picture, title, summary, link, two integers, an active flag and an
 * update date. Every property setter follows the same path: it raises ColumnChanging with the old
 * value, stores the new value, moves Unchanged to Changed, then raises ColumnChanged and
 * PropertyChanged and tells the parent list. All values and the EntityState live in one
 * SlideShowEntityData object, so undo works by swapping that object. IEditableObject keeps a
 * backup for one binding edit session, and AcceptChanges keeps a snapshot that CancelChanges,
 * IsPropertyChanged and HasDataChanged compare against. Copying, value equality and a per-column
 * comparer for sorting round out the type.
 */
using System;
using System.Xml.Serialization;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;
using System.Text;

using AlreDor.Entities;
using AlreDor.Entities.Validation;



namespace AlreDor.Entities
{
	#region SlideShowBase class

	/// <summary>
	/// This base class, inherits <see cref="EntityBase">EntityBase</see>, partially encapsulates a row of data in <see cref="SlideShow"/> class. 
	/// </summary>
	[Serializable]
	[DataObject]
	
	[CLSCompliant(true)]
	public abstract class SlideShowBase : EntityBase, ISlideShow, IEntityId<SlideShowKey>, System.ICloneable, ICloneableEx, System.ComponentModel.IEditableObject, System.ComponentModel.IComponent, System.ComponentModel.INotifyPropertyChanged
	{
		#region SlideShowEntityData class

		/// <summary>
		/// This is a data object class for <see cref="SlideShow"/> class.
		/// </summary>
		[Serializable]
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected internal class SlideShowEntityData : System.ICloneable, ICloneableEx
		{
			/// <summary>
			/// All column values sit in one object so the entity can swap a whole row at once: the
			/// backup for a binding edit, the snapshot for undo, and the current values. Strings
			/// start empty, numbers at zero and the date at DateTime.MinValue.
			/// </summary>
			public int Id;
			public System.String AnhDaiDien = System.String.Empty;
			public System.String TieuDe = System.String.Empty;
			public System.String TomTat = System.String.Empty;
			public System.String LienKet = System.String.Empty;
			public System.Int32 PhanTram = 0;
			public System.Int32 UuTien = 0;
			public System.Boolean TrangThai = false;
			public System.DateTime NgayCapNhat = System.DateTime.MinValue;

			/// <summary>
			/// A new data object starts as Added, so a freshly constructed entity counts as a new
			/// row until its state is set otherwise.
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;
			[Browsable(false)]
			[XmlIgnore]
			public EntityState EntityState {
				get { return currentEntityState; }
				set { currentEntityState = value; }
			}

			/// <summary>
			/// Clone SlideShow entity data.
			/// </summary>
			public object Clone()
			{
				// Copies the nine values and the state field by field. Strings are immutable and
				// the rest are value types, so the copy shares nothing that a later edit could
				// change.
				SlideShowBase.SlideShowEntityData vSlideShowEntityData = new SlideShowBase.SlideShowEntityData();
				vSlideShowEntityData.Id = this.Id;
				vSlideShowEntityData.AnhDaiDien = this.AnhDaiDien;
				vSlideShowEntityData.TieuDe = this.TieuDe;
				vSlideShowEntityData.TomTat = this.TomTat;
				vSlideShowEntityData.LienKet = this.LienKet;
				vSlideShowEntityData.PhanTram = this.PhanTram;
				vSlideShowEntityData.UuTien = this.UuTien;
				vSlideShowEntityData.TrangThai = this.TrangThai;
				vSlideShowEntityData.NgayCapNhat = this.NgayCapNhat;
				vSlideShowEntityData.EntityState = this.EntityState;
				return vSlideShowEntityData;
			}
			
			/// <summary>
			/// Clone SlideShow entity data.
			/// </summary>
			/// <param name="existingCopies">IDictionary of existing copies. Null to deep copy all.</param>
			public object Clone(System.Collections.IDictionary existingCopies)
			{
				if( existingCopies == null ) existingCopies = new System.Collections.Hashtable();
				
				SlideShowBase.SlideShowEntityData vSlideShowEntityData = new SlideShowBase.SlideShowEntityData();
				vSlideShowEntityData.Id = this.Id;
				vSlideShowEntityData.AnhDaiDien = this.AnhDaiDien;
				vSlideShowEntityData.TieuDe = this.TieuDe;
				vSlideShowEntityData.TomTat = this.TomTat;
				vSlideShowEntityData.LienKet = this.LienKet;
				vSlideShowEntityData.PhanTram = this.PhanTram;
				vSlideShowEntityData.UuTien = this.UuTien;
				vSlideShowEntityData.TrangThai = this.TrangThai;
				vSlideShowEntityData.NgayCapNhat = this.NgayCapNhat;
				vSlideShowEntityData.EntityState = this.EntityState;
				return vSlideShowEntityData;
			}
		}

		#endregion SlideShowEntityData class

		#region Variable Declarations

		/// <summary>
		/// Current values; every property getter and setter reads or writes this object.
		/// </summary>
		private SlideShowEntityData entityData;
		/// <summary>
		/// Snapshot taken by AcceptChanges; null until AcceptChanges has run, and then used by
		/// CancelChanges and the change checks.
		/// </summary>
		private SlideShowEntityData _originalData;
		/// <summary>
		/// Copy of entityData taken at BeginEdit and put back by CancelEdit; null whenever no
		/// binding edit session is open.
		/// </summary>
		private SlideShowEntityData backupData;
		private string entityTrackingKey;
		/// <summary>
		/// True between BeginEdit and EndEdit or CancelEdit; while true, OnEntityChanged does not
		/// notify the parent list.
		/// </summary>
		private bool inTxn = false;
		private System.ComponentModel.ISite _site = null;

		/// <summary>
		/// The EntityTrackingKey identifies this instance for edit in EntityTrackingService.
		/// This is a string combining "SlideShow" and primary key column(s).
		/// </summary>
		[XmlIgnore()]
		public override string EntityTrackingKey
		{
			get
			{
				// Built on first read and cached, so it reflects the Id at that moment; for Id 7
				// the key is "SlideShow|7".
				if( entityTrackingKey == null )
				entityTrackingKey = new StringBuilder("SlideShow")
				.Append("|").Append( this.Id.ToString() ).ToString();
				return entityTrackingKey;
			}
			set
			{
				// Assigning null keeps the current key, or lets the next read build it again if
				// none was cached.
				if (value != null)
				entityTrackingKey = value;
			}
		}
		/// <summary>
		/// The owning list is not serialized, so a deserialized entity has no parent until
		/// ParentCollection is set again.
		/// </summary>
		[NonSerialized]
		private TList<SlideShow> parentCollection;
		#endregion

		/// <summary>
		/// Fires when changing a column value.
		/// </summary>
		[NonSerialized]
		private SlideShowEventHandler onColumnChanging = null;
		/// <summary>
		/// Explicit add/remove over a private delegate field marked NonSerialized, so subscribers
		/// are not carried along when the entity is serialized.
		/// </summary>
		public event SlideShowEventHandler ColumnChanging
		{
			add{ onColumnChanging += value;}
			remove { onColumnChanging -= value; }
		}

		/// <summary>
		/// Fires when change successfully committed.
		/// </summary>
		[NonSerialized]
		private SlideShowEventHandler onColumnChanged = null;
		public event SlideShowEventHandler ColumnChanged
		{
			add{ onColumnChanged += value; }
			remove { onColumnChanged -= value; }
		}

		/// <summary>
		///	CTor
		/// </summary>
		public SlideShowBase()
		{
			// backupData stays null because no edit session is open yet.
			this.entityData = new SlideShowEntityData();
			this.backupData = null;
		}


		/// <summary>
		/// Initializes a new instance of the <see cref="SlideShowBase"/> class.
		/// </summary>
		public SlideShowBase(System.String _anhDaiDien, System.String _tieuDe, System.String _tomTat, System.String _lienKet, System.Int32 _phanTram, System.Int32 _uuTien, System.Boolean _trangThai, System.DateTime _ngayCapNhat)
		{
			this.entityData = new SlideShowEntityData();
			this.backupData = null;

			// Values go through the property setters, so change events fire, but the state stays
			// Added because setters only move Unchanged to Changed.
			this.AnhDaiDien = _anhDaiDien;
			this.TieuDe = _tieuDe;
			this.TomTat = _tomTat;
			this.LienKet = _lienKet;
			this.PhanTram = _phanTram;
			this.UuTien = _uuTien;
			this.TrangThai = _trangThai;
			this.NgayCapNhat = _ngayCapNhat;
		}
		
		/// <summary>
		/// Static create function (factory) for EntityBase
		/// </summary>
		/// <remarks>
		/// We recommend constructor of entity with initial value for all NOT NULL without default value columns.
		/// </remarks>
		public static SlideShow CreateSlideShow(System.String _anhDaiDien, System.String _tieuDe, System.String _tomTat, System.String _lienKet, System.Int32 _phanTram, System.Int32 _uuTien, System.Boolean _trangThai, System.DateTime _ngayCapNhat)
		{
			// Builds the concrete SlideShow type through its setters; Id is not a parameter and
			// keeps its default of zero.
			SlideShow newSlideShow = new SlideShow();
			newSlideShow.AnhDaiDien = _anhDaiDien;
			newSlideShow.TieuDe = _tieuDe;
			newSlideShow.TomTat = _tomTat;
			newSlideShow.LienKet = _lienKet;
			newSlideShow.PhanTram = _phanTram;
			newSlideShow.UuTien = _uuTien;
			newSlideShow.TrangThai = _trangThai;
			newSlideShow.NgayCapNhat = _ngayCapNhat;		
			return newSlideShow;
		}
	
		#region Primary Property
		
		/// <summary>
		/// Id		
		/// </summary>
		[ReadOnly(false)]
		[DataObjectField(true, true, false)]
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
				// Assigning the current value returns here, so no event is raised and the state is
				// not touched.
				if( entityData.Id == value )
				{
					return;
				}
				// The changing event receives the old value, since entityData has not been updated
				// yet.
				OnColumnChanging(SlideShowColumn.Id, this.entityData.Id);
				entityData.Id = value;
				// Keeps the key object in step with the column; reading EntityId creates the key
				// if it does not exist yet.
				EntityId.Id = value;
				// Only Unchanged moves to Changed; Added and any other state stay as they are, so
				// a new row is still inserted rather than updated.
				if( this.EntityState == EntityState.Unchanged )
					this.EntityState = EntityState.Changed;
				// The changed event receives the new value, because entityData already holds it.
				OnColumnChanged(SlideShowColumn.Id, this.entityData.Id);
				OnPropertyChanged("Id");
			}
		}

		#endregion Primary Property


		#region Public Properties
	
		/// <summary>
		/// AnhDaiDien
		/// </summary>
		[DataObjectField(false, false, false, 100)]		
		[Bindable(BindableSupport.Yes)]
		[Description("")]
		
	
		public virtual System.String AnhDaiDien
		{
			get
			{
				return entityData.AnhDaiDien;
			}
			set
			{
				// The == operator compares string contents, so assigning an equal string raises no
				// events.
				if( entityData.AnhDaiDien == value )
				{
					return;
				}
				OnColumnChanging(SlideShowColumn.AnhDaiDien, this.entityData.AnhDaiDien);
				entityData.AnhDaiDien = value;
				if( this.EntityState == EntityState.Unchanged )
					this.EntityState = EntityState.Changed;
				OnColumnChanged(SlideShowColumn.AnhDaiDien, this.entityData.AnhDaiDien);
				OnPropertyChanged("AnhDaiDien");
			}
		}
	
		/// <summary>
		/// TieuDe
		/// </summary>
		[DataObjectField(false, false, false, 100)]		
		[Bindable(BindableSupport.Yes)]
		[Description("")]
		
	
		public virtual System.String TieuDe
		{
			get
			{
				return entityData.TieuDe;
			}
			set
			{
				if( entityData.TieuDe == value )
				{
					return;
				}
				// The old title goes to ColumnChanging; handlers cannot block the change, because
				// the assignment always follows.
				OnColumnChanging(SlideShowColumn.TieuDe, this.entityData.TieuDe);
				entityData.TieuDe = value;
				if( this.EntityState == EntityState.Unchanged )
					this.EntityState = EntityState.Changed;
				OnColumnChanged(SlideShowColumn.TieuDe, this.entityData.TieuDe);
				OnPropertyChanged("TieuDe");
			}
		}
	
		/// <summary>
		/// TomTat
		/// </summary>
		[DataObjectField(false, false, false, 500)]		
		[Bindable(BindableSupport.Yes)]
		[Description("")]
		
	
		public virtual System.String TomTat
		{
			get
			{
				return entityData.TomTat;
			}
			set
			{
				if( entityData.TomTat == value )
				{
					return;
				}
				OnColumnChanging(SlideShowColumn.TomTat, this.entityData.TomTat);
				entityData.TomTat = value;
				if( this.EntityState == EntityState.Unchanged )
					this.EntityState = EntityState.Changed;
				OnColumnChanged(SlideShowColumn.TomTat, this.entityData.TomTat);
				OnPropertyChanged("TomTat");
			}
		}
	
		/// <summary>
		/// LienKet
		/// </summary>
		[DataObjectField(false, false, false, 255)]		
		[Bindable(BindableSupport.Yes)]
		[Description("")]
		
	
		public virtual System.String LienKet
		{
			get
			{
				return entityData.LienKet;
			}
			set
			{
				if( entityData.LienKet == value )
				{
					return;
				}
				OnColumnChanging(SlideShowColumn.LienKet, this.entityData.LienKet);
				entityData.LienKet = value;
				if( this.EntityState == EntityState.Unchanged )
					this.EntityState = EntityState.Changed;
				OnColumnChanged(SlideShowColumn.LienKet, this.entityData.LienKet);
				OnPropertyChanged("LienKet");
			}
		}
	
		/// <summary>
		/// PhanTram
		/// </summary>
		[DataObjectField(false, false, false)]		
		[Bindable(BindableSupport.Yes)]
		[Description("")]
		
	
		public virtual System.Int32 PhanTram
		{
			get
			{
				return entityData.PhanTram;
			}
			set
			{
				if( entityData.PhanTram == value )
				{
					return;
				}
				// Integers use the same compare-then-notify path, so setting 50 when the value is
				// already 50 does nothing.
				OnColumnChanging(SlideShowColumn.PhanTram, this.entityData.PhanTram);
				entityData.PhanTram = value;
				if( this.EntityState == EntityState.Unchanged )
					this.EntityState = EntityState.Changed;
				OnColumnChanged(SlideShowColumn.PhanTram, this.entityData.PhanTram);
				OnPropertyChanged("PhanTram");
			}
		}
	
		/// <summary>
		/// UuTien
		/// </summary>
		[DataObjectField(false, false, false)]		
		[Bindable(BindableSupport.Yes)]
		[Description("")]
		
	
		public virtual System.Int32 UuTien
		{
			get
			{
				return entityData.UuTien;
			}
			set
			{
				if( entityData.UuTien == value )
				{
					return;
				}
				OnColumnChanging(SlideShowColumn.UuTien, this.entityData.UuTien);
				entityData.UuTien = value;
				if( this.EntityState == EntityState.Unchanged )
					this.EntityState = EntityState.Changed;
				OnColumnChanged(SlideShowColumn.UuTien, this.entityData.UuTien);
				OnPropertyChanged("UuTien");
			}
		}
	
		/// <summary>
		/// TrangThai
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
				if( entityData.TrangThai == value )
				{
					return;
				}
				// For the flag, only a real false-to-true or true-to-false switch counts as an
				// edit.
				OnColumnChanging(SlideShowColumn.TrangThai, this.entityData.TrangThai);
				entityData.TrangThai = value;
				if( this.EntityState == EntityState.Unchanged )
					this.EntityState = EntityState.Changed;
				OnColumnChanged(SlideShowColumn.TrangThai, this.entityData.TrangThai);
				OnPropertyChanged("TrangThai");
			}
		}
	
		/// <summary>
		/// NgayCapNhat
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
				if( entityData.NgayCapNhat == value )
				{
					return;
				}
				// DateTime equality compares ticks, so a value that differs only by milliseconds
				// still counts as a change.
				OnColumnChanging(SlideShowColumn.NgayCapNhat, this.entityData.NgayCapNhat);
				entityData.NgayCapNhat = value;
				if( this.EntityState == EntityState.Unchanged )
					this.EntityState = EntityState.Changed;
				OnColumnChanged(SlideShowColumn.NgayCapNhat, this.entityData.NgayCapNhat);
				OnPropertyChanged("NgayCapNhat");
			}
		}
		#endregion Public Properties

		#region Validation
		
		/// <summary>
		/// Registers the validation rules of this entity.
		/// </summary>
		protected override void AddValidationRules()
		{
			// Each text column gets a not-null rule and a length cap that match its
			// DataObjectField size: 100, 100, 500 and 255. The integer, flag and date columns get
			// no rules.
			ValidationRules.AddRule(CommonRules.NotNull,  new ValidationRuleArgs("AnhDaiDien", "Anh Dai Dien"));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("AnhDaiDien", "Anh Dai Dien", 100));

			ValidationRules.AddRule(CommonRules.NotNull,  new ValidationRuleArgs("TieuDe", "Tieu De"));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("TieuDe", "Tieu De", 100));

			ValidationRules.AddRule(CommonRules.NotNull,  new ValidationRuleArgs("TomTat", "Tom Tat"));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("TomTat", "Tom Tat", 500));

			ValidationRules.AddRule(CommonRules.NotNull,  new ValidationRuleArgs("LienKet", "Lien Ket"));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("LienKet", "Lien Ket", 255));

		}
		#endregion Validation

		#region TableMetadata
		/// <summary>
		/// Table name associated with this business entity
		/// </summary>
		/// <value>SlideShow</value>
		[XmlIgnore()]
		[Browsable(false)]
		public override string TableName 
		{
			// Fixed name that persistence code uses to find the table for this entity.
			get { return "SlideShow" ; }
		}	

		
		/// <summary>
		/// Operations on all table columns
		/// </summary>
		[XmlIgnore()]
		[Browsable(false)]
		public override string[] TableColumns
		{
			get
			{
				// A new array is built on each read, so a caller may change it without affecting
				// later reads; Id comes first, then the columns in property order.
				string[] tableColumns = new string[9];
				tableColumns[0] = "Id";
				tableColumns[1] = "AnhDaiDien";
				tableColumns[2] = "TieuDe";
				tableColumns[3] = "TomTat";
				tableColumns[4] = "LienKet";
				tableColumns[5] = "PhanTram";
				tableColumns[6] = "UuTien";
				tableColumns[7] = "TrangThai";
				tableColumns[8] = "NgayCapNhat";
				return tableColumns;
			}
		}

		#endregion TableMetadata

		#region EntityEvents
		
		/// <summary>
		/// After CancelChages invoked and processed.
		/// </summary>
		[field: NonSerialized]
		public event CancelAddNewEventHandler CancelAddNew;
		/// <summary>
		/// A delegate that represent the method(s) that will handle CancelAddNew Event.
		/// </summary>
		public delegate void CancelAddNewEventHandler(object sender, System.EventArgs e);

		/// <summary>
		/// Fires OnCancelAddNew.
		/// </summary>
		public void OnCancelAddNew()
		{
			// Nothing is raised while SuppressEntityEvents is set.
			if(!SuppressEntityEvents)
			{
				// The handler is read into a local first, so a subscriber removed between the null
				// check and the call cannot cause a null invocation.
				CancelAddNewEventHandler handler = CancelAddNew;
				if(handler != null)
				{
					handler(this, System.EventArgs.Empty);	
				}
			}
		}
		#endregion EntityEvents

		#region CurrentNotEditable
		///<summary>
		///Begins an edit session by backing up the current values.
		///</summary>
		void System.ComponentModel.IEditableObject.BeginEdit()
		{
			// A second BeginEdit inside an open session is ignored, so the backup always holds the
			// values from the start of the session.
			if ( !inTxn )
			{
				// The backup includes EntityState, so cancelling also restores the state as it was
				// at BeginEdit.
				this.backupData = this.entityData.Clone() as SlideShowEntityData;
				inTxn = true;
			}
		}

		///<summary>
		///Cancels the current edit session and restores the backed up values.
		///</summary>
		void System.ComponentModel.IEditableObject.CancelEdit()
		{
			if ( inTxn )
			{
				// Swapping the whole data object restores every column at once, without raising
				// any column or property events.
				this.entityData = this.backupData;
				this.backupData = null;
				inTxn = false;
				// A row added through binding and then cancelled is taken out of its parent list,
				// so the list does not keep an abandoned new row.
				if( bindingIsNew )
				{
					if( this.parentCollection != null )
					{
						this.parentCollection.Remove((SlideShow)this);
					}
				}
			}
		}

		///<summary>
		///Ends the current edit session and commits the changes.
		///</summary>
		void System.ComponentModel.IEditableObject.EndEdit()
		{
			if ( inTxn )
			{
				// Committing keeps the current values and only discards the backup.
				backupData = null;

				// With no dirty changes the state is left alone; with changes, a binding-new row
				// becomes Added and a loaded row moves from Unchanged to Changed.
				if( IsDirty )
				{
					if( bindingIsNew )
					{
						EntityState = EntityState.Added;
						bindingIsNew = false;
					}
					else
					{
						if( this.EntityState == EntityState.Unchanged )
							this.EntityState = EntityState.Changed;
					}
				}
				// Cleared on every commit, so a later cancel no longer removes the row from its
				// list.
				bindingIsNew = false;
				inTxn = false;
			}
		}


		
		[Browsable(false)]
		[XmlIgnore()]
		public override object ParentCollection {
			get {
				return parentCollection;
			}
			set {
				// The "as" cast turns any value that is not a TList of SlideShow into null, which
				// detaches the entity.
				parentCollection = value as TList<SlideShow>;
			}
		}

		private void OnEntityChanged()
		{
			// The parent is not notified while events are suppressed or a binding edit is open, so
			// a list is not told of each keystroke in the middle of an edit.
			if( SuppressEntityEvents || inTxn || parentCollection == null )
				return;
			parentCollection.EntityChanged(this as SlideShow);
		}
		#endregion

		#region ICloneableEx interface
		/// <summary>
		/// Create a clone
		/// </summary>
		protected virtual SlideShow Copy(System.Collections.IDictionary existingCopies)
		{
			// Passing null starts a new copy map, as Copy() and Clone() do.
			if( existingCopies == null )
			{
				existingCopies = new System.Collections.Hashtable();
			}
			SlideShow newSlideShow = new SlideShow();		
			// The pair is registered before the values are copied, so code sharing this map can
			// find the copy; IDictionary.Add throws if this entity is already in the map.
			existingCopies.Add(this, newSlideShow);
			// Events are switched off on the new object while it is filled, so building the copy
			// notifies no one.
			newSlideShow.SuppressEntityEvents = true;
			newSlideShow.Id = this.Id;
			newSlideShow.AnhDaiDien = this.AnhDaiDien;
			newSlideShow.TieuDe = this.TieuDe;
			newSlideShow.TomTat = this.TomTat;
			newSlideShow.LienKet = this.LienKet;
			newSlideShow.PhanTram = this.PhanTram;
			newSlideShow.UuTien = this.UuTien;
			newSlideShow.TrangThai = this.TrangThai;
			newSlideShow.NgayCapNhat = this.NgayCapNhat;
			// Set last because the setters above never change an Added state; this makes the
			// copy's state match the source's. The parent list and the AcceptChanges snapshot are
			// not carried over.
			newSlideShow.EntityState = this.EntityState;
			newSlideShow.SuppressEntityEvents = false;
			return newSlideShow;
		}
		#endregion		
		
		#region ICloneable Interface
		/// <summary>
		/// Create a clone of SlideShow.
		/// </summary>
		public virtual SlideShow Copy()
		{
			// Typed shortcut for a copy with a new copy map.
			return this.Copy(null);
		}
		
		/// <summary>
		/// Create a clone of SlideShow.
		/// </summary>
		public object Clone()
		{
			return this.Copy(null);
		}
		
		/// <summary>
		/// Create a clone of SlideShow.
		/// </summary>
		/// <param name="existingCopies">IDictionary</param>
		public object Clone(System.Collections.IDictionary existingCopies)
		{
			// Passing a shared map lets an enclosing deep copy register this entity alongside
			// other objects.
			return this.Copy(existingCopies);
		}

		/// <summary>
		/// Create a clone of any object supporting ICloneable interface
		/// </summary>
		/// <param name="x"></param>
		/// <returns>ICloneable object</returns>
		public static object MakeCopyOf(object x)
		{
			// Null is passed through rather than rejected.
			if( x == null ) return null;
			
			if( x is System.ICloneable )
			{
				// Objects that are not ICloneable throw NotSupportedException instead of being
				// returned unchanged.
				return ((System.ICloneable)x).Clone();
			}
			else
				throw new System.NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}

		/// <summary>
		/// Create a clone of any object supporting IClonableEx interface
		/// </summary>
		/// <param name="x"></param>
		/// <param name="existingCopies">IDictionary</param>
		/// <returns>ICloneableEx object</returns>
		public static object MakeCopyOf(object x, System.Collections.IDictionary existingCopies)
		{
			if( x == null ) return null;
			
			// ICloneableEx is tried first so the shared map reaches the object; the plain
			// ICloneable path below cannot use it.
			if( x is ICloneableEx )
			{
				return ((ICloneableEx)x).Clone(existingCopies);
			}
			else if( x is System.ICloneable )
			{
				return ((System.ICloneable)x).Clone();
			}
			else
				throw new System.NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
		}
		#endregion

		#region DeepCopy
		/// <summary>
		/// Create a deep copy of SlideShow.
		/// </summary>
		public virtual SlideShow DeepCopy()
		{
			// Delegates the whole copy to EntityHelper.Clone, typed as SlideShow.
			return EntityHelper.Clone<SlideShow>(this as SlideShow);
		}
		#endregion
		
		#region AcceptChanges / isDirty / CancelChanges
		/// <summary>
		/// Reverts all changes made to the entity since it was loaded, or the last time AcceptChanges was called.
		/// 
		/// ** Important ** This method is not same with the interface IEditableobject.CancelEdit that cancel the current edit
		/// session on System.ComponentModel.IBindingList objects. This method is a undo function for modifications to entity
		/// properties. 
		/// </summary>
		public override void CancelChanges()
		{
			((System.ComponentModel.IEditableObject)this).CancelEdit();
			// CancelEdit runs first, so an open binding session is closed and a binding-new row
			// may leave its list. Then the values are replaced from the AcceptChanges snapshot,
			// with no change events raised.
			entityData = null;
			if(_originalData!= null)
			{
				// The snapshot is cloned rather than reused, so edits after the undo cannot change
				// the snapshot; EntityState returns to its value at AcceptChanges.
				entityData = _originalData.Clone() as SlideShowBase.SlideShowEntityData;
			}
			else
			{
				// With no snapshot, every column returns to its default and the state becomes
				// Added.
				entityData = new SlideShowBase.SlideShowEntityData();
			}
		}
		
		/// <summary>
		/// Commits all the changes made to this instance of the Entity
		/// </summary>
		/// <remarks>
		/// This method resets the internal state of this entity such that IsDirty returns false, 
		/// and any "changes" are no longer reflected in the return values of the GetChanges methods.
		/// </remarks>
		/// <remarks>
		/// After calling this method, CancelChanges has no effect until after additional 
		///  changes are made to data properties.
		/// </remarks>
		/// <seealso cref="IsDirty"/>
		public override void AcceptChanges()
		{
			// The base class runs first; this class then takes a fresh snapshot of the values as
			// they stand now.
			base.AcceptChanges();

			this._originalData= null;
			// Cloned so that later setters, which write into entityData, leave the snapshot
			// unchanged.
			this._originalData= entityData.Clone() as SlideShowBase.SlideShowEntityData;
		}

		/// <summary>
		/// Gets a value indicating if the current property was
		/// modified (different from the original value).
		/// </summary>
		/// <param name="column">SlideShowColumn</param>
		public bool IsPropertyChanged(SlideShowColumn column)
		{
			// return true if modified
			if (this._originalData == null)
				return true;
			switch (column)
			{
				case SlideShowColumn.Id:
					// Each case compares the current value with the AcceptChanges snapshot;
					// without one every column reports true.
					return (this.entityData.Id != this._originalData.Id);
				case SlideShowColumn.AnhDaiDien:
					return (this.entityData.AnhDaiDien != this._originalData.AnhDaiDien);
				case SlideShowColumn.TieuDe:
					return (this.entityData.TieuDe != this._originalData.TieuDe);
				case SlideShowColumn.TomTat:
					return (this.entityData.TomTat != this._originalData.TomTat);
				case SlideShowColumn.LienKet:
					return (this.entityData.LienKet != this._originalData.LienKet);
				case SlideShowColumn.PhanTram:
					return (this.entityData.PhanTram != this._originalData.PhanTram);
				case SlideShowColumn.UuTien:
					return (this.entityData.UuTien != this._originalData.UuTien);
				case SlideShowColumn.TrangThai:
					return (this.entityData.TrangThai != this._originalData.TrangThai);
				case SlideShowColumn.NgayCapNhat:
					return (this.entityData.NgayCapNhat != this._originalData.NgayCapNhat);
				// A column not listed here is reported as unchanged.
				default:
					return false;
			}
		}

		/// <summary>
		/// Gets a value indicating if the current entity
		/// has been modified (different from the original value).
		/// </summary>
		/// <returns>true or false depending on success.</returns>
		public bool HasDataChanged()
		{
			if (this._originalData == null)
				return true;
			bool result = false;
			// The checks are joined with ||, so once one column differs the remaining comparisons
			// are skipped. Example: only UuTien went from 1 to 2, so the result is true at that
			// step. Like IsPropertyChanged, this reports true without a snapshot.
			result = result || (this.entityData.Id != this._originalData.Id);
			result = result || (this.entityData.AnhDaiDien != this._originalData.AnhDaiDien);
			result = result || (this.entityData.TieuDe != this._originalData.TieuDe);
			result = result || (this.entityData.TomTat != this._originalData.TomTat);
			result = result || (this.entityData.LienKet != this._originalData.LienKet);
			result = result || (this.entityData.PhanTram != this._originalData.PhanTram);
			result = result || (this.entityData.UuTien != this._originalData.UuTien);
			result = result || (this.entityData.TrangThai != this._originalData.TrangThai);
			result = result || (this.entityData.NgayCapNhat != this._originalData.NgayCapNhat);
			return result;
		}
		
		/// <summary>
		/// GetOriginalEntity.
		/// </summary>
		public SlideShow GetOriginalEntity()
		{
			if(this._originalData != null)
			{
				SlideShow original = SlideShow.CreateSlideShow(this._originalData.AnhDaiDien, this._originalData.TieuDe, this._originalData.TomTat, this._originalData.LienKet, this._originalData.PhanTram, this._originalData.UuTien, this._originalData.TrangThai, this._originalData.NgayCapNhat);
				original.Id = this._originalData.Id;
				return original;
			}
			else
				return (SlideShow)this.Clone();
		}
		#endregion

		#region GetHashCode / Equals
		/// <summary>Compare current instance with another <see cref="SlideShowBase"/>(null allowed) for equality.</summary>
		/// <param name="Object1"><see cref="SlideShowBase"/> object to compare (null allowed).</param>
		public override bool Equals(object Object1)
		{
			// DBNull and any object that is not a SlideShowBase are never equal; other objects are
			// compared by value, not by reference.
			if (Object1 == null || Object1 == System.DBNull.Value ||!(Object1 is SlideShowBase))
				return false;
			// Two separate instances with the same nine values are equal even if their EntityState
			// differs, because ValueEquals does not look at state.
			return ValueEquals(this, (SlideShowBase)Object1);
		}
	
		public override int GetHashCode()
		{
			// XOR of the nine field hashes, so objects equal under ValueEquals hash the same.
			// Swapped values share a hash: PhanTram 3 with UuTien 5 gives the same XOR as 5 with
			// 3. Because every field is included, the hash changes whenever a property is set.
			return this.Id.GetHashCode()^(this.AnhDaiDien == null ? 0 : this.AnhDaiDien.GetHashCode())^(this.TieuDe == null ? 0 : this.TieuDe.GetHashCode())^(this.TomTat == null ? 0 : this.TomTat.GetHashCode())^(this.LienKet == null ? 0 : this.LienKet.GetHashCode())^this.PhanTram.GetHashCode()^this.UuTien.GetHashCode()^this.TrangThai.GetHashCode()^this.NgayCapNhat.GetHashCode();
		}
		
		/// <summary>Strongly-typed version of 'Equals' - a true value equals on primary keys or values.</summary>
		/// <param name="toObject"><see cref="SlideShowBase"/> to compare with<see cref="SlideShow"/>.</param>
		public virtual bool Equals(SlideShowBase toObject)
		{
			// A null argument returns false before ValueEquals runs.
			if (toObject == null) return false;
			return ValueEquals(this, toObject);
		}
	
		/// <summary>Compares two SlideShow values [including null values].</summary>
		/// <param name="Object1">left value</param>
		/// <param name="Object2">right value</param>
		public static bool ValueEquals(SlideShowBase Object1, SlideShowBase Object2)
		{
			// Two nulls are equal. The XOR on the two null tests is true when exactly one is null,
			// which makes them unequal.
			if (Object1 == null && Object2 == null) return true; if (Object1 == null ^ Object2 == null) return false;
			bool result = true;

			result = result && Object1.Id==Object2.Id;
			result = result && Object1.AnhDaiDien == Object2.AnhDaiDien;
			result = result && Object1.TieuDe == Object2.TieuDe;
			result = result && Object1.TomTat == Object2.TomTat;
			result = result && Object1.LienKet == Object2.LienKet;
			result = result && Object1.PhanTram==Object2.PhanTram;
			result = result && Object1.UuTien==Object2.UuTien;
			result = result && Object1.TrangThai==Object2.TrangThai;
			result = result && Object1.NgayCapNhat == Object2.NgayCapNhat;
			return result;
		}
		#endregion
		
		#region ISite Members
		[Browsable(false)]
		[XmlIgnore()]
		[SoapIgnore]
		public System.ComponentModel.ISite Site
		{
			// Stored only to satisfy IComponent; nothing else here reads it.
			get {return _site;}
			set {_site = value;}
		}
		#endregion
		#region IDisposable Members
		
		/// <summary>Occurs when the entity is disposed by a call to the Dispose method.</summary>
		[field: NonSerialized]
		public event EventHandler Disposed;
		
		/// <summary>
		/// Releases the resources used by the component.
		/// </summary>
		public virtual void Dispose()
		{
			// The parent link is dropped before Disposed fires, so handlers see an entity that is
			// already detached.
			this.parentCollection = null;
			Dispose(true);
			GC.SuppressFinalize(this);	
		}
		
		protected virtual void Dispose(bool disposing)
		{
			// Disposed fires only on the explicit Dispose path, where disposing is true.
			if (disposing)
			{
				// Fire Disposed event
				EventHandler handler = Disposed;
				if (handler != null) handler(this, EventArgs.Empty);
			}
		}
		#endregion
		#region EntityID
		
		[XmlIgnore()]
		public virtual SlideShowKey EntityId
		{
			get
			{
				// Created on first read and bound to this entity, so the Id setter can update it
				// at any time.
				if (_entityId == null)
				{
					_entityId = new SlideShowKey(this);
				}
				return _entityId;
			}
			set 
			{
				// An assigned key is pointed back at this entity; assigning null makes the next
				// read build a new one.
				if (value != null)
					value.Entity = this;
				_entityId = value;
			}
		}

		private SlideShowKey _entityId;


		#endregion

		#region EntityState, IPersistent - support OR-M/1
		/// <summary>Allows you to determine what the <see cref="EntityState" /> of the current entity is.</summary>
		/// <value>The current EntityState of the entity.</value>
		[XmlIgnore()]
		[Browsable(false)]
		public override EntityState EntityState
        {
            // The state lives inside entityData, so every swap of that object by CancelEdit or
            // CancelChanges also swaps the state.
            get { return entityData.EntityState; }
            set { entityData.EntityState = value; }
		}
		#endregion

		#region ToString
		///<summary>
		/// Show non-sensitive property values of the current entity.
		///</summary>
		public override string ToString()
		{
			// Slot 10 is the runtime type name and slot 9 the line break between fields. Slot 11
			// adds an error line only when Error is not empty. The invariant culture keeps number
			// and date output the same on every machine.
			return string.Format(CultureInfo.InvariantCulture,
				"{10}{9}- Id: {0}{9}- AnhDaiDien: {1}{9}- TieuDe: {2}{9}- TomTat: {3}{9}- LienKet: {4}{9}- PhanTram: {5}{9}- UuTien: {6}{9}- TrangThai: {7}{9}- NgayCapNhat: {8}{9}{11}",
				Id,
				AnhDaiDien,
				TieuDe,
				TomTat,
				LienKet,
				PhanTram,
				UuTien,
				TrangThai,
				NgayCapNhat,
				Environment.NewLine,
				GetType(),
				Error.Length==0?string.Empty:string.Format("- Error: {0}\n", Error));
		}
		#endregion

		#region Column Changing Method

		/// <summary>
		/// Raises the column changing event (only called internally).
		/// If overriden, call this base implementation first.
		/// </summary>
		public virtual void OnColumnChanging(SlideShowColumn column)
		{
			// The single-argument overload passes null as the value.
			OnColumnChanging(column, null);
		}
		/// <summary>
		/// Raises the column changed event (only called internally).
		/// If overriden, call this base implementation first.
		/// </summary>
		public virtual void OnColumnChanged(SlideShowColumn column)
		{
			OnColumnChanged(column, null);
		}

		/// <summary>
		/// Raises the column changing event (only called internally).
		/// If overriden, call this base implementation first.
		/// </summary>
		public virtual void OnColumnChanging(SlideShowColumn column, object value)
		{
			// When the entity is tracked, is not a new row, and the manager is set not to track
			// changed entities, tracking for this key stops before the edit. The field
			// entityTrackingKey is passed as it stands, not the EntityTrackingKey property.
			if( this.IsEntityTracked
							&& this.EntityState != EntityState.Added
							&& !EntityManager.TrackChangedEntities)
				EntityManager.StopTracking(entityTrackingKey);			if (!SuppressEntityEvents)
			{
				// Same local-copy pattern as OnCancelAddNew, so an unsubscribe during the call
				// cannot cause a null invocation.
				SlideShowEventHandler handler = onColumnChanging;
				if(handler != null)
				{
					handler(this, new SlideShowEventArgs(column, value));
				}
			}
		}

		/// <summary>
		/// Raises the column changed event (only called internally).
		/// If overriden, call this base implementation last.
		/// </summary>
		public virtual void OnColumnChanged(SlideShowColumn column, object value)
		{
			// With events suppressed, as during Copy, neither the event nor the parent
			// notification happens.
			if (!SuppressEntityEvents)
			{
				SlideShowEventHandler handler = onColumnChanged;
				if(handler != null)
				{
					handler(this, new SlideShowEventArgs(column, value));
				}
				// The parent list is told after the column handlers have run, which is why
				// overrides are told to call this base last.
				OnEntityChanged();
			}
		}
		#endregion		
	}//End of class	
	#endregion SlideShowBase class

	#region SlideShowEventArgs class
	/// <summary>
	/// Encapsulate the information needed when creating event handlers 
	/// for OnColumnChanging and OnColumnChanged events.
	/// </summary>
	public class SlideShowEventArgs : System.EventArgs
	{
		// private member variables
		private SlideShowColumn column;
		/// <summary>
		/// Holds the old value for ColumnChanging and the new value for ColumnChanged, as passed by
		/// the setters.
		/// </summary>
		private object value;
		
		/// <summary>
		/// Constructor for SlideShowEventArgs
		/// </summary>
		public SlideShowEventArgs(SlideShowColumn column)
		{
			// This constructor leaves the value as null.
			this.column = column;
		}
		/// <summary>
		/// Constructor for SlideShowEventArgs
		/// </summary>
		public SlideShowEventArgs(SlideShowColumn column, object value)
		{
			this.column = column;
			this.value = value;
		}

		/// <summary>
		/// The column that is about to change or that changed.
		/// </summary>
		public SlideShowColumn Column
		{
			get { return this.column; }
		}

		/// <summary>
		/// The value of the column (the old value if this is the OnColumnChanging event).
		/// </summary>
		public object Value
		{
			get { return this.value; }
		}
	}//End of SlideShowEventArgs class
	#endregion SlideShowEventArgs class
	
	#region SlideShowComparer
	/// <summary>
	/// For comparison of two SlideShow entity objects.
	/// </summary>
	public class SlideShowComparer : IComparer<SlideShow>
	{
		/// <summary>
		/// Which SlideShowColumn would be used for comparison.
		/// </summary>
		SlideShowColumn whichComparison;

		/// <summary>
		/// CTor: SlideShowComparer
		/// </summary>
		public SlideShowComparer() {}
		/// <summary>
		/// CTor(SlideShowColumn): SlideShowComparer
		/// </summary>
		public SlideShowComparer(SlideShowColumn column) { this.whichComparison = column; }

		/// <summary>
		/// Equality implementation.
		/// </summary>
		public bool Equals(SlideShow a, SlideShow b) 
		{ 
			// Two entities count as equal when the chosen column compares as zero, not when all
			// their values match.
			return Compare(a, b) == 0; 
		}

		
		/// <summary>
		/// Hashing
		/// </summary>
		public int GetHashCode(SlideShow entity)
		{
			// Defers to the entity's value-based hash, which covers all nine columns rather than
			// only the compared column.
			return entity.GetHashCode();
		}
		
		/// <summary>
		/// public Comparison for IComparer
		/// </summary>
		public int Compare( SlideShow a, SlideShow b) // IComparer requires public 
		{
			// A new property comparer is built on each call from the enum member's name;
			// SlideShowColumn.UuTien becomes "UuTien", which matches the property name. The
			// default constructor leaves the column at the enum's default value.
			EntityPropertyComparer comparer = new EntityPropertyComparer(this.whichComparison.ToString());			return comparer.Compare(a,b);
		}

		/// <summary>
		/// Which SlideShowColumn would be used for comparison.
		/// </summary>
		public SlideShowColumn WhichComparison
		{
			get { return this.whichComparison; }
			// The column can be changed between sorts; the next Compare call picks up the new
			// value.
			set { this.whichComparison = value; }
		}
	}//End of SlideShowComparer class
	#endregion SlideShowComparer
}//End of namespace
