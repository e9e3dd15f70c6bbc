/*
 * Declares the SubTinTuc properties from SubTinTucColumn plus a TList of TinTuc; IdNhomTinTuc is a
 * plain int, never null.
 */
namespace AlreDor.Entities
{
	public interface ISubTinTuc
	{
		#region Properties
		int Id { get; set; }
		int IdNhomTinTuc { get; set; }
		string TenSubTinTuc { get; set; }
		bool TrangThai { get; set; }
		object Clone();
		TList<TinTuc> TinTucCollection { get; set; }

		#endregion		
	} // End interface ISubTinTuc
} // End namespace AlreDor.Entities
