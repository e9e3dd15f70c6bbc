using System;
using System.Data;

namespace AlreDor.Entities
{
	#region NhomTinTucColumn

	/// <summary>
	/// Enumerate the NhomTinTuc columns. 
	/// </summary>
	[Serializable()]
	public enum NhomTinTucColumn
	{
		///<summary>
		/// Id : Primary Key, Identity
		///</summary>
		[EnumTextValue("Id")]
		[ColumnEnum("Id", typeof(System.Int32), System.Data.DbType.Int32, true, true, false)]
		Id = 1,
		///<summary>
		/// TenNhom : 
		///</summary>
		[EnumTextValue("TenNhom")]
		[ColumnEnum("TenNhom", typeof(System.String), System.Data.DbType.String, false, false, false, 50)]
		TenNhom = 2,
		///<summary>
		/// TrangThai : 
		///</summary>
		[EnumTextValue("TrangThai")]
		[ColumnEnum("TrangThai", typeof(System.Boolean), System.Data.DbType.Boolean, false, false, false)]
		TrangThai = 3,
	}//End enum

	#endregion NhomTinTucColumn

	#region ThanhPhoColumn

	/// <summary>
	/// Enumerate the ThanhPho columns. 
	/// </summary>
	[Serializable()]
	public enum ThanhPhoColumn
	{
		///<summary>
		/// Id : 
		///</summary>
		[ColumnEnum("Id", typeof(System.Int32), System.Data.DbType.Int32, true, true, false)]
		[EnumTextValue("Id")]
		Id = 1,
		///<summary>
		/// TenThanhPho : 
		///</summary>
		[ColumnEnum("TenThanhPho", typeof(System.String), System.Data.DbType.String, false, false, false, 50)]
		[EnumTextValue("TenThanhPho")]
		TenThanhPho = 2,
		///<summary>
		/// TrangThai : 
		///</summary>
		[ColumnEnum("TrangThai", typeof(System.Boolean), System.Data.DbType.Boolean, false, false, false)]
		[EnumTextValue("TrangThai")]
		TrangThai = 3,
	}//End enum

	#endregion ThanhPhoColumn

	#region QuangCaoHomeColumn

	/// <summary>
	/// Enumerate the QuangCaoHome columns. 
	/// </summary>
	[Serializable()]
	public enum QuangCaoHomeColumn
	{
		///<summary>
		/// Id : 
		///</summary>
		[EnumTextValue("Id")]
		[ColumnEnum("Id", typeof(System.Int32), System.Data.DbType.Int32, true, true, false)]
		Id = 1,
		///<summary>
		/// IdQuangCao : 
		///</summary>
		[EnumTextValue("IdQuangCao")]
		[ColumnEnum("IdQuangCao", typeof(System.Int32), System.Data.DbType.Int32, false, false, false)]
		IdQuangCao = 2,
		///<summary>
		/// AnhDaiDien : 
		///</summary>
		[ColumnEnum("AnhDaiDien", typeof(System.String), System.Data.DbType.String, false, false, true, 100)]
		[EnumTextValue("AnhDaiDien")]
		AnhDaiDien = 3,
		///<summary>
		/// Ten : 
		///</summary>
		[EnumTextValue("Ten")]
		[ColumnEnum("Ten", typeof(System.String), System.Data.DbType.String, false, false, false, 100)]
		Ten = 4,
		///<summary>
		/// MaCode : 
		///</summary>
		[EnumTextValue("MaCode")]
		[ColumnEnum("MaCode", typeof(System.String), System.Data.DbType.String, false, false, false, 500)]
		MaCode = 5,
		///<summary>
		/// UuTien : 
		///</summary>
		[EnumTextValue("UuTien")]
		[ColumnEnum("UuTien", typeof(System.Int32), System.Data.DbType.Int32, false, false, true)]
		UuTien = 6,
		///<summary>
		/// TrangThai : 
		///</summary>
		[ColumnEnum("TrangThai", typeof(System.Boolean), System.Data.DbType.Boolean, false, false, false)]
		[EnumTextValue("TrangThai")]
		TrangThai = 7,
	}//End enum

