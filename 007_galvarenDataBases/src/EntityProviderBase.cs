using galvaren.Entities;

namespace galvaren.Data.Bases
{
	/// <summary>
	/// The base of the table providers (XProviderBaseCore); project-wide provider behaviour goes here.
	/// </summary>
	public abstract class EntityProviderBase<Entity, EntityKey> : EntityProviderBaseCore<Entity, EntityKey>
		where Entity : IEntity, new()
		where EntityKey : IEntityKey, new()
	{
	}
}
