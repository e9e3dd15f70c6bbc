/*
 * Holds one row of the NhomQuangCao table in a swappable NhomQuangCaoEntityData object: the
 * current values, a snapshot taken by AcceptChanges and a backup taken by BeginEdit. Every
 * property setter takes the same path: it skips unchanged values, raises ColumnChanging, stores
 * the value, moves Unchanged to Changed, raises ColumnChanged, notifies the parent TList and
 * raises PropertyChanged. IEditableObject calls from data binding must come in order (BeginEdit,
 * then EndEdit or CancelEdit), and they swap whole data objects. Copying threads one dictionary
 * through the entity and its QuangCaoHome list, so shared or cyclic references end up as one copy.
 */
#region Using directives

using System;
using System.ComponentModel;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using System.Xml.Serialization;
using System.Collections.Generic;

using AlreDor.Entities;
using AlreDor.Entities.Validation;

#endregion

namespace AlreDor.Entities
{
	/// <summary>
	/// This class is the base class for the <see cref="NhomQuangCao"/> class.
	/// </summary>
	[Serializable]
	[DataObject]
	[CLSCompliant(true)]
	public abstract class NhomQuangCaoBase : EntityBase, INhomQuangCao, IEntityId<NhomQuangCaoKey>, ICloneable, ICloneableEx, IEditableObject, IComponent
	{
		#region Variable Declarations

		/// <summary>
		/// Current values; the entity state lives in here too, so swapping this object also swaps
		/// the state.
		/// </summary>
		private NhomQuangCaoBase.NhomQuangCaoEntityData entityData;
		/// <summary>
		/// Snapshot from the last AcceptChanges; it stays null until then, and CancelChanges,
		/// IsPropertyChanged, HasDataChanged and GetOriginalEntity read it.
		/// </summary>
		private NhomQuangCaoBase.NhomQuangCaoEntityData _originalData = null;
		/// <summary>
		/// Copy of entityData taken by BeginEdit, which CancelEdit restores; null outside an edit.
		/// </summary>
		private NhomQuangCaoBase.NhomQuangCaoEntityData backupData = null;
		/// <summary>
		/// Cached tracking key, built on first read of EntityTrackingKey.
		/// </summary>
		private String entityTrackingKey;
		/// <summary>
		/// The parent list and the handler fields are not serialized, so a deserialized entity
		/// starts with no parent and no subscribers.
		/// </summary>
		[NonSerialized]
		private TList<NhomQuangCao> parentCollection;
		[NonSerialized]
		private NhomQuangCaoEventHandler columnChangingHandler;
		[NonSerialized]
		private NhomQuangCaoEventHandler columnChangedHandler;
		[NonSerialized]
		private NhomQuangCaoBase.CancelAddNewEventHandler cancelAddNewHandler;
		[NonSerialized]
		private EventHandler disposedHandler;
		/// <summary>
		/// True between BeginEdit and EndEdit or CancelEdit; while it is set, parent-collection
		/// change notices are held back.
		/// </summary>
		private bool inTxn = false;
		NhomQuangCaoKey _entityId;

		#endregion

		#region Events Handling
		///<summary>
		/// Occurs before a column is changed.
		///</summary>
		public event NhomQuangCaoEventHandler ColumnChanging
		{
			// The add accessor is a lock-free loop: it combines the current delegate with the new
			// one and publishes the result with CompareExchange. If another thread changed the
			// field in the meantime, CompareExchange returns a different delegate and the loop
			// retries with that one.
			add
			{
				NhomQuangCaoEventHandler handler1 =  columnChangingHandler;
				NhomQuangCaoEventHandler handler2;
				do
				{
					handler2 = handler1;
					NhomQuangCaoEventHandler handler3 = ( NhomQuangCaoEventHandler ) System.Delegate.Combine( handler2, value );
                    handler1 = System.Threading.Interlocked.CompareExchange<NhomQuangCaoEventHandler>( ref columnChangingHandler, handler3, handler2 );
				}
				while ((object)handler1 != (object)handler2);
			}
			// Same retry loop as add, using Delegate.Remove; removing a handler that was never
			// added leaves the list unchanged.
			remove
			{
				NhomQuangCaoEventHandler handler1 = columnChangingHandler;
				NhomQuangCaoEventHandler handler2;
				do
				{
					handler2 = handler1;
					NhomQuangCaoEventHandler handler3 = ( NhomQuangCaoEventHandler ) System.Delegate.Remove( handler2, value );
                    handler1 = System.Threading.Interlocked.CompareExchange<NhomQuangCaoEventHandler>( ref columnChangingHandler, handler3, handler2 );
				}
				while ((object)handler1 != (object)handler2);
			}
		}

