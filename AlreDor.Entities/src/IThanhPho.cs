/*
 * Declares the ThanhPho properties from ThanhPhoColumn plus two TList collections, of QuanHuyen
 * and of DiaDiem, outside the column set.
 */
namespace AlreDor.Entities
{
	public interface IThanhPho
	{
		#region Properties
		int Id { get; set; }
		string TenThanhPho { get; set; }
		bool TrangThai { get; set; }
		object Clone();
		TList<QuanHuyen> QuanHuyenCollection { get; set; }
		TList<DiaDiem> DiaDiemCollection { get; set; }

		#endregion		
	} // End interface IThanhPho
} // End namespace AlreDor.Entities
