using System;
using System.Collections;
using System.ComponentModel;
using galvaren.Entities;

namespace galvaren.Data.Bases
{
	/// <summary>
	/// Calls DeepLoad for each entity of a list.
	/// </summary>
	internal delegate void DeepLoadHandle<Entity>(TransactionManager transactionManager, TList<Entity> entities, bool deep, DeepLoadType deepLoadType, Type[] childTypes, DeepSession innerList) where Entity : IEntity, new();

	/// <summary>
	/// Calls DeepSave for each entity of a list.
	/// </summary>
	internal delegate bool DeepSaveHandle<Entity>(TransactionManager transactionManager, TList<Entity> entities, DeepSaveType deepSaveType, Type[] childTypes, DeepSession innerList) where Entity : IEntity, new();

	/// <summary>
	/// What every table provider does: the reads, writes and deletes its SqlClient provider runs,
	/// saving by entity state, and deep loads and saves through the child properties.
	/// </summary>
	/// <typeparam name="Entity">The entity of the table.</typeparam>
	/// <typeparam name="EntityKey">The primary key of the table.</typeparam>
	public abstract class EntityProviderBaseCore<Entity, EntityKey>
		where Entity : IEntity, new()
		where EntityKey : IEntityKey, new()
	{
		#region Events

		/// <summary>
		/// Raised before a command is run.
		/// </summary>
		public event CommandEventHandler DataRequesting;

		/// <summary>
		/// Raised after a command was run.
		/// </summary>
		public event CommandEventHandler DataRequested;

		protected void OnDataRequesting(CommandEventArgs e)
		{
			if (DataRequesting != null)
				DataRequesting(this, e);
		}

		protected void OnDataRequested(CommandEventArgs e)
		{
			if (DataRequested != null)
				DataRequested(this, e);
		}

		#endregion

		#region What the SqlClient provider runs

		public abstract Entity Get(TransactionManager transactionManager, EntityKey key, int start, int pageLength);

		public abstract TList<Entity> GetAll(TransactionManager transactionManager, int start, int pageLength, out int count);

		public abstract TList<Entity> GetPaged(TransactionManager transactionManager, string whereClause, string orderBy, int start, int pageLength, out int count);

		/// <summary>
		/// Finds the rows the where clause ("Column = 'value' AND ...") selects: the rows GetPaged gives for it.
		/// </summary>
		public virtual TList<Entity> Find(TransactionManager transactionManager, string whereClause, int start, int pageLength, out int count)
		{
			return GetPaged(transactionManager, whereClause, null, start, pageLength, out count);
		}

		public abstract TList<Entity> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy, int start, int pageLength, out int count);

		public abstract bool Insert(TransactionManager transactionManager, Entity entity);

		public abstract bool Update(TransactionManager transactionManager, Entity entity);

		public abstract bool Delete(TransactionManager transactionManager, EntityKey key);

		/// <summary>
		/// Inserts the entities of the list that are added.
		/// </summary>
		public virtual void BulkInsert(TransactionManager transactionManager, TList<Entity> entities)
		{
			foreach (Entity entity in entities)
				if (entity.EntityState == EntityState.Added)
					Insert(transactionManager, entity);
		}

		#endregion

		#region Writes of an entity or a list

		/// <summary>
		/// Deletes the row of the entity.
		/// </summary>
		public virtual bool Delete(TransactionManager transactionManager, Entity entity)
		{
			return Delete(transactionManager, KeyOf(entity));
		}

		/// <summary>
		/// Inserts each entity of the list; returns how many were inserted.
		/// </summary>
		public virtual int Insert(TransactionManager transactionManager, TList<Entity> entities)
		{
			int count = 0;
			foreach (Entity entity in entities)
				if (Insert(transactionManager, entity))
					count++;
			return count;
		}

		/// <summary>
		/// Updates each entity of the list; returns how many were updated.
		/// </summary>
		public virtual int Update(TransactionManager transactionManager, TList<Entity> entities)
		{
			int count = 0;
			foreach (Entity entity in entities)
				if (Update(transactionManager, entity))
					count++;
			return count;
		}

		/// <summary>
		/// Deletes the row of each entity of the list; returns how many were deleted.
		/// </summary>
		public virtual int Delete(TransactionManager transactionManager, TList<Entity> entities)
		{
			int count = 0;
			foreach (Entity entity in entities)
				if (Delete(transactionManager, entity))
					count++;
			return count;
		}

		/// <summary>
		/// Writes the entity as its state says: an added one is inserted, a changed one updated,
		/// a deleted one deleted; an unchanged one is left.
		/// </summary>
		public virtual Entity Save(TransactionManager transactionManager, Entity entity)
		{
			switch (entity.EntityState)
			{
				case EntityState.Added:
					Insert(transactionManager, entity);
					break;
				case EntityState.Changed:
					Update(transactionManager, entity);
					break;
				case EntityState.Deleted:
					Delete(transactionManager, entity);
					break;
			}
			return entity;
		}