		///<summary>
		/// Occurs after a column is changed.
		///</summary>
		public event NhomQuangCaoEventHandler ColumnChanged
		{
			// Same lock-free combine-and-retry pattern as ColumnChanging.
			add
			{
				NhomQuangCaoEventHandler handler1 =  columnChangedHandler;
				NhomQuangCaoEventHandler handler2;
				do
				{
					handler2 = handler1;
					NhomQuangCaoEventHandler handler3 = ( NhomQuangCaoEventHandler ) System.Delegate.Combine( handler2, value );
                    handler1 = System.Threading.Interlocked.CompareExchange<NhomQuangCaoEventHandler>( ref columnChangedHandler, handler3, handler2 );
				}
				while ((object)handler1 != (object)handler2);
			}
			remove
			{
				NhomQuangCaoEventHandler handler1 = columnChangedHandler;
				NhomQuangCaoEventHandler handler2;
				do
				{
					handler2 = handler1;
					NhomQuangCaoEventHandler handler3 = ( NhomQuangCaoEventHandler ) System.Delegate.Remove( handler2, value );
                    handler1 = System.Threading.Interlocked.CompareExchange<NhomQuangCaoEventHandler>( ref columnChangedHandler, handler3, handler2 );
				}
				while ((object)handler1 != (object)handler2);
			}
		}

		#endregion

		#region Private Properties

		/// <summary>
		/// Backing store for the IComponent Site; the entity only stores it.
		/// </summary>
		private System.ComponentModel.ISite _site = null;

		#endregion

		#region Constructors

		#region Default constructor
		/// <summary>
		/// Initializes a new instance of the <see cref="NhomQuangCaoBase"/> class.
		/// </summary>
		public NhomQuangCaoBase()
		{
			// A fresh data object starts with Id 0, empty Ten, TrangThai false and state Added.
			this.entityData = new NhomQuangCaoBase.NhomQuangCaoEntityData();
			this.backupData = null;
		}
		#endregion

		#region Create From Required Arguments
		/// <summary>
		/// Initializes a new instance of the <see cref="NhomQuangCaoBase"/> class.
		/// </summary>
		public NhomQuangCaoBase(System.String _ten, System.Boolean _trangThai)
		{
			this.entityData = new NhomQuangCaoBase.NhomQuangCaoEntityData();
			this.backupData = null;

	        // Goes through the setters; because Ten starts as an empty string, passing "" is
	        // treated as no change and raises no events.
	        this.Ten = _ten;
	        this.TrangThai = _trangThai;
		}
		#endregion	// Constructors

		#endregion

		#region Factory Methods
		/// <summary>
		/// Creates an instance of the <care>NhomQuangCao</care> class.
		/// </summary>
		/// <returns>A new <see cref="NhomQuangCao"/> instance.</returns>
		public static NhomQuangCao CreateNhomQuangCao(System.String _ten, System.Boolean _trangThai)
		{
			// Setter calls on a new entity leave its state at Added, because setters change only
			// Unchanged to Changed.
			NhomQuangCao newNhomQuangCao = new NhomQuangCao();
			newNhomQuangCao.Ten = _ten;
			newNhomQuangCao.TrangThai = _trangThai;
			return newNhomQuangCao;
		}
		#endregion
	   
		#region Properties

		#region Id
		[DataObjectField(true,true,false)]
		[Description("")]
		[ReadOnly(false)]
		[Bindable(BindableSupport.Yes)]	
		public virtual System.Int32 Id
		{
			// Id is the key column (DataObjectField marks it as primary key and identity).
			get { return entityData.Id; }

			set
			{
				// An equal value returns early, so it raises no events and causes no state change.
				if( entityData.Id == value )
					return;
					
                // ColumnChanging receives the old value, and ColumnChanged receives the new one.
                this.OnColumnChanging(NhomQuangCaoColumn.Id, this.entityData.Id);
				entityData.Id = value;
				// Keeps the key object in step with the Id; reading EntityId creates the key if
				// none exists yet.
				EntityId.Id = value;	
				// Only Unchanged becomes Changed; Added and any other state are left alone, so a
				// new row is still inserted as new.
				if( this.EntityState == AlreDor.Entities.EntityState.Unchanged )
					this.EntityState = AlreDor.Entities.EntityState.Changed;
				
                this.OnColumnChanged(NhomQuangCaoColumn.Id, this.entityData.Id);
				OnPropertyChanged("Id");
			}
		}
		#endregion
		