	#endregion QuangCaoHomeColumn

	#region TheHoiVienColumn

	/// <summary>
	/// Enumerate the TheHoiVien columns. 
	/// </summary>
	[Serializable()]
	public enum TheHoiVienColumn
	{
		///<summary>
		/// Id : 
		///</summary>
		[EnumTextValue("Id")]
		[ColumnEnum("Id", typeof(System.Int32), System.Data.DbType.Int32, true, true, false)]
		Id = 1,
		///<summary>
		/// MaThe : 
		///</summary>
		[EnumTextValue("MaThe")]
		[ColumnEnum("MaThe", typeof(System.String), System.Data.DbType.AnsiString, false, false, false, 16)]
		MaThe = 2,
		///<summary>
		/// IdLoaiThe : 
		///</summary>
		[EnumTextValue("IdLoaiThe")]
		[ColumnEnum("IdLoaiThe", typeof(System.Int32), System.Data.DbType.Int32, false, false, false)]
		IdLoaiThe = 3,
		///<summary>
		/// HoTen : 
		///</summary>
		[EnumTextValue("HoTen")]
		[ColumnEnum("HoTen", typeof(System.String), System.Data.DbType.String, false, false, false, 100)]
		HoTen = 4,
		///<summary>
		/// SoCmnd : 
		///</summary>
		[EnumTextValue("SoCMND")]
		[ColumnEnum("SoCMND", typeof(System.String), System.Data.DbType.String, false, false, true, 50)]
		SoCmnd = 5,
		///<summary>
		/// DiaChi : 
		///</summary>
		[EnumTextValue("DiaChi")]
		[ColumnEnum("DiaChi", typeof(System.String), System.Data.DbType.String, false, false, false, 250)]
		DiaChi = 6,
		///<summary>
		/// NgaySinh : 
		///</summary>
		[EnumTextValue("NgaySinh")]
		[ColumnEnum("NgaySinh", typeof(System.DateTime), System.Data.DbType.DateTime, false, false, false)]
		NgaySinh = 7,
		///<summary>
		/// Phone : 
		///</summary>
		[EnumTextValue("Phone")]
		[ColumnEnum("Phone", typeof(System.String), System.Data.DbType.AnsiString, false, false, false, 12)]
		Phone = 8,
		///<summary>
		/// Email : 
		///</summary>
		[EnumTextValue("Email")]
		[ColumnEnum("Email", typeof(System.String), System.Data.DbType.AnsiString, false, false, false, 200)]
		Email = 9,
		///<summary>
		/// NgayDangKy : 
		///</summary>
		[EnumTextValue("NgayDangKy")]
		[ColumnEnum("NgayDangKy", typeof(System.DateTime), System.Data.DbType.Date, false, false, true)]
		NgayDangKy = 10,
		///<summary>
		/// TrangThai : 
		///</summary>
		[EnumTextValue("TrangThai")]
		[ColumnEnum("TrangThai", typeof(System.Boolean), System.Data.DbType.Boolean, false, false, false)]
		TrangThai = 11,
		///<summary>
		/// NgayCapNhat : 
		///</summary>
		[EnumTextValue("NgayCapNhat")]
		[ColumnEnum("NgayCapNhat", typeof(System.DateTime), System.Data.DbType.DateTime, false, false, false)]
		NgayCapNhat = 12,
	}//End enum

	#endregion TheHoiVienColumn

	#region TinTucColumn

