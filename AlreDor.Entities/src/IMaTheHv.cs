using AlreDor.Entities;

namespace AlreDor.Entities
{
	/// <summary>
	/// This interface defines a contract for manipulating transient business data for IMaTheHv.
	/// </summary>
	public interface IMaTheHv
	{
		int Id  {get; set;}

		string MaThe  {get; set;}

		/// <summary>
		/// Creates a new object that is a copy of the current instance.
		/// </summary>
		object Clone();

		#region Transient members
		TheHoiVien TheHoiVien  {get; set;}

		#endregion
	}
}
