/*
 * Holds one row of the QuangCaoHome table in a nested data object and layers change tracking,
 * editing, copying and value equality on top of it. Every column setter follows the same path: it
 * raises ColumnChanging with the old value, writes into entityData, moves the state from Unchanged
 * to Changed, then raises ColumnChanged and PropertyChanged. ColumnChanged also forwards to the
 * owning TList when no edit transaction is open. BeginEdit, CancelEdit and EndEdit keep a backup
 * snapshot of entityData, while AcceptChanges keeps a longer-lived original snapshot that
 * CancelChanges, IsPropertyChanged, HasDataChanged and GetOriginalEntity read. Copy and Clone
 * share an existingCopies map, so a linked NhomQuangCao is copied only once per operation.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using System.Text;
using System.Globalization;
using System.ComponentModel;
using System.Xml.Serialization;
using AlreDor;

using AlreDor.Entities;
using AlreDor.Entities.Validation;

namespace AlreDor.Entities
{
	/// <summary>
	/// This object represents the properties and methods of a 'QuangCaoHome' table.
	/// </summary>
	[Serializable]
	[DataObject, CLSCompliant(true)]
	public abstract class QuangCaoHomeBase : EntityBase, IQuangCaoHome, IEntityId<QuangCaoHomeKey>, IEntity, System.ICloneable, ICloneableEx, IEditableObject, IComponent, INotifyPropertyChanged
	{
		#region Variable Declarations

		/// <summary>
		/// Current column values plus the entity state. Every property reads and writes here, and
		/// CancelEdit and CancelChanges replace the whole object rather than its fields.
		/// </summary>
		private QuangCaoHomeEntityData entityData;
		/// <summary>
		/// Snapshot taken by AcceptChanges and null until it first runs. CancelChanges,
		/// IsPropertyChanged, HasDataChanged and GetOriginalEntity compare against or rebuild from
		/// it.
		/// </summary>
		private QuangCaoHomeEntityData _originalData;
		/// <summary>
		/// Snapshot taken by BeginEdit. It is non-null only while inTxn is true, because CancelEdit
		/// and EndEdit both set it back to null.
		/// </summary>
		private QuangCaoHomeEntityData backupData;
		/// <summary>
		/// Cached on the first read of EntityTrackingKey, for example "QuangCaoHome|7" for Id 7.
		/// Because it is cached, a later change of Id does not change it.
		/// </summary>
		private string entityTrackingKey;
		/// <summary>
		/// The owning list and all event handlers are NonSerialized, so after deserialization they
		/// are null until reattached.
		/// </summary>
		[NonSerialized]private  TList<QuangCaoHome> parentCollection;
		[NonSerialized]private QuangCaoHomeEventHandler columnChangingHandler;
		[NonSerialized]private QuangCaoHomeEventHandler columnChangedHandler;
		[NonSerialized]private QuangCaoHomeBase.CancelAddNewEventHandler cancelAddNewHandler;
		[NonSerialized]private EventHandler disposedHandler;
		/// <summary>
		/// Created lazily by the EntityId getter. The Id setter keeps its Id in step with the
		/// column.
		/// </summary>
		private QuangCaoHomeKey _entityId;
		#endregion
		
		#region Events
		
		/// <summary>
		/// Each accessor reads the current delegate, builds the combined or reduced one, and stores
		/// it only if the field still holds what was read; otherwise it retries. This way
		/// concurrent subscribers never overwrite each other's handlers.
		/// </summary>
		public event QuangCaoHomeEventHandler ColumnChanging
		{
			add
			{
				QuangCaoHomeEventHandler preHandler;
				QuangCaoHomeEventHandler newHandler;
				do
				{
					preHandler = columnChangingHandler;
					QuangCaoHomeEventHandler dt = (QuangCaoHomeEventHandler)Delegate.Combine(preHandler, value);
					newHandler = System.Threading.Interlocked.CompareExchange(ref columnChangingHandler, dt, preHandler);
				} while (newHandler != preHandler);
			}
			remove
			{
				QuangCaoHomeEventHandler preHandler;
				QuangCaoHomeEventHandler newHandler;
				do
				{
					preHandler = columnChangingHandler;
					QuangCaoHomeEventHandler dt = (QuangCaoHomeEventHandler)Delegate.Remove(preHandler, value);
					newHandler = System.Threading.Interlocked.CompareExchange(ref columnChangingHandler, dt, preHandler);
				} while (newHandler != preHandler);
			}
		}
		
		/// <summary>
		/// Same compare-exchange loop as ColumnChanging, applied to the handler fired after a value
		/// is written.
		/// </summary>
		public event QuangCaoHomeEventHandler ColumnChanged
		{
			add
			{
				QuangCaoHomeEventHandler preHandler;
				QuangCaoHomeEventHandler newHandler;
				do
				{
					preHandler = columnChangedHandler;
					QuangCaoHomeEventHandler dt = (QuangCaoHomeEventHandler)Delegate.Combine(preHandler, value);
					newHandler = System.Threading.Interlocked.CompareExchange(ref columnChangedHandler, dt, preHandler);
				} while (newHandler != preHandler);
			}
			remove
			{
				QuangCaoHomeEventHandler preHandler;
				QuangCaoHomeEventHandler newHandler;
				do
				{
					preHandler = columnChangedHandler;
					QuangCaoHomeEventHandler dt = (QuangCaoHomeEventHandler)Delegate.Remove(preHandler, value);
					newHandler = System.Threading.Interlocked.CompareExchange(ref columnChangedHandler, dt, preHandler);
				} while (newHandler != preHandler);
			}
		}
		
		#endregion
		#region Private Members
		/// <summary>
		/// True between BeginEdit and EndEdit or CancelEdit. While it is true, repeated BeginEdit
		/// calls keep the first snapshot and OnEntityChanged does not notify the parent list.
		/// </summary>
		private bool inTxn = false;
		private ISite _site = null;
		#endregion
		#region Constructors
		/// <summary>
		/// The new data object starts in state Added, so a freshly built entity counts as a new
		/// row.
		/// </summary>
		public QuangCaoHomeBase()
		{
			entityData = new QuangCaoHomeEntityData();
			backupData = null;	}
		
		/// <summary>
		/// Values go through the setters, so change events fire. Because the setters only move
		/// Unchanged to Changed, the state stays Added. Id is not set and stays 0.
		/// </summary>
		public QuangCaoHomeBase(int _idQuangCao, string _anhDaiDien, string _ten, string _maCode, int? _uuTien, bool _trangThai)
		{
			entityData = new QuangCaoHomeEntityData();
			backupData = null;
			this.IdQuangCao = _idQuangCao;
			this.AnhDaiDien = _anhDaiDien;
			this.Ten = _ten;
			this.MaCode = _maCode;
			this.UuTien = _uuTien;
			this.TrangThai = _trangThai;
		}
		
		
		
		/// <summary>
		/// Builds the derived QuangCaoHome type with the same columns as the constructor. Id is not
		/// taken and stays at its default. GetOriginalEntity relies on this factory.
		/// </summary>
		public static QuangCaoHome CreateQuangCaoHome(int _idQuangCao, string _anhDaiDien, string _ten, string _maCode, int? _uuTien, bool _trangThai)
		{
			QuangCaoHome newQuangCaoHome = new QuangCaoHome();
			newQuangCaoHome.IdQuangCao = _idQuangCao;
			newQuangCaoHome.AnhDaiDien = _anhDaiDien;
			newQuangCaoHome.Ten = _ten;
			newQuangCaoHome.MaCode = _maCode;
			newQuangCaoHome.UuTien = _uuTien;
			newQuangCaoHome.TrangThai = _trangThai;
			return newQuangCaoHome;
		}
		#endregion Constructors
		
		#region Public Properties
		
		[DataObjectField(true, true, false)]
		[ReadOnly(false)]
		[DescriptionAttribute("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Int32 Id
		{
			get
			{
				return entityData.Id;
			}
			
			// An unchanged value returns early, so no event or state change fires. ColumnChanging
			// receives the old value and ColumnChanged the new one. EntityId.Id is updated too,
			// which creates the key if it did not exist yet.
			set
			{
				if ( entityData.Id == value )
					return;
			
				OnColumnChanging(QuangCaoHomeColumn.Id, entityData.Id);
				entityData.Id = value;
				EntityId.Id = value;
				// Only Unchanged becomes Changed. An Added row stays Added, so setting a value
				// never turns a pending insert into an update.
				if(this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(QuangCaoHomeColumn.Id, entityData.Id);
				OnPropertyChanged("Id");
			}
		}
		
		[DataObjectField(false, false, false)]
		[DescriptionAttribute("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Int32 IdQuangCao
		{
			get
			{
				return entityData.IdQuangCao;
			}
			
			set
			{
				if ( entityData.IdQuangCao == value )
					return;
			
				OnColumnChanging(QuangCaoHomeColumn.IdQuangCao, entityData.IdQuangCao);
				entityData.IdQuangCao = value;
				if(this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(QuangCaoHomeColumn.IdQuangCao, entityData.IdQuangCao);
				OnPropertyChanged("IdQuangCao");
			}
		}
		
		[DataObjectField(false, false, true, 100)]
		[DescriptionAttribute("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.String AnhDaiDien
		{
			get
			{
				return entityData.AnhDaiDien;
			}
			
			set
			{
				// String == compares by value, and null against null counts as equal, so assigning
				// null to a null field fires nothing.
				if ( entityData.AnhDaiDien == value )
					return;
			
				OnColumnChanging(QuangCaoHomeColumn.AnhDaiDien, entityData.AnhDaiDien);
				entityData.AnhDaiDien = value;
				if(this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(QuangCaoHomeColumn.AnhDaiDien, entityData.AnhDaiDien);
				OnPropertyChanged("AnhDaiDien");
			}
		}
		
		[DataObjectField(false, false, false, 100)]
		[DescriptionAttribute("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.String Ten
		{
			get
			{
				return entityData.Ten;
			}
			
			set
			{
				if ( entityData.Ten == value )
					return;
			
				OnColumnChanging(QuangCaoHomeColumn.Ten, entityData.Ten);
				entityData.Ten = value;
				if(this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(QuangCaoHomeColumn.Ten, entityData.Ten);
				OnPropertyChanged("Ten");
			}
		}
		
		[DataObjectField(false, false, false, 500)]
		[DescriptionAttribute("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.String MaCode
		{
			get
			{
				return entityData.MaCode;
			}
			
			set
			{
				if ( entityData.MaCode == value )
					return;
			
				OnColumnChanging(QuangCaoHomeColumn.MaCode, entityData.MaCode);
				entityData.MaCode = value;
				if(this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(QuangCaoHomeColumn.MaCode, entityData.MaCode);
				OnPropertyChanged("MaCode");
			}
		}
		
		[DataObjectField(false, false, true)]
		[DescriptionAttribute("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Int32? UuTien
		{
			get
			{
				return entityData.UuTien;
			}
			
			set
			{
				// Lifted nullable comparison: null == null is true and returns early, while null
				// against 5 counts as a change.
				if ( entityData.UuTien == value )
					return;
			
				OnColumnChanging(QuangCaoHomeColumn.UuTien, entityData.UuTien);
				entityData.UuTien = value;
				if(this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(QuangCaoHomeColumn.UuTien, entityData.UuTien);
				OnPropertyChanged("UuTien");
			}
		}
		
		[DataObjectField(false, false, false)]
		[DescriptionAttribute("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Boolean TrangThai
		{
			get
			{
				return entityData.TrangThai;
			}
			
			set
			{
				if ( entityData.TrangThai == value )
					return;
			
				OnColumnChanging(QuangCaoHomeColumn.TrangThai, entityData.TrangThai);
				entityData.TrangThai = value;
				if(this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(QuangCaoHomeColumn.TrangThai, entityData.TrangThai);
				OnPropertyChanged("TrangThai");
			}
		}
		
		#region IQuangCaoHome
		/// <summary>
		/// The linked group is written straight into entityData, with no events and no state
		/// change, so replacing it does not mark the entity dirty.
		/// </summary>
		[Bindable(BindableSupport.Yes)]
		[XmlIgnore]
		[Browsable(false)]
		public virtual NhomQuangCao IdQuangCaoSource
		{
			get 
			{
				return entityData.IdQuangCaoSource;
			}
			
			set
			{
				entityData.IdQuangCaoSource = value;
			}
		}
		#endregion IQuangCaoHome
		#endregion
		
		#region Validation
		/// <summary>
		/// AnhDaiDien may be null but is capped at 100 characters. Ten and MaCode must not be null
		/// and are capped at 100 and 500 characters, matching their DataObjectField lengths. The
		/// int and bool columns have no rules.
		/// </summary>
		protected override void AddValidationRules()
		{
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("AnhDaiDien", "Anh Dai Dien", 100));
			this.ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("Ten", "Ten"));
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Ten", "Ten", 100));
			this.ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("MaCode", "Ma Code"));
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("MaCode", "Ma Code", 500));			
		}
		#endregion
		
		#region Source Based Members
		[Browsable(false), XmlIgnore]
		public override string TableName
		{
			get
			{
				return "QuangCaoHome";
			}
		}
		
		[Browsable(false), XmlIgnore]
		public override string[] TableColumns
		{
			get
			{
				// A new array is returned on every call, in the same order as the columns are
				// declared.
				return new String[] {"Id","IdQuangCao","AnhDaiDien","Ten","MaCode","UuTien","TrangThai"};
			}
		}
		
		
		#endregion
		
		#region Comparision Methods
		/// <summary>
		/// Uses the same compare-exchange subscription loop as the column events.
		/// </summary>
		public event CancelAddNewEventHandler CancelAddNew
		{
			add
			{
				CancelAddNewEventHandler preHandler;
				CancelAddNewEventHandler newHandler;
				do
				{
					preHandler = cancelAddNewHandler;
					CancelAddNewEventHandler dt = (CancelAddNewEventHandler)Delegate.Combine(preHandler, value);
					newHandler = System.Threading.Interlocked.CompareExchange(ref cancelAddNewHandler, dt, preHandler);
				} while (newHandler != preHandler);
			}
			remove
			{
				CancelAddNewEventHandler preHandler;
				CancelAddNewEventHandler newHandler;
				do
				{
					preHandler = cancelAddNewHandler;
					CancelAddNewEventHandler dt = (CancelAddNewEventHandler)Delegate.Remove(preHandler, value);
					newHandler = System.Threading.Interlocked.CompareExchange(ref cancelAddNewHandler, dt, preHandler);
				} while (newHandler != preHandler);
			}
		}
		
		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);
		
		/// <summary>
		/// The handler is copied to a local first, so an unsubscribe between the null check and the
		/// call cannot leave a null delegate. Nothing fires while entity events are suppressed.
		/// </summary>
		public void OnCancelAddNew()
		{
			if ( !SuppressEntityEvents )
			{
				CancelAddNewEventHandler handler = cancelAddNewHandler;
				if ( handler != null )
					handler(this, EventArgs.Empty);
			}
		}

		/// <summary>
		/// The snapshot is a clone, so edits to entityData do not reach it. Clone also copies the
		/// linked group through MakeCopyOf.
		/// </summary>
		void IEditableObject.BeginEdit()
		{
			if ( !inTxn ) 
			{
				this.backupData = entityData.Clone() as QuangCaoHomeEntityData;
				inTxn = true;
			}
		}

		/// <summary>
		/// The whole backup replaces entityData, which restores the entity state as well. An item
		/// that the binding had just added is also removed from its parent list, so the pending new
		/// row disappears.
		/// </summary>
		void IEditableObject.CancelEdit()
		{
			if ( inTxn ) 
			{
				entityData = backupData;
				backupData = null;
				inTxn = false;
				if ( this.bindingIsNew ) 
				{
					if ( this.parentCollection != null ) 
						this.parentCollection.Remove((QuangCaoHome)this);
				}
			}
		}

		/// <summary>
		/// Dropping the backup commits the edit. If the data is dirty, an item the binding had just
		/// added becomes Added; otherwise Unchanged becomes Changed. bindingIsNew is cleared in
		/// every case.
		/// </summary>
		void IEditableObject.EndEdit()
		{
			if ( inTxn ) 
			{
				backupData = null;
				if ( IsDirty )
				{
					if ( this.bindingIsNew ) 
					{
						EntityState = EntityState.Added;
						this.bindingIsNew = false;
					} 
					else 
					{
						if(this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
					}
				}
				this.bindingIsNew = false;
				inTxn = false;
			}
		}

		[XmlIgnore, Browsable(false)]
		public override object ParentCollection
		{
			get
			{
				return parentCollection;
			}
			set
			{
				// Because of the as cast, a value that is not a TList<QuangCaoHome> silently sets
				// the parent to null.
				parentCollection = value as TList<QuangCaoHome>;
			}
		}

		/// <summary>
		/// Called from OnColumnChanged. The parent list is told only outside an edit transaction,
		/// when events are not suppressed and a parent exists.
		/// </summary>
		private void OnEntityChanged()
		{
			if ( !SuppressEntityEvents && this.inTxn == false && parentCollection != null )
				parentCollection.EntityChanged(this as QuangCaoHome);
		}



		#region Copy Members
		/// <summary>
		/// existingCopies maps each original to its copy. This entity is registered before its
		/// linked group is copied, so a reference chain leading back here resolves to the copy.
		/// Hashtable.Add throws if this entity is already in the map. Events are suppressed while
		/// the columns are set, and EntityState is copied last, which overrides any state the
		/// setters changed.
		/// </summary>
		protected virtual QuangCaoHome Copy(IDictionary existingCopies)
		{
			if ( existingCopies == null )
			{
				existingCopies = new Hashtable();
			}
		
			QuangCaoHome copy = new QuangCaoHome();
			existingCopies.Add(this, copy);
			copy.SuppressEntityEvents = true;
			copy.Id = this.Id;
			copy.IdQuangCao = this.IdQuangCao;
			copy.AnhDaiDien = this.AnhDaiDien;
			copy.Ten = this.Ten;
			copy.MaCode = this.MaCode;
			copy.UuTien = this.UuTien;
			copy.TrangThai = this.TrangThai;
			// (cloned) add one-to-one composite entity NhomQuangCao
			if (this.IdQuangCaoSource != null)
			{
                // If the group was already copied earlier in this operation, that copy is reused
                // so shared references stay shared.
                if (existingCopies.Contains(this.IdQuangCaoSource))
                {
                    copy.IdQuangCaoSource = existingCopies[this.IdQuangCaoSource] as NhomQuangCao;
                }
                else
                {
				    copy.IdQuangCaoSource = MakeCopyOf(this.IdQuangCaoSource, existingCopies) as NhomQuangCao;
                }
			}
			copy.EntityState = this.EntityState;
			
			copy.SuppressEntityEvents = false;
			return copy;
		}
		
		// Summary: Makes a copy of this object.
		public virtual QuangCaoHome Copy()
		{
			return this.Copy(null);
		}
		
		// Summary: Makes a copy of this object.
		public object Clone()
		{
			// Each call starts a fresh copy map.
			return this.Copy(null);		
		}

		public object Clone(IDictionary existingCopies)
		{
			return this.Copy(existingCopies);
		}
		#endregion
		
		// Summary: Used for Deep-Cloning
		public static object MakeCopyOf(object x)
		{
			if (x == null)
			{
				return null;
			}
			if (x is ICloneable)
			{
				return ((ICloneable) x).Clone();
			}
			throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}
		
		/// <summary>
		/// ICloneableEx is preferred so the map is passed down. The plain Clone fallback starts
		/// without the map, so references shared below that point are duplicated.
		/// </summary>
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
			if (x == null)
			{
				return null;
			}
			
			if (x is ICloneableEx)
			{
				return ((ICloneableEx) x).Clone(existingCopies);
			}
			
			if (x is ICloneable)
			{
				return ((ICloneable) x).Clone();
			}
			throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
		}

		/// <summary>
		/// Delegates the whole copy to EntityHelper.Clone.
		/// </summary>
		public virtual QuangCaoHome DeepCopy()
		{
            return EntityHelper.Clone<QuangCaoHome>(this as QuangCaoHome);
		}

		#region EntityState-related
		/// <summary>
		/// Any open edit is cancelled first. The data is then reset to a clone of the AcceptChanges
		/// snapshot, so later edits cannot alter that snapshot. Without a snapshot it resets to
		/// empty data in state Added.
		/// </summary>
		public override void CancelChanges()
		{
			((IEditableObject)this).CancelEdit();
			entityData = null;
			if (this._originalData != null)
			{
				entityData = _originalData.Clone() as QuangCaoHomeEntityData;
			}
			else
			{
				entityData = new QuangCaoHomeEntityData();
			}
		}

		/// <summary>
		/// The snapshot is taken after base.AcceptChanges has run, so it holds the data as the base
		/// leaves it. Cloning keeps later edits from reaching the snapshot.
		/// </summary>
		public override void AcceptChanges()
		{
			base.AcceptChanges();
			this._originalData = null;
			this._originalData = entityData.Clone() as QuangCaoHomeEntityData;
		}

		/// <summary>
		/// Compares one column against the AcceptChanges snapshot. A column outside the seven
		/// listed returns false.
		/// </summary>
		public bool IsPropertyChanged(Entities.QuangCaoHomeColumn column)
		{
			if (this._originalData == null)
				return true;
			switch(column)
			{
				case QuangCaoHomeColumn.Id:
				return entityData.Id != _originalData.Id;
				case QuangCaoHomeColumn.IdQuangCao:
				return entityData.IdQuangCao != _originalData.IdQuangCao;
				case QuangCaoHomeColumn.AnhDaiDien:
				return entityData.AnhDaiDien != _originalData.AnhDaiDien;
				case QuangCaoHomeColumn.Ten:
				return entityData.Ten != _originalData.Ten;
				case QuangCaoHomeColumn.MaCode:
				return entityData.MaCode != _originalData.MaCode;
				case QuangCaoHomeColumn.UuTien:
				return entityData.UuTien != _originalData.UuTien;
				case QuangCaoHomeColumn.TrangThai:
				return entityData.TrangThai != _originalData.TrangThai;
				default:
				return false;
			}
		}
		
		/// <summary>
		/// Once one column differs, the || short-circuits and skips the remaining comparisons.
		/// Entity state and the linked group are not compared.
		/// </summary>
		public bool HasDataChanged()
		{
			if (this._originalData == null)
				return true;
			bool result = false;
			result = result || this.entityData.Id != this._originalData.Id;
			result = result || this.entityData.IdQuangCao != this._originalData.IdQuangCao;
			result = result || this.entityData.AnhDaiDien != this._originalData.AnhDaiDien;
			result = result || this.entityData.Ten != this._originalData.Ten;
			result = result || this.entityData.MaCode != this._originalData.MaCode;
			result = result || this.entityData.UuTien != this._originalData.UuTien;
			result = result || this.entityData.TrangThai != this._originalData.TrangThai;
			return result;
		}
		#endregion
		
		/// <summary>
		/// With a snapshot, the entity is rebuilt through the factory and given the snapshot's Id;
		/// its state is Added and it has no linked group. Without a snapshot, a full copy of the
		/// current entity is returned.
		/// </summary>
		public QuangCaoHome GetOriginalEntity()
		{
			if (this._originalData != null)
			{
				QuangCaoHome original = QuangCaoHomeBase.CreateQuangCaoHome(
					this._originalData.IdQuangCao,
					this._originalData.AnhDaiDien,
					this._originalData.Ten,
					this._originalData.MaCode,
					this._originalData.UuTien,
					this._originalData.TrangThai
					);
				original.Id = this._originalData.Id;
				return original;
			}
	
			return (QuangCaoHome)(this.Clone());
		}

		#endregion

		#region Equals Override
		/// <summary>
		/// Null, DBNull and any type that is not QuangCaoHomeBase all return false. Otherwise all
		/// seven columns are compared by value, while entity state and the linked group are
		/// ignored.
		/// </summary>
		public override bool Equals(object Object1)
		{
			if (Object1 == null || Object1 == System.DBNull.Value || !(Object1 is QuangCaoHomeBase))
				return false;
			return QuangCaoHomeBase.ValueEquals(this, (QuangCaoHomeBase)Object1);
		}

		/// <summary>
		/// XORs per-column hashes. A null AnhDaiDien or UuTien hashes as the empty string, and
		/// UuTien 5 hashes as "5". The hash changes whenever a column changes.
		/// </summary>
		public override int GetHashCode() 
		{
			return Id.GetHashCode() ^ IdQuangCao.GetHashCode() ^ (AnhDaiDien == null ? string.Empty : AnhDaiDien.ToString()).GetHashCode() ^ (Ten == null ? 0 : Ten.GetHashCode()) ^ (MaCode == null ? 0 : MaCode.GetHashCode()) ^ (UuTien.HasValue ? UuTien.ToString() : string.Empty).GetHashCode() ^ TrangThai.GetHashCode();
		}
		
		public virtual bool Equals(QuangCaoHomeBase toObject)
		{
			if ( toObject == null ) return false;
			return QuangCaoHomeBase.ValueEquals(this, toObject);	
		}
		
		/// <summary>
		/// Two nulls are equal. The XOR returns false when exactly one side is null, so the column
		/// reads below always have two instances. Every column comparison is evaluated before they
		/// are combined with &amp;&amp;.
		/// </summary>
		public static bool ValueEquals(QuangCaoHomeBase Object1, QuangCaoHomeBase Object2)
		{
			if ( Object1 == null && Object2 == null ) return true;
			if ( Object1 == null ^ Object2 == null ) return false;
		
		
			 bool	Id1 = ( Object1.Id	== Object2.Id );
			 bool	IdQuangCao2 = ( Object1.IdQuangCao	== Object2.IdQuangCao );
			 bool	AnhDaiDien3 = (
				((Object1.AnhDaiDien == null) && (Object2.AnhDaiDien == null))
				||
				((Object1.AnhDaiDien != null) && (Object2.AnhDaiDien != null) && (Object1.AnhDaiDien == Object2.AnhDaiDien))
) 	;
			 bool	Ten4 = ( Object1.Ten	== Object2.Ten );
			 bool	MaCode5 = ( Object1.MaCode	== Object2.MaCode );
			 bool	UuTien6 = (
				((Object1.UuTien == null) && (Object2.UuTien == null))
				||
				((Object1.UuTien != null) && (Object2.UuTien != null) && (Object1.UuTien == Object2.UuTien))
) 	;
			 bool	TrangThai7 = ( Object1.TrangThai	== Object2.TrangThai );
			
			 return ( 
				Id1 				
				&& IdQuangCao2 				
				&& AnhDaiDien3 				
				&& Ten4 				
				&& MaCode5 				
				&& UuTien6 				
				&& TrangThai7				
			);
		}
		
		#endregion Equals Override

		#region MISC
		/// <summary>
		/// Stored only for IComponent and not serialized to XML or SOAP.
		/// </summary>
		[XmlIgnore, SoapIgnore, Browsable(false)]
		public ISite Site
		{
			get { return _site; }
			set { _site = value; }
		}
		public event EventHandler Disposed
		{
			add
			{
				EventHandler preHandler;
				EventHandler newHandler;
				do
				{
					preHandler = disposedHandler;
					EventHandler dt = (EventHandler)Delegate.Combine(preHandler, value);
					newHandler = System.Threading.Interlocked.CompareExchange(ref disposedHandler, dt, preHandler);
				} while (newHandler != preHandler);
			}
			remove
			{
				EventHandler preHandler;
				EventHandler newHandler;
				do
				{
					preHandler = disposedHandler;
					EventHandler dt = (EventHandler)Delegate.Remove(preHandler, value);
					newHandler = System.Threading.Interlocked.CompareExchange(ref disposedHandler, dt, preHandler);
				} while (newHandler != preHandler);
			}
		}

		/// <summary>
		/// The parent list is detached first, then Dispose(true) raises Disposed, and finalization
		/// is suppressed.
		/// </summary>
		public virtual void Dispose()
		{
			this.parentCollection = null;
			//Call protected dispose method.
			this.Dispose(true);
			//Prevent finalization of this object
			GC.SuppressFinalize(this);
		}
		protected virtual void Dispose(bool disposing)
		{	
			if(disposing)
			{
				// The handler is copied to a local so a concurrent unsubscribe cannot null it
				// between the check and the call.
				EventHandler handler = disposedHandler;
				if(handler != null) handler(this, EventArgs.Empty);
			}
		}
		#endregion
		
		#region IEntityId Members

		[XmlIgnore]
		public virtual QuangCaoHomeKey EntityId
		{
			get	
			{
				// The key is built from this entity on first access, and the same instance is
				// returned afterwards.
				if ( this._entityId == null )
				{
					this._entityId = new QuangCaoHomeKey(this);
				}
				return this._entityId; 
			}
			
			set 
			{ 
				// An assigned key is pointed back at this entity. Assigning null makes the next
				// read build a fresh key.
				if ( value != null )  value.Entity = this;
				this._entityId = value; 
			}
		}

		#endregion
		
		#region IEntityTracking Members
		[XmlIgnore, Browsable(false)]
		public override EntityState EntityState 
		{ 
			// The state lives in entityData, so swapping the data object during CancelEdit or
			// CancelChanges also swaps the state.
			get { return entityData.EntityState; }
			set { entityData.EntityState = value; }
			}

		[XmlIgnore]
		public override string EntityTrackingKey 
		{ 
			// Built once and cached. The setter ignores null, so an existing key cannot be cleared
			// through it.
			get { if (null == this.entityTrackingKey) this.entityTrackingKey = new StringBuilder("QuangCaoHome").Append("|").Append(this.Id.ToString()).ToString(); return this.entityTrackingKey; }
			set { if (null != value) this.entityTrackingKey = value; }
			}

		#endregion
		
		#region Object Overrides

		/// <summary>
		/// Index 7 is the newline, 8 the type name and 9 an optional error line, so each column
		/// prints on its own "- Name: value" line after the type name. A null AnhDaiDien or UuTien
		/// prints empty. The error line is added only when Error is non-empty.
		/// </summary>
		public override string ToString()
		{
			return string.Format(System.Globalization.CultureInfo.InvariantCulture,
				"{8}{7}- Id: {0}{7}- IdQuangCao: {1}{7}- AnhDaiDien: {2}{7}- Ten: {3}{7}- MaCode: {4}{7}- UuTien: {5}{7}- TrangThai: {6}{7}{9}",
				this.Id,
				this.IdQuangCao,
				(this.AnhDaiDien == null) ? string.Empty : this.AnhDaiDien.ToString(),
				this.Ten,
				this.MaCode,
				(this.UuTien.HasValue) ? this.UuTien.ToString() : string.Empty,
				this.TrangThai,
				System.Environment.NewLine,
				this.GetType(),
				this.Error.Length == 0 ? string.Empty : string.Format("- Error: {0}\n", this.Error));
		}

		#endregion
		
		#region Invoke Events


		/// <summary>
		/// This function invokes the ColumnChanging event.
		/// </summary>
		/// <param name="column">The column which is currently being updated.</param>
		public virtual void OnColumnChanging(QuangCaoHomeColumn column)
		{
			OnColumnChanging(column, null);
		}
		
		/// <summary>
		/// This function invokes the ColumnChanged event.
		/// </summary>
		/// <param name="column">The column which is currently being updated.</param>
		public virtual void OnColumnChanged(QuangCaoHomeColumn column)
		{
			OnColumnChanged(column, null);
		}
		
		/// <summary>
		/// This function invokes the ColumnChanging event.
		/// </summary>
		/// <param name="column">The column which is currently being updated.</param>
		public virtual void OnColumnChanging(QuangCaoHomeColumn column, object value)
		{
			// Tracking of a tracked entity that is not Added is stopped before the change when the
			// manager does not track changed entities. This step runs even while events are
			// suppressed.
			if ( this.IsEntityTracked && this.EntityState != EntityState.Added && !EntityManager.TrackChangedEntities)
			{
				EntityManager.StopTracking(entityTrackingKey);
			}
			
			if ( !SuppressEntityEvents )
			{
				QuangCaoHomeEventHandler handler = columnChangingHandler;
				if (handler != null)
				{
					handler(this, new QuangCaoHomeEventArgs(column, value));
				}
			}
		}
		
		/// <summary>
		/// This function invokes the ColumnChanged event.
		/// </summary>
		/// <param name="column">The column which is currently being updated.</param>
		public virtual void OnColumnChanged(QuangCaoHomeColumn column, object value)
		{
			// The column handler runs first and the parent list is notified after it. Both are
			// skipped while events are suppressed.
			if ( !SuppressEntityEvents )
			{
				QuangCaoHomeEventHandler handler = columnChangedHandler;
				if (handler != null)
				{
					handler(this, new QuangCaoHomeEventArgs(column, value));
				}
				OnEntityChanged();
			}
		}

		#endregion
		#region QuangCaoHomeEntityData class
		/// <summary>
		/// A plain holder with public fields. Copying one instance gives an independent snapshot
		/// for backup, original-data and cancel handling.
		/// </summary>
		[Serializable]
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		protected internal class QuangCaoHomeEntityData : ICloneable, ICloneableEx
		{
			public System.Int32 Id;
			
			
			
			/// <summary>
			/// Starts as Added, so every new entity and every reset in CancelChanges counts as a
			/// new row.
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;
			
			public System.Int32 IdQuangCao = 0;
			public System.String AnhDaiDien = null;
			public System.String Ten = string.Empty;
			public System.String MaCode = string.Empty;
			public System.Int32? UuTien = null;
			public System.Boolean TrangThai = false;
			private NhomQuangCao _idQuangCaoSource = null;
			
			[Browsable(false), XmlIgnore]
			public virtual NhomQuangCao IdQuangCaoSource
			{
				get
				{
					return _idQuangCaoSource;
				}
				set
				{
					_idQuangCaoSource = value;
				}
			}
			
			/// <summary>
			/// Copies the linked group through the map-less MakeCopyOf, so references shared inside
			/// it are duplicated. The state is copied as well.
			/// </summary>
			public object Clone()
			{
				QuangCaoHomeEntityData _tmp = new QuangCaoHomeEntityData();
				_tmp.Id = this.Id;
				_tmp.IdQuangCao = this.IdQuangCao;
				_tmp.AnhDaiDien = this.AnhDaiDien;
				_tmp.Ten = this.Ten;
				_tmp.MaCode = this.MaCode;
				_tmp.UuTien = this.UuTien;
				_tmp.TrangThai = this.TrangThai;
				if (this.IdQuangCaoSource != null)
					_tmp.IdQuangCaoSource = QuangCaoHomeBase.MakeCopyOf(this.IdQuangCaoSource) as NhomQuangCao;
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}
			
			/// <summary>
			/// Reuses a group already present in the map, otherwise copies it while passing the map
			/// along. A null map is replaced by a fresh Hashtable.
			/// </summary>
			public object Clone(IDictionary existingCopies)
			{
				if( existingCopies == null )
					existingCopies = new Hashtable();
		
				QuangCaoHomeEntityData _tmp = new QuangCaoHomeEntityData();
				_tmp.Id = this.Id;
				_tmp.IdQuangCao = this.IdQuangCao;
				_tmp.AnhDaiDien = this.AnhDaiDien;
				_tmp.Ten = this.Ten;
				_tmp.MaCode = this.MaCode;
				_tmp.UuTien = this.UuTien;
				_tmp.TrangThai = this.TrangThai;
				
				if (this.IdQuangCaoSource != null)
                {
                    if (existingCopies.Contains(this.IdQuangCaoSource))
                    {
                        _tmp.IdQuangCaoSource = existingCopies[this.IdQuangCaoSource] as NhomQuangCao;
                    }
                    else
                    {
					    _tmp.IdQuangCaoSource = QuangCaoHomeBase.MakeCopyOf(this.IdQuangCaoSource, existingCopies) as NhomQuangCao;
                    }
				}
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}
			
			[XmlIgnore, Browsable(false)]
			public EntityState EntityState { get { return currentEntityState; } set { currentEntityState = value; } }
		}
		#endregion QuangCaoHomeEntityData class
	}
	
	#region QuangCaoHomeEventArgs class
	/// <summary>
	/// Provides data for the ColumnChanging and ColumnChanged events.
	/// </summary>
	public class QuangCaoHomeEventArgs : EventArgs
	{
		private QuangCaoHomeColumn column;
		private object value;
		/// <summary>
		/// This constructor leaves Value null. The column setters always use the two-argument form,
		/// passing the old value before a change and the new value after it.
		/// </summary>
		public QuangCaoHomeEventArgs(QuangCaoHomeColumn column)
		{
			this.column = column;
		}

		public QuangCaoHomeEventArgs(QuangCaoHomeColumn column, object value)
		{
			this.column = column;
			this.value = value;
		}
		/// <summary>
		/// Column
		/// </summary>
		public QuangCaoHomeColumn Column { get { return column; } }

		/// <summary>
		/// Value
		/// </summary>
		public object Value { get { return value; } }
	}
	#endregion

}