		#region Ten
		[DataObjectField(false,false,false,100)]
		[Description("")]
		[Bindable(BindableSupport.Yes)]	
		public virtual System.String Ten
		{
			get { return entityData.Ten; }

			set
			{
				// String equality by value: the same text set again raises no events.
				if( entityData.Ten == value )
					return;
					
                this.OnColumnChanging(NhomQuangCaoColumn.Ten, this.entityData.Ten);
				// Neither null nor text longer than 100 characters is rejected here; the
				// validation rules check both later.
				entityData.Ten = value;
				if( this.EntityState == AlreDor.Entities.EntityState.Unchanged )
					this.EntityState = AlreDor.Entities.EntityState.Changed;
				
                this.OnColumnChanged(NhomQuangCaoColumn.Ten, this.entityData.Ten);
				OnPropertyChanged("Ten");
			}
		}
		#endregion
		
		#region TrangThai
		[DataObjectField(false,false,false)]
		[Description("")]
		[Bindable(BindableSupport.Yes)]	
		public virtual System.Boolean TrangThai
		{
			get { return entityData.TrangThai; }

			set
			{
				// Same change sequence as Id and Ten, without key syncing.
				if( entityData.TrangThai == value )
					return;
					
                this.OnColumnChanging(NhomQuangCaoColumn.TrangThai, this.entityData.TrangThai);
				entityData.TrangThai = value;
				if( this.EntityState == AlreDor.Entities.EntityState.Unchanged )
					this.EntityState = AlreDor.Entities.EntityState.Changed;
				
                this.OnColumnChanged(NhomQuangCaoColumn.TrangThai, this.entityData.TrangThai);
				OnPropertyChanged("TrangThai");
			}
		}
		#endregion
		
		#region QuangCaoHomeCollection	- Related items of type QuangCaoHome, as foreign key ForeignKey_QuangCaoHome_NhomQuangCao
		[Bindable(BindableSupport.Yes)]
		public virtual TList<QuangCaoHome> QuangCaoHomeCollection
		{
			// The getter on the data object creates an empty list on first access, so this never
			// returns null.
			get
			{
				return entityData.QuangCaoHomeCollection;
			}
			// Assigning the collection raises no column events and does not change EntityState.
			set	{ entityData.QuangCaoHomeCollection = value; }
		}
		#endregion
		
		#endregion

		#region Validation

		/// <summary>
		/// Adds validation rules to the <see cref="ValidationRulesHandler"/> class.
		/// </summary>
		protected override void AddValidationRules()
		{
			// Ten must not be null and must not be longer than 100 characters, which matches the
			// DataObjectField length.
			ValidationRules.AddRule(AlreDor.Entities.Validation.CommonRules.NotNull, new ValidationRuleArgs("Ten", "Ten"));
			ValidationRules.AddRule(AlreDor.Entities.Validation.CommonRules.StringMaxLength, new AlreDor.Entities.Validation.CommonRules.MaxLengthRuleArgs("Ten", "Ten", 100));
		}
		#endregion // Validation

		#region Table Metadata
		[XmlIgnore]
		[Browsable(false)]
		public override string TableName
		{
			get { return "NhomQuangCao"; }
		}

		[XmlIgnore]
		[Browsable(false)]
		public override string[] TableColumns
		{
			// A new array is built on each call, so callers may change it without touching the
			// entity.
			get { return new string[] {"Id", "Ten", "TrangThai"}; }
		}

		#endregion // Table Metadata

		#region Public Methods

