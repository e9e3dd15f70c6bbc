/*
 * A filter that hands its expression and its values as parameters to a provider's Find.
 */
namespace AlreDor.Data
{
	/// <summary>
	/// A filter made of parameters.
	/// </summary>
	public interface IFilterParameterCollection
	{
		/// <summary>
		/// Returns the parameters of the filter, with the filter expression that names them.
		/// </summary>
		SqlFilterParameterCollection GetParameters();
	}
}