	/// <summary>
	/// Enumerate the TinTuc columns. 
	/// </summary>
	[Serializable()]
	public enum TinTucColumn
	{
		///<summary>
		/// Id : 
		///</summary>
		[EnumTextValue("Id")]
		[ColumnEnum("Id", typeof(System.Int32), System.Data.DbType.Int32, true, true, false)]
		Id = 1,
		///<summary>
		/// IdNhomTin : 
		///</summary>
		[EnumTextValue("IdNhomTin")]
		[ColumnEnum("IdNhomTin", typeof(System.Int32), System.Data.DbType.Int32, false, false, false)]
		IdNhomTin = 2,
		///<summary>
		/// IdSubTin : 
		///</summary>
		[EnumTextValue("IdSubTin")]
		[ColumnEnum("IdSubTin", typeof(System.Int32), System.Data.DbType.Int32, false, false, false)]
		IdSubTin = 3,
		///<summary>
		/// TieuDe : 
		///</summary>
		[EnumTextValue("TieuDe")]
		[ColumnEnum("TieuDe", typeof(System.String), System.Data.DbType.String, false, false, false, 200)]
		TieuDe = 4,
		///<summary>
		/// TomTat : 
		///</summary>
		[EnumTextValue("TomTat")]
		[ColumnEnum("TomTat", typeof(System.String), System.Data.DbType.String, false, false, false, 400)]
		TomTat = 5,
		///<summary>
		/// LuotXem : 
		///</summary>
		[EnumTextValue("LuotXem")]
		[ColumnEnum("LuotXem", typeof(System.Int32), System.Data.DbType.Int32, false, false, false)]
		LuotXem = 6,
		///<summary>
		/// AnhDaiDien : 
		///</summary>
		[EnumTextValue("AnhDaiDien")]
		[ColumnEnum("AnhDaiDien", typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 200)]
		AnhDaiDien = 7,
		///<summary>
		/// NoiDung : 
		///</summary>
		[EnumTextValue("NoiDung")]
		[ColumnEnum("NoiDung", typeof(System.String), System.Data.DbType.String, false, false, false)]
		NoiDung = 8,
		///<summary>
		/// TacGia : 
		///</summary>
		[EnumTextValue("TacGia")]
		[ColumnEnum("TacGia", typeof(System.String), System.Data.DbType.String, false, false, false, 100)]
		TacGia = 9,
		///<summary>
		/// TrangThai : 
		///</summary>
		[EnumTextValue("TrangThai")]
		[ColumnEnum("TrangThai", typeof(System.Boolean), System.Data.DbType.Boolean, false, false, false)]
		TrangThai = 10,
		///<summary>
		/// NgayCapNhat : 
		///</summary>
		[EnumTextValue("NgayCapNhat")]
		[ColumnEnum("NgayCapNhat", typeof(System.DateTime), System.Data.DbType.DateTime, false, false, false)]
		NgayCapNhat = 11,
	}//End enum

	#endregion TinTucColumn

	#region NhomChuyenMucColumn

	/// <summary>
	/// Enumerate the NhomChuyenMuc columns. 
	/// </summary>
	[Serializable()]
	public enum NhomChuyenMucColumn
	{
		///<summary>
		/// Id : 
		///</summary>
		[EnumTextValue("Id")]
		[ColumnEnum("Id", typeof(System.Int32), System.Data.DbType.Int32, true, true, false)]
		Id = 1,
		///<summary>
		/// TenChuyenMuc : 
		///</summary>
		[EnumTextValue("TenChuyenMuc")]
		[ColumnEnum("TenChuyenMuc", typeof(System.String), System.Data.DbType.String, false, false, false, 100)]
		TenChuyenMuc = 2,
		///<summary>
		/// TrangThai : 
		///</summary>
		[EnumTextValue("TrangThai")]
		[ColumnEnum("TrangThai", typeof(System.Boolean), System.Data.DbType.Boolean, false, false, false)]
		TrangThai = 3,
	}//End enum

	#endregion NhomChuyenMucColumn

	#region SlideShowColumn

