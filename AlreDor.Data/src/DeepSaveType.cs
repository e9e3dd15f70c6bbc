/*
 * Whether a deep save saves the child types it is given, or all the others.
 */
namespace AlreDor.Data
{
	/// <summary>
	/// Which related types a deep save saves.
	/// </summary>
	public enum DeepSaveType
	{
		/// <summary>
		/// Saves only the given child types.
		/// </summary>
		IncludeChildren,
		/// <summary>
		/// Saves every child type except the given ones.
		/// </summary>
		ExcludeChildren
	}
}
