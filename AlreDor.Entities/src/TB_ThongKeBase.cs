/*
 * Defines the visit-statistics entity base, keeping the MaTb, ThoiGian and SoTruyCap columns in a
 * replaceable TbThongKeEntityData object. Every setter runs the same sequence: ColumnChanging with
 * the old value, store the new value, move Unchanged to Changed, ColumnChanged with the new value
 * (which also notifies the parent collection outside an edit), then PropertyChanged. There are
 * three data objects: entityData holds current values, backupData is taken by BeginEdit for
 * CancelEdit, and _originalData is taken by AcceptChanges for CancelChanges and the change checks.
 * The entity state lives inside the data object, so swapping one restores the state too.
 */
namespace AlreDor.Entities
{
	#region Using Directives

	using System;
	using System.Collections;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Data;
	using System.Data.Common;
	using System.Xml.Serialization;
	using System.Globalization;
	using System.ComponentModel.Design;
	using System.Text;
	using System.Threading;


	#endregion
	
	#region TbThongKeEventHandler

	/// <summary>
	/// Represents the method that handles the <see cref="TbThongKeBase.ColumnChanging"/> and 
	/// <see cref="TbThongKeBase.ColumnChanged"/> events.
	/// </summary>
	/// <param name="sender">The source of the event</param>
	/// <param name="e">An <see cref="TbThongKeEventArgs"/> that contains the event data.</param>
	public delegate void TbThongKeEventHandler(object sender, TbThongKeEventArgs e);
	
	#endregion

	#region TbThongKeEventArgs
	
	/// <summary>
	/// Provides data for the ColumnChanging and ColumnChanged events.
	/// </summary>
	public class TbThongKeEventArgs : System.EventArgs
	{
		#region Private Members

		//the column
		private TbThongKeColumn column;

		//the value involved in the event
		private object value;

		#endregion

		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="TbThongKeEventArgs"/> class.
		/// </summary>
		/// <param name="column">The column.</param>
		public TbThongKeEventArgs(TbThongKeColumn column)
		{
			this.column = column;
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="TbThongKeEventArgs"/> class.
		/// </summary>
		/// <param name="column">The column.</param>
		/// <param name="value">The value (current if retreived from OnColumnChanging event, new if retreived from OnColumnChanged event)</param>
		public TbThongKeEventArgs(TbThongKeColumn column, System.Object value)
		{
			this.column = column;
			this.value = value;
		}
	
		#endregion

		#region Public Properties

		/// <summary>
		/// Gets the column being changed.
		/// </summary>
		/// <value>The column.</value>
		public TbThongKeColumn Column
		{
			get {return column;}
		}
			
		/// <summary>
		/// Gets the value involved in the change.
		/// </summary>
		/// <value>The value.</value>
		public object Value
		{
			get {return value;}
		}
		
		#endregion
	}
	
	#endregion
	
