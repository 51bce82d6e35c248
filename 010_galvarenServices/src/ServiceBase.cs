using System;
using galvaren.Data;
using galvaren.Entities;

namespace galvaren.Services
{
	/// <summary>
	/// What every table service offers the pages: reads, writes and deep saves of its entities,
	/// each in the transaction of the <see cref="ConnectionScope"/>.
	/// </summary>
	/// <typeparam name="Entity">The entity of the table.</typeparam>
	/// <typeparam name="EntityKey">The primary key of the table.</typeparam>
	public abstract class ServiceBase<Entity, EntityKey>
		where Entity : IEntity, new()
		where EntityKey : IEntityKey, new()
	{
		public abstract Entity Get(EntityKey key);

		public abstract TList<Entity> GetAll();

		public abstract TList<Entity> GetPaged(string whereClause, string orderBy, int start, int pageLength, out int totalCount);

		public abstract TList<Entity> Find(string whereClause, int start, int pageLength, out int totalCount);

		public abstract bool Insert(Entity entity);

		public abstract bool Update(Entity entity);

		public abstract bool Delete(Entity entity);

		public abstract Entity Save(Entity entity);

		public abstract bool DeepSave(Entity entity);

		public abstract bool DeepSave(Entity entity, DeepSaveType deepSaveType, params Type[] childTypes);

		public abstract bool DeepSave(TList<Entity> entityCollection, DeepSaveType deepSaveType, params Type[] childTypes);

		public abstract void DeepLoad(TList<Entity> entityCollection, bool deep, DeepLoadType deepLoadType, params Type[] childTypes);
	}
}
