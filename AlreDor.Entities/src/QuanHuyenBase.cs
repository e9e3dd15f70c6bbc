/*
 * Holds one QuanHuyen (district) row as a bindable entity whose column values, cached parent
 * ThanhPho and child DiaDiem collection live in a nested QuanHuyenEntityData object: entityData is
 * the live copy, backupData is taken by IEditableObject.BeginEdit and restored by CancelEdit, and
 * _originalData is taken by AcceptChanges and restored by CancelChanges. Setters raise the column
 * events, move the state from Unchanged to Changed and notify the parent collection. Copy and
 * Clone build deep copies through a shared dictionary, so an object reached twice is copied once.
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
	#region QuanHuyenBase
	/// <summary>
	/// The base class of the <see cref="QuanHuyen"/> entity, which maps the 'QuanHuyen' table.
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	[DataObject]
	public abstract class QuanHuyenBase : EntityBase, IQuanHuyen, IEntityId<QuanHuyenKey>, IEntity, ICloneable, ICloneableEx, IEditableObject, IComponent, IDisposable, INotifyPropertyChanged
	{
		#region Variable Declarations
		private QuanHuyenEntityData entityData;
		private QuanHuyenEntityData _originalData;
		private QuanHuyenEntityData backupData;
		
		string entityTrackingKey;
		[NonSerialized]
		private TList<QuanHuyen> parentCollection;
		[NonSerialized]
		QuanHuyenEventHandler bw;
		[NonSerialized]
		QuanHuyenEventHandler bx;
		[NonSerialized]
		EventHandler ca;
		
		private QuanHuyenKey _entityId;
		#endregion
		
		#region Events
		/// <summary>
		/// Occurs before a column value changes.
		/// </summary>
		public event QuanHuyenEventHandler ColumnChanging
		{
			add
			{
				QuanHuyenEventHandler origHandler = this.bw;
				QuanHuyenEventHandler newHandler;
				do
				{
					newHandler = origHandler;
					QuanHuyenEventHandler handler2 = (QuanHuyenEventHandler) Delegate.Combine(newHandler, value);
					origHandler = Interlocked.CompareExchange(ref this.bw, handler2, newHandler);
				}
				while (origHandler != newHandler);
			}
			remove
			{
				QuanHuyenEventHandler origHandler = this.bw;
				QuanHuyenEventHandler newHandler;
				do
				{
					newHandler = origHandler;
					QuanHuyenEventHandler handler2 = (QuanHuyenEventHandler) Delegate.Remove(newHandler, value);
					origHandler = Interlocked.CompareExchange(ref this.bw, handler2, newHandler);
				}
				while (origHandler != newHandler);
			}
		}
		
		/// <summary>
		/// Occurs after a column value has changed.
		/// </summary>
		public event QuanHuyenEventHandler ColumnChanged
		{
			add
			{
				QuanHuyenEventHandler origHandler = this.bx;
				QuanHuyenEventHandler newHandler;
				do
				{
					newHandler = origHandler;
					QuanHuyenEventHandler handler2 = (QuanHuyenEventHandler) Delegate.Combine(newHandler, value);
					origHandler = Interlocked.CompareExchange(ref this.bx, handler2, newHandler);
				}
				while (origHandler != newHandler);
			}
			remove
			{
				QuanHuyenEventHandler origHandler = this.bx;
				QuanHuyenEventHandler newHandler;
				do
				{
					newHandler = origHandler;
					QuanHuyenEventHandler handler2 = (QuanHuyenEventHandler) Delegate.Remove(newHandler, value);
					origHandler = Interlocked.CompareExchange(ref this.bx, handler2, newHandler);
				}
				while (origHandler != newHandler);
			}
		}
		#endregion
		
		#region Constructors
		bool inTxn=false;

		/// <summary>
		/// Initializes a new instance of the <see cref="QuanHuyenBase"/> class.
		/// </summary>
		public QuanHuyenBase()
		{
			entityData = new QuanHuyenEntityData();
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

				OnColumnChanging(QuanHuyenColumn.Id, entityData.Id);
				entityData.Id = value;
				EntityId.Id = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(QuanHuyenColumn.Id, entityData.Id);
				OnPropertyChanged("Id");
			}
		}		
		#endregion	
		
		#region IdThanhPho
		/// <summary>
		/// Gets or sets the IdThanhPho property. 
		/// </summary>
		[DataObjectField(false, false, false)]
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual int IdThanhPho
		{
			get { return entityData.IdThanhPho; }
			set
			{
				if (entityData.IdThanhPho == value)
					return;

				OnColumnChanging(QuanHuyenColumn.IdThanhPho, entityData.IdThanhPho);
				entityData.IdThanhPho = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(QuanHuyenColumn.IdThanhPho, entityData.IdThanhPho);
				OnPropertyChanged("IdThanhPho");
			}
		}		
		#endregion	
		
		#region TenQuanHuyen
		/// <summary>
		/// Gets or sets the TenQuanHuyen property. 
		/// </summary>
		[DataObjectField(false, false, false, 50)]
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual string TenQuanHuyen
		{
			get { return entityData.TenQuanHuyen; }
			set
			{
				if (entityData.TenQuanHuyen == value)
					return;

				OnColumnChanging(QuanHuyenColumn.TenQuanHuyen, entityData.TenQuanHuyen);
				entityData.TenQuanHuyen = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(QuanHuyenColumn.TenQuanHuyen, entityData.TenQuanHuyen);
				OnPropertyChanged("TenQuanHuyen");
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

				OnColumnChanging(QuanHuyenColumn.TrangThai, entityData.TrangThai);
				entityData.TrangThai = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(QuanHuyenColumn.TrangThai, entityData.TrangThai);
				OnPropertyChanged("TrangThai");
			}
		}		
		#endregion	
		
		#region IdThanhPhoSource
		/// <summary>
		/// Holds a cached copy of the parent <see cref="ThanhPho"/> for the IdThanhPho foreign key.
		/// It is written straight into entityData, with no events and no state change.
		/// </summary>
		[Bindable(BindableSupport.Yes)]
		[XmlIgnore]
		[Browsable(false)]
		public virtual ThanhPho IdThanhPhoSource
		{
			get { return entityData.IdThanhPhoSource; }
			set { entityData.IdThanhPhoSource = value; }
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
				new ValidationRuleArgs("TenQuanHuyen", "Ten Quan Huyen"));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("TenQuanHuyen", "Ten Quan Huyen", 50));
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
			get { return "QuanHuyen"; }
		}

		/// <summary>
		/// Gets the list of columns.
		/// </summary>
		[Browsable(false), XmlIgnore()]
		public override string[] TableColumns
		{
			get{ return new string[]{"Id","IdThanhPho","TenQuanHuyen","TrangThai"};}
		}
		
		#endregion
		
		#region IEditableObject Members
		void IEditableObject.BeginEdit()
		{
			if (!inTxn)
			{
				backupData = entityData.Clone() as QuanHuyenEntityData;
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
					if (parentCollection != null) parentCollection.Remove((QuanHuyen)this);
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
			set {parentCollection = value as TList<QuanHuyen>;}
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
				parentCollection.EntityChanged(this as QuanHuyen);
			}
		}
		#endregion Methods

		#region Copy Members
		/// <summary>
		/// Creates a deep copy, reusing the copies already made in this operation.
		/// </summary>
		protected virtual QuanHuyen Copy(IDictionary existingCopies)
		{
			if(existingCopies == null)
			{
				existingCopies = new Hashtable();
			}
			QuanHuyen copy = new QuanHuyen();
			existingCopies.Add(this, copy);
			copy.SuppressEntityEvents = true;
			copy.Id = Id;
			copy.IdThanhPho = IdThanhPho;
			copy.TenQuanHuyen = TenQuanHuyen;
			copy.TrangThai = TrangThai;
			if (this.IdThanhPhoSource != null && existingCopies.Contains(this.IdThanhPhoSource))
				copy.IdThanhPhoSource = existingCopies[this.IdThanhPhoSource] as ThanhPho;
			else
				copy.IdThanhPhoSource = MakeCopyOf(this.IdThanhPhoSource, existingCopies) as ThanhPho;
			copy.DiaDiemCollection = (TList<DiaDiem>)MakeCopyOf(DiaDiemCollection, existingCopies);
			copy.EntityState = this.EntityState;
			copy.SuppressEntityEvents = false;
			return copy;
		}

		/// <summary>
		/// Creates a deep copy of the current entity.
		/// </summary>
		/// <returns>A new QuanHuyen object.</returns>
		public virtual QuanHuyen Copy()
		{
			return Copy(null);
		}

		/// <summary>
		/// Creates a deep copy of the current entity.
		/// </summary>
		/// <returns>A new QuanHuyen object.</returns>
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
				entityData = _originalData.Clone() as QuanHuyenEntityData;
			}
			else
			{
				entityData = new QuanHuyenEntityData();
			}
		}

		/// <summary>
		/// Accepts changes. <see cref="IsDirty"/> == false.
		/// </summary>
		public override void AcceptChanges()
		{
			base.AcceptChanges();
			_originalData = null;
			_originalData = entityData.Clone() as QuanHuyenEntityData;
		}
		#endregion
		
		#region Standard Object Overrides
		/// <summary>
		/// Compares the column values with those of another QuanHuyenBase.
		/// </summary>
		public override bool Equals(object Object1)
		{
			if (Object1 == null || Object1 == DBNull.Value || !(Object1 is QuanHuyenBase))
				return false;
			else
				return ValueEquals(this, (QuanHuyenBase) Object1);
		}

		/// <summary>
		/// Returns a hash code built from the column values.
		/// </summary>
		public override int GetHashCode()
		{
			int hash = 0;
			hash ^= Id.GetHashCode();
			hash ^= IdThanhPho.GetHashCode();
			hash ^= (TenQuanHuyen == null ? 0 : TenQuanHuyen.GetHashCode());
			hash ^= TrangThai.GetHashCode();
			return hash;
		}

		/// <summary>
		/// Indicates whether the current instance is equal to the specified type.
		/// </summary>
		/// <param name="toObject">A System.Object to compare to this instance.</param>
		/// <returns>true if toObject is a QuanHuyenBase and has the same value as this instance; otherwise, false.</returns>
		public virtual bool Equals(QuanHuyenBase toObject)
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
		public static bool ValueEquals(QuanHuyenBase Object1, QuanHuyenBase Object2)
		{
			if (Object1 == null && Object2 == null)
				return true;

			if (Object1 == null ^ Object2 == null)
				return false;
    
			bool same = true;
            
			if (Object1.Id != Object2.Id)
				same = false;
			if (Object1.IdThanhPho != Object2.IdThanhPho)
				same = false;
			if (Object1.TenQuanHuyen != Object2.TenQuanHuyen)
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
				"{5}{4}- Id: {0}{4}- IdThanhPho: {1}{4}- TenQuanHuyen: {2}{4}- TrangThai: {3}{4}{6}",
				this.Id,
				this.IdThanhPho,
				this.TenQuanHuyen,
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
		public virtual QuanHuyenKey EntityId
		{
			get
			{
				if (_entityId == null)
				{
					_entityId = new QuanHuyenKey(this);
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
					entityTrackingKey = new StringBuilder("QuanHuyen")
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
		public virtual void OnColumnChanging(QuanHuyenColumn column)
		{
			OnColumnChanging(column, null);
		}

		/// <summary>
		/// Raises the ColumnChanged event.
		/// </summary>
		public virtual void OnColumnChanged(QuanHuyenColumn column)
		{
			OnColumnChanged(column, null);
		}

		/// <summary>
		/// Raises the ColumnChanging event with the current value.
		/// </summary>
		public virtual void OnColumnChanging(QuanHuyenColumn column, object value)
		{
			if (IsEntityTracked && EntityState != EntityState.Added && !EntityManager.TrackChangedEntities)
				EntityManager.StopTracking(entityTrackingKey);

			if (!SuppressEntityEvents)
			{
				QuanHuyenEventHandler handler = bw;
				if (handler != null)
				{
					handler(this, new QuanHuyenEventArgs(column, value));
				}
			}
		}

		/// <summary>
		/// Raises the ColumnChanged event with the new value.
		/// </summary>
		public virtual void OnColumnChanged(QuanHuyenColumn column, object value)
		{
			if (!SuppressEntityEvents)
			{
				QuanHuyenEventHandler handler = bx;
				if (handler != null)
				{
					handler(this, new QuanHuyenEventArgs(column, value));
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
		/// Releases all resources used by this <see cref="QuanHuyenBase"/> object.
		/// </summary>
		public virtual void Dispose()
		{
			parentCollection = null;
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		/// <summary>
		/// Releases the unmanaged resources used by the QuanHuyenBase and optionally releases the managed resources.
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
	
		#region QuanHuyenEntityData Data Structure
		/// <summary>
		/// Represents all column information in the underlying data table.
		/// </summary>
		[Serializable, EditorBrowsable(EditorBrowsableState.Never)]
		protected internal class QuanHuyenEntityData : ICloneable, ICloneableEx
		{
			#region Variable Declarations			
			public int Id;
			
			public int IdThanhPho = 0;
			
			public string TenQuanHuyen = string.Empty;
			
			public bool TrangThai = false;

			private ThanhPho _idThanhPhoSource = null;

			TList<DiaDiem> _diaDiemIdQuanHuyen;
			#endregion
			
			#region Properties
			#region IdThanhPhoSource
			/// <summary>
			/// Cached parent ThanhPho for the IdThanhPho foreign key.
			/// </summary>
			[Browsable(false), XmlIgnore]
			public virtual ThanhPho IdThanhPhoSource
			{
				get { return _idThanhPhoSource; }
				set { _idThanhPhoSource = value; }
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
					if( _diaDiemIdQuanHuyen == null )
						_diaDiemIdQuanHuyen = new TList<DiaDiem>();
					return _diaDiemIdQuanHuyen;
				}
				set { _diaDiemIdQuanHuyen = value; }
			}
			#endregion		
			
			#endregion
			
			#region ICloneable Members
			/// <summary>
			/// Creates a deep copy of the <see cref="QuanHuyenEntityData"/> object.
			/// </summary>
			/// <returns>A new <see cref="QuanHuyenEntityData"/> object.</returns>
			public object Clone()
			{
				QuanHuyenEntityData clone = new QuanHuyenEntityData();
				clone.Id = this.Id;
				clone.IdThanhPho = this.IdThanhPho;
				clone.TenQuanHuyen = this.TenQuanHuyen;
				clone.TrangThai = this.TrangThai;

				if (this.IdThanhPhoSource != null)
					clone.IdThanhPhoSource = MakeCopyOf(this.IdThanhPhoSource) as ThanhPho;

				if (_diaDiemIdQuanHuyen != null)
					clone.DiaDiemCollection = (TList<DiaDiem>) MakeCopyOf(this.DiaDiemCollection);

				clone.EntityState = this.EntityState;
				return clone;
			}
			
			/// <summary>
			/// Creates a deep copy of the <see cref="QuanHuyenEntityData"/> object.
			/// </summary>
			/// <returns>A new <see cref="QuanHuyenEntityData"/> object.</returns>
			public object Clone(IDictionary existingCopies)
			{
				if(existingCopies == null)
					existingCopies = new Hashtable();
			
				QuanHuyenEntityData clone = new QuanHuyenEntityData();
				clone.Id = this.Id;
				clone.IdThanhPho = this.IdThanhPho;
				clone.TenQuanHuyen = this.TenQuanHuyen;
				clone.TrangThai = this.TrangThai;
				
				if (this.IdThanhPhoSource != null && existingCopies.Contains(this.IdThanhPhoSource))
					clone.IdThanhPhoSource = existingCopies[this.IdThanhPhoSource] as ThanhPho;
				else
					clone.IdThanhPhoSource = MakeCopyOf(this.IdThanhPhoSource, existingCopies) as ThanhPho;
				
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
}
