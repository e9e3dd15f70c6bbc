using System;

using AlreDor.Entities;

namespace AlreDor.Entities
{
	/// <summary>
	/// This interface defines a contract for manipulating transient business data for ILienLac.
	/// </summary>
	public interface ILienLac
	{
		int Id  {get; set;}

		string Name  {get; set;}

		string Value  {get; set;}

		bool? Status  {get; set;}

		DateTime? LastUpdated  {get; set;}

		/// <summary>
		/// Creates a new object that is a copy of the current instance.
		/// </summary>
		object Clone();

	}
}
