/*
 * Lists the NguoiDung properties, one per NguoiDungColumn member in the same order, all
 * read-write, plus Clone returning object.
 */
using System;

namespace AlreDor.Entities
{
	public interface INguoiDung
	{
		#region Properties
		int Id { get; set; }
		string HoTen { get; set; }
		string TenTruyCap { get; set; }
		string MatKhau { get; set; }
		string MaTruyCap { get; set; }
		DateTime NgayCapNhat { get; set; }
		#endregion
		object Clone();
	} // End interface INguoiDung
} // End namespace AlreDor.Entities
