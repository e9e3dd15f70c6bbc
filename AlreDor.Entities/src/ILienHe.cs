using System;

using AlreDor.Entities;

namespace AlreDor.Entities
{
	/// <summary>
	/// This interface defines a contract for manipulating transient business data for ILienHe.
	/// </summary>
	public interface ILienHe
	{
		Guid Id  {get; set;}

		Guid OriginalId  {get; set;}

		string HoTen  {get; set;}

		string DienThoai  {get; set;}

		string ThuDienTu  {get; set;}

		string NoiDung  {get; set;}

		DateTime NgayCapNhat  {get; set;}

		/// <summary>
		/// Creates a new object that is a copy of the current instance.
		/// </summary>
		object Clone();

	}
}