		/// <summary>
		/// Occurs when the user is adding a new row and the process is canceled.
		/// </summary>
		public event CancelAddNewEventHandler CancelAddNew
		{
			add
			{
				// Same lock-free combine-and-retry pattern as the other events.
				CancelAddNewEventHandler handler1 =  cancelAddNewHandler ;
				CancelAddNewEventHandler handler2;
				do
				{
					handler2 = handler1;
					CancelAddNewEventHandler handler3 = ( CancelAddNewEventHandler ) System.Delegate.Combine( handler2, value );
                    handler1 = System.Threading.Interlocked.CompareExchange<CancelAddNewEventHandler>( ref cancelAddNewHandler, handler3, handler2 );
				}
				while ((object)handler1 != (object)handler2);
			}
			remove
			{
				CancelAddNewEventHandler handler1 = cancelAddNewHandler;
				CancelAddNewEventHandler handler2;
				do
				{
					handler2 = handler1;
					CancelAddNewEventHandler handler3 = ( CancelAddNewEventHandler ) System.Delegate.Remove( handler2, value );
                    handler1 = System.Threading.Interlocked.CompareExchange<CancelAddNewEventHandler>( ref cancelAddNewHandler, handler3, handler2 );
				}
				while ((object)handler1 != (object)handler2);
			}
		}

		/// <summary>
		/// Fires the <see cref="CancelAddNew"/> event. 
		/// </summary>
		/// <remarks>Is called when the user is adding a new row and the process is canceled.</remarks>
		public void OnCancelAddNew()
		{
			if( !SuppressEntityEvents )
			{
				// The handler is copied to a local so that a concurrent remove cannot make it null
				// between the check and the call.
				CancelAddNewEventHandler handler = cancelAddNewHandler;
				if( handler != null )
				{
					handler( this, EventArgs.Empty );
				}
			}
		}
		#endregion // Public Methods
		
		#region IEditableObject Members
		void IEditableObject.BeginEdit()
		{
			// Only the first BeginEdit takes a backup; nested calls while an edit is open keep the
			// earlier snapshot.
			if( !inTxn )
			{
				this.backupData = this.entityData.Clone() as NhomQuangCaoBase.NhomQuangCaoEntityData;
				inTxn = true;
			}
		}

		void IEditableObject.CancelEdit() 
		{
			if ( inTxn )
			{
				// Restores the backup wholesale, including the entity state stored inside it.
				this.entityData = this.backupData;
				this.backupData = null;
				this.inTxn = false;
				// A row that data binding was adding is taken back out of its parent list when the
				// edit is canceled.
				if (this.bindingIsNew) 
				{
					if (this.parentCollection != null) parentCollection.Remove(( NhomQuangCao )this);
				}
			}
		}

		void IEditableObject.EndEdit()
		{
			if ( inTxn )
			{
				this.backupData = null;
				// Nothing is marked if the entity is not dirty; a binding-new row that was dirty
				// becomes Added.
				if (this.IsDirty)
				{
					if (this.bindingIsNew)
					{
						this.EntityState = AlreDor.Entities.EntityState.Added;
						this.bindingIsNew = false;
					}
					else
					{
						if( this.EntityState == AlreDor.Entities.EntityState.Unchanged )
							this.EntityState = AlreDor.Entities.EntityState.Changed;
					}
				}
				// Cleared in every case, so a later edit is no longer treated as a new binding
				// row.
				this.bindingIsNew = false;
				this.inTxn = false;
			}
		}
		#endregion

		#region ICloneable Members

		/// <summary>
		/// Gets or sets the parent collection.
		/// </summary>
		/// <value>The parent collection.</value>
		[Browsable(false)]
		[XmlIgnore]
		public override object ParentCollection
		{
			get { return parentCollection; }
			set
			{
				// A value that is not a TList<NhomQuangCao> is stored as null.
				parentCollection = value as TList<NhomQuangCao>;
			}
		}

		/// <summary>
		/// Called when the entity is modified.
		/// </summary>
		void OnEntityChanged()
		{
			// Parent notices are skipped while events are suppressed and during an open edit;
			// EndEdit does not send one afterwards.
			if (!this.SuppressEntityEvents && !this.inTxn && this.parentCollection != null)
			{
				this.parentCollection.EntityChanged(this as NhomQuangCao);
			}
		}

		/// <summary>
		/// Creates a new <see cref="NhomQuangCao"/> object that is a copy of the current instance.
		/// </summary>
		/// <returns>A new <see cref="NhomQuangCao"/> object that is a copy of this instance.</returns>
		protected virtual NhomQuangCao Copy(IDictionary existingCopies)
		{
			// The dictionary maps each source object to its copy, so objects reached twice are
			// copied once.
			if(existingCopies == null)
			{
				existingCopies = new Hashtable();
			}
			NhomQuangCao copy = new NhomQuangCao();
			// Registered before the children are copied, so a child that refers back to this
			// entity can find the copy already there. Hashtable.Add throws if this entity is
			// already a key.
			existingCopies.Add(this, copy);
			// Suppressing events keeps the setters below from raising ColumnChanging or
			// ColumnChanged or notifying any parent.
			copy.SuppressEntityEvents = true;
				copy.Id = this.Id;
				copy.Ten = this.Ten;
				copy.TrangThai = this.TrangThai;
				copy.QuangCaoHomeCollection = (TList<QuangCaoHome>)MakeCopyOf(this.QuangCaoHomeCollection, existingCopies);
				// Copied last and set directly: the setters left the new copy at Added, and this
				// sets it to the source state, for example Unchanged.
				copy.EntityState = this.EntityState;
			copy.SuppressEntityEvents = false;
			return copy;
		}
		