	/// <summary>
	/// Enumerate the SlideShow columns. 
	/// </summary>
	[Serializable()]
	public enum SlideShowColumn
	{
		///<summary>
		/// Id : 
		///</summary>
		[EnumTextValue("Id")]
		[ColumnEnum("Id", typeof(System.Int32), System.Data.DbType.Int32, true, true, false)]
		Id = 1,
		///<summary>
		/// AnhDaiDien : 
		///</summary>
		[EnumTextValue("AnhDaiDien")]
		[ColumnEnum("AnhDaiDien", typeof(System.String), System.Data.DbType.String, false, false, false, 100)]
		AnhDaiDien = 2,
		///<summary>
		/// TieuDe : 
		///</summary>
		[EnumTextValue("TieuDe")]
		[ColumnEnum("TieuDe", typeof(System.String), System.Data.DbType.String, false, false, false, 100)]
		TieuDe = 3,
		///<summary>
		/// TomTat : 
		///</summary>
		[EnumTextValue("TomTat")]
		[ColumnEnum("TomTat", typeof(System.String), System.Data.DbType.String, false, false, false, 500)]
		TomTat = 4,
		///<summary>
		/// LienKet : 
		///</summary>
		[EnumTextValue("LienKet")]
		[ColumnEnum("LienKet", typeof(System.String), System.Data.DbType.String, false, false, false, 255)]
		LienKet = 5,
		///<summary>
		/// PhanTram : 
		///</summary>
		[EnumTextValue("PhanTram")]
		[ColumnEnum("PhanTram", typeof(System.Int32), System.Data.DbType.Int32, false, false, false)]
		PhanTram = 6,
		///<summary>
		/// UuTien : 
		///</summary>
		[EnumTextValue("UuTien")]
		[ColumnEnum("UuTien", typeof(System.Int32), System.Data.DbType.Int32, false, false, false)]
		UuTien = 7,
		///<summary>
		/// TrangThai : 
		///</summary>
		[EnumTextValue("TrangThai")]
		[ColumnEnum("TrangThai", typeof(System.Boolean), System.Data.DbType.Boolean, false, false, false)]
		TrangThai = 8,
		///<summary>
		/// NgayCapNhat : 
		///</summary>
		[EnumTextValue("NgayCapNhat")]
		[ColumnEnum("NgayCapNhat", typeof(System.DateTime), System.Data.DbType.DateTime, false, false, false)]
		NgayCapNhat = 9,
	}//End enum

	#endregion SlideShowColumn

	#region TbThongKeColumn

	/// <summary>
	/// Enumerate the TbThongKe columns. 
	/// </summary>
	[Serializable()]
	public enum TbThongKeColumn
	{
		///<summary>
		/// MaTb : 
		///</summary>
		[EnumTextValue("MaTB")]
		[ColumnEnum("MaTB", typeof(System.Int32), System.Data.DbType.Int32, true, true, false)]
		MaTb = 1,
		///<summary>
		/// ThoiGian : 
		///</summary>
		[EnumTextValue("ThoiGian")]
		[ColumnEnum("ThoiGian", typeof(System.DateTime), System.Data.DbType.DateTime, false, false, false)]
		ThoiGian = 2,
		///<summary>
		/// SoTruyCap : 
		///</summary>
		[EnumTextValue("SoTruyCap")]
		[ColumnEnum("SoTruyCap", typeof(System.Int64), System.Data.DbType.Int64, false, false, false)]
		SoTruyCap = 3,
	}//End enum

	#endregion TbThongKeColumn

	#region SubTinTucColumn

	/// <summary>
	/// Enumerate the SubTinTuc columns. 
	/// </summary>
	[Serializable()]
	public enum SubTinTucColumn
	{
		///<summary>
		/// Id : 
		///</summary>
		[EnumTextValue("Id")]
		[ColumnEnum("Id", typeof(System.Int32), System.Data.DbType.Int32, true, true, false)]
		Id = 1,
		///<summary>
		/// IdNhomTinTuc : 
		///</summary>
		[EnumTextValue("IdNhomTinTuc")]
		[ColumnEnum("IdNhomTinTuc", typeof(System.Int32), System.Data.DbType.Int32, false, false, false)]
		IdNhomTinTuc = 2,
		///<summary>
		/// TenSubTinTuc : 
		///</summary>
		[EnumTextValue("TenSubTinTuc")]
		[ColumnEnum("TenSubTinTuc", typeof(System.String), System.Data.DbType.String, false, false, false, 100)]
		TenSubTinTuc = 3,
		///<summary>
		/// TrangThai : 
		///</summary>
		[EnumTextValue("TrangThai")]
		[ColumnEnum("TrangThai", typeof(System.Boolean), System.Data.DbType.Boolean, false, false, false)]
		TrangThai = 4,
	}//End enum

