/*
 * Declares the NhomTinTuc properties from NhomTinTucColumn, plus TList collections of TinTuc and
 * SubTinTuc that have no column entry.
 */
namespace AlreDor.Entities
{
	public interface INhomTinTuc
	{
		#region Properties
		int Id { get; set; }
		string TenNhom { get; set; }
		bool TrangThai { get; set; }
		object Clone();
		TList<TinTuc> TinTucCollection { get; set; }
		TList<SubTinTuc> SubTinTucCollection { get; set; }

		#endregion		
	} // End interface INhomTinTuc
} // End namespace AlreDor.Entities