		/// <summary>
		/// Creates a new <see cref="NhomQuangCao"/> object that is a copy of the current instance.
		/// </summary>
		/// <returns>A new <see cref="NhomQuangCao"/> object that is a copy of this instance.</returns>
		public virtual NhomQuangCao Copy()
		{
			return this.Copy(null);
		}

		/// <summary>
		/// Creates a new <see cref="NhomQuangCao"/> object that is a copy of the current instance.
		/// </summary>
		/// <returns>A new <see cref="NhomQuangCao"/> object that is a copy of this instance.</returns>
		public object Clone()
		{
			return this.Copy(null);
		}
		
		/// <summary>
		/// Creates a new <see cref="NhomQuangCao"/> object that is a copy of the current instance.
		/// </summary>
		/// <returns>A new <see cref="NhomQuangCao"/> object that is a copy of this instance.</returns>
		public object Clone(IDictionary existingCopies)
		{
			return this.Copy(existingCopies);
		}

		/// <summary>
		/// Create A Deep Copy of <care>NhomQuangCao</care>
		/// </summary>
		public static object MakeCopyOf(object x)
		{
			#region Arg Check
			// A null input returns null instead of throwing.
			if (x == null)
				return null;
			
			if(x is ICloneable)
			{
				return ((ICloneable)x).Clone();
			}
			#endregion
			throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}
		
		/// <summary>
		/// Create A Deep Copy of <care>NhomQuangCao</care>
		/// </summary>
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
			#region Arg Check
			if (x == null)
				return null;
			
			// ICloneableEx is tried first so that the shared dictionary goes on to nested objects;
			// a plain ICloneable fallback starts its own copying without it.
			if(x is ICloneableEx)
			{
				return ((ICloneableEx)x).Clone(existingCopies);
			}
			
			if(x is ICloneable)
			{
				return ((ICloneable)x).Clone();
			}

			#endregion
			throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
		}
				
		
		/// <summary>
		/// Create a Deep Copy of the <see cref="NhomQuangCao"/> object.
		/// </summary>
		public virtual NhomQuangCao DeepCopy()
		{
			// Delegates to EntityHelper.Clone.
			return EntityHelper.Clone<NhomQuangCao>(this as NhomQuangCao);
		}
		#endregion
		
		#region Helper Methods

		///<summary>
		/// Resets the object back to its state when AcceptChanges was last called.
		///</summary>
		public override void CancelChanges()
		{
			// Ends any open edit first by restoring its backup, so the snapshot below replaces
			// whatever the edit had changed.
			IEditableObject obj = this as IEditableObject;
			obj.CancelEdit();
			entityData = (NhomQuangCaoBase.NhomQuangCaoEntityData)null;

			if( _originalData != null)
			{
				// A clone is used so that later edits do not alter the stored snapshot.
				entityData = _originalData.Clone() as NhomQuangCaoBase.NhomQuangCaoEntityData;
			}
			else
			{
				// Without an AcceptChanges snapshot, the entity goes back to defaults: Id 0, empty
				// Ten, TrangThai false, state Added.
				entityData = new NhomQuangCaoBase.NhomQuangCaoEntityData();
			}
		}
		
		///<summary>
		/// AcceptChanges is one of the key methods in maintaining state in an BusinessEntity
		/// 
		/// Once this method has been called, the original values are reset to the current ones.
		///</summary>
		public override void AcceptChanges()
		{
			base.AcceptChanges();
			_originalData = null;

			// The snapshot is taken after the base call, so it holds the data as it is once that
			// call returns.
			_originalData = this.entityData.Clone() as NhomQuangCaoBase.NhomQuangCaoEntityData;
		}