	#endregion SubTinTucColumn

	#region NhomQuangCaoColumn

	/// <summary>
	/// Enumerate the NhomQuangCao columns. 
	/// </summary>
	[Serializable()]
	public enum NhomQuangCaoColumn
	{
		///<summary>
		/// Id : 
		///</summary>
		[EnumTextValue("Id")]
		[ColumnEnum("Id", typeof(System.Int32), System.Data.DbType.Int32, true, true, false)]
		Id = 1,
		///<summary>
		/// Ten : 
		///</summary>
		[EnumTextValue("Ten")]
		[ColumnEnum("Ten", typeof(System.String), System.Data.DbType.String, false, false, false, 100)]
		Ten = 2,
		///<summary>
		/// TrangThai : 
		///</summary>
		[EnumTextValue("TrangThai")]
		[ColumnEnum("TrangThai", typeof(System.Boolean), System.Data.DbType.Boolean, false, false, false)]
		TrangThai = 3,
	}//End enum

	#endregion NhomQuangCaoColumn

	#region QuanHuyenColumn

	/// <summary>
	/// Enumerate the QuanHuyen columns. 
	/// </summary>
	[Serializable()]
	public enum QuanHuyenColumn
	{
		///<summary>
		/// Id : 
		///</summary>
		[EnumTextValue("Id")]
		[ColumnEnum("Id", typeof(System.Int32), System.Data.DbType.Int32, true, true, false)]
		Id = 1,
		///<summary>
		/// IdThanhPho : 
		///</summary>
		[EnumTextValue("IdThanhPho")]
		[ColumnEnum("IdThanhPho", typeof(System.Int32), System.Data.DbType.Int32, false, false, false)]
		IdThanhPho = 2,
		///<summary>
		/// TenQuanHuyen : 
		///</summary>
		[EnumTextValue("TenQuanHuyen")]
		[ColumnEnum("TenQuanHuyen", typeof(System.String), System.Data.DbType.String, false, false, false, 50)]
		TenQuanHuyen = 3,
		///<summary>
		/// TrangThai : 
		///</summary>
		[EnumTextValue("TrangThai")]
		[ColumnEnum("TrangThai", typeof(System.Boolean), System.Data.DbType.Boolean, false, false, false)]
		TrangThai = 4,
	}//End enum

	#endregion QuanHuyenColumn

	#region LoaiTheColumn

	/// <summary>
	/// Enumerate the LoaiThe columns. 
	/// </summary>
	[Serializable()]
	public enum LoaiTheColumn
	{
		///<summary>
		/// Id : 
		///</summary>
		[ColumnEnum("Id", typeof(System.Int32), System.Data.DbType.Int32, true, true, false)]
		[EnumTextValue("Id")]
		Id = 1,
		///<summary>
		/// TenLoaiThe : 
		///</summary>
		[ColumnEnum("TenLoaiThe", typeof(System.String), System.Data.DbType.String, false, false, false, 50)]
		[EnumTextValue("TenLoaiThe")]
		TenLoaiThe = 2,
		///<summary>
		/// GiaTien : 
		///</summary>
		[ColumnEnum("GiaTien", typeof(System.String), System.Data.DbType.AnsiString, false, false, false, 7)]
		[EnumTextValue("GiaTien")]
		GiaTien = 3,
		///<summary>
		/// TrangThai : 
		///</summary>
		[ColumnEnum("TrangThai", typeof(System.Boolean), System.Data.DbType.Boolean, false, false, false)]
		[EnumTextValue("TrangThai")]
		TrangThai = 4,
	}//End enum

	#endregion LoaiTheColumn

