using AlreDor.Entities;

namespace AlreDor.Entities
{
	/// <summary>
	/// This interface defines a contract for manipulating transient business data for ILoaiThe.
	/// </summary>
	public interface ILoaiThe
	{
		int Id  {get; set;}

		string TenLoaiThe  {get; set;}

		string GiaTien  {get; set;}

		bool TrangThai  {get; set;}

		/// <summary>
		/// Creates a new object that is a copy of the current instance.
		/// </summary>
		object Clone();

		#region Transient members
		TList<MuaThe> MuaTheCollection  {get; set;}
		TList<TheHoiVien> TheHoiVienCollection  {get; set;}

		#endregion
	}
}
