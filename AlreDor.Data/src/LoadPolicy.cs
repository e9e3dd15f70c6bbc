/*
 * How a provider's Fill treats a tracked entity that a read hands back again.
 */
namespace AlreDor.Data
{
	/// <summary>
	/// How loading treats the values of a tracked entity.
	/// </summary>
	public enum LoadPolicy
	{
		/// <summary>
		/// A tracked entity with changes keeps them; an unchanged one takes the values read.
		/// </summary>
		PreserveChanges,
		/// <summary>
		/// A tracked entity with changes takes the values read.
		/// </summary>
		DiscardChanges
	}
}