	#region TbThongKeBase Class
	/// <summary>
	/// This class is the base class for the <see cref="TbThongKe"/> class.
	/// </summary>
	[CLSCompliant(true)]
	[Serializable, DataObject]
	public abstract class TbThongKeBase : EntityBase, 
		IEntityId<TbThongKeKey>, System.IComparable, System.ICloneable, ICloneableEx, System.ComponentModel.IEditableObject, System.ComponentModel.IComponent, ITbThongKe
	{
	
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="TbThongKeBase"/> class.
		/// </summary>
		public TbThongKeBase()
		{
			// A new entity starts with default data, meaning MaTb 0, ThoiGian DateTime.MinValue,
			// SoTruyCap 0 and state Added, and with no binding edit open.
			entityData = new TbThongKeEntityData();
			backupData = null;
		}

		/// <summary>
		/// Inititalizes a new instance of the <see cref="TbThongKeBase"/> class.
		/// </summary>
		/// <param name="_thoiGian"></param>
		/// <param name="_soTruyCap"></param>
		public TbThongKeBase(System.DateTime _thoiGian, System.Int64 _soTruyCap)
		{
			this.entityData = new TbThongKeEntityData();
			this.backupData = null;

			// Goes through the property setters, so change events fire. The state stays Added
			// because the setters only move Unchanged to Changed.
			this.ThoiGian = _thoiGian;
			this.SoTruyCap = _soTruyCap;
		}

		#endregion

		#region CreateTbThongKe Factory Method

		/// <summary>
		/// Creates a new <see cref="TbThongKe"/> object.
		/// </summary>
		/// <param name="_thoiGian"></param>
		/// <param name="_soTruyCap"></param>
		/// <returns>A new <see cref="TbThongKe"/> object.</returns>
		public static TbThongKe CreateTbThongKe(System.DateTime _thoiGian, System.Int64 _soTruyCap)
		{
			// Built by the parameterless constructor and the setters, so MaTb stays 0 and the
			// state stays Added until the caller changes them.
			TbThongKe newTbThongKe = new TbThongKe();
			newTbThongKe.ThoiGian = _thoiGian;
			newTbThongKe.SoTruyCap = _soTruyCap;
			return newTbThongKe;
		}
		
		#endregion	
	
		#region Event Firing Methods

		/// <summary>
		/// Called when the column changes
		/// </summary>
		public virtual void OnColumnChanging(TbThongKeColumn column)
		{
			OnColumnChanging(column, null);
		}
		
		/// <summary>
		/// Called when the column has changed
		/// </summary>
		public virtual void OnColumnChanged(TbThongKeColumn column)
		{
			OnColumnChanged(column, null);
		}
		
		/// <summary>
		/// Called when the column value is changing
		/// </summary>
		public virtual void OnColumnChanging(TbThongKeColumn column, object value)
		{
			// If the entity is registered with EntityManager, is not in the Added state, and the
			// manager is not set to keep changed entities, the first change removes it from
			// tracking under its tracking key.
			if(IsEntityTracked && this.EntityState != EntityState.Added && !EntityManager.TrackChangedEntities)
				EntityManager.StopTracking(this.entityTrackingKey);
		
			if(!SuppressEntityEvents)
			{
				// The delegate is copied to a local before the null check, so a handler removed on
				// another thread between the check and the call cannot produce a null call.
				TbThongKeEventHandler handler = this.ColumnChangingEvent;
				if(handler != null)
				{
					handler(this, new TbThongKeEventArgs(column, value));
				}
			}
		
		}
		/// <summary>
		/// Occurs when the value of a column changes
		/// </summary>
		public virtual void OnColumnChanged(TbThongKeColumn column, object value)
		{
			if(!SuppressEntityEvents)
			{
				TbThongKeEventHandler handler = this.ColumnChangedEvent;
				if(handler != null)
				{
					handler(this, new TbThongKeEventArgs(column, value));
				}
				// The parent collection is notified only when events are not suppressed, so Copy
				// fills its new entity without notifying any collection.
				OnEntityChanged();
			}
			
		}
		#endregion
		
	 
		/// <summary>
		///  Provides access to the schema for this entity.
		/// </summary>
		/// <value>The schema.</value>
		[XmlIgnore]
		[System.ComponentModel.Browsable(false)]
		public override string TableName { get { return "TB_ThongKe"; } }

		/// <summary>
		/// Provides a strongly typed array of all TbThongKe ColumnNames
		/// </summary>
		/// <value>The column names.</value>
		[XmlIgnore]
		[System.ComponentModel.Browsable(false)]
		public override string[] TableColumns
		{
			get
			{
				// The names match the three fields of TbThongKeEntityData.
				string[] temp = new string[3];
				temp[0] = "MaTB";
				temp[1] = "ThoiGian";
				temp[2] = "SoTruyCap";
				return temp;
			}
		}
		#region [ Data Properties ]

		/// <summary>
		/// Represent the 'MaTb' column.
		/// </summary>
		/// <value>The table code.</value>
		[DataObjectField(true, true, false)]
		[Bindable(true)]
		[ReadOnly(false)]
		[Description("")]
		public virtual int MaTb
		{
			get {return entityData.MaTb; }
			set
			{
				// Assigning the current value returns at once, so no events fire and the state is
				// untouched. This also ends the write-back loop with EntityId.
				if (entityData.MaTb != value) 
				{	
					OnColumnChanging(TbThongKeColumn.MaTb, entityData.MaTb);
					entityData.MaTb = value;
					// Keeps the key object in step. EntityId is created on first read with this
					// entity attached, and the key's MaTb setter writes back into this property.
					// That second write finds the value already equal and does nothing. Example:
					// changing MaTb from 0 to 5 stores 5 and sets the key to 5, whose write-back
					// of 5 is a no-op.
					EntityId.MaTb = value;	
					// Any state other than Unchanged, such as Added, is kept as it is.
					if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
					// Passes the stored new value, whereas ColumnChanging received the old one.
					OnColumnChanged(TbThongKeColumn.MaTb, entityData.MaTb);	
					OnPropertyChanged("MaTb");
				}
			}
		} //MaTb
		/// <summary>
		/// Represent the 'ThoiGian' column.
		/// Đây là trường bắt buộc
		/// </summary>
		/// <value>Time added.</value>
		[DataObjectField(false, false, false)]
		[Bindable(true)]
		[Description("")]
		public virtual System.DateTime ThoiGian
		{
			get {return entityData.ThoiGian; }
			set
			{
				if (entityData.ThoiGian != value) 
				{	
					// Same sequence as MaTb, but there is no key to update.
					OnColumnChanging(TbThongKeColumn.ThoiGian, entityData.ThoiGian);
					entityData.ThoiGian = value;
					if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
					OnColumnChanged(TbThongKeColumn.ThoiGian, entityData.ThoiGian);	
					OnPropertyChanged("ThoiGian");
				}
			}
		} //ThoiGian
		/// <summary>
		/// Represent the 'SoTruyCap' column.
		/// Đây là trường bắt buộc
		/// </summary>
		/// <value>The hits.</value>
		[DataObjectField(false, false, false)]
		[Bindable(true)]
		[Description("")]
		public virtual System.Int64 SoTruyCap
		{
			get {return entityData.SoTruyCap; }
			set
			{
				if (entityData.SoTruyCap != value) 
				{	
					// Same sequence as ThoiGian; the old hit count goes to ColumnChanging and the
					// new one to ColumnChanged.
					OnColumnChanging(TbThongKeColumn.SoTruyCap, entityData.SoTruyCap);
					entityData.SoTruyCap = value;
					if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
					OnColumnChanged(TbThongKeColumn.SoTruyCap, entityData.SoTruyCap);	
					OnPropertyChanged("SoTruyCap");
				}
			}
		} //SoTruyCap
		#endregion


	
		#region Source Based Properties
		/// <summary>
		/// Adds the Entity's validation rules to it's internal ValidationRules collection. This collection
		/// is checked when the ValidationRules.IsValid method is called.
		/// </summary>
		protected override void AddValidationRules()
		{
		}

		#endregion
	
		#region ICloneable Members
	

		/// <summary>
		/// Returns a copy of this instance.
		/// </summary>
		/// <remarks>Copy does not set the new entity's identity therefore Add must be called to persist the entity.</remarks>
		/// <returns>The copy.</returns>
		protected virtual TbThongKe Copy(IDictionary existingCopies)
		{
			// A null map starts a new copy graph. The source is registered before its fields are
			// copied, so callers cloning related entities through the same map can find the copy
			// already made for this instance.
			if (existingCopies == null)
			{
				existingCopies = new Hashtable();
			}
			
			TbThongKe copy = new TbThongKe();
			existingCopies.Add(this, copy);
					// Events are suppressed while the copy is filled, so its setters raise no
					// column events and notify no collection.
					copy.SuppressEntityEvents = true;	
			copy.MaTb = MaTb;
			copy.ThoiGian = ThoiGian;
			copy.SoTruyCap = SoTruyCap;
			
			// The state is copied last because the setters leave the new copy in its initial Added
			// state. For example, copying a Changed entity yields a Changed copy.
			copy.EntityState = this.EntityState;
			copy.SuppressEntityEvents = false;
			
			return copy;
		}
		
		/// <summary>
		/// Returns a copy of this instance.
		/// </summary>
		/// <remarks>Copy does not set the new entities identity therefore Add must be called to persist the entity.</remarks>
		/// <returns>The copy.</returns>
		public virtual TbThongKe Copy()
		{
			return Copy(null);
		}

		#endregion

		#region ICloneable Members
		/// <summary>
		/// Returns a copy of this instance.
		/// </summary>
		/// <remarks>Clone does not set the new entitya identity therefore Add must be called to persist the entity.</remarks>
		/// <returns>The copy</returns>
		public object Clone()
		{
			// ICloneable form of Copy, always starting with a fresh copy map.
			return Copy(null);
		}
	
		/// <summary>
		/// Returns a copy of this instance.
		/// </summary>
		/// <param name="existingCopies"></param>
		/// <returns>The copy</returns>
		public object Clone(IDictionary existingCopies)
		{
			return Copy(existingCopies);
		}     
     
		/// <summary>
		/// Makes the copy of object.
		/// </summary>
		/// <param name="x">The object to make copy of</param>
		/// <returns>Copy of object.</returns>
		public static object MakeCopyOf(object x)
		{
			// Returns null for null input and throws NotSupportedException for an object that does
			// not implement ICloneable.
			if(x == null)
				return null;
		
			if(x is ICloneable)
				return ((ICloneable)x).Clone();
			else
				throw new System.NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}
	
		/// <summary>
		/// Makes the copy of object.
		/// </summary>
		/// <param name="x">The object to make copy of</param>
		/// <param name="existingCopies">List of existing copies of the entities</param>
		/// <returns>Copy of object.</returns>
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
			if(x == null)
				return null;
		
			// ICloneableEx is tried first so the shared map of existing copies is passed on; a
			// plain ICloneable object is cloned without it.
			if(x is ICloneableEx)
				return ((ICloneableEx)x).Clone(existingCopies);
			else
				if(x is ICloneable)
					return ((ICloneable)x).Clone();
				else
					throw new System.NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
		
		}
	
