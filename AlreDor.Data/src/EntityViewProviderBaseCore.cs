/*
 * The base of the view providers (EntityViewProviderBase); no view of the database has one yet.
 */
namespace AlreDor.Data.Bases
{
	/// <summary>
	/// The base class of the view providers.
	/// </summary>
	/// <typeparam name="Entity">The view entity type.</typeparam>
	public abstract class EntityViewProviderBaseCore<Entity> where Entity : new()
	{
	}
}
