/*
 * Declares the TheHoiVien properties, one per TheHoiVienColumn member in the same order, plus
 * Clone returning object.
 */
using System;

namespace AlreDor.Entities
{
	public interface ITheHoiVien
	{
		#region Properties
		int Id { get; set; }
		string MaThe { get; set; }
		int IdLoaiThe { get; set; }
		string HoTen { get; set; }
		string SoCmnd { get; set; }
		string DiaChi { get; set; }
		DateTime NgaySinh { get; set; }
		string Phone { get; set; }
		string Email { get; set; }
		/// <summary>
		/// NgayDangKy is the only nullable value here; NgaySinh and NgayCapNhat are plain DateTime
		/// and always hold a value.
		/// </summary>
		DateTime? NgayDangKy { get; set; }
		bool TrangThai { get; set; }
		DateTime NgayCapNhat { get; set; }
		object Clone();		

		#endregion		
	} // End interface ITheHoiVien
} // End namespace AlreDor.Entities
