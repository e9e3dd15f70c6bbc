using System;

using AlreDor.Entities;

namespace AlreDor.Entities
{
	/// <summary>
	/// This interface defines a contract for manipulating transient business data for IDiaDiem.
	/// </summary>
	public interface IDiaDiem
	{
		int Id  {get; set;}

		int OriginalId  {get; set;}

		int IdChuyenMuc  {get; set;}

		string TenDiaDiem  {get; set;}

		string TomTat  {get; set;}

		string NoiDung  {get; set;}

		string DiaChi  {get; set;}

		string HoaDon  {get; set;}

		int PhanTram  {get; set;}

		int IdThanhPho  {get; set;}

		int IdQuanHuyen  {get; set;}

		string DiemNoiBat  {get; set;}

		string DieuKienSuDung  {get; set;}

		string AnhDaiDien  {get; set;}

		string TacGia  {get; set;}

		DateTime NgayBatDau  {get; set;}

		DateTime NgayKetThuc  {get; set;}

		DateTime NgayCapNhat  {get; set;}

		int? UuTien  {get; set;}

		bool TrangThai  {get; set;}

		/// <summary>
		/// Creates a new object that is a copy of the current instance.
		/// </summary>
		object Clone();

	}
}
