/*
 * Declares the QuanHuyen properties from QuanHuyenColumn, including the int IdThanhPho, plus a
 * TList of DiaDiem outside the column set.
 */
namespace AlreDor.Entities
{
	public interface IQuanHuyen
	{
		#region Properties
		int Id { get; set; }
		int IdThanhPho { get; set; }
		string TenQuanHuyen { get; set; }
		bool TrangThai { get; set; }
		object Clone();
		TList<DiaDiem> DiaDiemCollection { get; set; }

		#endregion		
	} // End interface IQuanHuyen
} // End namespace AlreDor.Entities
