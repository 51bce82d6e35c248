using System.Data;

namespace galvaren.Entities
{
	/// <summary>
	/// Interface to provide an generic EntityId property
	/// </summary>
	public interface IEntityId<EntityKey>: IEntity where EntityKey : IEntityKey, new()
	{
		/// <summary>
		/// Gets or sets the EntityId for this entity
		/// </summary>
		EntityKey EntityId {get; set;}
	}
}
