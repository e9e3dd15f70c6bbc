using System;

using AlreDor.Entities;

namespace AlreDor.Entities
{
	/// <summary>
	/// This interface defines a contract for manipulating transient business data for IMuaThe.
	/// </summary>
	public interface IMuaThe
	{
		int Id  {get; set;}

		int IdLoaiThe  {get; set;}

		string HoTen  {get; set;}

		string SoCmnd  {get; set;}

		string DiaChi  {get; set;}

		DateTime NgaySinh  {get; set;}

		string Phone  {get; set;}

		string Email  {get; set;}

		bool TrangThai  {get; set;}

		DateTime NgayCapNhat  {get; set;}

		/// <summary>
		/// Creates a new object that is a copy of the current instance.
		/// </summary>
		object Clone();

	}
}
