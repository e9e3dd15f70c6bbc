/*
 * Whether a deep load loads the child types it is given, or all the others.
 */
namespace AlreDor.Data
{
	/// <summary>
	/// Which related types a deep load loads.
	/// </summary>
	public enum DeepLoadType
	{
		/// <summary>
		/// Loads only the given child types.
		/// </summary>
		IncludeChildren,
		/// <summary>
		/// Loads every child type except the given ones.
		/// </summary>
		ExcludeChildren
	}
}