		///<summary>
		/// Determines if the current value for a property has been changed from it's original value.
		///</summary>
		///<param name="column">The <see cref="NhomQuangCaoColumn"/> to check.</param>
		///<returns>Returns true if the property has been changed, otherwise false.</returns>
		public bool IsPropertyChanged(NhomQuangCaoColumn column)
		{
			// Compares current values with the AcceptChanges snapshot; a column not listed here
			// reports false.
			if (_originalData == null)
				return true;
			switch(column)
			{
				case NhomQuangCaoColumn.Id:
					return entityData.Id != _originalData.Id;
				case NhomQuangCaoColumn.Ten:
					return entityData.Ten != _originalData.Ten;
				case NhomQuangCaoColumn.TrangThai:
					return entityData.TrangThai != _originalData.TrangThai;
				default:
					return false;
			}
		}
		
		///<summary>
		/// Determine if the object has been changed since the last time AcceptChanges was called.
		///</summary>
		public bool HasDataChanged()
		{
			if (_originalData == null)
				return true;
			bool _dataChanged = false;
			// The || short-circuits, so checking stops at the first field that differs.
			_dataChanged = _dataChanged || entityData.Id != _originalData.Id;
			_dataChanged = _dataChanged || entityData.Ten != _originalData.Ten;
			_dataChanged = _dataChanged || entityData.TrangThai != _originalData.TrangThai;
			return _dataChanged;		
		}
		
		///<summary>
		///  Return a Clean copy of the object with the original data.
		///</summary>
		public NhomQuangCao GetOriginalEntity()
		{	
					
			// Builds a new entity from the snapshot's Id, Ten and TrangThai, so it starts in the
			// Added state; without a snapshot it returns a copy of the current entity.
			if(this._originalData != null)
			{
				NhomQuangCao original = NhomQuangCao.CreateNhomQuangCao(this._originalData.Ten, this._originalData.TrangThai);
				original.Id = this._originalData.Id;
				return original;
			}
					
			return ( NhomQuangCao )Clone();
		}
		
		///<summary>
		/// To determine whether two instances are same
		///</summary>
		public override bool Equals(object Object1)
		{
			// DBNull and objects of other types compare as not equal.
			if ((Object1 == null) || (Object1 == DBNull.Value) || (!(Object1 is NhomQuangCaoBase)))
			{
				return false;
			}

			return ValueEquals(this, ( NhomQuangCaoBase )Object1);
		}

		///<summary>
		/// To get the Hashcode
		///</summary>
		public override int GetHashCode()
		{
			// XOR of the three field hashes; Int32 hashes to its own value and true to 1, so Id 3
			// with TrangThai true gives 3 ^ hash(Ten) ^ 1, which is 2 ^ hash(Ten).
			return this.Id.GetHashCode() ^ (this.Ten == null ? 0 : this.Ten.GetHashCode()) ^ this.TrangThai.GetHashCode();
		}
		
		///<summary>
		/// To determine whether two instances are same
		///</summary>
		public virtual bool Equals(NhomQuangCaoBase toObject)
		{
			if(toObject == null)
			{
				return false;
			}
			return ValueEquals(this, toObject);
		}

		///<summary>
		/// To determine whether two instances are same
		///</summary>
		public static bool ValueEquals(NhomQuangCaoBase Object1, NhomQuangCaoBase Object2)
		{
			bool Equal;
			// Two nulls count as equal, and exactly one null does not.
			if (((Object1 == null) && (Object2 == null)))
			{
				return true;
			}
			if ((Object1 == null) || (Object2 == null))
			{
				return false;
			}
			// Only Id, Ten and TrangThai are compared; the QuangCaoHome list and the entity state
			// are ignored, so an Added and an Unchanged entity with the same values are equal.
			Equal = true;
			if (!(Object1.Id == Object2.Id)) Equal = false;
			if (!(Object1.Ten == Object2.Ten)) Equal = false;
			if (!(Object1.TrangThai == Object2.TrangThai)) Equal = false;
			return Equal;
		}

		#region ISite Property
		/// <summary>
		/// Gets or sets the <see cref="T:System.ComponentModel.ISite"></see> associated with the <see cref="T:System.ComponentModel.IComponent"></see>.
		/// </summary>
		[Browsable(false)]
		[SoapIgnore]
		[XmlIgnore]
		public ISite Site
		{
			get { return _site;}
			set { _site = value;}
		}
		#endregion
		