		#endregion

		#region Deep Copy method
		/// <summary>
		/// Performs a deep copy of the current instance, all child entity references and collections are copied.
		/// </summary>
		/// <returns></returns>
		public virtual TbThongKe DeepCopy()
		{
			return EntityHelper.Clone<TbThongKe>(this as TbThongKe);
		}


		#endregion
		
		#region Cancel methods

		/// <summary>
		/// Cancels the current changes.
		/// </summary>
		public override void CancelChanges()
		{
			// CancelEdit first ends any binding edit, restoring the BeginEdit data and possibly
			// removing a new item from its collection. After that the data is replaced anyway.
			System.ComponentModel.IEditableObject obj = this as System.ComponentModel.IEditableObject;
			obj.CancelEdit();
			this.entityData = null;
			// Falls back to the last AcceptChanges data. With none, the entity gets default data
			// (MaTb 0, ThoiGian MinValue, SoTruyCap 0) and state Added. A clone is stored, so
			// later edits leave the snapshot intact.
			if (_originalData != null)
			{
				this.entityData = _originalData.Clone() as TbThongKeEntityData;
			}
			else
			{
				this.entityData = new TbThongKeEntityData();
			}
		}
		#endregion
		
		#region Accept methods

		/// <summary>
		/// Accepts the entity state changes.
		/// </summary>
		public override void AcceptChanges()
		{
			// The snapshot is taken after the base call, so it records the data, state included,
			// as the base leaves it.
			base.AcceptChanges();
			this._originalData = null;
			this._originalData = entityData.Clone() as TbThongKeEntityData;
		}
		#endregion


