/*
 * Declares the TinTuc properties, one per TinTucColumn member in the same order, plus Clone; every
 * value type, including LuotXem and NgayCapNhat, is non-nullable.
 */
using System;

namespace AlreDor.Entities
{
	public interface ITinTuc
	{
		#region Properties
		int Id { get; set; }
		int IdNhomTin { get; set; }
		int IdSubTin { get; set; }
		string TieuDe { get; set; }
		string TomTat { get; set; }
		int LuotXem { get; set; }
		string AnhDaiDien { get; set; }
		string NoiDung { get; set; }
		string TacGia { get; set; }
		bool TrangThai { get; set; }
		DateTime NgayCapNhat { get; set; }
		object Clone();		

		#endregion		
	} // End interface ITinTuc
} // End namespace AlreDor.Entities
