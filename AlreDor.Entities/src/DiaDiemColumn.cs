using System;
namespace AlreDor.Entities
{
	#region DiaDiemColumn

	/// <summary>
	/// Enumerate the DiaDiem columns.
	/// </summary>
	[Serializable]
	public enum DiaDiemColumn
	{
		///<summary>
		///  Represents the Id column.
		///</summary>
		[ColumnEnum("Id", typeof(int), System.Data.DbType.Int32, true, false, false)]
		[EnumTextValue("Id")]
		Id = 1,
		///<summary>
		///  Represents the IdChuyenMuc column.
		///</summary>
		[ColumnEnum("IdChuyenMuc", typeof(int), System.Data.DbType.Int32, false, false, false)]
		[EnumTextValue("IdChuyenMuc")]
		IdChuyenMuc,
		///<summary>
		///  Represents the TenDiaDiem column.
		///</summary>
		[ColumnEnum("TenDiaDiem", typeof(string), System.Data.DbType.String, false, false, false, 100)]
		[EnumTextValue("TenDiaDiem")]
		TenDiaDiem,
		///<summary>
		///  Represents the TomTat column.
		///</summary>
		[ColumnEnum("TomTat", typeof(string), System.Data.DbType.String, false, false, false)]
		[EnumTextValue("TomTat")]
		TomTat,
		///<summary>
		///  Represents the NoiDung column.
		///</summary>
		[ColumnEnum("NoiDung", typeof(string), System.Data.DbType.String, false, false, false)]
		[EnumTextValue("NoiDung")]
		NoiDung,
		///<summary>
		///  Represents the DiaChi column.
		///</summary>
		[ColumnEnum("DiaChi", typeof(string), System.Data.DbType.String, false, false, false, 250)]
		[EnumTextValue("DiaChi")]
		DiaChi,
		///<summary>
		///  Represents the HoaDon column.
		///</summary>
		[ColumnEnum("HoaDon", typeof(string), System.Data.DbType.String, false, false, false, 50)]
		[EnumTextValue("HoaDon")]
		HoaDon,
		///<summary>
		///  Represents the PhanTram column.
		///</summary>
		[ColumnEnum("PhanTram", typeof(int), System.Data.DbType.Int32, false, false, false)]
		[EnumTextValue("PhanTram")]
		PhanTram,
		///<summary>
		///  Represents the IdThanhPho column.
		///</summary>
		[ColumnEnum("IdThanhPho", typeof(int), System.Data.DbType.Int32, false, false, false)]
		[EnumTextValue("IdThanhPho")]
		IdThanhPho,
		///<summary>
		///  Represents the IdQuanHuyen column.
		///</summary>
		[ColumnEnum("IdQuanHuyen", typeof(int), System.Data.DbType.Int32, false, false, false)]
		[EnumTextValue("IdQuanHuyen")]
		IdQuanHuyen,
		///<summary>
		///  Represents the DiemNoiBat column.
		///</summary>
		[ColumnEnum("DiemNoiBat", typeof(string), System.Data.DbType.String, false, false, true)]
		[EnumTextValue("DiemNoiBat")]
		DiemNoiBat,
		///<summary>
		///  Represents the DieuKienSuDung column.
		///</summary>
		[ColumnEnum("DieuKienSuDung", typeof(string), System.Data.DbType.String, false, false, true)]
		[EnumTextValue("DieuKienSuDung")]
		DieuKienSuDung,
		///<summary>
		///  Represents the AnhDaiDien column.
		///</summary>
		[ColumnEnum("AnhDaiDien", typeof(string), System.Data.DbType.AnsiString, false, false, true, 250)]
		[EnumTextValue("AnhDaiDien")]
		AnhDaiDien,
		///<summary>
		///  Represents the TacGia column.
		///</summary>
		[ColumnEnum("TacGia", typeof(string), System.Data.DbType.String, false, false, false, 100)]
		[EnumTextValue("TacGia")]
		TacGia,
		///<summary>
		///  Represents the NgayBatDau column.
		///</summary>
		[ColumnEnum("NgayBatDau", typeof(DateTime), System.Data.DbType.DateTime, false, false, false)]
		[EnumTextValue("NgayBatDau")]
		NgayBatDau,
		///<summary>
		///  Represents the NgayKetThuc column.
		///</summary>
		[ColumnEnum("NgayKetThuc", typeof(DateTime), System.Data.DbType.DateTime, false, false, false)]
		[EnumTextValue("NgayKetThuc")]
		NgayKetThuc,
		///<summary>
		///  Represents the NgayCapNhat column.
		///</summary>
		[ColumnEnum("NgayCapNhat", typeof(DateTime), System.Data.DbType.DateTime, false, false, false)]
		[EnumTextValue("NgayCapNhat")]
		NgayCapNhat,
		///<summary>
		///  Represents the UuTien column.
		///</summary>
		[ColumnEnum("UuTien", typeof(int), System.Data.DbType.Int32, false, false, true)]
		[EnumTextValue("UuTien")]
		UuTien,
		///<summary>
		///  Represents the TrangThai column.
		///</summary>
		[ColumnEnum("TrangThai", typeof(bool), System.Data.DbType.Boolean, false, false, false)]
		[EnumTextValue("TrangThai")]
		TrangThai,
	}//End enum

	#endregion DiaDiemColumn
} // end namespace