		#region Changed methods

		/// <summary>
		/// Determines if the given column's state has changed.
		/// </summary>
		/// <param name="column">The column to check state.</param>
		/// <returns>Whether or not the column has changed.</returns>
		public bool IsPropertyChanged(TbThongKeColumn column)
		{
			// Compares current data with the AcceptChanges snapshot; without one every column
			// reports true. Columns not listed report false.
			if (_originalData == null)
				return true;
			switch(column)
			{
				case TbThongKeColumn.MaTb:
					return entityData.MaTb != _originalData.MaTb;
				case TbThongKeColumn.ThoiGian:
					return entityData.ThoiGian != _originalData.ThoiGian;
				case TbThongKeColumn.SoTruyCap:
					return entityData.SoTruyCap != _originalData.SoTruyCap;
				default:
					return false;
			}
		}

		/// <summary>
		/// Determines if the data in this entity has changed.
		/// </summary>
		/// <returns>bool.</returns>
		public bool HasDataChanged()
		{
			// Becomes true as soon as any column differs from the AcceptChanges snapshot, and is
			// true without that snapshot, just as IsPropertyChanged is.
			if (_originalData == null)
				return true;
			bool result = false;
			result = result || entityData.MaTb != this._originalData.MaTb;
			result = result || entityData.ThoiGian != this._originalData.ThoiGian;
			result = result || entityData.SoTruyCap != this._originalData.SoTruyCap;
			return result;
		}
		