		/// <summary>
		/// Deletes the rows of the entities removed from the list, then saves each entity of the list.
		/// </summary>
		public virtual TList<Entity> Save(TransactionManager transactionManager, TList<Entity> entities)
		{
			foreach (Entity entity in entities.DeletedItems)
				Delete(transactionManager, entity);
			entities.DeletedItems.Clear();
			foreach (Entity entity in entities)
				Save(transactionManager, entity);
			return entities;
		}

		/// <summary>
		/// The key of the entity, read from the entity's properties of the key's names.
		/// </summary>
		private static EntityKey KeyOf(Entity entity)
		{
			EntityKey key = new EntityKey();
			IDictionary values = key.ToDictionary();
			PropertyDescriptorCollection properties = TypeDescriptor.GetProperties(entity);
			foreach (string name in new ArrayList(values.Keys))
				values[name] = properties[name].GetValue(entity);
			key.Load(values);
			return key;
		}

		#endregion

		#region Deep load and deep save

		/// <summary>
		/// Fills the child properties of the entity; with deep, theirs too.
		/// </summary>
		public virtual void DeepLoad(TransactionManager transactionManager, Entity entity, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes, new DeepSession(childTypes));
		}

		/// <summary>
		/// Fills the child properties of each entity of the list; with deep, theirs too.
		/// </summary>
		public virtual void DeepLoad(TransactionManager transactionManager, TList<Entity> entities, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			DeepLoad(transactionManager, entities, deep, deepLoadType, childTypes, new DeepSession(childTypes));
		}

		/// <summary>
		/// Saves the entity with its child properties.
		/// </summary>
		public virtual bool DeepSave(TransactionManager transactionManager, Entity entity, DeepSaveType deepSaveType, params Type[] childTypes)
		{
			return DeepSave(transactionManager, entity, deepSaveType, childTypes, new DeepSession(childTypes));
		}

		/// <summary>
		/// Saves each entity of the list with its child properties.
		/// </summary>
		public virtual bool DeepSave(TransactionManager transactionManager, TList<Entity> entities, DeepSaveType deepSaveType, params Type[] childTypes)
		{
			return DeepSave(transactionManager, entities, deepSaveType, childTypes, new DeepSession(childTypes));
		}

		/// <summary>
		/// Fills the child properties of the entity: a table with none has nothing to fill.
		/// </summary>
		internal virtual void DeepLoad(TransactionManager transactionManager, Entity entity, bool deep, DeepLoadType deepLoadType, Type[] childTypes, DeepSession innerList)
		{
		}

		/// <summary>
		/// Saves the entity with its child properties: a table with none saves the entity.
		/// </summary>
		internal virtual bool DeepSave(TransactionManager transactionManager, Entity entity, DeepSaveType deepSaveType, Type[] childTypes, DeepSession innerList)
		{
			Save(transactionManager, entity);
			return true;
		}

		internal void DeepLoad(TransactionManager transactionManager, TList<Entity> entities, bool deep, DeepLoadType deepLoadType, Type[] childTypes, DeepSession innerList)
		{
			foreach (Entity entity in entities)
				DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes, innerList);
		}

		internal bool DeepSave(TransactionManager transactionManager, TList<Entity> entities, DeepSaveType deepSaveType, Type[] childTypes, DeepSession innerList)
		{
			foreach (Entity entity in entities.DeletedItems)
				DeepSave(transactionManager, entity, deepSaveType, childTypes, innerList);
			entities.DeletedItems.Clear();
			foreach (Entity entity in entities)
				DeepSave(transactionManager, entity, deepSaveType, childTypes, innerList);
			return true;
		}

		/// <summary>
		/// Whether the child property named by key ("List&lt;Education&gt;|EducationCollection") of the entity is to be loaded.
		/// </summary>
		protected bool CanDeepLoad(object entity, string key, DeepLoadType deepLoadType, DeepSession innerList)
		{
			return deepLoadType != DeepLoadType.Off && innerList.Visit(entity, key, deepLoadType == DeepLoadType.IncludeChildren);
		}

		/// <summary>
		/// Whether a child property is to be loaded, without a session: unless deep loading is off.
		/// </summary>
		protected bool CanDeepLoad(object entity, DeepLoadType deepLoadType, string propertyName, Type[] propertyTypes)
		{
			return deepLoadType != DeepLoadType.Off;
		}

		/// <summary>
		/// Whether the child property named by key of the entity (or the child list itself) is to be saved.
		/// </summary>
		protected bool CanDeepSave(object entity, string key, DeepSaveType deepSaveType, DeepSession innerList)
		{
			return deepSaveType != DeepSaveType.Off && innerList.Visit(entity, key, deepSaveType != DeepSaveType.ExcludeChildren);
		}

		#endregion
	}
}
