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
	#region ThanhPhoBase
	[Serializable]
	[CLSCompliant(true)]
	[DataObject]
	public abstract class ThanhPhoBase : EntityBase, IThanhPho, IEntityId<ThanhPhoKey>, IEntity, ICloneable, ICloneableEx, IEditableObject, IComponent, IDisposable, INotifyPropertyChanged
	{
		#region Variable Declarations
		private ThanhPhoEntityData entityData;
		private ThanhPhoEntityData _originalData;
		private ThanhPhoEntityData backupData;
		
		string entityTrackingKey;
		[NonSerialized]
		private TList<ThanhPho> parentCollection;
		[NonSerialized]
		ThanhPhoEventHandler bw;
		[NonSerialized]
		ThanhPhoEventHandler bx;
		[NonSerialized]
		CancelAddNewEventHandler bz;
		[NonSerialized]
		EventHandler ca;
		
		private ThanhPhoKey _entityId;
		#endregion
		
		#region Events
		public event ThanhPhoEventHandler ColumnChanging
		{
			add
			{
				ThanhPhoEventHandler origHandler = this.bw;
				ThanhPhoEventHandler newHandler;
				do
				{
					newHandler = origHandler;
					ThanhPhoEventHandler handler2 = (ThanhPhoEventHandler) Delegate.Combine(newHandler, value);
					origHandler = Interlocked.CompareExchange(ref this.bw, handler2, newHandler);
				}
				while (origHandler != newHandler);
			}
			remove
			{
				ThanhPhoEventHandler origHandler = this.bw;
				ThanhPhoEventHandler newHandler;
				do
				{
					newHandler = origHandler;
					ThanhPhoEventHandler handler2 = (ThanhPhoEventHandler) Delegate.Remove(newHandler, value);
					origHandler = Interlocked.CompareExchange(ref this.bw, handler2, newHandler);
				}
				while (origHandler != newHandler);
			}
		}
		
		public event ThanhPhoEventHandler ColumnChanged
		{
			add
			{
				ThanhPhoEventHandler origHandler = this.bx;
				ThanhPhoEventHandler newHandler;
				do
				{
					newHandler = origHandler;
					ThanhPhoEventHandler handler2 = (ThanhPhoEventHandler) Delegate.Combine(newHandler, value);
					origHandler = Interlocked.CompareExchange(ref this.bx, handler2, newHandler);
				}
				while (origHandler != newHandler);
			}
			remove
			{
				ThanhPhoEventHandler origHandler = this.bx;
				ThanhPhoEventHandler newHandler;
				do
				{
					newHandler = origHandler;
					ThanhPhoEventHandler handler2 = (ThanhPhoEventHandler) Delegate.Remove(newHandler, value);
					origHandler = Interlocked.CompareExchange(ref this.bx, handler2, newHandler);
				}
				while (origHandler != newHandler);
			}
		}
		#endregion
		
		#region Constructors
		bool inTxn=false;

		/// <summary>
		/// Initializes a new instance of the <see cref="ThanhPhoBase"/> class.
		/// </summary>
		public ThanhPhoBase()
		{
			entityData = new ThanhPhoEntityData();
			backupData = null;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="ThanhPhoBase"/> class with the given values.
		/// </summary>
		public ThanhPhoBase(string _tenThanhPho, bool _trangThai)
		{
			entityData = new ThanhPhoEntityData();
			backupData = null;

			this.TenThanhPho = _tenThanhPho;
			this.TrangThai = _trangThai;
		}
		#endregion

		#region String Property Helpers
		/// <summary>
		/// Creates a ThanhPho object with the minimum necessary 
		/// non-nullable properties.
		/// </summary>
		public static ThanhPho CreateThanhPho(string _tenThanhPho, bool _trangThai)
		{
			ThanhPho entity = new ThanhPho();
			entity.TenThanhPho = _tenThanhPho;
			entity.TrangThai = _trangThai;
			return entity;
		}
		#endregion String Property Helpers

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

				OnColumnChanging(ThanhPhoColumn.Id, entityData.Id);
				entityData.Id = value;
				EntityId.Id = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(ThanhPhoColumn.Id, entityData.Id);
				OnPropertyChanged("Id");
			}
		}		
		#endregion	
		
		#region TenThanhPho
		/// <summary>
		/// Gets or sets the TenThanhPho property. 
		/// </summary>
		[DataObjectField(false, false, false, 50)]
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual string TenThanhPho
		{
			get { return entityData.TenThanhPho; }
			set
			{
				if (entityData.TenThanhPho == value)
					return;

				OnColumnChanging(ThanhPhoColumn.TenThanhPho, entityData.TenThanhPho);
				entityData.TenThanhPho = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(ThanhPhoColumn.TenThanhPho, entityData.TenThanhPho);
				OnPropertyChanged("TenThanhPho");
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

				OnColumnChanging(ThanhPhoColumn.TrangThai, entityData.TrangThai);
				entityData.TrangThai = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(ThanhPhoColumn.TrangThai, entityData.TrangThai);
				OnPropertyChanged("TrangThai");
			}
		}		
		#endregion	
		#region QuanHuyenCollection	
		/// <summary>
		/// Represents the collection of QuanHuyen objects for the one-to-many relationship.
		/// </summary>
		/// <value>The QuanHuyenCollection property gets/sets the QuanHuyenCollection collection of <see cref="QuanHuyen"/> objects.</value>
		[Bindable(BindableSupport.Yes)]
		public virtual TList<QuanHuyen> QuanHuyenCollection
		{
			get { return entityData.QuanHuyenCollection; }
			set { entityData.QuanHuyenCollection = value; }
		}		
		#endregion
		#region DiaDiemCollection	
		/// <summary>
		/// Represents the collection of DiaDiem objects for the one-to-many relationship.
		/// </summary>
		/// <value>The DiaDiemCollection property gets/sets the DiaDiemCollection collection of <see cref="DiaDiem"/> objects.</value>
		[Bindable(BindableSupport.Yes)]
		public virtual TList<DiaDiem> DiaDiemCollection
		{
			get { return entityData.DiaDiemCollection; }
			set { entityData.DiaDiemCollection = value; }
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
				new ValidationRuleArgs("TenThanhPho", "Ten Thanh Pho"));			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("TenThanhPho", "Ten Thanh Pho", 50));
		}
		#endregion

		#region TableMetadata
		[XmlIgnore]
		[Browsable(false)]
		public override string TableName
		{
			get { return "ThanhPho"; }
		}

		/// <summary>
		/// Gets the list of columns.
		/// </summary>
		[Browsable(false), XmlIgnore()]
		public override string[] TableColumns
		{
			get{ return new string[]{"Id","TenThanhPho","TrangThai"};}
		}
		
		#endregion
		
		#region Cancelling Data Binding
		/// <summary>
		/// Occurs when a data-binding operation has been canceled.
		/// This event is raised by the CancelNew and EndNew method. 
		/// </summary> 	
		public event CancelAddNewEventHandler CancelAddNew
		{
			add
			{
				CancelAddNewEventHandler origHandler = this.bz;
				CancelAddNewEventHandler newHandler;
				do
				{
					newHandler = origHandler;
					CancelAddNewEventHandler handler2 = (CancelAddNewEventHandler) Delegate.Combine(newHandler, value);
					origHandler = Interlocked.CompareExchange(ref this.bz, handler2, newHandler);
				}
				while (origHandler != newHandler);
			}
			remove
			{
				CancelAddNewEventHandler origHandler = this.bz;
				CancelAddNewEventHandler newHandler;
				do
				{
					newHandler = origHandler;
					CancelAddNewEventHandler handler2 = (CancelAddNewEventHandler) Delegate.Remove(newHandler, value);
					origHandler = Interlocked.CompareExchange(ref this.bz, handler2, newHandler);
				}
				while (origHandler != newHandler);
			}
		}

		/// <summary>
		/// Fires the CancelNew event.
		/// </summary>
		public void OnCancelAddNew()
		{
			if(!SuppressEntityEvents)
			{
				CancelAddNewEventHandler handler = bz;
				if(null != handler)
				{
					handler(this, EventArgs.Empty);
				} // if
			} // if
		}

		/// <summary>
		/// Represents the method that handles the <see cref="CancelAddNew"/> event.
		/// </summary>
		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);
		#endregion
		
		#region IEditableObject Members
		void IEditableObject.BeginEdit()
		{
			if (!inTxn)
			{
				backupData = entityData.Clone() as ThanhPhoEntityData;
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
					if (parentCollection != null) parentCollection.Remove((ThanhPho)this);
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
			set {parentCollection = value as TList<ThanhPho>;}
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
				parentCollection.EntityChanged(this as ThanhPho);
			}
		}
		#endregion Methods

		#region Copy Members
		protected virtual ThanhPho Copy(IDictionary existingCopies)
		{
			if(existingCopies == null)
			{
				existingCopies = new Hashtable();
			}
			ThanhPho copy = new ThanhPho();
			existingCopies.Add(this, copy);
			copy.SuppressEntityEvents = true;
			copy.Id = Id;
			copy.TenThanhPho = TenThanhPho;
			copy.TrangThai = TrangThai;
			copy.QuanHuyenCollection = (TList<QuanHuyen>)MakeCopyOf(QuanHuyenCollection, existingCopies);
			copy.DiaDiemCollection = (TList<DiaDiem>)MakeCopyOf(DiaDiemCollection, existingCopies);
			copy.EntityState = this.EntityState;
			copy.SuppressEntityEvents = false;
			return copy;
		}

		public virtual ThanhPho Copy()
		{
			return Copy(null);
		}

		/// <summary>
		/// Creates a deep copy of the current entity.
		/// </summary>
		/// <returns>A new ThanhPho object.</returns>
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
		/// Returns a complete deep copy of the ThanhPho object.
		/// </summary>
		/// <returns>A new <see cref="ThanhPho"/> object.</returns>
		public virtual ThanhPho DeepCopy()
		{
			return EntityHelper.Clone<ThanhPho>(this as ThanhPho);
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
				entityData = _originalData.Clone() as ThanhPhoEntityData;
			}
			else
			{
				entityData = new ThanhPhoEntityData();
			}
		}

		/// <summary>
		/// Accepts changes. <see cref="IsDirty"/> == false.
		/// </summary>
		public override void AcceptChanges()
		{
			base.AcceptChanges();
			_originalData = null;
			_originalData = entityData.Clone() as ThanhPhoEntityData;
		}

		
		/// <summary>
		/// Determines if the specified property has been changed since
		/// the last call to AcceptChanges.
		/// </summary>
		public bool IsPropertyChanged( ThanhPhoColumn column )
		{
			if (_originalData == null)
				return true;
			switch (column)
			{
				case ThanhPhoColumn.Id:
					return (entityData.Id != _originalData.Id);

				case ThanhPhoColumn.TenThanhPho:
					return (entityData.TenThanhPho != _originalData.TenThanhPho);

				case ThanhPhoColumn.TrangThai:
					return (entityData.TrangThai != _originalData.TrangThai);

				default:
					return false;
			}
		}
		
		/// <summary>
		/// Determines if the current values of properties have been 
		/// changed since the last call to AcceptChanges.
		/// </summary>
		public bool HasDataChanged()
		{
			if (_originalData == null)
				return true;
			bool hasChanged = false;
			hasChanged = hasChanged | (entityData.Id != _originalData.Id);
			hasChanged = hasChanged | (entityData.TenThanhPho != _originalData.TenThanhPho);
			hasChanged = hasChanged | (entityData.TrangThai != _originalData.TrangThai);
			return hasChanged;
		}
		
		/// <summary>
		/// Returns the original version of the entity when the entity has
		/// property values accepted since an Update or a ResetChanges.
		/// </summary>
		public ThanhPho GetOriginalEntity()
		{
			if (_originalData != null)
			{
				ThanhPho original = ThanhPho.CreateThanhPho(_originalData.TenThanhPho, _originalData.TrangThai);
				original.Id = _originalData.Id;
				return original;
			}
			else
				return (ThanhPho) this.Clone();
		}
		#endregion
		
		#region Standard Object Overrides
		public override bool Equals(object Object1)
		{
			if (Object1 == null || Object1 == DBNull.Value || !(Object1 is ThanhPhoBase))
				return false;
			else
				return ValueEquals(this, (ThanhPhoBase) Object1);
		}

		public override int GetHashCode()
		{
			int hash = 0;
			hash ^= Id.GetHashCode();
			hash ^= (TenThanhPho == null ? 0 : TenThanhPho.GetHashCode());
			hash ^= TrangThai.GetHashCode();
			return hash;
		}

		/// <summary>
		/// Indicates whether the current instance is equal to the specified type.
		/// </summary>
		/// <param name="toObject">A System.Object to compare to this instance.</param>
		/// <returns>true if toObject is a ThanhPhoBase and has the same value as this instance; otherwise, false.</returns>
		public virtual bool Equals(ThanhPhoBase toObject)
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
		public static bool ValueEquals(ThanhPhoBase Object1, ThanhPhoBase Object2)
		{
			if (Object1 == null && Object2 == null)
				return true;

			if (Object1 == null ^ Object2 == null)
				return false;
    
			bool same = true;
            
			if (Object1.Id != Object2.Id)
				same = false;
			if (Object1.TenThanhPho != Object2.TenThanhPho)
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
				"{4}{3}- Id: {0}{3}- TenThanhPho: {1}{3}- TrangThai: {2}{3}{5}",
				this.Id,
				this.TenThanhPho,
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
		public virtual ThanhPhoKey EntityId
		{
			get
			{
				if (_entityId == null)
				{
					_entityId = new ThanhPhoKey(this);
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
					entityTrackingKey = new StringBuilder("ThanhPho")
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
		public virtual void OnColumnChanging(ThanhPhoColumn column)
		{
			OnColumnChanging(column, null);
		}

		/// <summary>
		/// Raises the ColumnChanged event.
		/// </summary>
		public virtual void OnColumnChanged(ThanhPhoColumn column)
		{
			OnColumnChanged(column, null);
		}

		/// <summary>
		/// Raises the ColumnChanging event with the current value.
		/// </summary>
		public virtual void OnColumnChanging(ThanhPhoColumn column, object value)
		{
			if (IsEntityTracked && EntityState != EntityState.Added && !EntityManager.TrackChangedEntities)
				EntityManager.StopTracking(entityTrackingKey);

			if (!SuppressEntityEvents)
			{
				ThanhPhoEventHandler handler = bw;
				if (handler != null)
				{
					handler(this, new ThanhPhoEventArgs(column, value));
				}
			}
		}

		/// <summary>
		/// Raises the ColumnChanged event with the new value.
		/// </summary>
		public virtual void OnColumnChanged(ThanhPhoColumn column, object value)
		{
			if (!SuppressEntityEvents)
			{
				ThanhPhoEventHandler handler = bx;
				if (handler != null)
				{
					handler(this, new ThanhPhoEventArgs(column, value));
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
		/// Releases all resources used by this <see cref="ThanhPhoBase"/> object.
		/// </summary>
		public virtual void Dispose()
		{
			parentCollection = null;
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		/// <summary>
		/// Releases the unmanaged resources used by the ThanhPhoBase and optionally releases the managed resources.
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
	
		#region ThanhPhoEntityData Data Structure
		/// <summary>
		/// Represents all column information in the underlying data table.
		/// </summary>
		[Serializable, EditorBrowsable(EditorBrowsableState.Never)]
		protected internal class ThanhPhoEntityData : ICloneable, ICloneableEx
		{
			#region Variable Declarations			
			public int Id;
			
			public string TenThanhPho = string.Empty;
			
			public bool TrangThai = false;
			TList<QuanHuyen> _quanHuyenIdThanhPho;

			TList<DiaDiem> _diaDiemIdThanhPho;
			#endregion
			
			#region Properties
			#region QuanHuyenCollection
			/// <summary>
			/// QuanHuyenCollection.
			/// </summary>
			public TList<QuanHuyen> QuanHuyenCollection
			{		
				get 
				{
					if( _quanHuyenIdThanhPho == null )
						_quanHuyenIdThanhPho = new TList<QuanHuyen>();
					return _quanHuyenIdThanhPho;
				}
				set { _quanHuyenIdThanhPho = value; }
			}
			#endregion		
			#region DiaDiemCollection
			/// <summary>
			/// DiaDiemCollection.
			/// </summary>
			public TList<DiaDiem> DiaDiemCollection
			{		
				get 
				{
					if( _diaDiemIdThanhPho == null )
						_diaDiemIdThanhPho = new TList<DiaDiem>();
					return _diaDiemIdThanhPho;
				}
				set { _diaDiemIdThanhPho = value; }
			}
			#endregion		
			
			#endregion
			
			#region ICloneable Members
			/// <summary>
			/// Creates a deep copy of the <see cref="ThanhPhoEntityData"/> object.
			/// </summary>
			/// <returns>A new <see cref="ThanhPhoEntityData"/> object.</returns>
			public object Clone()
			{
				ThanhPhoEntityData clone = new ThanhPhoEntityData();
				clone.Id = this.Id;
				clone.TenThanhPho = this.TenThanhPho;
				clone.TrangThai = this.TrangThai;

				if (_quanHuyenIdThanhPho != null)
					clone.QuanHuyenCollection = (TList<QuanHuyen>) MakeCopyOf(this.QuanHuyenCollection);

				if (_diaDiemIdThanhPho != null)
					clone.DiaDiemCollection = (TList<DiaDiem>) MakeCopyOf(this.DiaDiemCollection);

				clone.EntityState = this.EntityState;
				return clone;
			}
			
			/// <summary>
			/// Creates a deep copy of the <see cref="ThanhPhoEntityData"/> object.
			/// </summary>
			/// <returns>A new <see cref="ThanhPhoEntityData"/> object.</returns>
			public object Clone(IDictionary existingCopies)
			{
				if(existingCopies == null)
					existingCopies = new Hashtable();
			
				ThanhPhoEntityData clone = new ThanhPhoEntityData();
				clone.Id = this.Id;
				clone.TenThanhPho = this.TenThanhPho;
				clone.TrangThai = this.TrangThai;
				
				clone.QuanHuyenCollection = (TList<QuanHuyen>) MakeCopyOf(this.QuanHuyenCollection,  existingCopies);
					
				clone.DiaDiemCollection = (TList<DiaDiem>) MakeCopyOf(this.DiaDiemCollection,  existingCopies);
					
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

	#region ThanhPho	

	/// <summary>
	/// This is a entity class that provide relationship between ThanhPho and QuanHuyenCollection
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	public class ThanhPho : ThanhPhoBase
	{
		#region Constructors
			public ThanhPho():base(){}		
		#endregion
	}
	#endregion	
}