		/// <summary>
		/// Returns an entity with all the orginal values.
		/// </summary>
		public TbThongKe GetOriginalEntity()
		{
			
			// With a snapshot, builds a new entity through CreateTbThongKe from the original
			// MaTb, ThoiGian and SoTruyCap, in state Added. Without one, returns a copy of the
			// current entity.
			if (this._originalData != null)
			{
				TbThongKe original = TbThongKeBase.CreateTbThongKe(this._originalData.ThoiGian, this._originalData.SoTruyCap);
				original.MaTb = this._originalData.MaTb;
				return original;
			}
			return (TbThongKe) this.Clone();
		   
		}
		#endregion
		
		#region Equals methods
		/// <summary>
		/// Compares the current instance with another object of the same type..
		/// </summary>
		/// <param name="Object1">The object to compare to this instance.</param>
		/// <returns><c>true</c> if the current instance is equal to the other instance; otherwise, <c>false</c>.</returns>
		public override bool Equals(object Object1)
		{
			// Null, DBNull and objects of other types are never equal. Any TbThongKeBase subtype
			// is compared by value.
			if( (null == Object1) || (Object1 == DBNull.Value) || !(Object1 is TbThongKeBase) )
				return false;

			return ValueEquals(this, (TbThongKeBase)Object1);
		}
		
		/// <summary>
		/// Serves as a hash function built from all column values.
		/// </summary>
		/// <returns>A hash code for the current instance.</returns>
		public override int GetHashCode() 
		{
			// XOR of the three column hashes. It changes whenever a column changes, so an entity
			// used as a hash key must not be edited while it is stored.
			return this.MaTb.GetHashCode() ^ 
				this.ThoiGian.GetHashCode() ^
				this.SoTruyCap.GetHashCode();
		}
		
		/// <summary>
		/// Compares the current instance with another object of the same type.
		/// </summary>
		/// <param name="toObject">An object to compare with this instance.</param>
		/// <returns><c>true</c> if the current instance is equal to the other instance; otherwise, <c>false</c>.</returns>
		public virtual bool Equals(TbThongKeBase toObject)
		{
			if(toObject == null) 
				return false;

			return ValueEquals(this, toObject);
		}

		/// <summary>
		/// Test for equality of all vlaues.
		/// </summary>
		public static bool ValueEquals(TbThongKeBase Object1, TbThongKeBase Object2)
		{
			// Two nulls are equal. Exactly one null, detected with XOR, is unequal. Otherwise all
			// three columns must match.
			if((Object1 == null) && (Object2 == null))
				return true;

			if((Object1 == null) ^ (Object2 == null))
				return false;
			
			bool equal = true;

			if(Object1.MaTb != Object2.MaTb)
				equal = false;

			if(Object1.ThoiGian != Object2.ThoiGian)
				equal = false;

			if(Object1.SoTruyCap != Object2.SoTruyCap)
				equal = false;

			return equal;
		}
		#endregion



