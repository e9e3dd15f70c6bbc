using AlreDor.Entities;

namespace AlreDor.Entities
{
	/// <summary>
	/// This interface defines a contract for manipulating transient business data for IConfigHome.
	/// </summary>
	public interface IConfigHome
	{
		int Id  {get; set;}

		string MaConfig  {get; set;}

		string Ten  {get; set;}

		/// <summary>
		/// Creates a new object that is a copy of the current instance.
		/// </summary>
		object Clone();

	}
}
