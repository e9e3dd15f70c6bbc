using System;

using AlreDor.Entities;

namespace AlreDor.Entities
{
	/// <summary>
	/// This interface defines a contract for manipulating transient business data for ICauHinhMail.
	/// </summary>
	public interface ICauHinhMail
	{
		int Id  {get; set;}

		string Hoten  {get; set;}

		string Email  {get; set;}

		string Matkhau  {get; set;}

		string Host  {get; set;}

		int Port  {get; set;}

		bool TrangThai  {get; set;}

		DateTime LastUpdated  {get; set;}

		/// <summary>
		/// Creates a new object that is a copy of the current instance.
		/// </summary>
		object Clone();

	}
}
