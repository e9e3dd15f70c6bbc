/*
 * Declares the SlideShow properties in the same order as SlideShowColumn, plus Clone; every value
 * type here, including UuTien and NgayCapNhat, is non-nullable.
 */
using System;

namespace AlreDor.Entities
{
	public interface ISlideShow
	{
		#region Properties
		int Id { get; set; }
		string AnhDaiDien { get; set; }
		string TieuDe { get; set; }
		string TomTat { get; set; }
		string LienKet { get; set; }
		int PhanTram { get; set; }
		int UuTien { get; set; }
		bool TrangThai { get; set; }
		DateTime NgayCapNhat { get; set; }
		object Clone();		

		#endregion		
	} // End interface ISlideShow
} // End namespace AlreDor.Entities
