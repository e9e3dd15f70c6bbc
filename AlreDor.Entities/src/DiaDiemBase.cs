/*
 * Holds one row's column values for a DiaDiem entity in a nested data object and exposes them
 * through properties that track changes, raise column events, move the entity state from Unchanged
 * to Changed and notify a parent collection. Three instances of that data object work together:
 * entityData is the live copy, backupData is taken by IEditableObject.BeginEdit and restored by
 * CancelEdit, and _originalData is taken by AcceptChanges and then read by CancelChanges,
 * IsPropertyChanged, HasDataChanged and GetOriginalEntity. Copy and Clone build new instances
 * through the public setters with events suppressed, and share one identity dictionary so a
 * related object reached more than once is copied once. Equality and hashing compare column
 * values, not references, and the validation rules repeat the not-null and length limits declared
 * on the properties.
 */
#region Using Directives

using System;
using System.Collections;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.ComponentModel;
using System.Globalization;
using System.Xml.Serialization;
using AlreDor.Entities.Validation;

#endregion

namespace AlreDor.Entities
{		
	/// <summary>
	/// This class is the base class for the <see cref="DiaDiem"/> domain object, that enables 
	/// client code access to the underlying <see cref="IDiaDiem"/> object   
	/// as well as its composite types <see cref="IDiaDiem"/>
	///	that may represent one or many data source tables or views. 
	/// </summary>	
	/// <remarks>
	/// Model classes that inherit from this class inherit its transactional editing behaviour.
	/// </remarks>
	[Serializable]
	[CLSCompliant(true)]
	[DataObject]
	public abstract class DiaDiemBase : EntityBase, IDiaDiem , IEntityId<DiaDiemKey>, IEntity, IComparable, ICloneable, ICloneableEx, IEditableObject, IComponent, IDisposable, System.ComponentModel.INotifyPropertyChanged
	{	
		#region CancelAddNewEventHandler
		/// <summary>
		/// Function to handle the CancelAddNew
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);
		#endregion
		
		#region Events handling

		/// <summary>
		/// Occurs when a column's value is changing.
		/// </summary>
		[field: NonSerialized]
		public event DiaDiemEventHandler ColumnChanging;

		/// <summary>
		/// Occurs when a columns value has changed.
		/// </summary>
		[field: NonSerialized]
		public event DiaDiemEventHandler ColumnChanged;
		

		#endregion

		#region Data Members

		/// <summary>
		/// This type represents the inner type on which all data storage and retrieval 
		/// operations are performed. The properties in this class directly correspond 
		/// to the columns in the DiaDiem table. 
		/// </summary>
		[Serializable]
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected internal class DiaDiemEntityData : ICloneable, ICloneableEx
		{
			#region Data Properties
			
			/// <summary>
			/// The nested class holds every column as a public field, plus the three related
			/// objects and the entity state, so a single Clone of it snapshots the whole row for
			/// rollback.
			/// </summary>
			public int Id = 0;
			/// <summary>
			/// OriginalId raises no change events; both Clone methods and Copy carry it over, but
			/// GetOriginalEntity does not pass it on.
			/// </summary>
			public int OriginalId = 0;
			/// <summary>
			/// Related object for IdChuyenMuc, stored apart from the id: setting one never updates
			/// the other. XmlIgnore keeps it out of XML serialization.
			/// </summary>
			[XmlIgnore]
			[Browsable(false)]
			public virtual NhomChuyenMuc IdChuyenMucSource
			{
				get { return _idChuyenMucSource; }
				set { _idChuyenMucSource = value; }
			}
			/// <summary>
			/// Same arrangement as IdChuyenMucSource, paired with IdQuanHuyen.
			/// </summary>
			[XmlIgnore]
			[Browsable(false)]
			public virtual QuanHuyen IdQuanHuyenSource
			{
				get { return _idQuanHuyenSource; }
				set { _idQuanHuyenSource = value; }
			}
			/// <summary>
			/// Same arrangement as IdChuyenMucSource, paired with IdThanhPho.
			/// </summary>
			[XmlIgnore]
			[Browsable(false)]
			public virtual ThanhPho IdThanhPhoSource
			{
				get { return _idThanhPhoSource; }
				set { _idThanhPhoSource = value; }
			}
			
		
			/// <summary>
			/// Copies every column and the entity state. Each non-null related object goes through
			/// the single-argument MakeCopyOf, so a related object shared by several rows gets a
			/// separate copy each time. BeginEdit builds backupData with this overload.
			/// </summary>
			public object Clone()
			{
				DiaDiemEntityData copy = new DiaDiemEntityData();
				copy.Id = this.Id;
				copy.OriginalId = this.OriginalId;
				copy.IdChuyenMuc = this.IdChuyenMuc;
				copy.TenDiaDiem = this.TenDiaDiem;
				copy.TomTat = this.TomTat;
				copy.NoiDung = this.NoiDung;
				copy.DiaChi = this.DiaChi;
				copy.HoaDon = this.HoaDon;
				copy.PhanTram = this.PhanTram;
				copy.IdThanhPho = this.IdThanhPho;
				copy.IdQuanHuyen = this.IdQuanHuyen;
				copy.DiemNoiBat = this.DiemNoiBat;
				copy.DieuKienSuDung = this.DieuKienSuDung;
				copy.AnhDaiDien = this.AnhDaiDien;
				copy.TacGia = this.TacGia;
				copy.NgayBatDau = this.NgayBatDau;
				copy.NgayKetThuc = this.NgayKetThuc;
				copy.NgayCapNhat = this.NgayCapNhat;
				copy.UuTien = this.UuTien;
				copy.TrangThai = this.TrangThai;
				// A null related object is skipped, so the copy's field keeps its null default.
				if (this.IdChuyenMucSource != null) copy.IdChuyenMucSource = DiaDiemBase.MakeCopyOf(this.IdChuyenMucSource) as NhomChuyenMuc;
				if (this.IdQuanHuyenSource != null) copy.IdQuanHuyenSource = DiaDiemBase.MakeCopyOf(this.IdQuanHuyenSource) as QuanHuyen;
				if (this.IdThanhPhoSource != null) copy.IdThanhPhoSource = DiaDiemBase.MakeCopyOf(this.IdThanhPhoSource) as ThanhPho;
				// The state is copied explicitly because a new data object starts as Added;
				// without this line a snapshot of an Unchanged row would come back as Added.
				copy.EntityState = this.EntityState;
				return copy;
			}
			
			/// <summary>
			/// Used when a whole object graph is copied: existingCopies maps each original to its
			/// copy, so each related object is copied at most once and references shared in the
			/// original stay shared in the copy.
			/// </summary>
			public object Clone(IDictionary existingCopies)
			{
				// A null dictionary is replaced by an empty one, so the call then behaves like the
				// start of a fresh graph copy.
				if (existingCopies == null) existingCopies = new Hashtable();
				DiaDiemEntityData copy = new DiaDiemEntityData();
				copy.Id = this.Id;
				copy.OriginalId = this.OriginalId;
				copy.IdChuyenMuc = this.IdChuyenMuc;
				copy.TenDiaDiem = this.TenDiaDiem;
				copy.TomTat = this.TomTat;
				copy.NoiDung = this.NoiDung;
				copy.DiaChi = this.DiaChi;
				copy.HoaDon = this.HoaDon;
				copy.PhanTram = this.PhanTram;
				copy.IdThanhPho = this.IdThanhPho;
				copy.IdQuanHuyen = this.IdQuanHuyen;
				copy.DiemNoiBat = this.DiemNoiBat;
				copy.DieuKienSuDung = this.DieuKienSuDung;
				copy.AnhDaiDien = this.AnhDaiDien;
				copy.TacGia = this.TacGia;
				copy.NgayBatDau = this.NgayBatDau;
				copy.NgayKetThuc = this.NgayKetThuc;
				copy.NgayCapNhat = this.NgayCapNhat;
				copy.UuTien = this.UuTien;
				copy.TrangThai = this.TrangThai;
				// Reuses a copy already made for this related object. When the source is null,
				// Contains is never reached and the else branch calls MakeCopyOf, which returns
				// null for a null argument.
				if (this.IdChuyenMucSource != null && existingCopies.Contains(this.IdChuyenMucSource ))
					copy.IdChuyenMucSource = existingCopies[this.IdChuyenMucSource] as NhomChuyenMuc;
				else
					copy.IdChuyenMucSource = DiaDiemBase.MakeCopyOf(this.IdChuyenMucSource, existingCopies) as NhomChuyenMuc;
				if (this.IdQuanHuyenSource != null && existingCopies.Contains(this.IdQuanHuyenSource ))
					copy.IdQuanHuyenSource = existingCopies[this.IdQuanHuyenSource] as QuanHuyen;
				else
					copy.IdQuanHuyenSource = DiaDiemBase.MakeCopyOf(this.IdQuanHuyenSource, existingCopies) as QuanHuyen;
				if (this.IdThanhPhoSource != null && existingCopies.Contains(this.IdThanhPhoSource ))
					copy.IdThanhPhoSource = existingCopies[this.IdThanhPhoSource] as ThanhPho;
				else
					copy.IdThanhPhoSource = DiaDiemBase.MakeCopyOf(this.IdThanhPhoSource, existingCopies) as ThanhPho;
				copy.EntityState = this.EntityState;
				return copy;
			}
        
        
			/// <summary>
			/// Keeping the state inside the data object means that any snapshot taken with Clone
			/// carries the state along with the columns.
			/// </summary>
			[XmlIgnore]
			[Browsable(false)]
			public EntityState EntityState
			{
				get { return currentEntityState; }
				set { currentEntityState = value; }
			}	
			/// <summary>
			/// New data objects start as Added, which is why setters on a freshly built entity
			/// never switch it to Changed.
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;
			public int IdChuyenMuc = 0;
			public string TenDiaDiem = string.Empty;
			public string TomTat = string.Empty;
			public string NoiDung = string.Empty;
			public string DiaChi = string.Empty;
			public string HoaDon = string.Empty;
			public int PhanTram = 0;
			public int IdThanhPho = 0;
			public int IdQuanHuyen = 0;
			/// <summary>
			/// These three nullable columns default to null while the other strings default to
			/// empty; GetHashCode, ToString and ValueEquals handle null for these three only.
			/// </summary>
			public string DiemNoiBat = null;
			public string DieuKienSuDung = null;
			public string AnhDaiDien = null;
			public string TacGia = string.Empty;
			/// <summary>
			/// Dates default to DateTime.MinValue, because these columns are declared non-nullable
			/// and DateTime cannot be null.
			/// </summary>
			public DateTime NgayBatDau = DateTime.MinValue;
			public DateTime NgayKetThuc = DateTime.MinValue;
			public DateTime NgayCapNhat = DateTime.MinValue;
			/// <summary>
			/// UuTien is the only nullable value column and starts with no value.
			/// </summary>
			public int? UuTien = default(int?);
			public bool TrangThai = false;
			private NhomChuyenMuc _idChuyenMucSource = null;
			private QuanHuyen _idQuanHuyenSource = null;
			private ThanhPho _idThanhPhoSource = null;
			#endregion
		}
	#endregion