	#region LienHeColumn

	/// <summary>
	/// Enumerate the LienHe columns. 
	/// </summary>
	[Serializable()]
	public enum LienHeColumn
	{
		///<summary>
		/// Id : rowguid
		///</summary>
		[EnumTextValue("Id")]
		[ColumnEnum("Id", typeof(System.Guid), System.Data.DbType.Guid, true, false, false)]
		Id = 1,
		///<summary>
		/// HoTen : 
		///</summary>
		[EnumTextValue("HoTen")]
		[ColumnEnum("HoTen", typeof(System.String), System.Data.DbType.String, false, false, false, 100)]
		HoTen = 2,
		///<summary>
		/// DienThoai : 
		///</summary>
		[EnumTextValue("DienThoai")]
		[ColumnEnum("DienThoai", typeof(System.String), System.Data.DbType.AnsiString, false, false, false, 50)]
		DienThoai = 3,
		///<summary>
		/// ThuDienTu : 
		///</summary>
		[ColumnEnum("ThuDienTu", typeof(System.String), System.Data.DbType.AnsiString, false, false, false, 50)]
		[EnumTextValue("ThuDienTu")]
		ThuDienTu = 4,
		///<summary>
		/// NoiDung : 
		///</summary>
		[EnumTextValue("NoiDung")]
		[ColumnEnum("NoiDung", typeof(System.String), System.Data.DbType.String, false, false, false, 500)]
		NoiDung = 5,
		///<summary>
		/// NgayCapNhat : 
		///</summary>
		[EnumTextValue("NgayCapNhat")]
		[ColumnEnum("NgayCapNhat", typeof(System.DateTime), System.Data.DbType.DateTime, false, false, false)]
		NgayCapNhat = 6,
	}//End enum

	#endregion LienHeColumn

	#region MuaTheColumn

	/// <summary>
	/// Enumerate the MuaThe columns. 
	/// </summary>
	[Serializable()]
	public enum MuaTheColumn
	{
		///<summary>
		/// Id : 
		///</summary>
		[EnumTextValue("Id")]
		[ColumnEnum("Id", typeof(System.Int32), System.Data.DbType.Int32, true, true, false)]
		Id = 1,
		///<summary>
		/// IdLoaiThe : 
		///</summary>
		[ColumnEnum("IdLoaiThe", typeof(System.Int32), System.Data.DbType.Int32, false, false, false)]
		[EnumTextValue("IdLoaiThe")]
		IdLoaiThe = 2,
		///<summary>
		/// HoTen : 
		///</summary>
		[EnumTextValue("HoTen")]
		[ColumnEnum("HoTen", typeof(System.String), System.Data.DbType.String, false, false, false, 100)]
		HoTen = 3,
		///<summary>
		/// SoCmnd : 
		///</summary>
		[ColumnEnum("SoCMND", typeof(System.String), System.Data.DbType.String, false, false, true, 50)]
		[EnumTextValue("SoCMND")]
		SoCmnd = 4,
		///<summary>
		/// DiaChi : 
		///</summary>
		[ColumnEnum("DiaChi", typeof(System.String), System.Data.DbType.String, false, false, false, 250)]
		[EnumTextValue("DiaChi")]
		DiaChi = 5,
		///<summary>
		/// NgaySinh : 
		///</summary>
		[ColumnEnum("NgaySinh", typeof(System.DateTime), System.Data.DbType.DateTime, false, false, false)]
		[EnumTextValue("NgaySinh")]
		NgaySinh = 6,
		///<summary>
		/// Phone : 
		///</summary>
		[ColumnEnum("Phone", typeof(System.String), System.Data.DbType.AnsiString, false, false, false, 12)]
		[EnumTextValue("Phone")]
		Phone = 7,
		///<summary>
		/// Email : 
		///</summary>
		[ColumnEnum("Email", typeof(System.String), System.Data.DbType.AnsiString, false, false, false, 200)]
		[EnumTextValue("Email")]
		Email = 8,
		///<summary>
		/// TrangThai : 
		///</summary>
		[EnumTextValue("TrangThai")]
		[ColumnEnum("TrangThai", typeof(System.Boolean), System.Data.DbType.Boolean, false, false, false)]
		TrangThai = 9,
		///<summary>
		/// NgayCapNhat : 
		///</summary>
		[EnumTextValue("NgayCapNhat")]
		[ColumnEnum("NgayCapNhat", typeof(System.DateTime), System.Data.DbType.DateTime, false, false, false)]
		NgayCapNhat = 10,
	}//End enum

