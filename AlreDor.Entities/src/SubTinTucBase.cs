/*
 * Holds one SubTinTuc (news subgroup) row as a bindable entity whose column values, cached parent
 * NhomTinTuc and child TinTuc collection live in a nested SubTinTucEntityData object: entityData is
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
	#region SubTinTucBase
	/// <summary>
	/// The base class of the <see cref="SubTinTuc"/> entity, which maps the 'SubTinTuc' table.
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	[DataObject]
	public abstract class SubTinTucBase : EntityBase, ISubTinTuc, IEntityId<SubTinTucKey>, IEntity, ICloneable, ICloneableEx, IEditableObject, IComponent, IDisposable, INotifyPropertyChanged
	{
		#region Variable Declarations
		private SubTinTucEntityData entityData;
		private SubTinTucEntityData _originalData;
		private SubTinTucEntityData backupData;
		
		string entityTrackingKey;
		[NonSerialized]
		private TList<SubTinTuc> parentCollection;
		[NonSerialized]
		SubTinTucEventHandler bw;
		[NonSerialized]
		SubTinTucEventHandler bx;
		[NonSerialized]
		EventHandler ca;
		
		private SubTinTucKey _entityId;
		#endregion
		
		#region Events
		/// <summary>
		/// Occurs before a column value changes.
		/// </summary>
		public event SubTinTucEventHandler ColumnChanging
		{
			add
			{
				SubTinTucEventHandler origHandler = this.bw;
				SubTinTucEventHandler newHandler;
				do
				{
					newHandler = origHandler;
					SubTinTucEventHandler handler2 = (SubTinTucEventHandler) Delegate.Combine(newHandler, value);
					origHandler = Interlocked.CompareExchange(ref this.bw, handler2, newHandler);
				}
				while (origHandler != newHandler);
			}
			remove
			{
				SubTinTucEventHandler origHandler = this.bw;
				SubTinTucEventHandler newHandler;
				do
				{
					newHandler = origHandler;
					SubTinTucEventHandler handler2 = (SubTinTucEventHandler) Delegate.Remove(newHandler, value);
					origHandler = Interlocked.CompareExchange(ref this.bw, handler2, newHandler);
				}
				while (origHandler != newHandler);
			}
		}
		
		/// <summary>
		/// Occurs after a column value has changed.
		/// </summary>
		public event SubTinTucEventHandler ColumnChanged
		{
			add
			{
				SubTinTucEventHandler origHandler = this.bx;
				SubTinTucEventHandler newHandler;
				do
				{
					newHandler = origHandler;
					SubTinTucEventHandler handler2 = (SubTinTucEventHandler) Delegate.Combine(newHandler, value);
					origHandler = Interlocked.CompareExchange(ref this.bx, handler2, newHandler);
				}
				while (origHandler != newHandler);
			}
			remove
			{
				SubTinTucEventHandler origHandler = this.bx;
				SubTinTucEventHandler newHandler;
				do
				{
					newHandler = origHandler;
					SubTinTucEventHandler handler2 = (SubTinTucEventHandler) Delegate.Remove(newHandler, value);
					origHandler = Interlocked.CompareExchange(ref this.bx, handler2, newHandler);
				}
				while (origHandler != newHandler);
			}
		}
		#endregion
		
		#region Constructors
		bool inTxn=false;

		/// <summary>
		/// Initializes a new instance of the <see cref="SubTinTucBase"/> class.
		/// </summary>
		public SubTinTucBase()
		{
			entityData = new SubTinTucEntityData();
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

				OnColumnChanging(SubTinTucColumn.Id, entityData.Id);
				entityData.Id = value;
				EntityId.Id = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(SubTinTucColumn.Id, entityData.Id);
				OnPropertyChanged("Id");
			}
		}		
		#endregion	
		
		#region IdNhomTinTuc
		/// <summary>
		/// Gets or sets the IdNhomTinTuc property. 
		/// </summary>
		[DataObjectField(false, false, false)]
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual int IdNhomTinTuc
		{
			get { return entityData.IdNhomTinTuc; }
			set
			{
				if (entityData.IdNhomTinTuc == value)
					return;

				OnColumnChanging(SubTinTucColumn.IdNhomTinTuc, entityData.IdNhomTinTuc);
				entityData.IdNhomTinTuc = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(SubTinTucColumn.IdNhomTinTuc, entityData.IdNhomTinTuc);
				OnPropertyChanged("IdNhomTinTuc");
			}
		}		
		#endregion	
		
		#region TenSubTinTuc
		/// <summary>
		/// Gets or sets the TenSubTinTuc property. 
		/// </summary>
		[DataObjectField(false, false, false, 100)]
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual string TenSubTinTuc
		{
			get { return entityData.TenSubTinTuc; }
			set
			{
				if (entityData.TenSubTinTuc == value)
					return;

				OnColumnChanging(SubTinTucColumn.TenSubTinTuc, entityData.TenSubTinTuc);
				entityData.TenSubTinTuc = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(SubTinTucColumn.TenSubTinTuc, entityData.TenSubTinTuc);
				OnPropertyChanged("TenSubTinTuc");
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

				OnColumnChanging(SubTinTucColumn.TrangThai, entityData.TrangThai);
				entityData.TrangThai = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(SubTinTucColumn.TrangThai, entityData.TrangThai);
				OnPropertyChanged("TrangThai");
			}
		}		
		#endregion	
		
		#region IdNhomTinTucSource
		/// <summary>
		/// Holds a cached copy of the parent <see cref="NhomTinTuc"/> for the IdNhomTinTuc foreign key.
		/// It is written straight into entityData, with no events and no state change.
		/// </summary>
		[Bindable(BindableSupport.Yes)]
		[XmlIgnore]
		[Browsable(false)]
		public virtual NhomTinTuc IdNhomTinTucSource
		{
			get { return entityData.IdNhomTinTucSource; }
			set { entityData.IdNhomTinTucSource = value; }
		}
		#endregion
		
		#region TinTucCollection	
		/// <summary>
		/// Represents the collection of TinTuc objects for the one-to-many relationship.
		/// </summary>
		/// <value>The TinTucCollection property gets/sets the TinTucCollection collection of <see cref="TinTuc"/> objects.</value>
		[Bindable(BindableSupport.Yes)]
		public virtual TList<TinTuc> TinTucCollection
		{
			get { return entityData.TinTucCollection; }
			set { entityData.TinTucCollection = value; }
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
				new ValidationRuleArgs("TenSubTinTuc", "Ten Sub Tin Tuc"));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("TenSubTinTuc", "Ten Sub Tin Tuc", 100));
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
			get { return "SubTinTuc"; }
		}

		/// <summary>
		/// Gets the list of columns.
		/// </summary>
		[Browsable(false), XmlIgnore()]
		public override string[] TableColumns
		{
			get{ return new string[]{"Id","IdNhomTinTuc","TenSubTinTuc","TrangThai"};}
		}
		
		#endregion
		
		#region IEditableObject Members
		void IEditableObject.BeginEdit()
		{
			if (!inTxn)
			{
				backupData = entityData.Clone() as SubTinTucEntityData;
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
					if (parentCollection != null) parentCollection.Remove((SubTinTuc)this);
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
			set {parentCollection = value as TList<SubTinTuc>;}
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
				parentCollection.EntityChanged(this as SubTinTuc);
			}
		}
		#endregion Methods

		#region Copy Members
		/// <summary>
		/// Creates a deep copy, reusing the copies already made in this operation.
		/// </summary>
		protected virtual SubTinTuc Copy(IDictionary existingCopies)
		{
			if(existingCopies == null)
			{
				existingCopies = new Hashtable();
			}
			SubTinTuc copy = new SubTinTuc();
			existingCopies.Add(this, copy);
			copy.SuppressEntityEvents = true;
			copy.Id = Id;
			copy.IdNhomTinTuc = IdNhomTinTuc;
			copy.TenSubTinTuc = TenSubTinTuc;
			copy.TrangThai = TrangThai;
			if (this.IdNhomTinTucSource != null && existingCopies.Contains(this.IdNhomTinTucSource))
				copy.IdNhomTinTucSource = existingCopies[this.IdNhomTinTucSource] as NhomTinTuc;
			else
				copy.IdNhomTinTucSource = MakeCopyOf(this.IdNhomTinTucSource, existingCopies) as NhomTinTuc;
			copy.TinTucCollection = (TList<TinTuc>)MakeCopyOf(TinTucCollection, existingCopies);
			copy.EntityState = this.EntityState;
			copy.SuppressEntityEvents = false;
			return copy;
		}

		/// <summary>
		/// Creates a deep copy of the current entity.
		/// </summary>
		/// <returns>A new SubTinTuc object.</returns>
		public virtual SubTinTuc Copy()
		{
			return Copy(null);
		}

		/// <summary>
		/// Creates a deep copy of the current entity.
		/// </summary>
		/// <returns>A new SubTinTuc object.</returns>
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
				entityData = _originalData.Clone() as SubTinTucEntityData;
			}
			else
			{
				entityData = new SubTinTucEntityData();
			}
		}

		/// <summary>
		/// Accepts changes. <see cref="IsDirty"/> == false.
		/// </summary>
		public override void AcceptChanges()
		{
			base.AcceptChanges();
			_originalData = null;
			_originalData = entityData.Clone() as SubTinTucEntityData;
		}
		#endregion
		
		#region Standard Object Overrides
		/// <summary>
		/// Compares the column values with those of another SubTinTucBase.
		/// </summary>
		public override bool Equals(object Object1)
		{
			if (Object1 == null || Object1 == DBNull.Value || !(Object1 is SubTinTucBase))
				return false;
			else
				return ValueEquals(this, (SubTinTucBase) Object1);
		}

		/// <summary>
		/// Returns a hash code built from the column values.
		/// </summary>
		public override int GetHashCode()
		{
			int hash = 0;
			hash ^= Id.GetHashCode();
			hash ^= IdNhomTinTuc.GetHashCode();
			hash ^= (TenSubTinTuc == null ? 0 : TenSubTinTuc.GetHashCode());
			hash ^= TrangThai.GetHashCode();
			return hash;
		}

		/// <summary>
		/// Indicates whether the current instance is equal to the specified type.
		/// </summary>
		/// <param name="toObject">A System.Object to compare to this instance.</param>
		/// <returns>true if toObject is a SubTinTucBase and has the same value as this instance; otherwise, false.</returns>
		public virtual bool Equals(SubTinTucBase toObject)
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
		public static bool ValueEquals(SubTinTucBase Object1, SubTinTucBase Object2)
		{
			if (Object1 == null && Object2 == null)
				return true;

			if (Object1 == null ^ Object2 == null)
				return false;
    
			bool same = true;
            
			if (Object1.Id != Object2.Id)
				same = false;
			if (Object1.IdNhomTinTuc != Object2.IdNhomTinTuc)
				same = false;
			if (Object1.TenSubTinTuc != Object2.TenSubTinTuc)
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
				"{5}{4}- Id: {0}{4}- IdNhomTinTuc: {1}{4}- TenSubTinTuc: {2}{4}- TrangThai: {3}{4}{6}",
				this.Id,
				this.IdNhomTinTuc,
				this.TenSubTinTuc,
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
		public virtual SubTinTucKey EntityId
		{
			get
			{
				if (_entityId == null)
				{
					_entityId = new SubTinTucKey(this);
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
					entityTrackingKey = new StringBuilder("SubTinTuc")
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
		public virtual void OnColumnChanging(SubTinTucColumn column)
		{
			OnColumnChanging(column, null);
		}

		/// <summary>
		/// Raises the ColumnChanged event.
		/// </summary>
		public virtual void OnColumnChanged(SubTinTucColumn column)
		{
			OnColumnChanged(column, null);
		}

		/// <summary>
		/// Raises the ColumnChanging event with the current value.
		/// </summary>
		public virtual void OnColumnChanging(SubTinTucColumn column, object value)
		{
			if (IsEntityTracked && EntityState != EntityState.Added && !EntityManager.TrackChangedEntities)
				EntityManager.StopTracking(entityTrackingKey);

			if (!SuppressEntityEvents)
			{
				SubTinTucEventHandler handler = bw;
				if (handler != null)
				{
					handler(this, new SubTinTucEventArgs(column, value));
				}
			}
		}

		/// <summary>
		/// Raises the ColumnChanged event with the new value.
		/// </summary>
		public virtual void OnColumnChanged(SubTinTucColumn column, object value)
		{
			if (!SuppressEntityEvents)
			{
				SubTinTucEventHandler handler = bx;
				if (handler != null)
				{
					handler(this, new SubTinTucEventArgs(column, value));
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
		/// Releases all resources used by this <see cref="SubTinTucBase"/> object.
		/// </summary>
		public virtual void Dispose()
		{
			parentCollection = null;
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		/// <summary>
		/// Releases the unmanaged resources used by the SubTinTucBase and optionally releases the managed resources.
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
	
		#region SubTinTucEntityData Data Structure
		/// <summary>
		/// Represents all column information in the underlying data table.
		/// </summary>
		[Serializable, EditorBrowsable(EditorBrowsableState.Never)]
		protected internal class SubTinTucEntityData : ICloneable, ICloneableEx
		{
			#region Variable Declarations			
			public int Id;
			
			public int IdNhomTinTuc = 0;
			
			public string TenSubTinTuc = string.Empty;
			
			public bool TrangThai = false;

			private NhomTinTuc _idNhomTinTucSource = null;

			TList<TinTuc> _tinTucIdSubTin;
			#endregion
			
			#region Properties
			#region IdNhomTinTucSource
			/// <summary>
			/// Cached parent NhomTinTuc for the IdNhomTinTuc foreign key.
			/// </summary>
			[Browsable(false), XmlIgnore]
			public virtual NhomTinTuc IdNhomTinTucSource
			{
				get { return _idNhomTinTucSource; }
				set { _idNhomTinTucSource = value; }
			}
			#endregion
			#region TinTucCollection
			/// <summary>
			/// TinTucCollection.
			/// </summary>
			public TList<TinTuc> TinTucCollection
			{		
				get 
				{
					if( _tinTucIdSubTin == null )
						_tinTucIdSubTin = new TList<TinTuc>();
					return _tinTucIdSubTin;
				}
				set { _tinTucIdSubTin = value; }
			}
			#endregion		
			
			#endregion
			
			#region ICloneable Members
			/// <summary>
			/// Creates a deep copy of the <see cref="SubTinTucEntityData"/> object.
			/// </summary>
			/// <returns>A new <see cref="SubTinTucEntityData"/> object.</returns>
			public object Clone()
			{
				SubTinTucEntityData clone = new SubTinTucEntityData();
				clone.Id = this.Id;
				clone.IdNhomTinTuc = this.IdNhomTinTuc;
				clone.TenSubTinTuc = this.TenSubTinTuc;
				clone.TrangThai = this.TrangThai;

				if (this.IdNhomTinTucSource != null)
					clone.IdNhomTinTucSource = MakeCopyOf(this.IdNhomTinTucSource) as NhomTinTuc;

				if (_tinTucIdSubTin != null)
					clone.TinTucCollection = (TList<TinTuc>) MakeCopyOf(this.TinTucCollection);

				clone.EntityState = this.EntityState;
				return clone;
			}
			
			/// <summary>
			/// Creates a deep copy of the <see cref="SubTinTucEntityData"/> object.
			/// </summary>
			/// <returns>A new <see cref="SubTinTucEntityData"/> object.</returns>
			public object Clone(IDictionary existingCopies)
			{
				if(existingCopies == null)
					existingCopies = new Hashtable();
			
				SubTinTucEntityData clone = new SubTinTucEntityData();
				clone.Id = this.Id;
				clone.IdNhomTinTuc = this.IdNhomTinTuc;
				clone.TenSubTinTuc = this.TenSubTinTuc;
				clone.TrangThai = this.TrangThai;
				
				if (this.IdNhomTinTucSource != null && existingCopies.Contains(this.IdNhomTinTucSource))
					clone.IdNhomTinTucSource = existingCopies[this.IdNhomTinTucSource] as NhomTinTuc;
				else
					clone.IdNhomTinTucSource = MakeCopyOf(this.IdNhomTinTucSource, existingCopies) as NhomTinTuc;
				
				clone.TinTucCollection = (TList<TinTuc>) MakeCopyOf(this.TinTucCollection,  existingCopies);
					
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
