/*
 * Declares the QuangCaoHome properties, one per QuangCaoHomeColumn member, plus Clone returning
 * object.
 */
namespace AlreDor.Entities
{
	public interface IQuangCaoHome
	{
		#region Properties
		int Id { get; set; }
		int IdQuangCao { get; set; }
		string AnhDaiDien { get; set; }
		string Ten { get; set; }
		string MaCode { get; set; }
		/// <summary>
		/// UuTien is the only nullable property here, so readers of it must handle null.
		/// </summary>
		int? UuTien { get; set; }
		bool TrangThai { get; set; }
		object Clone();		

		#endregion		
	} // End interface IQuangCaoHome
} // End namespace AlreDor.Entities
