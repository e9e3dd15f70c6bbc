/*
 * Holds one LoaiThe (card type) row as a bindable entity whose column values and child MuaThe and
 * TheHoiVien collections live in a nested LoaiTheEntityData object: entityData is the live copy,
 * backupData is taken by IEditableObject.BeginEdit and restored by CancelEdit, and _originalData
 * is taken by AcceptChanges and restored by CancelChanges. Setters raise the column events, move
 * the state from Unchanged to Changed and notify the parent collection. Copy and Clone build deep
 * copies through a shared dictionary, so an object reached twice is copied once.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Threading;
using System.Xml.Serialization;
using System.Text;
using System.Globalization;
using AlreDor.Entities.Validation;

namespace AlreDor.Entities
{
	#region LoaiTheBase
	/// <summary>
	/// The base class of the <see cref="LoaiThe"/> entity, which maps the 'LoaiThe' table.
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	[DataObject]
	public abstract class LoaiTheBase : EntityBase, ILoaiThe, IEntityId<LoaiTheKey>, IEntity, ICloneable, ICloneableEx, IEditableObject, IComponent, IDisposable, INotifyPropertyChanged
	{
		#region Variable Declarations
		private LoaiTheEntityData entityData;
		private LoaiTheEntityData _originalData;
		private LoaiTheEntityData backupData;
		
		string entityTrackingKey;
		[NonSerialized]
		private TList<LoaiThe> parentCollection;
		[NonSerialized]
		LoaiTheEventHandler bw;
		[NonSerialized]
		LoaiTheEventHandler bx;
		[NonSerialized]
		EventHandler ca;
		
		private LoaiTheKey _entityId;
		#endregion
		
		#region Events
		/// <summary>
		/// Occurs before a column value changes.
		/// </summary>
		public event LoaiTheEventHandler ColumnChanging
		{
			add
			{
				LoaiTheEventHandler origHandler = this.bw;
				LoaiTheEventHandler newHandler;
				do
				{
					newHandler = origHandler;
					LoaiTheEventHandler handler2 = (LoaiTheEventHandler) Delegate.Combine(newHandler, value);
					origHandler = Interlocked.CompareExchange(ref this.bw, handler2, newHandler);
				}
				while (origHandler != newHandler);
			}
			remove
			{
				LoaiTheEventHandler origHandler = this.bw;
				LoaiTheEventHandler newHandler;
				do
				{
					newHandler = origHandler;
					LoaiTheEventHandler handler2 = (LoaiTheEventHandler) Delegate.Remove(newHandler, value);
					origHandler = Interlocked.CompareExchange(ref this.bw, handler2, newHandler);
				}
				while (origHandler != newHandler);
			}
		}
		
		/// <summary>
		/// Occurs after a column value has changed.
		/// </summary>
		public event LoaiTheEventHandler ColumnChanged
		{
			add
			{
				LoaiTheEventHandler origHandler = this.bx;
				LoaiTheEventHandler newHandler;
				do
				{
					newHandler = origHandler;
					LoaiTheEventHandler handler2 = (LoaiTheEventHandler) Delegate.Combine(newHandler, value);
					origHandler = Interlocked.CompareExchange(ref this.bx, handler2, newHandler);
				}
				while (origHandler != newHandler);
			}
			remove
			{
				LoaiTheEventHandler origHandler = this.bx;
				LoaiTheEventHandler newHandler;
				do
				{
					newHandler = origHandler;
					LoaiTheEventHandler handler2 = (LoaiTheEventHandler) Delegate.Remove(newHandler, value);
					origHandler = Interlocked.CompareExchange(ref this.bx, handler2, newHandler);
				}
				while (origHandler != newHandler);
			}
		}
		#endregion
		
		#region Constructors
		bool inTxn=false;

		/// <summary>
		/// Initializes a new instance of the <see cref="LoaiTheBase"/> class.
		/// </summary>
		public LoaiTheBase()
		{
			entityData = new LoaiTheEntityData();
			backupData = null;
		}
		#endregion

		#region Properties
				
		#region Id
		/// <summary>
		/// Gets or sets the Id property. 
		/// </summary>
		[DataObjectField(true, true, false)]
		[ReadOnly(false)]
		[Bindable(BindableSupport.Yes)]
		[Description("")]
		public virtual int Id
		{
			get { return entityData.Id; }
			set
			{
				if (entityData.Id == value)
					return;

				OnColumnChanging(LoaiTheColumn.Id, entityData.Id);
				entityData.Id = value;
				EntityId.Id = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(LoaiTheColumn.Id, entityData.Id);
				OnPropertyChanged("Id");
			}
		}		
		#endregion	
		
		#region TenLoaiThe
		/// <summary>
		/// Gets or sets the TenLoaiThe property. 
		/// </summary>
		[DataObjectField(false, false, false, 50)]
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual string TenLoaiThe
		{
			get { return entityData.TenLoaiThe; }
			set
			{
				if (entityData.TenLoaiThe == value)
					return;

				OnColumnChanging(LoaiTheColumn.TenLoaiThe, entityData.TenLoaiThe);
				entityData.TenLoaiThe = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(LoaiTheColumn.TenLoaiThe, entityData.TenLoaiThe);
				OnPropertyChanged("TenLoaiThe");
			}
		}		
		#endregion	
		
		#region GiaTien
		/// <summary>
		/// Gets or sets the GiaTien property. 
		/// </summary>
		[DataObjectField(false, false, false, 7)]
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual string GiaTien
		{
			get { return entityData.GiaTien; }
			set
			{
				if (entityData.GiaTien == value)
					return;

				OnColumnChanging(LoaiTheColumn.GiaTien, entityData.GiaTien);
				entityData.GiaTien = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(LoaiTheColumn.GiaTien, entityData.GiaTien);
				OnPropertyChanged("GiaTien");
			}
		}		
		#endregion	
		
		#region TrangThai
		/// <summary>
		/// Gets or sets the TrangThai property. 
		/// </summary>
		[DataObjectField(false, false, false)]
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual bool TrangThai
		{
			get { return entityData.TrangThai; }
			set
			{
				if (entityData.TrangThai == value)
					return;

				OnColumnChanging(LoaiTheColumn.TrangThai, entityData.TrangThai);
				entityData.TrangThai = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(LoaiTheColumn.TrangThai, entityData.TrangThai);
				OnPropertyChanged("TrangThai");
			}
		}		
		#endregion	
		
		#region MuaTheCollection	
		/// <summary>
		/// Represents the collection of MuaThe objects for the one-to-many relationship.
		/// </summary>
		/// <value>The MuaTheCollection property gets/sets the MuaTheCollection collection of <see cref="MuaThe"/> objects.</value>
		[Bindable(BindableSupport.Yes)]
		public virtual TList<MuaThe> MuaTheCollection
		{
			get { return entityData.MuaTheCollection; }
			set { entityData.MuaTheCollection = value; }
		}		
		#endregion
		#region TheHoiVienCollection	
		/// <summary>
		/// Represents the collection of TheHoiVien objects for the one-to-many relationship.
		/// </summary>
		/// <value>The TheHoiVienCollection property gets/sets the TheHoiVienCollection collection of <see cref="TheHoiVien"/> objects.</value>
		[Bindable(BindableSupport.Yes)]
		public virtual TList<TheHoiVien> TheHoiVienCollection
		{
			get { return entityData.TheHoiVienCollection; }
			set { entityData.TheHoiVienCollection = value; }
		}		
		#endregion
		#endregion
	
		#region Validation
		/// <summary>
		/// Validates the entity.
		/// </summary>
		protected override void AddValidationRules() 
		{
			ValidationRules.AddRule(CommonRules.NotNull, 
				new ValidationRuleArgs("TenLoaiThe", "Ten Loai The"));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("TenLoaiThe", "Ten Loai The", 50));
			ValidationRules.AddRule(CommonRules.NotNull, 
				new ValidationRuleArgs("GiaTien", "Gia Tien"));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("GiaTien", "Gia Tien", 7));
		}
		#endregion

		#region TableMetadata
		/// <summary>
		/// Gets the name of the table.
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		public override string TableName
		{
			get { return "LoaiThe"; }
		}

		/// <summary>
		/// Gets the list of columns.
		/// </summary>
		[Browsable(false), XmlIgnore()]
		public override string[] TableColumns
		{
			get{ return new string[]{"Id","TenLoaiThe","GiaTien","TrangThai"};}
		}
		
		#endregion
		
		#region IEditableObject Members
		void IEditableObject.BeginEdit()
		{
			if (!inTxn)
			{
				backupData = entityData.Clone() as LoaiTheEntityData;
				inTxn = true;
			}
		}

		void IEditableObject.CancelEdit()
		{
			if (inTxn)
			{
				entityData = backupData;
				backupData = null;
				inTxn = false;
				
				if (bindingIsNew)
				{
					if (parentCollection != null) parentCollection.Remove((LoaiThe)this);
				}
			}
		}

		void IEditableObject.EndEdit()
		{
			if (inTxn)
			{
				backupData = null;
				
				if (IsDirty)
				{
					if (bindingIsNew)
					{
						this.EntityState = EntityState.Added;
						bindingIsNew = false;
					}
					else
					{
						if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
					}
				}
				// end of transaction
				bindingIsNew = false;
				inTxn = false;
			}
			
		}
		#endregion
		
		#region XmlSerializable Members
		/// <summary>
		/// Gets or sets the parent entity collection.
		/// </summary>
		[XmlIgnore, Browsable(false)]
		public override object ParentCollection
		{
			get{return parentCollection;}
			set {parentCollection = value as TList<LoaiThe>;}
		}
		#endregion
		
		#region Methods

		private void OnEntityChanged()
		{
			if (SuppressEntityEvents || inTxn || parentCollection == null) 
			{
				return;
			}
			else
			{
				parentCollection.EntityChanged(this as LoaiThe);
			}
		}
		#endregion Methods

		#region Copy Members
		/// <summary>
		/// Creates a deep copy, reusing the copies already made in this operation.
		/// </summary>
		protected virtual LoaiThe Copy(IDictionary existingCopies)
		{
			if(existingCopies == null)
			{
				existingCopies = new Hashtable();
			}
			LoaiThe copy = new LoaiThe();
			existingCopies.Add(this, copy);
			copy.SuppressEntityEvents = true;
			copy.Id = Id;
			copy.TenLoaiThe = TenLoaiThe;
			copy.GiaTien = GiaTien;
			copy.TrangThai = TrangThai;
			copy.MuaTheCollection = (TList<MuaThe>)MakeCopyOf(MuaTheCollection, existingCopies);
			copy.TheHoiVienCollection = (TList<TheHoiVien>)MakeCopyOf(TheHoiVienCollection, existingCopies);
			copy.EntityState = this.EntityState;
			copy.SuppressEntityEvents = false;
			return copy;
		}

		/// <summary>
		/// Creates a deep copy of the current entity.
		/// </summary>
		/// <returns>A new LoaiThe object.</returns>
		public virtual LoaiThe Copy()
		{
			return Copy(null);
		}

		/// <summary>
		/// Creates a deep copy of the current entity.
		/// </summary>
		/// <returns>A new LoaiThe object.</returns>
		public object Clone()
		{
			return Copy(null);
		}

		/// <summary>
		/// Returns a deep copy of the entity.
		/// Implements the <see cref="ICloneableEx"/> members.
		/// </summary>
		public object Clone(IDictionary existingCopies)
		{
			return Copy(existingCopies);
		}

		/// <summary>
		/// Support for deep copies (the <see cref="ICloneable"/> interface).
		/// </summary>
		public static object MakeCopyOf( object x )
		{
			if( x == null )return null;
			else if( x is System.ICloneable )return( (System.ICloneable) x).Clone();
			throw new System.NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}

		/// <summary>
		/// Support for deep copies (the <see cref="ICloneableEx"/> interface).
		/// </summary>
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{			
			if(x == null) return null;
			else if(x is ICloneableEx)return((ICloneableEx) x).Clone(existingCopies);
			else if(x is System.ICloneable)return((System.ICloneable) x).Clone();
			throw new System.NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
		}

		/// <summary>
		/// Discards changes since the last <see cref="AcceptChanges"/>.
		/// </summary>
		public override void CancelChanges()
		{
			((IEditableObject) this).CancelEdit();
			entityData = null;
			if (_originalData != null)
			{
				entityData = _originalData.Clone() as LoaiTheEntityData;
			}
			else
			{
				entityData = new LoaiTheEntityData();
			}
		}

		/// <summary>
		/// Accepts changes. <see cref="IsDirty"/> == false.
		/// </summary>
		public override void AcceptChanges()
		{
			base.AcceptChanges();
			_originalData = null;
			_originalData = entityData.Clone() as LoaiTheEntityData;
		}
		#endregion
		
		#region Standard Object Overrides
		/// <summary>
		/// Compares the column values with those of another LoaiTheBase.
		/// </summary>
		public override bool Equals(object Object1)
		{
			if (Object1 == null || Object1 == DBNull.Value || !(Object1 is LoaiTheBase))
				return false;
			else
				return ValueEquals(this, (LoaiTheBase) Object1);
		}

		/// <summary>
		/// Returns a hash code built from the column values.
		/// </summary>
		public override int GetHashCode()
		{
			int hash = 0;
			hash ^= Id.GetHashCode();
			hash ^= (TenLoaiThe == null ? 0 : TenLoaiThe.GetHashCode());
			hash ^= (GiaTien == null ? 0 : GiaTien.GetHashCode());
			hash ^= TrangThai.GetHashCode();
			return hash;
		}

		/// <summary>
		/// Indicates whether the current instance is equal to the specified type.
		/// </summary>
		/// <param name="toObject">A System.Object to compare to this instance.</param>
		/// <returns>true if toObject is a LoaiTheBase and has the same value as this instance; otherwise, false.</returns>
		public virtual bool Equals(LoaiTheBase toObject)
		{
			if (toObject == null)
				return false;
			return ValueEquals(this, toObject);
		}

		/// <summary>
		/// Static equals method. This method performs a deep compare.
		/// </summary>
		/// <param name="Object1">Object to compare.</param>
		/// <param name="Object2">Object to compare.</param>
		/// <returns>True if this objects are the same.</returns>
		public static bool ValueEquals(LoaiTheBase Object1, LoaiTheBase Object2)
		{
			if (Object1 == null && Object2 == null)
				return true;

			if (Object1 == null ^ Object2 == null)
				return false;
    
			bool same = true;
            
			if (Object1.Id != Object2.Id)
				same = false;
			if (Object1.TenLoaiThe != Object2.TenLoaiThe)
				same = false;
			if (Object1.GiaTien != Object2.GiaTien)
				same = false;
			if (Object1.TrangThai != Object2.TrangThai)
				same = false;
			return same;
		}
				
		/// <summary>
		/// Returns a String that represents the current object.
		/// </summary>
		public override string ToString()
		{
			return string.Format(CultureInfo.InvariantCulture,
				"{5}{4}- Id: {0}{4}- TenLoaiThe: {1}{4}- GiaTien: {2}{4}- TrangThai: {3}{4}{6}",
				this.Id,
				this.TenLoaiThe,
				this.GiaTien,
				this.TrangThai,
				Environment.NewLine,
				this.GetType(),
				this.Error.Length == 0 ? string.Empty : string.Format("- Error: {0}\n", this.Error));
		}
		#endregion
	
		#region Entity Identity and Tracking
		/// <summary>
		/// Gets or sets the key of the entity.
		/// </summary>
		[XmlIgnore]
		public virtual LoaiTheKey EntityId
		{
			get
			{
				if (_entityId == null)
				{
					_entityId = new LoaiTheKey(this);
				}
				return _entityId;
			}
			set
			{
				if (value != null)
				{
					value.Entity = this;
				}
				_entityId = value;
			}
		}

		/// <summary>
		/// Gets or sets the entity state.
		/// </summary>
		[Browsable(false), XmlIgnore]
		public override EntityState EntityState
		{
			get { return entityData.EntityState; }
			set { entityData.EntityState = value; }
		}

		/// <summary>
		/// Gets or sets the key used to track the entity.
		/// </summary>
		[XmlIgnore]
		public override string EntityTrackingKey
		{
			get
			{
				if (entityTrackingKey == null)
					entityTrackingKey = new StringBuilder("LoaiThe")
						.Append("|").Append(this.Id.ToString()).ToString();
				return entityTrackingKey;
			}
			set
			{
				if (value != null)
					entityTrackingKey = value;
			}
		}
		#endregion

		#region Column Change Events
		/// <summary>
		/// Raises the ColumnChanging event.
		/// </summary>
		public virtual void OnColumnChanging(LoaiTheColumn column)
		{
			OnColumnChanging(column, null);
		}

		/// <summary>
		/// Raises the ColumnChanged event.
		/// </summary>
		public virtual void OnColumnChanged(LoaiTheColumn column)
		{
			OnColumnChanged(column, null);
		}

		/// <summary>
		/// Raises the ColumnChanging event with the current value.
		/// </summary>
		public virtual void OnColumnChanging(LoaiTheColumn column, object value)
		{
			if (IsEntityTracked && EntityState != EntityState.Added && !EntityManager.TrackChangedEntities)
				EntityManager.StopTracking(entityTrackingKey);

			if (!SuppressEntityEvents)
			{
				LoaiTheEventHandler handler = bw;
				if (handler != null)
				{
					handler(this, new LoaiTheEventArgs(column, value));
				}
			}
		}

		/// <summary>
		/// Raises the ColumnChanged event with the new value.
		/// </summary>
		public virtual void OnColumnChanged(LoaiTheColumn column, object value)
		{
			if (!SuppressEntityEvents)
			{
				LoaiTheEventHandler handler = bx;
				if (handler != null)
				{
					handler(this, new LoaiTheEventArgs(column, value));
				}

				OnEntityChanged();
			}
		}
		#endregion
	
		#region Disposable
		#region Events
		/// <summary>
		/// Occurs when the component is disposed by a call to the <see cref="Dispose()" /> method.
		/// </summary>
		public event EventHandler Disposed
		{
			add
			{
				EventHandler origHandler = this.ca;
				EventHandler newHandler;
				do
				{
					newHandler = origHandler;
					EventHandler handler2 = (EventHandler) Delegate.Combine(newHandler, value);
					origHandler = Interlocked.CompareExchange(ref this.ca, handler2, newHandler);
				}
				while (origHandler != newHandler);
			}
			remove
			{
				EventHandler origHandler = this.ca;
				EventHandler newHandler;
				do
				{
					newHandler = origHandler;
					EventHandler handler2 = (EventHandler) Delegate.Remove(newHandler, value);
					origHandler = Interlocked.CompareExchange(ref this.ca, handler2, newHandler);
				}
				while (origHandler != newHandler);
			}
		}
		#endregion
		
		#region Methods
		/// <summary>
		/// Releases all resources used by this <see cref="LoaiTheBase"/> object.
		/// </summary>
		public virtual void Dispose()
		{
			parentCollection = null;
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		/// <summary>
		/// Releases the unmanaged resources used by the LoaiTheBase and optionally releases the managed resources.
		/// </summary>
		/// <param name="disposing">true to release both managed and unmanaged resources; false to release only unmanaged resources.</param>
		protected virtual void Dispose(bool disposing)
		{
			if (disposing)
			{
				// fire event only if explicitly calling Dispose
				EventHandler handler = this.ca;
				if (handler != null)
					handler(this, EventArgs.Empty);
			}
		}
		
		#endregion

		#region Properties		
		#region IComponent Members

		private ISite _site = null;

		/// <summary>
		/// Gets or sets the <see cref="ISite" /> of the component.
		/// </summary>
		[XmlIgnore(), Browsable(false), SoapIgnore()]
		public ISite Site
		{
			get {return _site;}
			set {_site = value;}
		}
		#endregion		
		#endregion Properties
		#endregion Disposable
	
		#region LoaiTheEntityData Data Structure
		/// <summary>
		/// Represents all column information in the underlying data table.
		/// </summary>
		[Serializable, EditorBrowsable(EditorBrowsableState.Never)]
		protected internal class LoaiTheEntityData : ICloneable, ICloneableEx
		{
			#region Variable Declarations			
			public int Id;
			
			public string TenLoaiThe = string.Empty;
			
			public string GiaTien = string.Empty;
			
			public bool TrangThai = false;

			TList<MuaThe> _muaTheIdLoaiThe;

			TList<TheHoiVien> _theHoiVienIdLoaiThe;
			#endregion
			
			#region Properties
			#region MuaTheCollection
			/// <summary>
			/// MuaTheCollection.
			/// </summary>
			public TList<MuaThe> MuaTheCollection
			{		
				get 
				{
					if( _muaTheIdLoaiThe == null )
						_muaTheIdLoaiThe = new TList<MuaThe>();
					return _muaTheIdLoaiThe;
				}
				set { _muaTheIdLoaiThe = value; }
			}
			#endregion		
			#region TheHoiVienCollection
			/// <summary>
			/// TheHoiVienCollection.
			/// </summary>
			public TList<TheHoiVien> TheHoiVienCollection
			{		
				get 
				{
					if( _theHoiVienIdLoaiThe == null )
						_theHoiVienIdLoaiThe = new TList<TheHoiVien>();
					return _theHoiVienIdLoaiThe;
				}
				set { _theHoiVienIdLoaiThe = value; }
			}
			#endregion		
			
			#endregion
			
			#region ICloneable Members
			/// <summary>
			/// Creates a deep copy of the <see cref="LoaiTheEntityData"/> object.
			/// </summary>
			/// <returns>A new <see cref="LoaiTheEntityData"/> object.</returns>
			public object Clone()
			{
				LoaiTheEntityData clone = new LoaiTheEntityData();
				clone.Id = this.Id;
				clone.TenLoaiThe = this.TenLoaiThe;
				clone.GiaTien = this.GiaTien;
				clone.TrangThai = this.TrangThai;

				if (_muaTheIdLoaiThe != null)
					clone.MuaTheCollection = (TList<MuaThe>) MakeCopyOf(this.MuaTheCollection);

				if (_theHoiVienIdLoaiThe != null)
					clone.TheHoiVienCollection = (TList<TheHoiVien>) MakeCopyOf(this.TheHoiVienCollection);

				clone.EntityState = this.EntityState;
				return clone;
			}
			
			/// <summary>
			/// Creates a deep copy of the <see cref="LoaiTheEntityData"/> object.
			/// </summary>
			/// <returns>A new <see cref="LoaiTheEntityData"/> object.</returns>
			public object Clone(IDictionary existingCopies)
			{
				if(existingCopies == null)
					existingCopies = new Hashtable();
			
				LoaiTheEntityData clone = new LoaiTheEntityData();
				clone.Id = this.Id;
				clone.TenLoaiThe = this.TenLoaiThe;
				clone.GiaTien = this.GiaTien;
				clone.TrangThai = this.TrangThai;
				
				clone.MuaTheCollection = (TList<MuaThe>) MakeCopyOf(this.MuaTheCollection,  existingCopies);
					
				clone.TheHoiVienCollection = (TList<TheHoiVien>) MakeCopyOf(this.TheHoiVienCollection,  existingCopies);
					
				clone.EntityState = this.EntityState;
				return clone;
			}
			#endregion
			
			
			#region EntityState Property
			EntityState currentEntityState = AlreDor.Entities.EntityState.Added;
			
			/// <summary>
			/// Gets or sets the entity state.
			/// </summary>
			[XmlIgnore, Browsable(false)]
			public EntityState EntityState
			{
				get {return currentEntityState;}
				set {currentEntityState = value;}
			}
			#endregion
		}
		#endregion		
	}
	#endregion
}