		#region ToString

		/// <summary>
		/// Returns a String that represents the current Object.
		/// </summary>
		/// <remarks>
		/// Format:
		/// <code>
		/// {Type of Entity}
		/// - MaTb: {MaTb}
		/// - ThoiGian: {ThoiGian}
		/// - SoTruyCap: {SoTruyCap}
		/// </code>
		/// </remarks>
		/// <returns>A String that represents the current Object.</returns>
		public override string ToString()
		{
			// Argument 4 is the type and 3 is a newline, so the text is the type name on its own
			// line followed by one "- Column: value" line per column. Argument 5 adds an error
			// line only when Error is non-empty. Example: "AlreDor.Entities.TbThongKe", then "-
			// MaTb: 5", and so on.
			return string.Format(CultureInfo.InvariantCulture, "{4}{3}- MaTb: {0}{3}- ThoiGian: {1}{3}- SoTruyCap: {2}{3}{5}"
				,MaTb
				,ThoiGian
				,SoTruyCap
				,Environment.NewLine
				,this.GetType()
				,Error.Length == 0 ? string.Empty : string.Format("- Error: {0}\n", Error));
		}
			
		#endregion 
	
		#region Cancel and CancelAddNew event handlers
		/// <summary>
		/// Represents the method that handles a cancel add new event
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);

		/// <summary>
		/// Occurs when adding new item is canceled.
		/// </summary>
		[field: NonSerialized]
		public event CancelAddNewEventHandler CancelAddNew;
		