		#region Component Events
		/// <summary>
		/// Occurs when the component is disposed by a call to the <see cref="AlreDor.Entities.NhomQuangCaoBase.Dispose()"></see> method.
		/// </summary>
		public event EventHandler Disposed
		{
			add
			{
				EventHandler handler1 = this.disposedHandler;
				EventHandler handler2;
				do
				{
					handler2 = handler1;
					EventHandler handler3 = (EventHandler)System.Delegate.Combine(handler2, value);
                    handler1 = System.Threading.Interlocked.CompareExchange<EventHandler>(ref this.disposedHandler, handler3, handler2);
				}
				while ((object)handler1 != (object)handler2);
			}
			remove
			{
				EventHandler handler1 = this.disposedHandler;
				EventHandler handler2;
				do
				{
					handler2 = handler1;
					EventHandler handler3 = (EventHandler)System.Delegate.Remove(handler2, value);
                    handler1 = System.Threading.Interlocked.CompareExchange<EventHandler>(ref this.disposedHandler, handler3, handler2);
				}
				while ((object)handler1 != (object)handler2);
			}
		}

		public virtual void Dispose()
		{
			// The parent link is dropped before Disposed is raised, so handlers see the entity
			// already detached from its list.
			this.parentCollection = null;
			this.Dispose(true);
			GC.SuppressFinalize( this );
		}
		
		protected virtual void Dispose(bool disposing)
		{
			// Disposed is raised only on the explicit path, where disposing is true.
			if (disposing)
			{
				EventHandler handler = this.disposedHandler;
				if (handler != null)
				{
					handler(this, EventArgs.Empty);
				}
			}
		}
		#endregion

		#endregion

		#region Properties

		#region EntityId
		///<summary>
		/// Gets or sets the EntityId property of object to be used as the ID for business object.
		/// </summary>
		[XmlIgnore]
		public virtual NhomQuangCaoKey EntityId
		{
			get
			{
				// Created lazily on first read and bound to this entity.
				if (_entityId == null)
				{
					_entityId = new NhomQuangCaoKey(this);
				}
				return _entityId;
			}
			set
			{
				// An assigned key is re-pointed at this entity; null clears the key, and the next
				// read creates a new one.
				if (value != null)
				{
					value.Entity = this;
				}
				_entityId = value;
			}
		}
		#endregion

		#region EntityState
		/// <summary>
		/// Gets or sets the entity state.
		/// </summary>
		[XmlIgnore]
		[Browsable( false )]
		public override AlreDor.Entities.EntityState EntityState
		{
			get { return entityData.EntityState; }
			set { entityData.EntityState = value; }
		}

		/// <summary>
		/// Gets a key value used by the EntityTrackingService to track this object.
		/// </summary>
		[XmlIgnore]
		public override string EntityTrackingKey
		{
			get
			{
				// Built once from the Id at first read, for example Id 7 gives "NhomQuangCao|7";
				// later Id changes do not rebuild it.
				if ( entityTrackingKey == null ) entityTrackingKey = new StringBuilder("NhomQuangCao").Append("|").Append( this.Id.ToString() ).ToString();
				return entityTrackingKey;
			}
			set
			{
				// Assigning null is ignored, so the cached key stays.
				if ( value != null ) entityTrackingKey = value;
			}
		}
		#endregion

		#endregion

		#region ToString Method

		/// <summary>
		/// Returns a String that represents the current object.
		/// </summary>
		/// <returns>A String that represents the current object.</returns>
		public override String ToString()
		{
			// {4} is the runtime type and {3} is the newline, so each field is on its own line.
			// {5} adds an Error line only when Error is not empty.
			return String.Format(System.Globalization.CultureInfo.InvariantCulture, 
						@"{4}{3}- Id: {0}{3}- Ten: {1}{3}- TrangThai: {2}{3}{5}",
				Id,
				Ten,
				TrangThai,
				System.Environment.NewLine,
				this.GetType(),
				Error.Length == 0 ? string.Empty : string.Format("- Error: {0}\n", Error));
		}
		
		#endregion

		#region OnColumnChanging/OnColumnChanged

		public virtual void OnColumnChanging(NhomQuangCaoColumn column)
		{
			// The one-argument overloads pass null as the value.
			this.OnColumnChanging(column, null);
		}

		public virtual void OnColumnChanged(NhomQuangCaoColumn column)
		{
			this.OnColumnChanged(column, null);
		}

