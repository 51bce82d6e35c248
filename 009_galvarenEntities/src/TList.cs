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

		/// <summary>
		/// The entities removed with <see cref="RemoveEntity"/> whose rows are still to delete.
		/// </summary>
		public List<T> DeletedItems
		{
			get { return deletedItems; }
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