		/// <summary>
		/// Called when [cancel add new].
		/// </summary>
		public void OnCancelAddNew()
		{
			// Not raised while entity events are suppressed.
			if(!SuppressEntityEvents)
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

		void IEditableObject.BeginEdit()
		{
			// Only the first BeginEdit of an edit takes a snapshot; later calls leave it alone.
			if (!inTxn)
			{
				backupData = entityData.Clone() as TbThongKeEntityData;
				inTxn = true;
			}
		}

		void IEditableObject.CancelEdit()
		{
			if (inTxn)
			{
				// Restores the whole data object, so the entity state is rolled back as well.
				this.entityData = this.backupData;
				backupData = null;
				inTxn = false;
				// An item that binding created and never committed is taken out of its parent
				// collection on cancel.
				if(bindingIsNew)
				{
					if(parentCollection != null)
						parentCollection.Remove(this as TbThongKe);
				}
			}
		}

		void IEditableObject.EndEdit()
		{
			if (inTxn)
			{
				backupData = null;
				// A dirty new item becomes Added, and a dirty Unchanged item becomes Changed. A
				// clean item keeps its state. In every case the new-item flag is cleared and the
				// edit ends.
				if(this.IsDirty)
				{
					if(bindingIsNew)
					{
						this.EntityState = EntityState.Added;
						bindingIsNew = false;
					}
					else if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				}
				bindingIsNew = false;
				inTxn = false;
			}
		}


		#endregion

		#region IComparable Members
		/// <summary>
		/// Ordering is not supported by this entity.
		/// </summary>
		public virtual int CompareTo(object obj)
		{
			throw new System.NotImplementedException();
		}
		#endregion

		#region IComponent Members

		private System.ComponentModel.ISite _site = null;

		/// <summary>
		/// Gets or sets the site of the component.
		/// </summary>
		[SoapIgnore, Browsable(false), XmlIgnore]
		public System.ComponentModel.ISite Site
		{
			get { return _site; }
			set { _site = value; }
		}

		/// <summary>
		/// Occurs when the entity is disposed.
		/// </summary>
		[field: NonSerialized]
		public event EventHandler Disposed;

		/// <summary>
		/// Releases the entity and detaches it from its parent collection.
		/// </summary>
		public virtual void Dispose()
		{
			// The parent link is cleared before Disposed is raised, so handlers see the entity
			// already detached.
			this.parentCollection = null;
			this.Dispose(true);
			GC.SuppressFinalize(this);
		}

		/// <summary>
		/// Raises the Disposed event when disposing.
		/// </summary>
		/// <param name="disposing">Whether the entity is being disposed.</param>
		protected virtual void Dispose(bool disposing)
		{
			if (disposing)
			{
				EventHandler handler = this.Disposed;
				if (handler != null)
				{
					handler(this, EventArgs.Empty);
				}
			}
		}

		#endregion

		#region Properties


		
		/// <summary>
		/// Gets or sets the parent collection.
		/// </summary>
		/// <value>The parent collection.</value>
		/// <remarks>This is the collection that represents the parent in a Parent/Child relationship.</remarks>
		[Browsable(false), XmlIgnore()]
		public override object ParentCollection
		{
			get
			{
				return parentCollection;
			}
			set
			{
				// Only a TList<TbThongKe> is kept; the as cast stores any other value as null.
				parentCollection = value as TList<TbThongKe>;
			}
		}
				
		/// <summary>
		/// Called when the entity changes.
		/// </summary>
		private void OnEntityChanged()
		{
			if (!SuppressEntityEvents)
			{
				// While a binding edit is open, column changes do not notify the parent
				// collection.
				if (!inTxn && parentCollection != null)
				{
					parentCollection.EntityChanged(this as TbThongKe);
				}
			}
		}

		#endregion

		#region Public Properties

		/// <summary>
		/// Current values. CancelEdit and CancelChanges replace this whole object.
		/// </summary>
		private TbThongKeEntityData entityData;
		/// <summary>
		/// Snapshot from the last AcceptChanges; it is null until then.
		/// </summary>
		private TbThongKeEntityData _originalData;
		/// <summary>
		/// Snapshot from BeginEdit; it is null outside a binding edit.
		/// </summary>
		private TbThongKeEntityData backupData;
		/// <summary>
		/// True between BeginEdit and the matching EndEdit or CancelEdit.
		/// </summary>
		private bool inTxn = false;



		private TbThongKeKey _entityId;

		/// <summary>
		/// Provides access to identifier object for the current instance of the TbThongKe object.
		/// </summary>
		[XmlIgnore()]
		public virtual TbThongKeKey EntityId
		{
			get
			{
				// Created on first read, with this entity attached and MaTb copied in.
				if (_entityId == null)
				{
					_entityId = new TbThongKeKey(this);
				}
				return _entityId;
			}
			set
			{
				// An assigned key is attached to this entity, so later writes to the key's MaTb
				// pass into the entity.
				if (value != null)
				{
					value.Entity = this;
				}
				_entityId = value;
			}
		}

		/// <summary>
		/// Gets or sets the state of the entity.
		/// </summary>
		/// <value>The entity state.</value>
		[Browsable(false), XmlIgnore()]
		public override AlreDor.Entities.EntityState EntityState
		{
			// The state is stored in entityData rather than in the entity, so each data snapshot
			// carries its own state.
			get { return entityData.EntityState; }
			set { entityData.EntityState = value;}
		}

		[NonSerialized()]
		private TList<TbThongKe> parentCollection = null;


		private string entityTrackingKey;
		/// <summary>
		/// Gets or sets the entity tracking key.
		/// </summary>
		/// <value>Entity tracking key.</value>
		[XmlIgnore()]
		public override string EntityTrackingKey
		{
			get 
			{ 
				// Built once on first read and then cached; for example, MaTb 7 gives
				// "TbThongKe|7". A null assignment is ignored.
				if (this.entityTrackingKey == null) this.entityTrackingKey = new StringBuilder().Append("TbThongKe").Append("|").Append(this.MaTb.ToString()).ToString(); 
				return this.entityTrackingKey;
			}
			set { if (value != null) entityTrackingKey = value;}
		}

		#endregion

		#region Events
		[NonSerialized]
		private TbThongKeEventHandler ColumnChangingEvent;
		[NonSerialized]
		private TbThongKeEventHandler ColumnChangedEvent;


		/// <summary>
		/// Occurs when the value of a property was changed, before the value is changed. 
		/// </summary>
		public event TbThongKeEventHandler ColumnChanging
		{
			add
			{
				TbThongKeEventHandler handler;
				// Lock-free add: combine with the list that was read, then CompareExchange
				// installs the result only if the field still holds that list. If another thread
				// changed it, retry with the new list.
				TbThongKeEventHandler compareHandler = this.ColumnChangingEvent;
				do
				{
					handler = compareHandler;
					TbThongKeEventHandler newHandler = (TbThongKeEventHandler)Delegate.Combine(handler, value);
					compareHandler = Interlocked.CompareExchange(ref this.ColumnChangingEvent, newHandler, handler);
				}
				while (compareHandler != handler);
			}
			remove
			{
				TbThongKeEventHandler handler;
				TbThongKeEventHandler compareHandler = this.ColumnChangingEvent;
				do
				{
					handler = compareHandler;
					TbThongKeEventHandler removeHandler = (TbThongKeEventHandler)Delegate.Remove(handler, value);
					compareHandler = Interlocked.CompareExchange(ref this.ColumnChangingEvent, removeHandler, handler);
				}
				while (compareHandler != handler);
			}
		}
		/// <summary>
		/// Occurs when the value of a property was changed, after the value was changed.
		/// </summary>
		public event TbThongKeEventHandler ColumnChanged
		{
			// Same compare-and-retry pattern as ColumnChanging.
			add
			{
				TbThongKeEventHandler handler;
				TbThongKeEventHandler compareHandler = this.ColumnChangedEvent;
				do
				{
					handler = compareHandler;
					TbThongKeEventHandler newHandler = (TbThongKeEventHandler)Delegate.Combine(handler, value);
					compareHandler = Interlocked.CompareExchange(ref this.ColumnChangedEvent, newHandler, handler);
				}
				while (compareHandler != handler);
			}
			remove
			{
				TbThongKeEventHandler handler;
				TbThongKeEventHandler compareHandler = this.ColumnChangedEvent;
				do
				{
					handler = compareHandler;
					TbThongKeEventHandler removeHandler = (TbThongKeEventHandler)Delegate.Remove(handler, value);
					compareHandler = Interlocked.CompareExchange(ref this.ColumnChangedEvent, removeHandler, handler);
				}
				while (compareHandler != handler);
			}
		}
		#endregion

		#region Inner Data Class
		
		[Serializable]
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected internal class TbThongKeEntityData : ICloneable, ICloneableEx
		{
			#region Private Members

			/// <summary>
			/// Plain value fields; TbThongKeBase wraps them with events and state tracking.
			/// </summary>
			public System.Int32 MaTb;
			public System.DateTime ThoiGian = System.DateTime.MinValue;
			public System.Int64 SoTruyCap = (long)0;

			#endregion

			#region ICloneable Members returning a strongly typed entity copy


			public object Clone()
			{
				// Copies the values and the state into a new object. Every field is a value type,
				// so the copy shares nothing with the source.
				TbThongKeEntityData copy = new TbThongKeEntityData();
				copy.MaTb = MaTb;
				copy.ThoiGian = ThoiGian;
				copy.SoTruyCap = SoTruyCap;
				copy.EntityState = this.EntityState;
				
				return copy;
			
			}
			
			/// <summary>
			/// Produces the same copy as the parameterless Clone.
			/// </summary>
			public object Clone(IDictionary existingCopies)
			{
				if(existingCopies == null) existingCopies = new Hashtable();
				TbThongKeEntityData copy = new TbThongKeEntityData();
				copy.MaTb = MaTb;
				copy.ThoiGian = ThoiGian;
				copy.SoTruyCap = SoTruyCap;
				copy.EntityState = this.EntityState;
				
				return copy;                               
			}


			#endregion

			#region EntityState Property
		
			/// <summary>
			/// New data starts as Added, which is why fresh entities and data reset by
			/// CancelChanges count as added.
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;
			[XmlIgnore, Browsable(false)]
			public EntityState EntityState
			{
				get { return currentEntityState; }
				set { currentEntityState = value; }
			}
			#endregion

		}
		#endregion
	} // End TbThongKeBase
	#endregion
} // End Namespace