		#region Variable Declarations	
		/// <summary>
		/// Hide the base class's EntityData member and define our own.
		/// </summary>
		new private DiaDiemEntityData entityData;

		/// <summary>
		/// Holds a separate copy of the Entity data so that changes can be rolled back without
		/// re-querying the database.  This object is null unless edits are made to the object.
		/// </summary>
		new private DiaDiemEntityData _originalData;
		
		/// <summary>
		/// This is a backup of the original entityData that is stored when/if BeginEdit is called.
		/// </summary>
		new private DiaDiemEntityData backupData;
		
		/// <summary>
		/// The key used to track this instance, built from the table name and the primary key.
		/// </summary>
		new private string entityTrackingKey;
		
        /// <summary>
        /// Not serialized, so a deserialized entity has no collection until ParentCollection is set
        /// again; CancelEdit and OnEntityChanged both check it for null before use.
        /// </summary>
        [NonSerialized]
        private TList<DiaDiem> parentCollection;

		/// <summary>
		/// True while an edit session started by BeginEdit is in progress.
		/// </summary>
		private bool inTxn = false;

		/// <summary>
		/// Storage behind the IComponent Site property; nothing else in this class reads it.
		/// </summary>
		private ISite _site = null;
		#endregion 
	
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="DiaDiemBase"/> class.
		/// Default constructor
		/// </summary>
		public DiaDiemBase()
		{
			// The default constructor leaves every column at its declared default and the state at
			// Added; backupData and _originalData start out null.
			entityData = new DiaDiemEntityData();
			backupData = null;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="DiaDiemBase"/> class.
		/// Simple constructor that accepts only required data elements.
		/// </summary>
		public DiaDiemBase(			
			int _id,
			int _idChuyenMuc,
			string _tenDiaDiem,
			string _tomTat,
			string _noiDung,
			string _diaChi,
			string _hoaDon,
			int _phanTram,
			int _idThanhPho,
			int _idQuanHuyen,
			string _diemNoiBat,
			string _dieuKienSuDung,
			string _anhDaiDien,
			string _tacGia,
			DateTime _ngayBatDau,
			DateTime _ngayKetThuc,
			DateTime _ngayCapNhat,
			int? _uuTien,
			bool _trangThai
		)
		{
			// entityData has to exist before the assignments below, because every setter reads and
			// writes it.
			entityData = new DiaDiemEntityData();
			backupData = null;
			
			// Values pass through the setters. A value equal to the default, such as 0 for _id,
			// returns early and raises nothing, while any other value raises column and property
			// events. The Id setter also creates the EntityId key for this instance. The state
			// stays Added because the setters only turn Unchanged into Changed.
			this.Id = _id;
			this.IdChuyenMuc = _idChuyenMuc;
			this.TenDiaDiem = _tenDiaDiem;
			this.TomTat = _tomTat;
			this.NoiDung = _noiDung;
			this.DiaChi = _diaChi;
			this.HoaDon = _hoaDon;
			this.PhanTram = _phanTram;
			this.IdThanhPho = _idThanhPho;
			this.IdQuanHuyen = _idQuanHuyen;
			this.DiemNoiBat = _diemNoiBat;
			this.DieuKienSuDung = _dieuKienSuDung;
			this.AnhDaiDien = _anhDaiDien;
			this.TacGia = _tacGia;
			this.NgayBatDau = _ngayBatDau;
			this.NgayKetThuc = _ngayKetThuc;
			this.NgayCapNhat = _ngayCapNhat;
			this.UuTien = _uuTien;
			this.TrangThai = _trangThai;
		}
        /// <summary>
		/// Create a DiaDiem object using the unique fields.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		
        static public DiaDiem CreateDiaDiem(int _id, int _idChuyenMuc, string _tenDiaDiem, string _tomTat, string _noiDung, string _diaChi, string _hoaDon, int _phanTram, int _idThanhPho, int _idQuanHuyen, string _diemNoiBat, string _dieuKienSuDung, string _anhDaiDien, string _tacGia, DateTime _ngayBatDau, DateTime _ngayKetThuc, DateTime _ngayCapNhat, int? _uuTien, bool _trangThai)
        {
            // Builds a concrete DiaDiem and fills it through its setters in the same order as the
            // constructor, so events and the Added state behave the same way. GetOriginalEntity
            // rebuilds the accepted values with this method.
            DiaDiem newDiaDiem = new DiaDiem();
			
			newDiaDiem.Id = _id;
			newDiaDiem.IdChuyenMuc = _idChuyenMuc;
			newDiaDiem.TenDiaDiem = _tenDiaDiem;
			newDiaDiem.TomTat = _tomTat;
			newDiaDiem.NoiDung = _noiDung;
			newDiaDiem.DiaChi = _diaChi;
			newDiaDiem.HoaDon = _hoaDon;
			newDiaDiem.PhanTram = _phanTram;
			newDiaDiem.IdThanhPho = _idThanhPho;
			newDiaDiem.IdQuanHuyen = _idQuanHuyen;
			newDiaDiem.DiemNoiBat = _diemNoiBat;
			newDiaDiem.DieuKienSuDung = _dieuKienSuDung;
			newDiaDiem.AnhDaiDien = _anhDaiDien;
			newDiaDiem.TacGia = _tacGia;
			newDiaDiem.NgayBatDau = _ngayBatDau;
			newDiaDiem.NgayKetThuc = _ngayKetThuc;
			newDiaDiem.NgayCapNhat = _ngayCapNhat;
			newDiaDiem.UuTien = _uuTien;
			newDiaDiem.TrangThai = _trangThai;
            return newDiaDiem;
        }

		#endregion Constructors

		#region String Properties

		#region Id
		/// <summary>
		/// DataObjectField marks Id as the primary key, not an identity column and not nullable.
		/// </summary>
		[DataObjectField(true, false, false)]
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Int32 Id
		{
			get { return entityData.Id; }
			
			set
			{
				// Assigning the current value does nothing: no events and no state change.
				if (entityData.Id == value) return;
				
				// ColumnChanging receives the value before the assignment and ColumnChanged the
				// value after it; changing Id from 3 to 8 passes 3, then 8.
				OnColumnChanging(DiaDiemColumn.Id, entityData.Id);				
				entityData.Id = value;
				// Keeps the key object in step with the column; reading EntityId here creates the
				// key on first use.
				EntityId.Id = value; 
				// Only Unchanged moves to Changed, and Added and other states stay as they are, so
				// a new entity keeps Added through any number of edits.
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(DiaDiemColumn.Id, entityData.Id);

				// PropertyChanged comes last, after both column events, through the inherited
				// OnPropertyChanged.
				OnPropertyChanged("Id");
			}
		}
		#endregion Id

		#region OriginalId
		[Browsable(false)]
		public virtual System.Int32 OriginalId
		{
			get { return entityData.OriginalId; }
			// Plain pass-through with no equality check, no events and no state change.
			set { entityData.OriginalId = value; }
		}
		#endregion OriginalId

		#region IdChuyenMuc
		[DataObjectField(false, false, false)]
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Int32 IdChuyenMuc
		{
			get { return entityData.IdChuyenMuc; }
			
			set
			{
				// Every column setter below follows the Id pattern without the key update:
				// compare, raise ColumnChanging with the old value, assign, turn Unchanged into
				// Changed, raise ColumnChanged with the new value, then raise PropertyChanged.
				if (entityData.IdChuyenMuc == value) return;
				
				OnColumnChanging(DiaDiemColumn.IdChuyenMuc, entityData.IdChuyenMuc);				
				entityData.IdChuyenMuc = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(DiaDiemColumn.IdChuyenMuc, entityData.IdChuyenMuc);

				OnPropertyChanged("IdChuyenMuc");
			}
		}
		#endregion IdChuyenMuc

		#region TenDiaDiem
		/// <summary>
		/// The length 100 matches the StringMaxLength rule in AddValidationRules; the setter itself
		/// stores a string of any length.
		/// </summary>
		[DataObjectField(false, false, false, 100)]
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.String TenDiaDiem
		{
			get { return entityData.TenDiaDiem; }
			
			set
			{
				// Strings compare by value, so an equal string from another source is a no-op.
				// Null and empty count as different, so switching between them raises events.
				if (entityData.TenDiaDiem == value) return;
				
				OnColumnChanging(DiaDiemColumn.TenDiaDiem, entityData.TenDiaDiem);				
				entityData.TenDiaDiem = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(DiaDiemColumn.TenDiaDiem, entityData.TenDiaDiem);

				OnPropertyChanged("TenDiaDiem");
			}
		}
		#endregion TenDiaDiem

		#region TomTat
		/// <summary>
		/// No length is declared here, so validation checks only that the value is not null.
		/// </summary>
		[DataObjectField(false, false, false)]
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.String TomTat
		{
			get { return entityData.TomTat; }
			
			set
			{
				if (entityData.TomTat == value) return;
				
				OnColumnChanging(DiaDiemColumn.TomTat, entityData.TomTat);				
				entityData.TomTat = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(DiaDiemColumn.TomTat, entityData.TomTat);

				OnPropertyChanged("TomTat");
			}
		}
		#endregion TomTat

		#region NoiDung
		[DataObjectField(false, false, false)]
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.String NoiDung
		{
			get { return entityData.NoiDung; }
			
			set
			{
				if (entityData.NoiDung == value) return;
				
				OnColumnChanging(DiaDiemColumn.NoiDung, entityData.NoiDung);				
				entityData.NoiDung = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(DiaDiemColumn.NoiDung, entityData.NoiDung);

				OnPropertyChanged("NoiDung");
			}
		}
		#endregion NoiDung

		#region DiaChi
		/// <summary>
		/// The declared length 250 is enforced only by the matching validation rule.
		/// </summary>
		[DataObjectField(false, false, false, 250)]
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.String DiaChi
		{
			get { return entityData.DiaChi; }
			
			set
			{
				if (entityData.DiaChi == value) return;
				
				OnColumnChanging(DiaDiemColumn.DiaChi, entityData.DiaChi);				
				entityData.DiaChi = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(DiaDiemColumn.DiaChi, entityData.DiaChi);

				OnPropertyChanged("DiaChi");
			}
		}
		#endregion DiaChi

		#region HoaDon
		/// <summary>
		/// The declared length 50 is enforced only by the matching validation rule.
		/// </summary>
		[DataObjectField(false, false, false, 50)]
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.String HoaDon
		{
			get { return entityData.HoaDon; }
			
			set
			{
				if (entityData.HoaDon == value) return;
				
				OnColumnChanging(DiaDiemColumn.HoaDon, entityData.HoaDon);				
				entityData.HoaDon = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(DiaDiemColumn.HoaDon, entityData.HoaDon);

				OnPropertyChanged("HoaDon");
			}
		}
		#endregion HoaDon

		#region PhanTram
		/// <summary>
		/// Any int is stored, including negatives; AddValidationRules registers no rule for this
		/// column.
		/// </summary>
		[DataObjectField(false, false, false)]
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Int32 PhanTram
		{
			get { return entityData.PhanTram; }
			
			set
			{
				if (entityData.PhanTram == value) return;
				
				OnColumnChanging(DiaDiemColumn.PhanTram, entityData.PhanTram);				
				entityData.PhanTram = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(DiaDiemColumn.PhanTram, entityData.PhanTram);

				OnPropertyChanged("PhanTram");
			}
		}
		#endregion PhanTram

		#region IdThanhPho
		/// <summary>
		/// Changing this id leaves IdThanhPhoSource as it was; the id and the related object are
		/// kept separately.
		/// </summary>
		[DataObjectField(false, false, false)]
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Int32 IdThanhPho
		{
			get { return entityData.IdThanhPho; }
			
			set
			{
				if (entityData.IdThanhPho == value) return;
				
				OnColumnChanging(DiaDiemColumn.IdThanhPho, entityData.IdThanhPho);				
				entityData.IdThanhPho = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(DiaDiemColumn.IdThanhPho, entityData.IdThanhPho);

				OnPropertyChanged("IdThanhPho");
			}
		}
		#endregion IdThanhPho

		#region IdQuanHuyen
		[DataObjectField(false, false, false)]
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Int32 IdQuanHuyen
		{
			get { return entityData.IdQuanHuyen; }
			
			set
			{
				if (entityData.IdQuanHuyen == value) return;
				
				OnColumnChanging(DiaDiemColumn.IdQuanHuyen, entityData.IdQuanHuyen);				
				entityData.IdQuanHuyen = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(DiaDiemColumn.IdQuanHuyen, entityData.IdQuanHuyen);

				OnPropertyChanged("IdQuanHuyen");
			}
		}
		#endregion IdQuanHuyen

		#region DiemNoiBat
		/// <summary>
		/// The third DataObjectField argument, true, marks this column nullable, and its default is
		/// null.
		/// </summary>
		[DataObjectField(false, false, true)]
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.String DiemNoiBat
		{
			get { return entityData.DiemNoiBat; }
			
			set
			{
				if (entityData.DiemNoiBat == value) return;
				
				OnColumnChanging(DiaDiemColumn.DiemNoiBat, entityData.DiemNoiBat);				
				entityData.DiemNoiBat = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(DiaDiemColumn.DiemNoiBat, entityData.DiemNoiBat);

				OnPropertyChanged("DiemNoiBat");
			}
		}
		#endregion DiemNoiBat

		#region DieuKienSuDung
		[DataObjectField(false, false, true)]
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.String DieuKienSuDung
		{
			get { return entityData.DieuKienSuDung; }
			
			set
			{
				if (entityData.DieuKienSuDung == value) return;
				
				OnColumnChanging(DiaDiemColumn.DieuKienSuDung, entityData.DieuKienSuDung);				
				entityData.DieuKienSuDung = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(DiaDiemColumn.DieuKienSuDung, entityData.DieuKienSuDung);

				OnPropertyChanged("DieuKienSuDung");
			}
		}
		#endregion DieuKienSuDung

		#region AnhDaiDien
		/// <summary>
		/// Nullable with a 250 limit, so its validation rule checks length only.
		/// </summary>
		[DataObjectField(false, false, true, 250)]
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.String AnhDaiDien
		{
			get { return entityData.AnhDaiDien; }
			
			set
			{
				if (entityData.AnhDaiDien == value) return;
				
				OnColumnChanging(DiaDiemColumn.AnhDaiDien, entityData.AnhDaiDien);				
				entityData.AnhDaiDien = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(DiaDiemColumn.AnhDaiDien, entityData.AnhDaiDien);

				OnPropertyChanged("AnhDaiDien");
			}
		}
		#endregion AnhDaiDien

		#region TacGia
		[DataObjectField(false, false, false, 100)]
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.String TacGia
		{
			get { return entityData.TacGia; }
			
			set
			{
				if (entityData.TacGia == value) return;
				
				OnColumnChanging(DiaDiemColumn.TacGia, entityData.TacGia);				
				entityData.TacGia = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(DiaDiemColumn.TacGia, entityData.TacGia);

				OnPropertyChanged("TacGia");
			}
		}
		#endregion TacGia

		#region NgayBatDau
		/// <summary>
		/// No rule relates NgayBatDau to NgayKetThuc, so either date may be the later one.
		/// </summary>
		[DataObjectField(false, false, false)]
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.DateTime NgayBatDau
		{
			get { return entityData.NgayBatDau; }
			
			set
			{
				if (entityData.NgayBatDau == value) return;
				
				OnColumnChanging(DiaDiemColumn.NgayBatDau, entityData.NgayBatDau);				
				entityData.NgayBatDau = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(DiaDiemColumn.NgayBatDau, entityData.NgayBatDau);

				OnPropertyChanged("NgayBatDau");
			}
		}
		#endregion NgayBatDau

		#region NgayKetThuc
		[DataObjectField(false, false, false)]
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.DateTime NgayKetThuc
		{
			get { return entityData.NgayKetThuc; }
			
			set
			{
				if (entityData.NgayKetThuc == value) return;
				
				OnColumnChanging(DiaDiemColumn.NgayKetThuc, entityData.NgayKetThuc);				
				entityData.NgayKetThuc = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(DiaDiemColumn.NgayKetThuc, entityData.NgayKetThuc);

				OnPropertyChanged("NgayKetThuc");
			}
		}
		#endregion NgayKetThuc

		#region NgayCapNhat
		/// <summary>
		/// Nothing in this class stamps this date automatically; it changes only when the
		/// constructors, CreateDiaDiem, Copy or this setter assign it.
		/// </summary>
		[DataObjectField(false, false, false)]
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.DateTime NgayCapNhat
		{
			get { return entityData.NgayCapNhat; }
			
			set
			{
				if (entityData.NgayCapNhat == value) return;
				
				OnColumnChanging(DiaDiemColumn.NgayCapNhat, entityData.NgayCapNhat);				
				entityData.NgayCapNhat = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(DiaDiemColumn.NgayCapNhat, entityData.NgayCapNhat);

				OnPropertyChanged("NgayCapNhat");
			}
		}
		#endregion NgayCapNhat

		#region UuTien
		[DataObjectField(false, false, true)]
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Int32? UuTien
		{
			get { return entityData.UuTien; }
			
			set
			{
				// The nullable comparison treats two nulls as equal and a null against a value as
				// different, so assigning null over 5 raises events.
				if (entityData.UuTien == value) return;
				
				OnColumnChanging(DiaDiemColumn.UuTien, entityData.UuTien);				
				entityData.UuTien = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(DiaDiemColumn.UuTien, entityData.UuTien);

				OnPropertyChanged("UuTien");
			}
		}
		#endregion UuTien

		#region TrangThai
		[DataObjectField(false, false, false)]
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Boolean TrangThai
		{
			get { return entityData.TrangThai; }
			
			set
			{
				if (entityData.TrangThai == value) return;
				
				OnColumnChanging(DiaDiemColumn.TrangThai, entityData.TrangThai);				
				entityData.TrangThai = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(DiaDiemColumn.TrangThai, entityData.TrangThai);

				OnPropertyChanged("TrangThai");
			}
		}
		#endregion TrangThai
		#endregion

		#region Source Properties
		/// <summary>
		/// Source properties write straight into entityData with no events, no state change and no
		/// check against the matching id. Because they live in entityData, the edit and accept
		/// snapshots capture and restore them too.
		/// </summary>
		[Bindable(BindableSupport.Yes)]
		[Browsable(false)]
		[XmlIgnore]
		public virtual NhomChuyenMuc IdChuyenMucSource
		{
			get { return entityData.IdChuyenMucSource; }
			set { entityData.IdChuyenMucSource = value; }
		}	

		[Bindable(BindableSupport.Yes)]
		[Browsable(false)]
		[XmlIgnore]
		public virtual QuanHuyen IdQuanHuyenSource
		{
			get { return entityData.IdQuanHuyenSource; }
			set { entityData.IdQuanHuyenSource = value; }
		}	

		[Bindable(BindableSupport.Yes)]
		[Browsable(false)]
		[XmlIgnore]
		public virtual ThanhPho IdThanhPhoSource
		{
			get { return entityData.IdThanhPhoSource; }
			set { entityData.IdThanhPhoSource = value; }
		}	
		#endregion

		#region Validation
		/// <summary>
		/// Registers the not-null and maximum-length rules of the columns.
		/// </summary>
		protected  override void AddValidationRules()
		{
    					// Rules are keyed by property name, and the second argument is the display
    					// name. Only string columns get rules: the non-nullable ones get NotNull,
    					// and those with a declared length also get StringMaxLength with the same
    					// limit as their DataObjectField.
    					ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("TenDiaDiem", "Ten Dia Diem"));
					ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("TenDiaDiem", "Ten Dia Diem", 100));
		    			// TomTat and NoiDung get NotNull only, because their DataObjectField
		    			// declares no length.
		    			ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("TomTat", "Tom Tat"));
				ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("NoiDung", "Noi Dung"));
				ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("DiaChi", "Dia Chi"));
					ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("DiaChi", "Dia Chi", 250));
		    			ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("HoaDon", "Hoa Don"));
					ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("HoaDon", "Hoa Don", 50));
		   		// AnhDaiDien is nullable, so it gets a length rule and no NotNull rule.
		   		ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("AnhDaiDien", "Anh Dai Dien", 250));
				ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("TacGia", "Tac Gia"));
					ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("TacGia", "Tac Gia", 100));
				}
		#endregion

		#region Table Meta Data
		/// <summary>
		/// Gets the name of the underlying database table that this
		/// class represents. Returns 'DiaDiem'.
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		public override string TableName
		{
			// The same text forms the prefix of EntityTrackingKey.
			get { return "DiaDiem"; }
		}

		/// <summary>
		/// Gets a list of all the column names grouped together
		/// as they are in the underlying table, separated by commas. 
		/// Returns 'Id,IdChuyenMuc,TenDiaDiem,TomTat,NoiDung,DiaChi,HoaDon,PhanTram,IdThanhPho,IdQuanHuyen,DiemNoiBat,DieuKienSuDung,AnhDaiDien,TacGia,NgayBatDau,NgayKetThuc,NgayCapNhat,UuTien,TrangThai'.
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		public override string[] TableColumns
		{
			get
			{
				// A new array is built on every call, so a caller may change the one it gets
				// without affecting others. The order matches the parameters of the constructor
				// and CreateDiaDiem.
				return new string[] 
				{
					"Id",
					"IdChuyenMuc",
					"TenDiaDiem",
					"TomTat",
					"NoiDung",
					"DiaChi",
					"HoaDon",
					"PhanTram",
					"IdThanhPho",
					"IdQuanHuyen",
					"DiemNoiBat",
					"DieuKienSuDung",
					"AnhDaiDien",
					"TacGia",
					"NgayBatDau",
					"NgayKetThuc",
					"NgayCapNhat",
					"UuTien",
					"TrangThai"
				};
			}
		}
		#endregion
		
		#region Helper Properties,Methods

		/// <summary>
		/// Occurs when adding a new instance through data binding is cancelled.
		/// </summary>
		[field: NonSerialized]
		public event CancelAddNewEventHandler CancelAddNew;

		/// <summary>
		/// Called when EntityCollections has processed a call to
		/// ITypedList.CancelNew. You should handle this event if your base
		/// class implements a CancelNew method.
		/// </summary>
		public void OnCancelAddNew()
		{
			// While events are suppressed, CancelAddNew subscribers are not called at all.
			if (!SuppressEntityEvents)
			{
				// Copying the delegate to a local keeps the null check and the call on the same
				// handler list, even if a handler unsubscribes in between.
				CancelAddNewEventHandler handler = CancelAddNew;
				if(handler != null)
				{
					handler(this, EventArgs.Empty);
				}
			}
		}
		#endregion Helper Properties,Methods
	
		#region Begin, Cancel and End Edit Session Methods

			
		/// <summary>
		/// A simple backup/clone for handling the Transactional Properties of the object.
		/// This method pushes the tracked values onto a clone used for rollback functionality.
		/// </summary>
		/// <remarks>
		/// To enable transactional behavior for a domain object, call the 
		/// <code>BeginEdit</code>Method prior to making any modifications to an object. 
		/// To end an edit session, call either the <code>EndEdit</code> or <code>CancelEdit</code>
		/// Method. 
		/// </remarks>
		void IEditableObject.BeginEdit()
		{
			// Only the first BeginEdit of a session takes a snapshot. Repeated calls keep the
			// earlier backup, so CancelEdit returns to the values from before the first call.
			if (inTxn == false)
			{
				// The backup is a clone, so setters that change entityData afterwards leave it
				// untouched.
				backupData = entityData.Clone() as DiaDiemEntityData;
				// While inTxn is true, OnEntityChanged does not notify the parent collection.
				inTxn = true; 
			}
		}

		/// <summary>
		/// A simple backup/clone is used to pop the last entityData values onto the 
		/// working entity data(entityData) value object. This method clears the backupData, and ends the transaction.
		/// This method rolls the object back to its pre-transactional values.
		/// </summary>
		void IEditableObject.CancelEdit()
		{
			// With no open session this does nothing, so a second call has no effect.
			if (this.inTxn)
			{
				// The backup object itself becomes the live data, restoring columns, related
				// objects and entity state at once. The related objects are those MakeCopyOf
				// returned at BeginEdit.
				this.entityData = this.backupData;
				backupData = null;
				inTxn = false;
				// An entity that binding added and that is cancelled in its first session is taken
				// out of its collection; bindingIsNew comes from the base class.
				if (bindingIsNew)
				{
					if (this.parentCollection != null)
						this.parentCollection.Remove(this as DiaDiem);
				}
			}
		}

		/// <summary>
		/// This method completes an Object's transaction.
		/// </summary>
		void IEditableObject.EndEdit()
		{
			//  If no transaction is in progress, then any attempt to modify the
			//  object is made directly to the actual data source. Otherwise, you call
			//  BeginEdit to start a transaction, all commands are local, and nothing
			//  is written back to the data source until you call the EndEdit or 
			//  CancelEdit methods.
			if (this.inTxn)
			{
				// Accepting the edits only drops the backup, because the setters have already
				// written the changes into entityData.
				this.backupData = null;

				// IsDirty is inherited. When it is true, a binding-added entity becomes Added and
				// an Unchanged one becomes Changed.
				if (this.IsDirty)
				{
					if (bindingIsNew)
					{
						this.EntityState = EntityState.Added;
						bindingIsNew = false;
					}
					else if (this.EntityState == EntityState.Unchanged)
					{
						this.EntityState = EntityState.Changed;
					}
				}
				// Cleared on every path, so an entity counts as new to binding only for its first
				// edit session.
				bindingIsNew = false;
				inTxn = false;
			}
		}
		#endregion Begin, Cancel and End Edit Session Methods

		#region Bubbled Entity Events Implementation

		#region ParentCollection
		/// <summary>
		/// Although not explicitly required, this property makes
		/// databinding a bit more flexible.
		/// If the object exists in the parent collection, we'll
		/// return the parent collection, otherwise null.
		/// </summary>
		[Browsable(false), XmlIgnore]
		override public object ParentCollection
		{
			// The setter accepts any object but keeps it only if it is a TList<DiaDiem>; anything
			// else stores null.
			get { return parentCollection; }
			set { parentCollection = value as TList<DiaDiem>; }
		}
		#endregion
		
		#region OnEntityChanged
		/// <summary>
		/// This implementation only notifies the parent collection if one exists.
		/// </summary>
		private void OnEntityChanged()
		{
			// Notification is held back while events are suppressed, during an edit session, or
			// when there is no collection; OnColumnChanged is its only caller here.
			if (!SuppressEntityEvents && !inTxn && parentCollection != null)
			{
                parentCollection.EntityChanged(this as DiaDiem);
			}
		}
		#endregion
		#endregion Bubbled Entity Events Implementation 

		#region Copy Methods
        
		/// <summary>
		/// Copies the current object, reusing the copies already made for shared references.
		/// </summary>
		/// <param name="existingCopies">Dictionary of existing copies.</param>
		/// <returns>A copy of the current object.</returns>
		protected virtual DiaDiem Copy(IDictionary existingCopies)
		{
			// Copy(IDictionary) is reached from Copy(), from both Clone overloads, and from
			// MakeCopyOf when it is given a DiaDiem.
			if (existingCopies == null)
			{
				existingCopies = new Hashtable();
			}

			DiaDiem copy = new DiaDiem();
			// This instance is registered before its related objects are copied, so a related
			// object that points back to it finds the copy in existingCopies instead of recursing.
			// With a Hashtable, Add throws ArgumentException if this instance is already a key.
			existingCopies.Add(this, copy);
			// Suppression keeps the copy's setters from raising column events or notifying a
			// collection while the copy is filled.
			copy.SuppressEntityEvents = true;
			// Values go through the setters; the new copy starts as Added, so no setter changes
			// its state.
			copy.Id = this.Id;
			copy.OriginalId = this.OriginalId;
			copy.IdChuyenMuc = this.IdChuyenMuc;
			copy.TenDiaDiem = this.TenDiaDiem;
			copy.TomTat = this.TomTat;
			copy.NoiDung = this.NoiDung;
			copy.DiaChi = this.DiaChi;
			copy.HoaDon = this.HoaDon;
			copy.PhanTram = this.PhanTram;
			copy.IdThanhPho = this.IdThanhPho;
			copy.IdQuanHuyen = this.IdQuanHuyen;
			copy.DiemNoiBat = this.DiemNoiBat;
			copy.DieuKienSuDung = this.DieuKienSuDung;
			copy.AnhDaiDien = this.AnhDaiDien;
			copy.TacGia = this.TacGia;
			copy.NgayBatDau = this.NgayBatDau;
			copy.NgayKetThuc = this.NgayKetThuc;
			copy.NgayCapNhat = this.NgayCapNhat;
			copy.UuTien = this.UuTien;
			copy.TrangThai = this.TrangThai;
			// Same reuse-or-copy choice as in DiaDiemEntityData.Clone: an existing copy is reused,
			// and a null source stays null.
			if (this.IdChuyenMucSource != null && existingCopies.Contains(this.IdChuyenMucSource))
				copy.IdChuyenMucSource = existingCopies[this.IdChuyenMucSource] as NhomChuyenMuc;
			else
				copy.IdChuyenMucSource = MakeCopyOf(this.IdChuyenMucSource, existingCopies) as NhomChuyenMuc;
			if (this.IdQuanHuyenSource != null && existingCopies.Contains(this.IdQuanHuyenSource))
				copy.IdQuanHuyenSource = existingCopies[this.IdQuanHuyenSource] as QuanHuyen;
			else
				copy.IdQuanHuyenSource = MakeCopyOf(this.IdQuanHuyenSource, existingCopies) as QuanHuyen;
			if (this.IdThanhPhoSource != null && existingCopies.Contains(this.IdThanhPhoSource))
				copy.IdThanhPhoSource = existingCopies[this.IdThanhPhoSource] as ThanhPho;
			else
				copy.IdThanhPhoSource = MakeCopyOf(this.IdThanhPhoSource, existingCopies) as ThanhPho;
			// The source state is set after the columns, so a copy of an Unchanged entity is
			// Unchanged rather than Added.
			copy.EntityState = this.EntityState;
			// Events are switched back on only on the normal path; if copying a related object
			// throws, the partly built copy is never returned.
			copy.SuppressEntityEvents = false;
			return copy;
		}
        
		/// <summary>
		/// Deep copies the current object. 
		/// </summary>
		/// <returns>A clone of the current object.</returns>
        new public virtual DiaDiem Copy()
        {
            // Starts a fresh dictionary, so every related object is copied anew.
            return this.Copy(null);
        }
        
		
        /// <summary>
        /// Creates a new object that is a copy of the current instance.
        /// </summary>
        /// <returns>A new object that is a copy of this instance.</returns>
        public object Clone()
		{
			// ICloneable entry point; the result is a DiaDiem returned as object.
			return this.Copy(null);
		}

		/// <summary>
		/// Copies the current object.
		/// </summary>
		/// <param name="existingCopies">Dictionary of existing copies.</param>
		/// <returns>A copy of the current object.</returns>
		public object Clone(IDictionary existingCopies)
		{
			// ICloneableEx entry point, through which MakeCopyOf passes the shared dictionary into
			// this entity.
			return Copy(existingCopies);
		}

        /// <summary>
        /// Creates a copy of the specified object.
        /// </summary>
        /// <param name="x">The System.Object to copy.</param>
        /// <returns>A copy of the original object</returns>
        static public object MakeCopyOf(object x)
        {
            // Null maps to null, so callers can pass empty references without checking first.
            if (x == null)
            {
                return null;
            }
            else if (x is ICloneable)
            {
                return ((ICloneable)x).Clone();
            }
            else
            {
                // An object that cannot be cloned raises NotSupportedException instead of being
                // shared between the original and the copy.
                throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
            }
        }

        /// <summary>
		/// Creates a copy of the specified object with existing copies.
        /// </summary>
        /// <param name="x">The System.Object to copy.</param>
        /// <param name="existingCopies">The existing copies.</param>
        /// <returns>
        /// A copy of the original object
        /// </returns>
        static public object MakeCopyOf(object x, IDictionary existingCopies)
        {
            if (x == null)
            {
                return null;
            }
            else if (x is ICloneableEx)
            {
                // ICloneableEx is tried first so the shared dictionary travels down the graph;
                // plain ICloneable objects are copied without it.
                return ((ICloneableEx)x).Clone(existingCopies);
            }
            else if (x is ICloneable)
            {
                return ((ICloneable)x).Clone();
            }
            else
            {
                throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
            }
        }

		/// <summary>
		/// Performs a deep copy of the current object.
		/// </summary>
		/// <returns>A deep clone of the current object.</returns>
		public virtual DiaDiem DeepCopy()
		{
			// Goes through EntityHelper.Clone rather than through the Copy methods above.
			return EntityHelper.Clone<DiaDiem>(this as DiaDiem);
		}

		#endregion  Copy Methods	

		#region Misc Methods

		/// <summary>
		/// Ends any edit session and restores the values last accepted for the 
		/// current <c>DiaDiem</c> instance.
		/// </summary>
		public override void CancelChanges()
		{
			((IEditableObject) this).CancelEdit();
			// Order matters: CancelEdit runs first and may put the backup into entityData, which
			// is then thrown away here.
			entityData = null;
			
			if (_originalData != null)
			{
				// A clone is used so later edits do not change the accepted snapshot, which can
				// then be restored again.
				entityData = _originalData.Clone() as DiaDiemEntityData;
			}
			else
			{
				// With no accepted snapshot, every column goes back to its default and the state
				// to Added.
				entityData = new DiaDiemEntityData();
			}
		}

		/// <summary>
		/// This method is called after a successful save of the 
		/// current <c>DiaDiem</c> instance.
		/// </summary>
		public override void AcceptChanges()
		{
			// The base call runs before the snapshot, so the snapshot includes whatever state the
			// base call sets.
			base.AcceptChanges();
			_originalData = null;
			// From here on, IsPropertyChanged, HasDataChanged, CancelChanges and GetOriginalEntity
			// compare against or restore this snapshot.
			_originalData = entityData.Clone() as DiaDiemEntityData;
		}

		/// <summary>
		/// Determines if a specified field has changed.
		/// </summary>
		/// <param name="column">The specified field to check.</param>
		/// <returns>
		/// If the passed field has changed, the method returns true.
		/// Otherwise, the method returns false.</returns>
		public bool IsPropertyChanged(DiaDiemColumn column)
		{
			// Without a snapshot from AcceptChanges every column reports true; a column not listed
			// falls to the default branch and reports false.
			if (_originalData == null)
				return true;
			switch (column)
			{
			
				case DiaDiemColumn.Id: 
					// Example: accepted with Id 4 and then set to 9, this compares 9 with 4 and
					// returns true; setting Id back to 4 gives false, even though the state stays
					// Changed.
					return entityData.Id != _originalData.Id;
			
				case DiaDiemColumn.IdChuyenMuc: 
					return entityData.IdChuyenMuc != _originalData.IdChuyenMuc;
			
				case DiaDiemColumn.TenDiaDiem: 
					return entityData.TenDiaDiem != _originalData.TenDiaDiem;
			
				case DiaDiemColumn.TomTat: 
					return entityData.TomTat != _originalData.TomTat;
			
				case DiaDiemColumn.NoiDung: 
					return entityData.NoiDung != _originalData.NoiDung;
			
				case DiaDiemColumn.DiaChi: 
					return entityData.DiaChi != _originalData.DiaChi;
			
				case DiaDiemColumn.HoaDon: 
					return entityData.HoaDon != _originalData.HoaDon;
			
				case DiaDiemColumn.PhanTram: 
					return entityData.PhanTram != _originalData.PhanTram;
			
				case DiaDiemColumn.IdThanhPho: 
					return entityData.IdThanhPho != _originalData.IdThanhPho;
			
				case DiaDiemColumn.IdQuanHuyen: 
					return entityData.IdQuanHuyen != _originalData.IdQuanHuyen;
			
				case DiaDiemColumn.DiemNoiBat: 
					return entityData.DiemNoiBat != _originalData.DiemNoiBat;
			
				case DiaDiemColumn.DieuKienSuDung: 
					return entityData.DieuKienSuDung != _originalData.DieuKienSuDung;
			
				case DiaDiemColumn.AnhDaiDien: 
					return entityData.AnhDaiDien != _originalData.AnhDaiDien;
			
				case DiaDiemColumn.TacGia: 
					return entityData.TacGia != _originalData.TacGia;
			
				case DiaDiemColumn.NgayBatDau: 
					return entityData.NgayBatDau != _originalData.NgayBatDau;
			
				case DiaDiemColumn.NgayKetThuc: 
					return entityData.NgayKetThuc != _originalData.NgayKetThuc;
			
				case DiaDiemColumn.NgayCapNhat: 
					return entityData.NgayCapNhat != _originalData.NgayCapNhat;
			
				case DiaDiemColumn.UuTien: 
					return entityData.UuTien != _originalData.UuTien;
			
				case DiaDiemColumn.TrangThai: 
					return entityData.TrangThai != _originalData.TrangThai;
		
				default:
					return false;
			}
		}

		/// <summary>
		/// Determines if any fields on this object have been changed since it was 
		/// loaded, retrieved or created.
		/// </summary>
		/// <returns>
		/// If any fields have been changed since this object was loaded or
		/// retrieved from the database, the method returns true. Otherwise, 
		/// the method returns false.
		/// </returns>
		public bool HasDataChanged()
		{ 			
			// True without a snapshot; the || chain stops comparing at the first column that
			// differs.
			if (_originalData == null)
				return true;
			bool result = false;
			
			result = result || entityData.Id != _originalData.Id; 
			
			result = result || entityData.IdChuyenMuc != _originalData.IdChuyenMuc; 
			
			result = result || entityData.TenDiaDiem != _originalData.TenDiaDiem; 
			
			result = result || entityData.TomTat != _originalData.TomTat; 
			
			result = result || entityData.NoiDung != _originalData.NoiDung; 
			
			result = result || entityData.DiaChi != _originalData.DiaChi; 
			
			result = result || entityData.HoaDon != _originalData.HoaDon; 
			
			result = result || entityData.PhanTram != _originalData.PhanTram; 
			
			result = result || entityData.IdThanhPho != _originalData.IdThanhPho; 
			
			result = result || entityData.IdQuanHuyen != _originalData.IdQuanHuyen; 
			
			result = result || entityData.DiemNoiBat != _originalData.DiemNoiBat; 
			
			result = result || entityData.DieuKienSuDung != _originalData.DieuKienSuDung; 
			
			result = result || entityData.AnhDaiDien != _originalData.AnhDaiDien; 
			
			result = result || entityData.TacGia != _originalData.TacGia; 
			
			result = result || entityData.NgayBatDau != _originalData.NgayBatDau; 
			
			result = result || entityData.NgayKetThuc != _originalData.NgayKetThuc; 
			
			result = result || entityData.NgayCapNhat != _originalData.NgayCapNhat; 
			
			result = result || entityData.UuTien != _originalData.UuTien; 
			
			result = result || entityData.TrangThai != _originalData.TrangThai; 
			
			return result;
		}

		/// <summary>
		/// Returns the original version of the entity that was used in 
		/// the last transaction. If the current DiaDiem
		/// has not been updated, the method returns a clone of 
		/// the current instance.
		/// </summary>
		/// <returns>Returns a version of the entity representing 
		/// the original values of the current entity that was saved
		/// during a recent transaction.</returns>
		public DiaDiem GetOriginalEntity()
		{
			// With an accepted snapshot, a new entity is built from it through CreateDiaDiem. That
			// entity is Added, has OriginalId 0 and has no related objects.
			if (_originalData != null)
				return CreateDiaDiem(_originalData.Id, _originalData.IdChuyenMuc, _originalData.TenDiaDiem, _originalData.TomTat, _originalData.NoiDung, _originalData.DiaChi, _originalData.HoaDon, _originalData.PhanTram, _originalData.IdThanhPho, _originalData.IdQuanHuyen, _originalData.DiemNoiBat, _originalData.DieuKienSuDung, _originalData.AnhDaiDien, _originalData.TacGia, _originalData.NgayBatDau, _originalData.NgayKetThuc, _originalData.NgayCapNhat, _originalData.UuTien, _originalData.TrangThai);
				
			// Without a snapshot the result is a copy of the current values, including the state
			// and the related objects.
			return (DiaDiem)Clone();
		}

		#endregion
		
		#region Object overrides

		/// <summary>
		/// Value based comparer. If the value's of two <c>DiaDiem</c>
		/// instance's are equal, this method returns true.
		/// </summary>
		/// <param name="Object1">The <c>DiaDiem</c> instance to compare with this one.</param>
		/// <returns>True, if the values are equal. False if they are unequal.</returns>
		public override bool Equals(object Object1)
		{
			// Any DiaDiemBase is accepted, so two different derived types with equal column values
			// compare equal; DBNull and other types give false.
			if (Object1 != null && Object1 != DBNull.Value && Object1 is DiaDiemBase)
				return ValueEquals(this, (DiaDiemBase)Object1);
			return false;
		}

		/// <summary>
		/// Returns a hashcode that is uniquely defined by the values of this
		/// <c>DiaDiemBase</c> instance
		/// </summary>
		/// <returns>An hashcode that is unique to the property values of this
		/// <c>DiaDiemBase</c> instance</returns>
		public override int GetHashCode()
		{
			// The hash covers the same columns as ValueEquals, so value-equal entities hash alike,
			// and it changes when a column is edited. Nullable strings and UuTien are hashed as
			// strings with null mapped to empty, so a null DiemNoiBat hashes like an empty one and
			// UuTien 5 hashes as the text 5. Because of XOR, equal int columns cancel: IdThanhPho
			// 7 and IdQuanHuyen 7 contribute 7 ^ 7 = 0.
			return 			
			Id.GetHashCode() ^
			IdChuyenMuc.GetHashCode() ^
			(TenDiaDiem == null ? 0 : TenDiaDiem.GetHashCode()) ^
			(TomTat == null ? 0 : TomTat.GetHashCode()) ^
			(NoiDung == null ? 0 : NoiDung.GetHashCode()) ^
			(DiaChi == null ? 0 : DiaChi.GetHashCode()) ^
			(HoaDon == null ? 0 : HoaDon.GetHashCode()) ^
			PhanTram.GetHashCode() ^
			IdThanhPho.GetHashCode() ^
			IdQuanHuyen.GetHashCode() ^
			((DiemNoiBat == null) ? string.Empty : DiemNoiBat.ToString()).GetHashCode() ^
			((DieuKienSuDung == null) ? string.Empty : DieuKienSuDung.ToString()).GetHashCode() ^
			((AnhDaiDien == null) ? string.Empty : AnhDaiDien.ToString()).GetHashCode() ^
			(TacGia == null ? 0 : TacGia.GetHashCode()) ^
			NgayBatDau.GetHashCode() ^
			NgayKetThuc.GetHashCode() ^
			NgayCapNhat.GetHashCode() ^
			((!UuTien.HasValue) ? string.Empty : UuTien.ToString()).GetHashCode() ^
			TrangThai.GetHashCode();			
		}

		/// <summary>
		/// Value based comparer. If the value's of two <c>DiaDiemBase</c> instance's with
		/// this instance are equal, this method returns true.
		/// </summary>
		/// <param name="toObject">The DiaDiem object to compare with the current instance.</param>
		/// <returns>True, if the values are equal. False, if the values are unequal.</returns>
		public virtual bool Equals(DiaDiemBase toObject)
		{
			// Null gives false here, while the static ValueEquals returns true when both arguments
			// are null.
			if (toObject == null) { return false; }
			return ValueEquals(this, toObject);
		}

		/// <summary>
		/// Compare the values of two <c>DiaDiem</c> ojects and determines if
		/// they are equal.
		/// </summary>
		/// <param name="Object1">The first <c>DiaDiemBase</c> instance to compare.</param>
		/// <param name="Object2">The second <c>DiaDiemBase</c> instance to compare.</param>
		/// <returns>True, if the values are equal. False, if the values are unequal.</returns>
		public static bool ValueEquals(DiaDiemBase Object1, DiaDiemBase Object2)
		{
			bool result;
		
			// Two nulls are equal; exactly one null is unequal, which the XOR detects.
			if( (Object1 == null) && (Object2 == null) ) return true;
			if( (Object1 == null) ^ (Object2 == null) ) return false;
			
			// Each later check runs only while result is still true, so the first column that
			// differs decides.
			result = true;	
						
			if( result ) 
				result = Object1.Id == Object2.Id;
				
						
			if( result ) 
				result = Object1.IdChuyenMuc == Object2.IdChuyenMuc;
				
						
			if( result ) 
				result = Object1.TenDiaDiem == Object2.TenDiaDiem;
				
						
			if( result ) 
				result = Object1.TomTat == Object2.TomTat;
				
						
			if( result ) 
				result = Object1.NoiDung == Object2.NoiDung;
				
						
			if( result ) 
				result = Object1.DiaChi == Object2.DiaChi;
				
						
			if( result ) 
				result = Object1.HoaDon == Object2.HoaDon;
				
						
			if( result ) 
				result = Object1.PhanTram == Object2.PhanTram;
				
						
			if( result ) 
				result = Object1.IdThanhPho == Object2.IdThanhPho;
				
						
			if( result ) 
				result = Object1.IdQuanHuyen == Object2.IdQuanHuyen;
				
						
			// The explicit null branches give the same outcome as string ==: two nulls are equal,
			// and one null is unequal.
			if( result ) 
				if( Object1.DiemNoiBat != null && Object2.DiemNoiBat!= null )
					result = Object1.DiemNoiBat == Object2.DiemNoiBat;
				else if( Object1.DiemNoiBat == null && Object2.DiemNoiBat == null )
					result = true;
				else
					result = false;
		
						
			if( result ) 
				if( Object1.DieuKienSuDung != null && Object2.DieuKienSuDung!= null )
					result = Object1.DieuKienSuDung == Object2.DieuKienSuDung;
				else if( Object1.DieuKienSuDung == null && Object2.DieuKienSuDung == null )
					result = true;
				else
					result = false;
		
						
			if( result ) 
				if( Object1.AnhDaiDien != null && Object2.AnhDaiDien!= null )
					result = Object1.AnhDaiDien == Object2.AnhDaiDien;
				else if( Object1.AnhDaiDien == null && Object2.AnhDaiDien == null )
					result = true;
				else
					result = false;
		
						
			if( result ) 
				result = Object1.TacGia == Object2.TacGia;
				
						
			if( result ) 
				result = Object1.NgayBatDau == Object2.NgayBatDau;
				
						
			if( result ) 
				result = Object1.NgayKetThuc == Object2.NgayKetThuc;
				
						
			if( result ) 
				result = Object1.NgayCapNhat == Object2.NgayCapNhat;
				
						
			// Unlike the other checks, this one has an else branch that runs even when result is
			// already false. If both have values and result is true, they are compared; if exactly
			// one has a value, the result is false; if both are empty, result is left as it was.
			// So UuTien null against 3 is unequal, and null against null is equal.
			if( result && Object1.UuTien.HasValue && Object2.UuTien.HasValue)			
				result = (Object1.UuTien == Object2.UuTien);
			else if(Object1.UuTien.HasValue  ^ Object2.UuTien.HasValue )
				result = false;		
			
						
			if( result ) 
				result = Object1.TrangThai == Object2.TrangThai;
				
						
			
			return result;
		}
	
		/// <summary>
		/// Ordering is not supported by this entity.
		/// </summary>
		///<exception cref="NotImplementedException">Always.</exception> 
        public virtual int CompareTo(object obj)
        {
			// Always throws, so sorting these entities with the default comparer, which relies on
			// IComparable, fails.
			throw new NotImplementedException();
        }
		#endregion Object overrides
		
		#region IComponent interface implemenation

		/// <summary>
		/// Gets or sets the site of the component.
		/// </summary>
		[Browsable(false)]
		[XmlIgnore, SoapIgnore]
		public ISite Site
		{
			get
			{
				return _site;
			}
			set
			{				
				_site = value;
			}
		}
		
		/// <summary>
		/// Occurs when the instance is disposed.
		/// </summary>
		[field: NonSerialized]
		public event EventHandler Disposed;
		
		/// <summary>
		/// Detaches the instance from its collection and raises <see cref="Disposed"/>.
		/// </summary>
		public virtual void Dispose()
		{		
            // Only this reference is dropped; the collection itself still holds the entity.
            if (this.parentCollection != null)
			{				 
				parentCollection = null; 
			}
			// Dispose(true) raises Disposed for its subscribers.
			Dispose(true);
			
			// take yourself off the Finalization queue 
			// to prevent finalization code for this object
			// from executing a second time.
			GC.SuppressFinalize(this);			
		}
		
		/// <summary>
		/// Raises the <see cref="Disposed"/> event when disposing.
		/// </summary>
		/// <param name="disposing">True if it is safe to cleanup managed resources.</param>
		protected virtual void Dispose( bool disposing )
		{				
			// Disposed is raised only on the disposing path.
			if (disposing)
			{
				// Local copy of the delegate, for the same reason as in OnCancelAddNew.
				EventHandler handler = Disposed; 
				if (handler != null) handler(this, EventArgs.Empty);			
			}		
		}
				
		#endregion

		#region EntityKey interface implemenation
		
		/// <summary>
		/// Gets or sets the key object of this instance.
		/// </summary>
		[XmlIgnore]
		public virtual DiaDiemKey EntityId
		{ 
			get 
			{
				// The key is created from this entity on first read, so the Id setter and the
				// constructors always find one.
				if( _entityId == null )
				{ 					
					_entityId = new DiaDiemKey(this); 
				} 
				return _entityId; 
			} 
			set 
			{ 
				// A non-null key is bound to this entity before it is stored; null clears the key,
				// and the next read creates a fresh one.
				if( value != null )
				{
					value.Entity = this; 
				}
				_entityId = value; 
			} 
		} private DiaDiemKey _entityId;
		#endregion

		#region IEntity interface implemenation

		/// <summary>
		/// Gets or sets the state of this instance.
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		public override EntityState EntityState 
		{
			// The state is read from whichever data object is live, so swapping entityData in
			// CancelEdit or CancelChanges also changes the reported state.
			get { return entityData.EntityState; }
			set { entityData.EntityState = value; }
		}
		
		/// <summary>
		/// Gets a key identifying this instance of the DiaDiem object.
		/// </summary>
		[XmlIgnore]
		public override string EntityTrackingKey
		{
			get
			{
				// Built once from the table name and Id and then cached, so Id 42 gives
				// DiaDiem|42; a later change to Id does not change the stored key.
				if (entityTrackingKey == null)	// Id
					entityTrackingKey = new StringBuilder("DiaDiem")
						.Append("|").Append( Id.ToString()).ToString(); 

				return entityTrackingKey;
			}
			set
			{
				// A null assignment is ignored, so this setter can replace the key but cannot
				// clear it.
				if (value != null)
					entityTrackingKey = value;
			}		
		}

		#endregion

		#region System.Object override ToString

		/// <summary>
		/// Returns a <see cref="T:System.String"></see> that represents the current 
		/// <see cref="T:System.Object"></see> 
		/// </summary>
		/// <returns>
		/// A <see cref="T:System.String"></see> that represents 
		/// the current <see cref="T:System.Object"></see> 
		///</returns>
		public override string ToString()
		{
			
			// Placeholders 19, 20 and 21 hold the newline, the runtime type and an optional error
			// line, so the output starts with the type name followed by one "- Name: value" line
			// per column. Null nullable strings and an empty UuTien print as empty text, and dates
			// are formatted with the invariant culture. The error line appears only when Error is
			// non-empty and ends with \n rather than Environment.NewLine.
			return string.Format(CultureInfo.InvariantCulture, 
@"{20}{19}- Id: {0}{19}- IdChuyenMuc: {1}{19}- TenDiaDiem: {2}{19}- TomTat: {3}{19}- NoiDung: {4}{19}- DiaChi: {5}{19}- HoaDon: {6}{19}- PhanTram: {7}{19}- IdThanhPho: {8}{19}- IdQuanHuyen: {9}{19}- DiemNoiBat: {10}{19}- DieuKienSuDung: {11}{19}- AnhDaiDien: {12}{19}- TacGia: {13}{19}- NgayBatDau: {14}{19}- NgayKetThuc: {15}{19}- NgayCapNhat: {16}{19}- UuTien: {17}{19}- TrangThai: {18}{19}{21}",
				this.Id,
				this.IdChuyenMuc,
				this.TenDiaDiem,
				this.TomTat,
				this.NoiDung,
				this.DiaChi,
				this.HoaDon,
				this.PhanTram,
				this.IdThanhPho,
				this.IdQuanHuyen,
				((this.DiemNoiBat == null)? string.Empty : this.DiemNoiBat.ToString()),
				((this.DieuKienSuDung == null)? string.Empty : this.DieuKienSuDung.ToString()),
				((this.AnhDaiDien == null)? string.Empty : this.AnhDaiDien.ToString()),
				this.TacGia,
				this.NgayBatDau,
				this.NgayKetThuc,
				this.NgayCapNhat,
				((!this.UuTien.HasValue)? string.Empty : this.UuTien.ToString()),
				this.TrangThai,
				System.Environment.NewLine,
				this.GetType(),
				(Error.Length == 0)? string.Empty : string.Format( "- Error: {0}\n", Error ));
				
		}
		#endregion

		#region OnColumnChanging, OnColumnChanged

		/// <summary>
		/// Raised when the value of the specified column is changing. This method will also notify 
		/// the containing collection.
		/// </summary>
		/// <param name="column">The <see cref="DiaDiemColumn"/> that is changing.</param>
		/// <remarks>
		/// This method is here so that if this year object type were to become a property
		/// of another ORM object, that object would be notified properly.
		/// </remarks>
		public virtual void OnColumnChanging(DiaDiemColumn column)
		{
			// Forwards with a null value, for callers that know only which column is changing.
			OnColumnChanging(column, null);
		}
		
		/// <summary>
		/// Raised when the value of the specified column has changed. This method will also notify 
		/// the containing collection.
		/// </summary>
		/// <param name="column">The <see cref="DiaDiemColumn"/> that has changed.</param>
		/// <remarks>
		/// This method is here so that if this year object type were to become a property
		/// of another ORM object, that object would be notified properly.
		/// </remarks>
		public virtual void OnColumnChanged(DiaDiemColumn column)
		{
			// Forwards with a null value, like the one-argument OnColumnChanging.
			OnColumnChanged(column, null);
		}

		/// <summary>
		/// Raised when the specified column's value is changing.
		/// </summary>
		/// <param name="column">The <see cref="DiaDiemColumn"/> of the property that is changing.</param>
		/// <param name="value">The value to be assigned to the property</param>
		public virtual void OnColumnChanging(DiaDiemColumn column, object value)
		{
			// Before a tracked entity that is not Added is edited, EntityManager.StopTracking is
			// called with the stored tracking key, unless EntityManager.TrackChangedEntities is
			// set. This step runs even when events are suppressed.
			if (IsEntityTracked && EntityState != EntityState.Added && !EntityManager.TrackChangedEntities)
				EntityManager.StopTracking(entityTrackingKey);

			if(!SuppressEntityEvents)
			{
				// Local copy of the delegate, for the same reason as in OnCancelAddNew.
				DiaDiemEventHandler handler = ColumnChanging;
				if(handler != null)
				{
					handler(this, new DiaDiemEventArgs(column, value));
				}
			}
		}

		/// <summary>
		/// Raised when the specified column's value has changed.
		/// </summary>
		/// <param name="column">The <see cref="DiaDiemColumn"/> of the property that has changed.</param>
		/// <param name="value">The value that has been assigned to the property</param>
		public virtual void OnColumnChanged(DiaDiemColumn column, object value)
		{			
			// With events suppressed, neither ColumnChanged nor the collection notification
			// happens; otherwise subscribers run first and then OnEntityChanged.
			if(!SuppressEntityEvents)
			{
				DiaDiemEventHandler handler = ColumnChanged;
				if(handler != null)
				{
					handler(this, new DiaDiemEventArgs(column, value));
				}
				OnEntityChanged();
			}
		}
		#endregion OnColumnChanging, OnColumnChanged
	}
}
