/*
 * Holds a contact setting row (table LienLac: an identity Id and the nullable Name, Value,
 * Status and LastUpdated) in a nested data object, with change tracking, column events,
 * validation, copying and value equality in the same shape as the other entity bases. The
 * nullable columns start with no value, and two nulls compare as equal.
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
	#region LienLacBase
	[Serializable]
	[CLSCompliant(true)]
	[DataObject]
	public abstract class LienLacBase : EntityBase, ILienLac, IEntityId<LienLacKey>, IEntity, ICloneable, ICloneableEx, IEditableObject, IComponent, IDisposable, INotifyPropertyChanged
	{
		#region Variable Declarations
		private LienLacEntityData entityData;
		private LienLacEntityData _originalData;
		private LienLacEntityData backupData;
		
		string entityTrackingKey;
		[NonSerialized]
		private TList<LienLac> parentCollection;
		[NonSerialized]
		LienLacEventHandler bw;
		[NonSerialized]
		LienLacEventHandler bx;
		[NonSerialized]
		EventHandler ca;
		
		private LienLacKey _entityId;
		#endregion
		
		#region Events
		public event LienLacEventHandler ColumnChanging
		{
			add
			{
				LienLacEventHandler origHandler = this.bw;
				LienLacEventHandler newHandler;
				do
				{
					newHandler = origHandler;
					LienLacEventHandler handler2 = (LienLacEventHandler) Delegate.Combine(newHandler, value);
					origHandler = Interlocked.CompareExchange(ref this.bw, handler2, newHandler);
				}
				while (origHandler != newHandler);
			}
			remove
			{
				LienLacEventHandler origHandler = this.bw;
				LienLacEventHandler newHandler;
				do
				{
					newHandler = origHandler;
					LienLacEventHandler handler2 = (LienLacEventHandler) Delegate.Remove(newHandler, value);
					origHandler = Interlocked.CompareExchange(ref this.bw, handler2, newHandler);
				}
				while (origHandler != newHandler);
			}
		}
		
		public event LienLacEventHandler ColumnChanged
		{
			add
			{
				LienLacEventHandler origHandler = this.bx;
				LienLacEventHandler newHandler;
				do
				{
					newHandler = origHandler;
					LienLacEventHandler handler2 = (LienLacEventHandler) Delegate.Combine(newHandler, value);
					origHandler = Interlocked.CompareExchange(ref this.bx, handler2, newHandler);
				}
				while (origHandler != newHandler);
			}
			remove
			{
				LienLacEventHandler origHandler = this.bx;
				LienLacEventHandler newHandler;
				do
				{
					newHandler = origHandler;
					LienLacEventHandler handler2 = (LienLacEventHandler) Delegate.Remove(newHandler, value);
					origHandler = Interlocked.CompareExchange(ref this.bx, handler2, newHandler);
				}
				while (origHandler != newHandler);
			}
		}
		#endregion
		
		#region Constructors
		bool inTxn=false;

		/// <summary>
		/// Initializes a new instance of the <see cref="LienLacBase"/> class.
		/// </summary>
		public LienLacBase()
		{
			entityData = new LienLacEntityData();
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

				OnColumnChanging(LienLacColumn.Id, entityData.Id);
				entityData.Id = value;
				EntityId.Id = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(LienLacColumn.Id, entityData.Id);
				OnPropertyChanged("Id");
			}
		}		
		#endregion	
		
		#region Name
		/// <summary>
		/// Gets or sets the Name property. 
		/// </summary>
		[DataObjectField(false, false, true, 50)]
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual string Name
		{
			get { return entityData.Name; }
			set
			{
				if (entityData.Name == value)
					return;

				OnColumnChanging(LienLacColumn.Name, entityData.Name);
				entityData.Name = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(LienLacColumn.Name, entityData.Name);
				OnPropertyChanged("Name");
			}
		}		
		#endregion	
		
		#region Value
		/// <summary>
		/// Gets or sets the Value property. 
		/// </summary>
		[DataObjectField(false, false, true, 50)]
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual string Value
		{
			get { return entityData.Value; }
			set
			{
				if (entityData.Value == value)
					return;

				OnColumnChanging(LienLacColumn.Value, entityData.Value);
				entityData.Value = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(LienLacColumn.Value, entityData.Value);
				OnPropertyChanged("Value");
			}
		}		
		#endregion	
		
		#region Status
		/// <summary>
		/// Gets or sets the Status property. 
		/// </summary>
		[DataObjectField(false, false, true)]
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual bool? Status
		{
			get { return entityData.Status; }
			set
			{
				if (entityData.Status == value)
					return;

				OnColumnChanging(LienLacColumn.Status, entityData.Status);
				entityData.Status = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(LienLacColumn.Status, entityData.Status);
				OnPropertyChanged("Status");
			}
		}		
		#endregion	
		
		#region LastUpdated
		/// <summary>
		/// Gets or sets the LastUpdated property. 
		/// </summary>
		[DataObjectField(false, false, true)]
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual DateTime? LastUpdated
		{
			get { return entityData.LastUpdated; }
			set
			{
				if (entityData.LastUpdated == value)
					return;

				OnColumnChanging(LienLacColumn.LastUpdated, entityData.LastUpdated);
				entityData.LastUpdated = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(LienLacColumn.LastUpdated, entityData.LastUpdated);
				OnPropertyChanged("LastUpdated");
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
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Name", "Name", 50));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Value", "Value", 50));
		}
		#endregion

		#region TableMetadata
		[XmlIgnore]
		[Browsable(false)]
		public override string TableName
		{
			get { return "LienLac"; }
		}

		/// <summary>
		/// Gets the list of columns.
		/// </summary>
		[Browsable(false), XmlIgnore()]
		public override string[] TableColumns
		{
			get{ return new string[]{"Id","Name","Value","Status","LastUpdated"};}
		}
		
		#endregion
		
		#region IEditableObject Members
		void IEditableObject.BeginEdit()
		{
			if (!inTxn)
			{
				backupData = entityData.Clone() as LienLacEntityData;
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
					if (parentCollection != null) parentCollection.Remove((LienLac)this);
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
			set {parentCollection = value as TList<LienLac>;}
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
				parentCollection.EntityChanged(this as LienLac);
			}
		}
		#endregion Methods

		#region Copy Members
		protected virtual LienLac Copy(IDictionary existingCopies)
		{
			if(existingCopies == null)
			{
				existingCopies = new Hashtable();
			}
			LienLac copy = new LienLac();
			existingCopies.Add(this, copy);
			copy.SuppressEntityEvents = true;
			copy.Id = Id;
			copy.Name = Name;
			copy.Value = Value;
			copy.Status = Status;
			copy.LastUpdated = LastUpdated;
			copy.EntityState = this.EntityState;
			copy.SuppressEntityEvents = false;
			return copy;
		}

		public virtual LienLac Copy()
		{
			return Copy(null);
		}

		/// <summary>
		/// Creates a deep copy of the current entity.
		/// </summary>
		/// <returns>A new LienLac object.</returns>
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
				entityData = _originalData.Clone() as LienLacEntityData;
			}
			else
			{
				entityData = new LienLacEntityData();
			}
		}

		/// <summary>
		/// Accepts changes. <see cref="IsDirty"/> == false.
		/// </summary>
		public override void AcceptChanges()
		{
			base.AcceptChanges();
			_originalData = null;
			_originalData = entityData.Clone() as LienLacEntityData;
		}
		#endregion
		
		#region Standard Object Overrides
		public override bool Equals(object Object1)
		{
			if (Object1 == null || Object1 == DBNull.Value || !(Object1 is LienLacBase))
				return false;
			else
				return ValueEquals(this, (LienLacBase) Object1);
		}

		public override int GetHashCode()
		{
			int hash = 0;
			hash ^= Id.GetHashCode();
			hash ^= ((Name == null) ? string.Empty : Name).GetHashCode();
			hash ^= ((Value == null) ? string.Empty : Value).GetHashCode();
			hash ^= ((!Status.HasValue) ? string.Empty : Status.ToString()).GetHashCode();
			hash ^= ((!LastUpdated.HasValue) ? string.Empty : LastUpdated.ToString()).GetHashCode();
			return hash;
		}

		/// <summary>
		/// Indicates whether the current instance is equal to the specified type.
		/// </summary>
		/// <param name="toObject">A System.Object to compare to this instance.</param>
		/// <returns>true if toObject is a LienLacBase and has the same value as this instance; otherwise, false.</returns>
		public virtual bool Equals(LienLacBase toObject)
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
		public static bool ValueEquals(LienLacBase Object1, LienLacBase Object2)
		{
			if (Object1 == null && Object2 == null)
				return true;

			if (Object1 == null ^ Object2 == null)
				return false;
    
			bool same = true;
            
			if (Object1.Id != Object2.Id)
				same = false;
			if (Object1.Name != Object2.Name)
				same = false;
			if (Object1.Value != Object2.Value)
				same = false;
			// Lifted comparisons: null equals null, and null differs from any value.
			if (Object1.Status != Object2.Status)
				same = false;
			if (Object1.LastUpdated != Object2.LastUpdated)
				same = false;
			return same;
		}
				
		/// <summary>
		/// Returns a String that represents the current object.
		/// </summary>
		public override string ToString()
		{
			return string.Format(CultureInfo.InvariantCulture,
				"{6}{5}- Id: {0}{5}- Name: {1}{5}- Value: {2}{5}- Status: {3}{5}- LastUpdated: {4}{5}{7}",
				this.Id,
				this.Name,
				this.Value,
				this.Status,
				this.LastUpdated,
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
		public virtual LienLacKey EntityId
		{
			get
			{
				if (_entityId == null)
				{
					_entityId = new LienLacKey(this);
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
					entityTrackingKey = new StringBuilder("LienLac")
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
		public virtual void OnColumnChanging(LienLacColumn column)
		{
			OnColumnChanging(column, null);
		}

		/// <summary>
		/// Raises the ColumnChanged event.
		/// </summary>
		public virtual void OnColumnChanged(LienLacColumn column)
		{
			OnColumnChanged(column, null);
		}

		/// <summary>
		/// Raises the ColumnChanging event with the current value.
		/// </summary>
		public virtual void OnColumnChanging(LienLacColumn column, object value)
		{
			if (IsEntityTracked && EntityState != EntityState.Added && !EntityManager.TrackChangedEntities)
				EntityManager.StopTracking(entityTrackingKey);

			if (!SuppressEntityEvents)
			{
				LienLacEventHandler handler = bw;
				if (handler != null)
				{
					handler(this, new LienLacEventArgs(column, value));
				}
			}
		}

		/// <summary>
		/// Raises the ColumnChanged event with the new value.
		/// </summary>
		public virtual void OnColumnChanged(LienLacColumn column, object value)
		{
			if (!SuppressEntityEvents)
			{
				LienLacEventHandler handler = bx;
				if (handler != null)
				{
					handler(this, new LienLacEventArgs(column, value));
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
		/// Releases all resources used by this <see cref="LienLacBase"/> object.
		/// </summary>
		public virtual void Dispose()
		{
			parentCollection = null;
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		/// <summary>
		/// Releases the unmanaged resources used by the LienLacBase and optionally releases the managed resources.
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
	
		#region LienLacEntityData Data Structure
		/// <summary>
		/// Represents all column information in the underlying data table.
		/// </summary>
		[Serializable, EditorBrowsable(EditorBrowsableState.Never)]
		protected internal class LienLacEntityData : ICloneable, ICloneableEx
		{
			#region Variable Declarations			
			public int Id;
			
			public string Name = null;
			
			public string Value = null;
			
			public bool? Status = default(bool?);
			
			public DateTime? LastUpdated = default(DateTime?);
			#endregion
			
			#region ICloneable Members
			/// <summary>
			/// Creates a deep copy of the <see cref="LienLacEntityData"/> object.
			/// </summary>
			/// <returns>A new <see cref="LienLacEntityData"/> object.</returns>
			public object Clone()
			{
				LienLacEntityData clone = new LienLacEntityData();
				clone.Id = this.Id;
				clone.Name = this.Name;
				clone.Value = this.Value;
				clone.Status = this.Status;
				clone.LastUpdated = this.LastUpdated;

				clone.EntityState = this.EntityState;
				return clone;
			}
			
			/// <summary>
			/// Creates a deep copy of the <see cref="LienLacEntityData"/> object.
			/// </summary>
			/// <returns>A new <see cref="LienLacEntityData"/> object.</returns>
			public object Clone(IDictionary existingCopies)
			{
				LienLacEntityData clone = new LienLacEntityData();
				clone.Id = this.Id;
				clone.Name = this.Name;
				clone.Value = this.Value;
				clone.Status = this.Status;
				clone.LastUpdated = this.LastUpdated;
					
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
