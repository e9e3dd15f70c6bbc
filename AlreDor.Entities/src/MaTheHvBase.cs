/*
 * Holds a member card code row (table MaTheHV: an identity Id and the 16-character MaThe) in a
 * nested data object, with change tracking, column events, validation, copying and value
 * equality in the same shape as the other entity bases. The TheHoiVien property is a transient
 * link to the member who holds the card: it is kept in a field of its own, outside the row data,
 * so edit sessions and AcceptChanges leave it alone, and Copy copies it once per copy graph.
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
	#region MaTheHvBase
	[Serializable]
	[CLSCompliant(true)]
	[DataObject]
	public abstract class MaTheHvBase : EntityBase, IMaTheHv, IEntityId<MaTheHvKey>, IEntity, ICloneable, ICloneableEx, IEditableObject, IComponent, IDisposable, INotifyPropertyChanged
	{
		#region Variable Declarations
		private MaTheHvEntityData entityData;
		private MaTheHvEntityData _originalData;
		private MaTheHvEntityData backupData;
		
		string entityTrackingKey;
		[NonSerialized]
		private TList<MaTheHv> parentCollection;
		[NonSerialized]
		MaTheHvEventHandler bw;
		[NonSerialized]
		MaTheHvEventHandler bx;
		[NonSerialized]
		EventHandler ca;
		
		private MaTheHvKey _entityId;

		/// <summary>
		/// The member holding this card; not a column, so it is not part of the row data.
		/// </summary>
		private TheHoiVien _theHoiVien;
		#endregion
		
		#region Events
		public event MaTheHvEventHandler ColumnChanging
		{
			add
			{
				MaTheHvEventHandler origHandler = this.bw;
				MaTheHvEventHandler newHandler;
				do
				{
					newHandler = origHandler;
					MaTheHvEventHandler handler2 = (MaTheHvEventHandler) Delegate.Combine(newHandler, value);
					origHandler = Interlocked.CompareExchange(ref this.bw, handler2, newHandler);
				}
				while (origHandler != newHandler);
			}
			remove
			{
				MaTheHvEventHandler origHandler = this.bw;
				MaTheHvEventHandler newHandler;
				do
				{
					newHandler = origHandler;
					MaTheHvEventHandler handler2 = (MaTheHvEventHandler) Delegate.Remove(newHandler, value);
					origHandler = Interlocked.CompareExchange(ref this.bw, handler2, newHandler);
				}
				while (origHandler != newHandler);
			}
		}
		
		public event MaTheHvEventHandler ColumnChanged
		{
			add
			{
				MaTheHvEventHandler origHandler = this.bx;
				MaTheHvEventHandler newHandler;
				do
				{
					newHandler = origHandler;
					MaTheHvEventHandler handler2 = (MaTheHvEventHandler) Delegate.Combine(newHandler, value);
					origHandler = Interlocked.CompareExchange(ref this.bx, handler2, newHandler);
				}
				while (origHandler != newHandler);
			}
			remove
			{
				MaTheHvEventHandler origHandler = this.bx;
				MaTheHvEventHandler newHandler;
				do
				{
					newHandler = origHandler;
					MaTheHvEventHandler handler2 = (MaTheHvEventHandler) Delegate.Remove(newHandler, value);
					origHandler = Interlocked.CompareExchange(ref this.bx, handler2, newHandler);
				}
				while (origHandler != newHandler);
			}
		}
		#endregion
		
		#region Constructors
		bool inTxn=false;

		/// <summary>
		/// Initializes a new instance of the <see cref="MaTheHvBase"/> class.
		/// </summary>
		public MaTheHvBase()
		{
			entityData = new MaTheHvEntityData();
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

				OnColumnChanging(MaTheHvColumn.Id, entityData.Id);
				entityData.Id = value;
				EntityId.Id = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(MaTheHvColumn.Id, entityData.Id);
				OnPropertyChanged("Id");
			}
		}		
		#endregion	
		
		#region MaThe
		/// <summary>
		/// Gets or sets the MaThe property. 
		/// </summary>
		[DataObjectField(false, false, false, 16)]
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual string MaThe
		{
			get { return entityData.MaThe; }
			set
			{
				if (entityData.MaThe == value)
					return;

				OnColumnChanging(MaTheHvColumn.MaThe, entityData.MaThe);
				entityData.MaThe = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(MaTheHvColumn.MaThe, entityData.MaThe);
				OnPropertyChanged("MaThe");
			}
		}		
		#endregion	
		
		#region TheHoiVien
		/// <summary>
		/// Gets or sets the member holding this card. Setting it raises no events and leaves the
		/// entity state as it is.
		/// </summary>
		[Bindable(BindableSupport.Yes)]
		[Browsable(false)]
		[XmlIgnore]
		public virtual TheHoiVien TheHoiVien
		{
			get { return _theHoiVien; }
			set { _theHoiVien = value; }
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
				new ValidationRuleArgs("MaThe", "Ma The"));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("MaThe", "Ma The", 16));
		}
		#endregion

		#region TableMetadata
		[XmlIgnore]
		[Browsable(false)]
		public override string TableName
		{
			get { return "MaTheHV"; }
		}

		/// <summary>
		/// Gets the list of columns.
		/// </summary>
		[Browsable(false), XmlIgnore()]
		public override string[] TableColumns
		{
			get{ return new string[]{"Id","MaThe"};}
		}
		
		#endregion
		
		#region IEditableObject Members
		void IEditableObject.BeginEdit()
		{
			if (!inTxn)
			{
				backupData = entityData.Clone() as MaTheHvEntityData;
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
					if (parentCollection != null) parentCollection.Remove((MaTheHv)this);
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
			set {parentCollection = value as TList<MaTheHv>;}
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
				parentCollection.EntityChanged(this as MaTheHv);
			}
		}
		#endregion Methods

		#region Copy Members
		protected virtual MaTheHv Copy(IDictionary existingCopies)
		{
			if(existingCopies == null)
			{
				existingCopies = new Hashtable();
			}
			MaTheHv copy = new MaTheHv();
			existingCopies.Add(this, copy);
			copy.SuppressEntityEvents = true;
			copy.Id = Id;
			copy.MaThe = MaThe;
			// A member already copied in this copy graph is reused; otherwise it is copied here.
			if (this.TheHoiVien != null && existingCopies.Contains(this.TheHoiVien))
				copy.TheHoiVien = existingCopies[this.TheHoiVien] as TheHoiVien;
			else
				copy.TheHoiVien = MakeCopyOf(this.TheHoiVien, existingCopies) as TheHoiVien;
			copy.EntityState = this.EntityState;
			copy.SuppressEntityEvents = false;
			return copy;
		}

		public virtual MaTheHv Copy()
		{
			return Copy(null);
		}

		/// <summary>
		/// Creates a deep copy of the current entity.
		/// </summary>
		/// <returns>A new MaTheHv object.</returns>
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
				entityData = _originalData.Clone() as MaTheHvEntityData;
			}
			else
			{
				entityData = new MaTheHvEntityData();
			}
		}

		/// <summary>
		/// Accepts changes. <see cref="IsDirty"/> == false.
		/// </summary>
		public override void AcceptChanges()
		{
			base.AcceptChanges();
			_originalData = null;
			_originalData = entityData.Clone() as MaTheHvEntityData;
		}
		#endregion
		
		#region Standard Object Overrides
		public override bool Equals(object Object1)
		{
			if (Object1 == null || Object1 == DBNull.Value || !(Object1 is MaTheHvBase))
				return false;
			else
				return ValueEquals(this, (MaTheHvBase) Object1);
		}

		public override int GetHashCode()
		{
			int hash = 0;
			hash ^= Id.GetHashCode();
			hash ^= (MaThe == null ? 0 : MaThe.GetHashCode());
			return hash;
		}

		/// <summary>
		/// Indicates whether the current instance is equal to the specified type.
		/// </summary>
		/// <param name="toObject">A System.Object to compare to this instance.</param>
		/// <returns>true if toObject is a MaTheHvBase and has the same value as this instance; otherwise, false.</returns>
		public virtual bool Equals(MaTheHvBase toObject)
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
		public static bool ValueEquals(MaTheHvBase Object1, MaTheHvBase Object2)
		{
			if (Object1 == null && Object2 == null)
				return true;

			if (Object1 == null ^ Object2 == null)
				return false;
    
			bool same = true;
            
			if (Object1.Id != Object2.Id)
				same = false;
			if (Object1.MaThe != Object2.MaThe)
				same = false;
			return same;
		}
				
		/// <summary>
		/// Returns a String that represents the current object.
		/// </summary>
		public override string ToString()
		{
			return string.Format(CultureInfo.InvariantCulture,
				"{3}{2}- Id: {0}{2}- MaThe: {1}{2}{4}",
				this.Id,
				this.MaThe,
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
		public virtual MaTheHvKey EntityId
		{
			get
			{
				if (_entityId == null)
				{
					_entityId = new MaTheHvKey(this);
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
					entityTrackingKey = new StringBuilder("MaTheHv")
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
		public virtual void OnColumnChanging(MaTheHvColumn column)
		{
			OnColumnChanging(column, null);
		}

		/// <summary>
		/// Raises the ColumnChanged event.
		/// </summary>
		public virtual void OnColumnChanged(MaTheHvColumn column)
		{
			OnColumnChanged(column, null);
		}

		/// <summary>
		/// Raises the ColumnChanging event with the current value.
		/// </summary>
		public virtual void OnColumnChanging(MaTheHvColumn column, object value)
		{
			if (IsEntityTracked && EntityState != EntityState.Added && !EntityManager.TrackChangedEntities)
				EntityManager.StopTracking(entityTrackingKey);

			if (!SuppressEntityEvents)
			{
				MaTheHvEventHandler handler = bw;
				if (handler != null)
				{
					handler(this, new MaTheHvEventArgs(column, value));
				}
			}
		}

		/// <summary>
		/// Raises the ColumnChanged event with the new value.
		/// </summary>
		public virtual void OnColumnChanged(MaTheHvColumn column, object value)
		{
			if (!SuppressEntityEvents)
			{
				MaTheHvEventHandler handler = bx;
				if (handler != null)
				{
					handler(this, new MaTheHvEventArgs(column, value));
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
		/// Releases all resources used by this <see cref="MaTheHvBase"/> object.
		/// </summary>
		public virtual void Dispose()
		{
			parentCollection = null;
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		/// <summary>
		/// Releases the unmanaged resources used by the MaTheHvBase and optionally releases the managed resources.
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
	
		#region MaTheHvEntityData Data Structure
		/// <summary>
		/// Represents all column information in the underlying data table.
		/// </summary>
		[Serializable, EditorBrowsable(EditorBrowsableState.Never)]
		protected internal class MaTheHvEntityData : ICloneable, ICloneableEx
		{
			#region Variable Declarations			
			public int Id;
			
			public string MaThe = string.Empty;
			#endregion
			
			#region ICloneable Members
			/// <summary>
			/// Creates a deep copy of the <see cref="MaTheHvEntityData"/> object.
			/// </summary>
			/// <returns>A new <see cref="MaTheHvEntityData"/> object.</returns>
			public object Clone()
			{
				MaTheHvEntityData clone = new MaTheHvEntityData();
				clone.Id = this.Id;
				clone.MaThe = this.MaThe;

				clone.EntityState = this.EntityState;
				return clone;
			}
			
			/// <summary>
			/// Creates a deep copy of the <see cref="MaTheHvEntityData"/> object.
			/// </summary>
			/// <returns>A new <see cref="MaTheHvEntityData"/> object.</returns>
			public object Clone(IDictionary existingCopies)
			{
				MaTheHvEntityData clone = new MaTheHvEntityData();
				clone.Id = this.Id;
				clone.MaThe = this.MaThe;
					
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