		public virtual void OnColumnChanging(NhomQuangCaoColumn column, object value)
		{
			// A tracked entity that is not Added leaves tracking as it starts to change, when the
			// manager does not track changed entities. This runs even when entity events are
			// suppressed.
			if ((this.IsEntityTracked && this.EntityState != AlreDor.Entities.EntityState.Added) && !EntityManager.TrackChangedEntities)
                EntityManager.StopTracking(this.entityTrackingKey);
			if ( !this.SuppressEntityEvents)
			{
                NhomQuangCaoEventHandler handler = this.columnChangingHandler;
				if ( handler != null )
				{
					handler( this, new NhomQuangCaoEventArgs(column, value) );
				}
			}
		}

		public virtual void OnColumnChanged(NhomQuangCaoColumn column, object value)
		{
			if ( !this.SuppressEntityEvents)
			{
                NhomQuangCaoEventHandler handler = this.columnChangedHandler;
				if ( handler != null )
				{
					handler( this, new NhomQuangCaoEventArgs( column, value) );
				}
				// The parent collection is notified after ColumnChanged handlers have run, and
				// only when events are not suppressed.
				OnEntityChanged();
			}
		}
		#endregion
		
		#region NhomQuangCaoEntityData class

		/// <summary>
		/// This class is a data structure for the <see cref="NhomQuangCao"/> class.
		/// </summary>
        [Serializable]
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected internal class NhomQuangCaoEntityData : ICloneable, ICloneableEx
		{
			public System.Int32 Id;
			/// <summary>
			/// Defaults match a blank new row; Ten starts as an empty string, not null.
			/// </summary>
			public System.String Ten = string.Empty;
			public System.Boolean TrangThai = false;
			
			private TList<QuangCaoHome> _quangCaoHomeIdQuangCao;
			
			
			#region Clone Methods

			public object Clone()
			{
				NhomQuangCaoBase.NhomQuangCaoEntityData _tmp = new NhomQuangCaoBase.NhomQuangCaoEntityData();
				_tmp.Id = this.Id;
				_tmp.Ten = this.Ten;
				_tmp.TrangThai = this.TrangThai;
				// The list is copied only if one exists, so cloning does not create an empty list
				// on the source. Because it uses MakeCopyOf without a dictionary, nested objects
				// reached twice are copied twice.
				if( this._quangCaoHomeIdQuangCao != null )
                    _tmp.QuangCaoHomeCollection = (TList<QuangCaoHome>)NhomQuangCaoBase.MakeCopyOf(this.QuangCaoHomeCollection);
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}
			
			/// <summary>
			/// Create a Deep Copy of the <care>NhomQuangCao</care></summary>
			public object Clone(IDictionary existingCopies)
			{
				if(existingCopies == null)
					existingCopies = new Hashtable();
					
				NhomQuangCaoBase.NhomQuangCaoEntityData _tmp = new NhomQuangCaoBase.NhomQuangCaoEntityData();
				_tmp.Id = this.Id;
				_tmp.Ten = this.Ten;
				_tmp.TrangThai = this.TrangThai;
                // This goes through the property getter, so a source with no list gets an empty
                // one created and copied.
                _tmp.QuangCaoHomeCollection = (TList<QuangCaoHome>)NhomQuangCaoBase.MakeCopyOf(this.QuangCaoHomeCollection, existingCopies);
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}
			#endregion
			
			#region Public Properties
			
			[XmlIgnore()]
			[Browsable(false)]
			public EntityState EntityState
			{
				get { return this.currentEntityState; }
				set { this.currentEntityState = value; }
			}
			/// <summary>
			/// New data objects start as Added; this is why a freshly built entity is treated as a
			/// new row.
			/// </summary>
			private EntityState currentEntityState = AlreDor.Entities.EntityState.Added;
			
					
			public TList<QuangCaoHome> QuangCaoHomeCollection
			{
				get
				{
					if( _quangCaoHomeIdQuangCao == null )
					{
						_quangCaoHomeIdQuangCao = new TList<QuangCaoHome>();
					}
					return _quangCaoHomeIdQuangCao;
				}
				set { this._quangCaoHomeIdQuangCao = value; }
			}
			
			#endregion
			
		}
		#endregion	
		
		#region Delegates
		/// <summary>
		/// Represents the method that will handle the <see cref="NhomQuangCaoBase.CancelAddNew"/> event.
		/// </summary>
		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);
		#endregion

	} // End Class
} // End Namepspace