	#endregion MuaTheColumn

	#region NguoiDungColumn

	/// <summary>
	/// Enumerate the NguoiDung columns. 
	/// </summary>
	[Serializable()]
	public enum NguoiDungColumn
	{
		///<summary>
		/// Id : 
		///</summary>
		[ColumnEnum("Id", typeof(System.Int32), System.Data.DbType.Int32, true, true, false)]
		[EnumTextValue("Id")]
		Id = 1,
		///<summary>
		/// HoTen : 
		///</summary>
		[EnumTextValue("HoTen")]
		[ColumnEnum("HoTen", typeof(System.String), System.Data.DbType.String, false, false, false, 100)]
		HoTen = 2,
		///<summary>
		/// TenTruyCap : 
		///</summary>
		[ColumnEnum("TenTruyCap", typeof(System.String), System.Data.DbType.AnsiString, false, false, false, 50)]
		[EnumTextValue("TenTruyCap")]
		TenTruyCap = 3,
		///<summary>
		/// MatKhau : 
		///</summary>
		[EnumTextValue("MatKhau")]
		[ColumnEnum("MatKhau", typeof(System.String), System.Data.DbType.AnsiString, false, false, false, 100)]
		MatKhau = 4,
		///<summary>
		/// MaTruyCap : 
		///</summary>
		[ColumnEnum("MaTruyCap", typeof(System.String), System.Data.DbType.AnsiString, false, false, false, 100)]
		[EnumTextValue("MaTruyCap")]
		MaTruyCap = 5,
		///<summary>
		/// NgayCapNhat : 
		///</summary>
		[ColumnEnum("NgayCapNhat", typeof(System.DateTime), System.Data.DbType.DateTime, false, false, false)]
		[EnumTextValue("NgayCapNhat")]
		NgayCapNhat = 6,
	}//End enum

	#endregion NguoiDungColumn

	#region MaTheHvColumn

	/// <summary>
	/// Enumerate the MaTheHv columns. 
	/// </summary>
	[Serializable()]
	public enum MaTheHvColumn
	{
		///<summary>
		/// Id : 
		///</summary>
		[ColumnEnum("Id", typeof(System.Int32), System.Data.DbType.Int32, true, true, false)]
		[EnumTextValue("Id")]
		Id = 1,
		///<summary>
		/// MaThe : 
		///</summary>
		[EnumTextValue("MaThe")]
		[ColumnEnum("MaThe", typeof(System.String), System.Data.DbType.AnsiString, false, false, false, 16)]
		MaThe = 2,
	}//End enum

	#endregion MaTheHvColumn

	#region LienLacColumn

	/// <summary>
	/// Enumerate the lienlac columns. 
	/// </summary>
	[Serializable()]
	public enum LienLacColumn
	{
		///<summary>
		/// Id : 
		///</summary>
		[EnumTextValue("Id")]
		[ColumnEnum("Id", typeof(System.Int32), System.Data.DbType.Int32, true, true, false)]
		Id = 1,
		///<summary>
		/// Name : 
		///</summary>
		[ColumnEnum("Name", typeof(System.String), System.Data.DbType.String, false, false, true, 50)]
		[EnumTextValue("Name")]
		Name = 2,
		///<summary>
		/// Value : 
		///</summary>
		[ColumnEnum("Value", typeof(System.String), System.Data.DbType.String, false, false, true, 50)]
		[EnumTextValue("Value")]
		Value = 3,
		///<summary>
		/// Status : 
		///</summary>
		[EnumTextValue("Status")]
		[ColumnEnum("Status", typeof(System.Boolean), System.Data.DbType.Boolean, false, false, true)]
		Status = 4,
		///<summary>
		/// LastUpdated : 
		///</summary>
		[ColumnEnum("LastUpdated", typeof(System.DateTime), System.Data.DbType.DateTime, false, false, true)]
		[EnumTextValue("LastUpdated")]
		LastUpdated = 5,
	}//End enum

