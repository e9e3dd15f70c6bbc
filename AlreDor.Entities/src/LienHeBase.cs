/*
 * Holds a contact message row (table LienHe: a Guid Id that the caller assigns, the sender's
 * name, phone and e-mail, the message and its date) in a nested data object, with change
 * tracking, column events, validation, copying and value equality in the same shape as the
 * other entity bases. As the key is no identity, OriginalId keeps the Id the row was last
 * loaded or saved under, so an update can find the row after Id was changed; the provider
 * sets it when it loads or saves the row, as for DiaDiem.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Threading;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Text;
using System.Globalization;
using AlreDor.Entities;
using AlreDor.Entities.Validation;

namespace AlreDor.Entities
{
	#region LienHeBase
	[Serializable]
	[CLSCompliant(true)]
	[DataObject]
	public abstract class LienHeBase : EntityBase, ILienHe, IEntityId<LienHeKey>, IEntity, ICloneable, ICloneableEx, IEditableObject, IComponent, IDisposable, INotifyPropertyChanged
	{
		#region Variable Declarations
		private LienHeEntityData entityData;
		private LienHeEntityData _originalData;
		private LienHeEntityData backupData;
		
		string entityTrackingKey;
		[NonSerialized]
		private TList<LienHe> parentCollection;
		[NonSerialized]
		LienHeEventHandler bw;
		[NonSerialized]
		LienHeEventHandler bx;
		[NonSerialized]
		EventHandler ca;
		
		private LienHeKey _entityId;
		#endregion
		
		#region Events
		public event LienHeEventHandler ColumnChanging
		{
			add
			{
				LienHeEventHandler origHandler = this.bw;
				LienHeEventHandler newHandler;
				do
				{
					newHandler = origHandler;
					LienHeEventHandler handler2 = (LienHeEventHandler) Delegate.Combine(newHandler, value);
					origHandler = Interlocked.CompareExchange(ref this.bw, handler2, newHandler);
				}
				while (origHandler != newHandler);
			}
			remove
			{
				LienHeEventHandler origHandler = this.bw;
				LienHeEventHandler newHandler;
				do
				{
					newHandler = origHandler;
					LienHeEventHandler handler2 = (LienHeEventHandler) Delegate.Remove(newHandler, value);
					origHandler = Interlocked.CompareExchange(ref this.bw, handler2, newHandler);
				}
				while (origHandler != newHandler);
			}
		}
		
		public event LienHeEventHandler ColumnChanged
		{
			add
			{
				LienHeEventHandler origHandler = this.bx;
				LienHeEventHandler newHandler;
				do
				{
					newHandler = origHandler;
					LienHeEventHandler handler2 = (LienHeEventHandler) Delegate.Combine(newHandler, value);
					origHandler = Interlocked.CompareExchange(ref this.bx, handler2, newHandler);
				}
				while (origHandler != newHandler);
			}
			remove
			{
				LienHeEventHandler origHandler = this.bx;
				LienHeEventHandler newHandler;
				do
				{
					newHandler = origHandler;
					LienHeEventHandler handler2 = (LienHeEventHandler) Delegate.Remove(newHandler, value);
					origHandler = Interlocked.CompareExchange(ref this.bx, handler2, newHandler);
				}
				while (origHandler != newHandler);
			}
		}
		#endregion
		
		#region Constructors
		bool inTxn=false;

		/// <summary>
		/// Initializes a new instance of the <see cref="LienHeBase"/> class.
		/// </summary>
		public LienHeBase()
		{
			entityData = new LienHeEntityData();
			backupData = null;
		}
		#endregion

		#region Properties
				
		#region Id
		/// <summary>
		/// Gets or sets the Id property. 
		/// </summary>
		[DataObjectField(true, false, false)]
		[ReadOnly(false)]
		[Bindable(BindableSupport.Yes)]
		[Description("")]
		public virtual Guid Id
		{
			get { return entityData.Id; }
			set
			{
				if (entityData.Id == value)
					return;

				OnColumnChanging(LienHeColumn.Id, entityData.Id);
				entityData.Id = value;
				EntityId.Id = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(LienHeColumn.Id, entityData.Id);
				OnPropertyChanged("Id");
			}
		}		
		#endregion	
		
		#region OriginalId
		/// <summary>
		/// Gets or sets the Id the row was last loaded or saved under. Setting it raises no events
		/// and leaves the entity state as it is.
		/// </summary>
		[Browsable(false)]
		public virtual Guid OriginalId
		{
			get { return entityData.OriginalId; }
			set { entityData.OriginalId = value; }
		}
		#endregion
		
		#region HoTen
		/// <summary>
		/// Gets or sets the HoTen property. 
		/// </summary>
		[DataObjectField(false, false, false, 100)]
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual string HoTen
		{
			get { return entityData.HoTen; }
			set
			{
				if (entityData.HoTen == value)
					return;

				OnColumnChanging(LienHeColumn.HoTen, entityData.HoTen);
				entityData.HoTen = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(LienHeColumn.HoTen, entityData.HoTen);
				OnPropertyChanged("HoTen");
			}
		}		
		#endregion	
		
		#region DienThoai
		/// <summary>
		/// Gets or sets the DienThoai property. 
		/// </summary>
		[DataObjectField(false, false, false, 50)]
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual string DienThoai
		{
			get { return entityData.DienThoai; }
			set
			{
				if (entityData.DienThoai == value)
					return;

				OnColumnChanging(LienHeColumn.DienThoai, entityData.DienThoai);
				entityData.DienThoai = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(LienHeColumn.DienThoai, entityData.DienThoai);
				OnPropertyChanged("DienThoai");
			}
		}		
		#endregion	
		
		#region ThuDienTu
		/// <summary>
		/// Gets or sets the ThuDienTu property. 
		/// </summary>
		[DataObjectField(false, false, false, 50)]
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual string ThuDienTu
		{
			get { return entityData.ThuDienTu; }
			set
			{
				if (entityData.ThuDienTu == value)
					return;

				OnColumnChanging(LienHeColumn.ThuDienTu, entityData.ThuDienTu);
				entityData.ThuDienTu = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(LienHeColumn.ThuDienTu, entityData.ThuDienTu);
				OnPropertyChanged("ThuDienTu");
			}
		}		
		#endregion	
		
		#region NoiDung
		/// <summary>
		/// Gets or sets the NoiDung property. 
		/// </summary>
		[DataObjectField(false, false, false, 500)]
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual string NoiDung
		{
			get { return entityData.NoiDung; }
			set
			{
				if (entityData.NoiDung == value)
					return;

				OnColumnChanging(LienHeColumn.NoiDung, entityData.NoiDung);
				entityData.NoiDung = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(LienHeColumn.NoiDung, entityData.NoiDung);
				OnPropertyChanged("NoiDung");
			}
		}		
		#endregion	
		
		#region NgayCapNhat
		/// <summary>
		/// Gets or sets the NgayCapNhat property. 
		/// </summary>
		[DataObjectField(false, false, false)]
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual DateTime NgayCapNhat
		{
			get { return entityData.NgayCapNhat; }
			set
			{
				if (entityData.NgayCapNhat == value)
					return;

				OnColumnChanging(LienHeColumn.NgayCapNhat, entityData.NgayCapNhat);
				entityData.NgayCapNhat = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(LienHeColumn.NgayCapNhat, entityData.NgayCapNhat);
				OnPropertyChanged("NgayCapNhat");
			}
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
				new ValidationRuleArgs("HoTen", "Ho Ten"));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("HoTen", "Ho Ten", 100));
			ValidationRules.AddRule(CommonRules.NotNull, 
				new ValidationRuleArgs("DienThoai", "Dien Thoai"));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("DienThoai", "Dien Thoai", 50));
			ValidationRules.AddRule(CommonRules.NotNull, 
				new ValidationRuleArgs("ThuDienTu", "Thu Dien Tu"));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("ThuDienTu", "Thu Dien Tu", 50));
			ValidationRules.AddRule(CommonRules.NotNull, 
				new ValidationRuleArgs("NoiDung", "Noi Dung"));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("NoiDung", "Noi Dung", 500));
		}
		#endregion

		#region TableMetadata
		[XmlIgnore]
		[Browsable(false)]
		public override string TableName
		{
			get { return "LienHe"; }
		}

		/// <summary>
		/// Gets the list of columns.
		/// </summary>
		[Browsable(false), XmlIgnore()]
		public override string[] TableColumns
		{
			get{ return new string[]{"Id","HoTen","DienThoai","ThuDienTu","NoiDung","NgayCapNhat"};}
		}
		
		#endregion
		
		#region IEditableObject Members
		void IEditableObject.BeginEdit()
		{
			if (!inTxn)
			{
				backupData = entityData.Clone() as LienHeEntityData;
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
					if (parentCollection != null) parentCollection.Remove((LienHe)this);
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
			set {parentCollection = value as TList<LienHe>;}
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
				parentCollection.EntityChanged(this as LienHe);
			}
		}
		#endregion Methods

		#region Copy Members
		protected virtual LienHe Copy(IDictionary existingCopies)
		{
			if(existingCopies == null)
			{
				existingCopies = new Hashtable();
			}
			LienHe copy = new LienHe();
			existingCopies.Add(this, copy);
			copy.SuppressEntityEvents = true;
			copy.Id = Id;
			copy.OriginalId = OriginalId;
			copy.HoTen = HoTen;
			copy.DienThoai = DienThoai;
			copy.ThuDienTu = ThuDienTu;
			copy.NoiDung = NoiDung;
			copy.NgayCapNhat = NgayCapNhat;
			copy.EntityState = this.EntityState;
			copy.SuppressEntityEvents = false;
			return copy;
		}

		public virtual LienHe Copy()
		{
			return Copy(null);
		}

		/// <summary>
		/// Creates a deep copy of the current entity.
		/// </summary>
		/// <returns>A new LienHe object.</returns>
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
				entityData = _originalData.Clone() as LienHeEntityData;
			}
			else
			{
				entityData = new LienHeEntityData();
			}
		}

		/// <summary>
		/// Accepts changes. <see cref="IsDirty"/> == false.
		/// </summary>
		public override void AcceptChanges()
		{
			base.AcceptChanges();
			_originalData = null;
			_originalData = entityData.Clone() as LienHeEntityData;
		}
		#endregion
		
		#region Standard Object Overrides
		public override bool Equals(object Object1)
		{
			if (Object1 == null || Object1 == DBNull.Value || !(Object1 is LienHeBase))
				return false;
			else
				return ValueEquals(this, (LienHeBase) Object1);
		}

		public override int GetHashCode()
		{
			int hash = 0;
			hash ^= Id.GetHashCode();
			hash ^= (HoTen == null ? 0 : HoTen.GetHashCode());
			hash ^= (DienThoai == null ? 0 : DienThoai.GetHashCode());
			hash ^= (ThuDienTu == null ? 0 : ThuDienTu.GetHashCode());
			hash ^= (NoiDung == null ? 0 : NoiDung.GetHashCode());
			hash ^= NgayCapNhat.GetHashCode();
			return hash;
		}

		/// <summary>
		/// Indicates whether the current instance is equal to the specified type.
		/// </summary>
		/// <param name="toObject">A System.Object to compare to this instance.</param>
		/// <returns>true if toObject is a LienHeBase and has the same value as this instance; otherwise, false.</returns>
		public virtual bool Equals(LienHeBase toObject)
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
		public static bool ValueEquals(LienHeBase Object1, LienHeBase Object2)
		{
			if (Object1 == null && Object2 == null)
				return true;

			if (Object1 == null ^ Object2 == null)
				return false;
    
			bool same = true;
            
			if (Object1.Id != Object2.Id)
				same = false;
			if (Object1.HoTen != Object2.HoTen)
				same = false;
			if (Object1.DienThoai != Object2.DienThoai)
				same = false;
			if (Object1.ThuDienTu != Object2.ThuDienTu)
				same = false;
			if (Object1.NoiDung != Object2.NoiDung)
				same = false;
			if (Object1.NgayCapNhat != Object2.NgayCapNhat)
				same = false;
			return same;
		}
				
		/// <summary>
		/// Returns a String that represents the current object.
		/// </summary>
		public override string ToString()
		{
			return string.Format(CultureInfo.InvariantCulture,
				"{7}{6}- Id: {0}{6}- HoTen: {1}{6}- DienThoai: {2}{6}- ThuDienTu: {3}{6}- NoiDung: {4}{6}- NgayCapNhat: {5}{6}{8}",
				this.Id,
				this.HoTen,
				this.DienThoai,
				this.ThuDienTu,
				this.NoiDung,
				this.NgayCapNhat,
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
		public virtual LienHeKey EntityId
		{
			get
			{
				if (_entityId == null)
				{
					_entityId = new LienHeKey(this);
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
					entityTrackingKey = new StringBuilder("LienHe")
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
		public virtual void OnColumnChanging(LienHeColumn column)
		{
			OnColumnChanging(column, null);
		}

		/// <summary>
		/// Raises the ColumnChanged event.
		/// </summary>
		public virtual void OnColumnChanged(LienHeColumn column)
		{
			OnColumnChanged(column, null);
		}

		/// <summary>
		/// Raises the ColumnChanging event with the current value.
		/// </summary>
		public virtual void OnColumnChanging(LienHeColumn column, object value)
		{
			if (IsEntityTracked && EntityState != EntityState.Added && !EntityManager.TrackChangedEntities)
				EntityManager.StopTracking(entityTrackingKey);

			if (!SuppressEntityEvents)
			{
				LienHeEventHandler handler = bw;
				if (handler != null)
				{
					handler(this, new LienHeEventArgs(column, value));
				}
			}
		}

		/// <summary>
		/// Raises the ColumnChanged event with the new value.
		/// </summary>
		public virtual void OnColumnChanged(LienHeColumn column, object value)
		{
			if (!SuppressEntityEvents)
			{
				LienHeEventHandler handler = bx;
				if (handler != null)
				{
					handler(this, new LienHeEventArgs(column, value));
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
		/// Releases all resources used by this <see cref="LienHeBase"/> object.
		/// </summary>
		public virtual void Dispose()
		{
			parentCollection = null;
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		/// <summary>
		/// Releases the unmanaged resources used by the LienHeBase and optionally releases the managed resources.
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
	
		#region LienHeEntityData Data Structure
		/// <summary>
		/// Represents all column information in the underlying data table.
		/// </summary>
		[Serializable, EditorBrowsable(EditorBrowsableState.Never)]
		protected internal class LienHeEntityData : ICloneable, ICloneableEx
		{
			#region Variable Declarations			
			public Guid Id;
			
			public Guid OriginalId;
			
			public string HoTen = string.Empty;
			
			public string DienThoai = string.Empty;
			
			public string ThuDienTu = string.Empty;
			
			public string NoiDung = string.Empty;
			
			public DateTime NgayCapNhat = DateTime.MinValue;
			#endregion
			
			#region ICloneable Members
			/// <summary>
			/// Creates a deep copy of the <see cref="LienHeEntityData"/> object.
			/// </summary>
			/// <returns>A new <see cref="LienHeEntityData"/> object.</returns>
			public object Clone()
			{
				LienHeEntityData clone = new LienHeEntityData();
				clone.Id = this.Id;
				clone.OriginalId = this.OriginalId;
				clone.HoTen = this.HoTen;
				clone.DienThoai = this.DienThoai;
				clone.ThuDienTu = this.ThuDienTu;
				clone.NoiDung = this.NoiDung;
				clone.NgayCapNhat = this.NgayCapNhat;

				clone.EntityState = this.EntityState;
				return clone;
			}
			
			/// <summary>
			/// Creates a deep copy of the <see cref="LienHeEntityData"/> object.
			/// </summary>
			/// <returns>A new <see cref="LienHeEntityData"/> object.</returns>
			public object Clone(IDictionary existingCopies)
			{
				LienHeEntityData clone = new LienHeEntityData();
				clone.Id = this.Id;
				clone.OriginalId = this.OriginalId;
				clone.HoTen = this.HoTen;
				clone.DienThoai = this.DienThoai;
				clone.ThuDienTu = this.ThuDienTu;
				clone.NoiDung = this.NoiDung;
				clone.NgayCapNhat = this.NgayCapNhat;
					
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
