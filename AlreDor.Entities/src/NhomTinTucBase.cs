/*
 * Holds one news category's values in a nested data object so that edits can be saved and restored
 * by swapping whole snapshots. entityData is the live copy, backupData is the snapshot taken when
 * a data-bound edit begins, and _originalData is the snapshot taken by AcceptChanges. Each
 * property setter ignores an unchanged value, raises column-changing and column-changed events,
 * moves Unchanged to Changed and tells the parent list, unless events are suppressed or an edit is
 * open. Copies go through MakeCopyOf into the child news lists, with one dictionary of copies
 * passed along. Equality and hashing use the three column values.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Collections;
using System.ComponentModel;
using System.Globalization;
using System.Runtime;
using System.Security;
using System.Security.Permissions;
using System.Text;
using System.Xml.Schema;
using System.Xml.Serialization;
using AlreDor.Entities;
using AlreDor.Entities.Validation;

namespace AlreDor.Entities
{	
	/// <summary>
	/// Encapsulates the 'NhomTinTuc' table
	/// </summary>
	[Serializable]
	[System.ComponentModel.DataObject]
	[CLSCompliant(true)]
	public abstract partial class NhomTinTucBase : EntityBase, IEntity, INhomTinTuc, IEntityId<NhomTinTucKey>, System.IComparable, System.ICloneable, ICloneableEx, IEditableObject, IComponent
	{
		#region NhomTinTucEntityData class
		/// <summary>
		/// This class holds the NhomTinTuc data and change tracking.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		[Serializable]
		protected internal class NhomTinTucEntityData : ICloneable, ICloneableEx
		{
			public NhomTinTucEntityData() { }
		
			public int Id;
			public string TenNhom = string.Empty;
			
			public bool TrangThai = (bool)false;
			
			#region Children Collections
			
			private TList<TinTuc> _tinTucIdNhomTin;
			/// <summary>
			/// The getter creates an empty list on first read, so it never returns null.
			/// </summary>
			public TList<TinTuc> TinTucCollection
			{
				get
				{
					if ( _tinTucIdNhomTin == null )
					{
						_tinTucIdNhomTin = new TList<TinTuc>();
					}
				
					return _tinTucIdNhomTin;
				}
				
				set { _tinTucIdNhomTin = value; }
			}
	
			private TList<SubTinTuc> _subTinTucIdNhomTinTuc;
			public TList<SubTinTuc> SubTinTucCollection
			{
				get
				{
					if ( _subTinTucIdNhomTinTuc == null )
					{
						_subTinTucIdNhomTinTuc = new TList<SubTinTuc>();
					}
				
					return _subTinTucIdNhomTinTuc;
				}
				
				set { _subTinTucIdNhomTinTuc = value; }
			}
			#endregion

			#region ICloneable Members
			
			/// <summary>
			/// Used as the snapshot for BeginEdit, AcceptChanges and CancelChanges. It reads the
			/// backing fields, so a child list that was never read stays null in the copy and is
			/// not created by accident.
			/// </summary>
			public object Clone()
			{
				NhomTinTucBase.NhomTinTucEntityData _data = new NhomTinTucBase.NhomTinTucEntityData();
				
				// Children Collections
				if ( this._tinTucIdNhomTin != null )
					_data.TinTucCollection = (TList<TinTuc>) NhomTinTucBase.MakeCopyOf(this.TinTucCollection);
					
				if ( this._subTinTucIdNhomTinTuc != null )
					_data.SubTinTucCollection = (TList<SubTinTuc>) NhomTinTucBase.MakeCopyOf(this.SubTinTucCollection);
		
				// Primitive Properties
				_data.Id = this.Id;
				_data.TenNhom = this.TenNhom;
				_data.TrangThai = this.TrangThai;
				// The state is copied with the values, so restoring a snapshot also restores
				// Added, Changed or Unchanged.
				_data.EntityState = this.EntityState;
				
				return _data;
			}
		
			/// <summary>
			/// Unlike Clone(), this reads the child lists through their properties. Both the source
			/// and the copy therefore end up with non-null lists, empty ones included.
			/// </summary>
			public object Clone(IDictionary existingCopies)
			{
				// A null dictionary is replaced here, so the child lists always receive the same
				// non-null dictionary.
				if ( existingCopies == null )
					existingCopies = new Hashtable();
					
				NhomTinTucBase.NhomTinTucEntityData _data = new NhomTinTucBase.NhomTinTucEntityData();
				
				// Children Collections
				_data.TinTucCollection = (TList<TinTuc>) NhomTinTucBase.MakeCopyOf(this.TinTucCollection, existingCopies);
					
				_data.SubTinTucCollection = (TList<SubTinTuc>) NhomTinTucBase.MakeCopyOf(this.SubTinTucCollection, existingCopies);
		
				// Primitive Properties
				_data.Id = this.Id;
				_data.TenNhom = this.TenNhom;
				_data.TrangThai = this.TrangThai;
				_data.EntityState = this.EntityState;
				
				return _data;
			}

			/// <summary>
			/// New data starts as Added, so a freshly built entity counts as new until its state is
			/// set.
			/// </summary>
			private EntityState currentEntityState = EntityState.Added; 
			[XmlIgnore]
			[Browsable(false)]
			public EntityState EntityState
			{
				get { return currentEntityState; }
				set { currentEntityState = value; }
			}

			#endregion
		}
		#endregion
		
		#region Private Members
		/// <summary>
		/// The live values: every public property reads and writes this object.
		/// </summary>
		private NhomTinTucEntityData entityData;
		
		/// <summary>
		/// Stays null until AcceptChanges runs. IsPropertyChanged and HasDataChanged compare
		/// against it, and CancelChanges restores from it.
		/// </summary>
		private NhomTinTucEntityData _originalData;
		
		/// <summary>
		/// Snapshot taken by BeginEdit; CancelEdit restores it and EndEdit discards it.
		/// </summary>
		private NhomTinTucEntityData backupData;
		
		private string entityTrackingKey;
		
		#region Navigation Objects

		/// <summary>
		/// The owning list, set through ParentCollection. It is excluded from serialization and
		/// used to remove a cancelled new row and to report changes.
		/// </summary>
		[NonSerialized]
		private TList<NhomTinTuc> parentCollection;
		
		#endregion
		
		#endregion
			
		#region Constructors
		#region NhomTinTucBase()
		public NhomTinTucBase()
		{
			entityData = new NhomTinTucEntityData();
			backupData = null;
		}
		#endregion
		
		#region NhomTinTucBase(string _tenNhom, bool _trangThai)
		/// <summary>
		/// Values are assigned through the properties, so column events fire. The state stays
		/// Added, because setters only promote Unchanged. Passing false for the status matches the
		/// default, so no event is raised for it.
		/// </summary>
		public NhomTinTucBase(string _tenNhom, bool _trangThai)
		{
			this.entityData = new NhomTinTucEntityData();
			backupData = null;

	        this.TenNhom = _tenNhom;
	        this.TrangThai = _trangThai;
		}
		#endregion

		/// <summary>
		/// Id is left at 0, and the entity starts in the Added state.
		/// </summary>
		public static NhomTinTuc CreateNhomTinTuc(string _tenNhom, bool _trangThai)
		{
			NhomTinTuc newNhomTinTuc = new NhomTinTuc();
			newNhomTinTuc.TenNhom = _tenNhom;
			newNhomTinTuc.TrangThai = _trangThai;
			return newNhomTinTuc;
		}
		#endregion
		
		#region Public Properties
		[DataObjectField(true, true, false)]
		[ReadOnly(false)]
		[Description("")]
		[Bindable(true)]
		public virtual int Id
		{
    		get
    		{
				return this.entityData.Id;
			}

			set
			{
				// An equal value returns here: no events are raised and the state does not change.
				if ( this.entityData.Id == value )
					return;
					
				// The changing event receives the old value; the changed event below receives the
				// new one.
				OnColumnChanging(NhomTinTucColumn.Id, this.entityData.Id);
				this.entityData.Id = value;
				// Keeps the key object in step with the column; the EntityId getter creates the
				// key if needed.
				this.EntityId.Id = value;
				// Only Unchanged becomes Changed, so an Added entity stays Added after edits.
				if ( this.EntityState == EntityState.Unchanged )
					this.EntityState = EntityState.Changed;
				OnColumnChanged(NhomTinTucColumn.Id, this.entityData.Id);
				OnPropertyChanged("Id");
			}
		}
		/// <summary>
		///		Allow Null: false, Length = 50.
		/// </summary>
		[Description("")]
		[DataObjectField(false, false, false, 50)]
		[Bindable(true)]
		public virtual string TenNhom
		{
    		get
    		{
				return this.entityData.TenNhom;
			}

			set
			{
				// Strings are compared by value, so null and an empty string count as different.
				if ( this.entityData.TenNhom == value )
					return;
					
				OnColumnChanging(NhomTinTucColumn.TenNhom, this.entityData.TenNhom);
				this.entityData.TenNhom = value;
				if ( this.EntityState == EntityState.Unchanged )
					this.EntityState = EntityState.Changed;
				OnColumnChanged(NhomTinTucColumn.TenNhom, this.entityData.TenNhom);
				OnPropertyChanged("TenNhom");
			}
		}
		/// <summary>
		///		Allow Null: false.
		/// </summary>
		[Description("")]
		[DataObjectField(false, false, false)]
		[Bindable(true)]
		public virtual bool TrangThai
		{
    		get
    		{
				return this.entityData.TrangThai;
			}

			set
			{
				if ( this.entityData.TrangThai == value )
					return;
					
				OnColumnChanging(NhomTinTucColumn.TrangThai, this.entityData.TrangThai);
				this.entityData.TrangThai = value;
				if ( this.EntityState == EntityState.Unchanged )
					this.EntityState = EntityState.Changed;
				OnColumnChanged(NhomTinTucColumn.TrangThai, this.entityData.TrangThai);
				OnPropertyChanged("TrangThai");
			}
		}
		#endregion
		
		#region Children Collections
						
		[Bindable(true)]
		public virtual TList<TinTuc> TinTucCollection
		{
			get
			{
				return entityData.TinTucCollection;
			}

			set
			{
				entityData.TinTucCollection = value;
			}
		}
		
		[Bindable(true)]
		public virtual TList<SubTinTuc> SubTinTucCollection
		{
			get
			{
				return entityData.SubTinTucCollection;
			}

			set
			{
				entityData.SubTinTucCollection = value;
			}
		}
		#endregion
		
		#region Validation
		/// <summary>
		/// The name must be non-null and at most 50 characters, matching the length in
		/// DataObjectField.
		/// </summary>
		protected override void AddValidationRules()
		{
			ValidationRules.AddRule(	CommonRules.NotNull,
										new ValidationRuleArgs("TenNhom", "Ten Nhom"));

			// add rule with rule args
			ValidationRules.AddRule(	CommonRules.StringMaxLength,
										new CommonRules.MaxLengthRuleArgs("TenNhom", "Ten Nhom", 50));
		}
		#endregion

		#region Source Override Methods
		///<summary>
		/// Gets the TableName that the entity maps to in the datastore.
		///</summary>
		[XmlIgnore]
		[Browsable(false)]
		public override string TableName
		{
			get { return "NhomTinTuc"; }
		}
		
		///<summary>
		/// Gets the Table Columns .
		///</summary>
		[XmlIgnore]
		[Browsable(false)]
		public override string[] TableColumns
		{
			// A new array is built on each read, in column order.
			get {
			return new string[] {	"Id",
									"TenNhom",
									"TrangThai"};
			}
		}
		#endregion

		
		#region IEditableObject Members

		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);

		[field:NonSerialized]
		public event CancelAddNewEventHandler CancelAddNew;

		public void OnCancelAddNew()
		{
			CancelAddNewEventHandler handler;
			// Raising is skipped while events are suppressed. Copying the handler to a local first
			// means an unsubscribe between the null check and the call cannot cause a null call.
			if ( this.SuppressEntityEvents == false )
			{
				handler = CancelAddNew;
				if ( handler != null )
				{
					handler(this, EventArgs.Empty);
				}
			}
		}

		/// <summary>
		/// Only the first BeginEdit of an open edit takes a snapshot. Nested calls are ignored, so
		/// CancelEdit always returns to the values from before the edit began.
		/// </summary>
		void IEditableObject.BeginEdit()
		{
			if ( !inTxn )
			{
				backupData = entityData.Clone() as NhomTinTucEntityData;
				inTxn = true;
			}
		}

		/// <summary>
		/// Restores the snapshot as the live data, including its state. If the entity was added by
		/// binding (bindingIsNew), it also removes itself from its list so the cancelled new row
		/// disappears.
		/// </summary>
		void IEditableObject.CancelEdit()
		{
			if ( inTxn )
			{
				this.entityData = backupData;
				this.backupData = null;
				this.inTxn = false;

				if ( this.bindingIsNew )
				{
					// inform the collection that the new item has been cancelled
					if ( this.parentCollection != null )
						this.parentCollection.Remove(this as NhomTinTuc);
				}
			}
		}

		/// <summary>
		/// Drops the snapshot. If the entity is dirty, a row new from binding becomes Added and an
		/// Unchanged row becomes Changed. Both flags are cleared either way.
		/// </summary>
		void IEditableObject.EndEdit()
		{
			if(inTxn)
			{
				this.backupData = null;
				
				if ( this.IsDirty )
				{
					if ( this.bindingIsNew )
					{
						this.EntityState = EntityState.Added;
						this.bindingIsNew = false;
					}
					else
					{
						if ( this.EntityState == EntityState.Unchanged )
							this.EntityState = EntityState.Changed;
					}
				}
				this.bindingIsNew = false;
				this.inTxn = false;
			}
		}

		#endregion
		/// <summary>
		/// True between BeginEdit and EndEdit or CancelEdit; while it is set, OnEntityChanged does
		/// not notify the list.
		/// </summary>
		private bool inTxn = false;

		#region IBindingList Utility Method
		[XmlIgnore]
		[Browsable(false)]
		public override object ParentCollection
		{
			get
			{
				return parentCollection;
			}
			set
			{
				// The "as" cast sets the field to null for a value of any other type.
				parentCollection = value as TList<NhomTinTuc>;
			}
		}
		private void OnEntityChanged()
		{
			// The list is not told during suppressed events or an open edit, and there is nothing
			// to tell without a list.
			if ( SuppressEntityEvents || inTxn || parentCollection == null )
			{
				return;
			}
			
			parentCollection.EntityChanged(this as NhomTinTuc);
		}
		#endregion
		
		#region Copy Methods

		/// <summary>
		/// Builds a new NhomTinTuc with the same values and deep-copied child lists.
		/// </summary>
		protected virtual NhomTinTuc Copy(IDictionary existingCopies)
		{
			if (existingCopies == null) { existingCopies = new Hashtable(); }
			
			NhomTinTuc copy = new NhomTinTuc();
			// The source-to-copy pair is recorded before the children are copied with the same
			// dictionary. Hashtable.Add throws if this entity is already a key.
			existingCopies.Add(this, copy);
			// Events are suppressed while the copy is filled, so its setters raise nothing and
			// notify no list.
			copy.SuppressEntityEvents = true;
			
			copy.Id = this.Id;
			copy.TenNhom = this.TenNhom;
			copy.TrangThai = this.TrangThai;

			// Reading the source lists through their properties creates empty lists on the source
			// if none existed.
			copy.TinTucCollection = (TList<TinTuc>)MakeCopyOf(this.TinTucCollection, existingCopies);
			copy.SubTinTucCollection = (TList<SubTinTuc>)MakeCopyOf(this.SubTinTucCollection, existingCopies);
			// The state is set last, so the copy ends with the source's state whatever the setters
			// did.
			copy.EntityState = this.EntityState;
			copy.SuppressEntityEvents = false;
			return copy;
		}
		
		/// <summary>
		/// Copy this instance and don't keep any reference.
		/// </summary>
		public virtual NhomTinTuc Copy() 
		{ 
			return Copy(null);
		}
		
		#region ICloneable Members

		/// <summary>
		/// A deep copy made with a fresh dictionary.
		/// </summary>
		public object Clone() 
		{
			return Copy(null);
		}

		public object Clone(IDictionary existingCopies) 
		{
			return Copy(existingCopies);
		}

		#endregion


		/// <summary>
		/// Null gives null; any ICloneable is cloned by its own Clone; anything else throws
		/// NotSupportedException.
		/// </summary>
		public static Object MakeCopyOf(Object x)
		{
			if ( x == null ) return null;
			
			if ( x is ICloneable )
			{
				return ((ICloneable)x).Clone();
			}
			else
			throw( new NotSupportedException("Object Does Not Implement the ICloneable Interface.") );
		}

		/// <summary>
		/// ICloneableEx is preferred so the dictionary is passed on; a plain ICloneable is cloned
		/// without it.
		/// </summary>
		public static Object MakeCopyOf(object x, IDictionary existingCopies)
		{
			if ( x == null ) return null;
			
			if ( x is ICloneableEx )
			{
				return ((ICloneableEx)x).Clone(existingCopies);
			}
			else if ( x is ICloneable )
			{
				return ((ICloneable)x).Clone();
			}
			else
			throw( new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.") );
		}

		public virtual NhomTinTuc DeepCopy()
		{
			return EntityHelper.Clone<NhomTinTuc>(this as NhomTinTuc);
		}
		#endregion

		#region Cancel All Changes Methods

		/// <summary>
		/// Reject changes made since the last call to AcceptChanges
		/// </summary>
		public override void CancelChanges()
		{
			// Any open edit is closed first by restoring its backup. The live data is then
			// replaced from the original snapshot.
			IEditableObject obj =(IEditableObject) this;
			obj.CancelEdit();
			// Because the field is cleared here, the else branch always makes new data when there
			// is no original snapshot. Id is then 0, the name is empty, the status is false and
			// the state is Added.
			this.entityData = null;
			
			if ( this._originalData != null )
			{
				this.entityData = this._originalData.Clone() as NhomTinTucEntityData;
			}
			else
			{
				if ( this.entityData == null )
					this.entityData = new NhomTinTucEntityData();
			}
		}

		/// <summary>
		/// Accepts these changes as new original values.
		/// </summary>
		public override void AcceptChanges()
		{
			base.AcceptChanges();
			this._originalData = null;
			// Stored as a clone, so later edits to the live data leave the snapshot untouched.
			this._originalData = this.entityData.Clone() as NhomTinTucEntityData;
		}
		
		#endregion
		
		#region IsPropertyChanged Methods
		/// <summary>
		/// Compares one live value with the snapshot from AcceptChanges; true without a snapshot.
		/// Example: accept with TenNhom "A", then set "B", and TenNhom reports true. Set "A" again
		/// and it reports false, although the state stays Changed.
		/// </summary>
		public bool IsPropertyChanged( NhomTinTucColumn column )
		{
			if (this._originalData == null)
				return true;
			switch( column )
			{
				case NhomTinTucColumn.Id:
					return this.entityData.Id != this._originalData.Id;
				case NhomTinTucColumn.TenNhom:
					return this.entityData.TenNhom != this._originalData.TenNhom;
				case NhomTinTucColumn.TrangThai:
					return this.entityData.TrangThai != this._originalData.TrangThai;
				// Any other column value reports no change.
				default:
           			return false;
			}
		}

		/// <summary>
		/// Determines if any underlying data members in this object has changed.
		/// </summary>
		/// <returns>True if the object is different from its original state.</returns>
		public bool HasDataChanged()
		{
			// The || chain stops at the first difference.
			if (this._originalData == null)
				return true;
			bool isChanged = false;
			
			isChanged = isChanged || this.entityData.Id != this._originalData.Id;
			isChanged = isChanged || this.entityData.TenNhom != this._originalData.TenNhom;
			isChanged = isChanged || this.entityData.TrangThai != this._originalData.TrangThai;
			
			return isChanged;
		}
		/// <summary>
		/// Gets an entity built from the original values, or a copy of this instance if there are none.
		/// </summary>
		public NhomTinTuc GetOriginalEntity()
		{
			// This is built from the original Id, name and status, and the state is Added. With no
			// snapshot it returns a full deep copy instead.
			if ( this._originalData != null )
			{
				NhomTinTuc original = CreateNhomTinTuc(this._originalData.TenNhom, this._originalData.TrangThai);
				original.Id = this._originalData.Id;
				return original;
			}
			else
				return (NhomTinTuc)this.Clone();
		}
		#endregion

		#region Value Semantics Support
		
		/// <summary>
		/// Compares this instance to another object.
		/// </summary>
		/// <param name="Object1">The Object instance to compare to this instance.</param>
		/// <returns>true if Object1 has a value equal to this instance; otherwise false.</returns>
		public override bool Equals(object Object1)
		{
			// DBNull is excluded explicitly. Any NhomTinTucBase with equal values is equal, even a
			// different instance.
			return(Object1 != null 
				&& Object1 != DBNull.Value 
				&& (Object1 is NhomTinTucBase)
				&& ValueEquals(this, (NhomTinTucBase)Object1));
		}
		
		public override int GetHashCode()
		{
			// XOR of the three column hashes, so instances that are equal by ValueEquals hash
			// alike.
			return this.Id.GetHashCode() 
				^ (this.TenNhom == null ? 0 : this.TenNhom.GetHashCode()) 
				^ this.TrangThai.GetHashCode();
		}
		
		/// <summary>
		/// Compares this instance to another NhomTinTuc
		/// </summary>
		/// <param name="toObject">a NhomTinTuc object to compare to this instance.</param>
		/// <returns>true if toObject has a value equal to this instance; otherwise false.</returns>
		public virtual bool Equals(NhomTinTucBase toObject)
		{
			if ( toObject == null ) return false;
			return ValueEquals(this, toObject);
		}
		
		/// <summary>
		/// Compares the current instance with another object of the same type.
		/// </summary>
		/// <param name="Object1">An object to compare with this instance.</param>
		/// <param name="Object2">An object to compare with this instance.</param>
		/// <returns>true if the current instance has a value equal to Object1; otherwise false.</returns>
		public static bool ValueEquals(NhomTinTucBase Object1, NhomTinTucBase Object2)
		{
			// Two nulls are equal; the XOR is true when exactly one is null, giving unequal.
			if(Object1 == null && Object2 == null) return true;
			if((Object1 == null ^ Object2 == null)) return false;
			
			bool equalSoFar = true; // optimistic
			equalSoFar = equalSoFar && Object1.Id == Object2.Id;
			// Null names are equal only to null; otherwise string.Equals compares ordinally.
			equalSoFar = equalSoFar && ( (Object1.TenNhom == null) ? (Object2.TenNhom == null) : Object1.TenNhom.Equals(Object2.TenNhom));
			equalSoFar = equalSoFar && Object1.TrangThai == Object2.TrangThai;

			return equalSoFar;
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

		#region ISite Members
		
		ISite _site = null;
		
		[XmlIgnore]
		[SoapIgnore]
		[Browsable(false)]
		public ISite Site
		{
		    get { return _site; }
			set { _site = value; }
		}
		#endregion

		#region IDisposable Members
		
		// event
		[field:NonSerialized]
		public event EventHandler Disposed;
	
		/// <summary>
		/// Call Dispose to free resources explicitly.
		/// Dispose will call the virtual method Dispose(true)
		///</summary>
		public virtual void Dispose()
		{
			// The parent link is cleared before Disposed is raised.
			this.parentCollection = null;
			
			Dispose(true);
			GC.SuppressFinalize(this);
		}
	
		/// <summary>
		/// Override this method to dispose of any Child Properties in the inheriting class.
		/// </summary>
		/// <param name="disposing">
		/// True = User created the class and is responsible for freeing resources.
		/// False = Object created by framework and is being finalized.
		/// </param>
		protected virtual void Dispose(bool disposing)
		{
			// When called with false, no event is raised.
			if ( disposing )
			{
				if (Disposed != null )
					Disposed(this, EventArgs.Empty);
			}
		}
		#endregion
		
		#region EntityId
		[XmlIgnore]
		public virtual NhomTinTucKey EntityId
		{
			get
			{
				// Created on first read and bound to this entity.
				if ( _entityId == null )
				{
					_entityId = new NhomTinTucKey(this);
				}
				return _entityId;
			}
			
			set 
			{ 
				// A non-null key is bound to this entity before it is stored.
				if (value != null)
				{
					value.Entity = this;
				}
				
				_entityId = value; 
			}
		}
		
		private NhomTinTucKey _entityId;
		#endregion
		
		#region EntityState
		[Browsable(false)]
		[XmlIgnore]
		public override EntityState EntityState
		{
			get { return entityData.EntityState; }
			set { entityData.EntityState = value; }
		}
		#endregion

		#region EntityTrackingKey
		[XmlIgnore] 
		public override string EntityTrackingKey
		{
			get
			{
				// Built on the first read and then kept: with Id 7 it is "NhomTinTuc|7", and a
				// later Id change does not rebuild it. The setter ignores null.
				if ( entityTrackingKey == null )
					entityTrackingKey = new StringBuilder("NhomTinTuc").Append("|").Append( this.Id.ToString() ).ToString();
				return entityTrackingKey;
			}
			set
			{
				if ( value != null )
					entityTrackingKey = value;
			}
		}
		#endregion
			
		#region Object Override Methods

		///<summary>
		/// Returns a String that represents the current NhomTinTuc object.
		///</summary>
        public override string ToString()
        {
            // The first line is the type name, then each column on its own line. An error line is
            // added only when Error is non-empty.
            return string.Format(CultureInfo.InvariantCulture,
                "{4}" +
                "{3}- Id: {0}" +
                "{3}- TenNhom: {1}" +
                "{3}- TrangThai: {2}" +
                "{3}{5}",
                    this.Id,
                    this.TenNhom,
                    this.TrangThai,
                System.Environment.NewLine,
                this.GetType(),
                Error.Length == 0 ? string.Empty : string.Format("- Error: {0}\n", Error));
        }
        #endregion
			
		#region OnColumnChanging, OnColumnChanged

		/// <summary>
		/// Raised when a column value in this NhomTinTuc object is being changed
		/// </summary>
		[field:NonSerialized]
		public event NhomTinTucEventHandler ColumnChanging;
		/// <summary>
		/// Raised after a column value in this NhomTinTuc has been changed
		/// </summary>
		[field:NonSerialized]
		public event NhomTinTucEventHandler ColumnChanged;
		
		/// <summary>
		/// Overide for change tracking
		/// </summary>
		/// <param name="column">the column that changed</param>
		public virtual void OnColumnChanging(NhomTinTucColumn column)
		{
			this.OnColumnChanging(column, null);
		}
		
		/// <summary>
		/// Overide for the Entity base class
		/// </summary>
		public virtual void OnColumnChanged(NhomTinTucColumn column)
		{
			this.OnColumnChanged(column, null);
		}

		/// <summary>
		/// Overide for change tracking
		/// </summary>
		/// <param name="column">the column that changed</param>
		public virtual void OnColumnChanging(NhomTinTucColumn column, object value)
		{
			// A tracked entity that is not Added stops being tracked under its key before it
			// changes, unless the manager keeps tracking changed entities.
			if ( this.IsEntityTracked && EntityState != EntityState.Added && !EntityManager.TrackChangedEntities )
				EntityManager.StopTracking(entityTrackingKey);
			if ( this.SuppressEntityEvents == false )
			{
				NhomTinTucEventHandler handler = ColumnChanging;
				if ( handler != null )
				{
					handler(this, new NhomTinTucEventArgs(column, value));
				}
			}
		}
		
		/// <summary>
		/// Overide for the Entity base class
		/// </summary>
		public virtual void OnColumnChanged(NhomTinTucColumn column, object value)
		{
			// The changed event and the list notification are both skipped while events are
			// suppressed.
			if ( this.SuppressEntityEvents == false )
			{
		
				NhomTinTucEventHandler handler = ColumnChanged;
				if ( handler != null )
				{
					handler(this, new NhomTinTucEventArgs(column, value));
				}
				OnEntityChanged();
			}
		}
		
		#endregion
	}
}
