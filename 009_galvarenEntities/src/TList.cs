using System;
using System.Collections.Generic;

namespace galvaren.Entities
{
	/// <summary>
	/// A list of table entities that remembers the entities removed from it, so that saving the list deletes their rows.
	/// </summary>
	[Serializable]
	public class TList<T> : ListBase<T> where T : IEntity, new()
	{
		private List<T> deletedItems = new List<T>();

		public TList()
		{
		}

		/// <summary>
		/// A list of the entities given.
		/// </summary>
		public TList(IEnumerable<T> entities)
		{
			foreach (T entity in entities)
				Add(entity);
		}

		/// <summary>
		/// The entities removed with <see cref="RemoveEntity"/> whose rows are still to delete.
		/// </summary>
		public List<T> DeletedItems
		{
			get { return deletedItems; }
		}

		/// <summary>
		/// True when every entity of the list is valid.
		/// </summary>
		public bool IsValid
		{
			get
			{
				foreach (T entity in this)
					if (!entity.IsValid)
						return false;
				return true;
			}
		}

		/// <summary>
		/// Takes the entity out of the list; unless it was never saved, it is marked to delete
		/// and kept in <see cref="DeletedItems"/> until the list is saved.
		/// </summary>
		/// <param name="entity">The entity to remove.</param>
		public void RemoveEntity(T entity)
		{
			if (entity == null)
				return;
			if (entity.EntityState != EntityState.Added)
			{
				entity.MarkToDelete();
				deletedItems.Add(entity);
			}
			Remove(entity);
		}
	}
}
