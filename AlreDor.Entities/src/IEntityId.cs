using AlreDor.Entities;

namespace AlreDor.Entities
{
	/// <summary>
	/// Defines the basic contract for a locator that is tying an entityid to an entity.
	/// </summary>
	public interface IEntityId<EntityKey> : IEntity where EntityKey : IEntityKey, new()
	{
		/// <summary>
		/// Gets or sets the EntityId property.
		/// </summary>
		EntityKey EntityId{ get; set; }	
	}
}