	#endregion LienLacColumn


	#region Event Handlers
	
	/// <summary>
	/// Represents the method that will handle NhomTinTuc events.
	/// </summary>
	public delegate void NhomTinTucEventHandler(object sender, NhomTinTucEventArgs e);

	/// <summary>
	/// Represents the method that will handle ThanhPho events.
	/// </summary>
	public delegate void ThanhPhoEventHandler(object sender, ThanhPhoEventArgs e);

	/// <summary>
	/// Represents the method that will handle QuangCaoHome events.
	/// </summary>
	public delegate void QuangCaoHomeEventHandler(object sender, QuangCaoHomeEventArgs e);

	/// <summary>
	/// Represents the method that will handle TheHoiVien events.
	/// </summary>
	public delegate void TheHoiVienEventHandler(object sender, TheHoiVienEventArgs e);

	/// <summary>
	/// Represents the method that will handle TinTuc events.
	/// </summary>
	public delegate void TinTucEventHandler(object sender, TinTucEventArgs e);

	/// <summary>
	/// Represents the method that will handle NhomChuyenMuc events.
	/// </summary>
	public delegate void NhomChuyenMucEventHandler(object sender, NhomChuyenMucEventArgs e);

	/// <summary>
	/// Represents the method that will handle SlideShow events.
	/// </summary>
	public delegate void SlideShowEventHandler(object sender, SlideShowEventArgs e);

	/// <summary>
	/// Represents the method that will handle SubTinTuc events.
	/// </summary>
	public delegate void SubTinTucEventHandler(object sender, SubTinTucEventArgs e);

	/// <summary>
	/// Represents the method that will handle NhomQuangCao events.
	/// </summary>
	public delegate void NhomQuangCaoEventHandler(object sender, NhomQuangCaoEventArgs e);

	/// <summary>
	/// Represents the method that will handle QuanHuyen events.
	/// </summary>
	public delegate void QuanHuyenEventHandler(object sender, QuanHuyenEventArgs e);

	/// <summary>
	/// Represents the method that will handle LoaiThe events.
	/// </summary>
	public delegate void LoaiTheEventHandler(object sender, LoaiTheEventArgs e);

	/// <summary>
	/// Represents the method that will handle LienHe events.
	/// </summary>
	public delegate void LienHeEventHandler(object sender, LienHeEventArgs e);

	/// <summary>
	/// Represents the method that will handle MuaThe events.
	/// </summary>
	public delegate void MuaTheEventHandler(object sender, MuaTheEventArgs e);

	/// <summary>
	/// Represents the method that will handle NguoiDung events.
	/// </summary>
	public delegate void NguoiDungEventHandler(object sender, NguoiDungEventArgs e);

	/// <summary>
	/// Represents the method that will handle MaTheHv events.
	/// </summary>
	public delegate void MaTheHvEventHandler(object sender, MaTheHvEventArgs e);

	/// <summary>
	/// Represents the method that will handle lienlac events.
	/// </summary>
	public delegate void LienLacEventHandler(object sender, LienLacEventArgs e);
	
	#endregion

	#region TrackingPolicy
    
	/// <summary>
	/// Status type for tracking changes in Entities and Collections.
	/// </summary>
	[Flags]
	public enum TrackingPolicy
	{
		///<summary>
		/// Unchanged = Entity not changed.
		///</summary>						
		TrackingUnchanged = 1,
		///<summary>
		/// Changed = Entity changed.
		///</summary>						
		TrackingChanged = 2,
		}
	#endregion TrackingPolicy
}
