namespace galvaren.Entities
{
	/// <summary>
	/// The state of an entity against the row it stands for.
	/// </summary>
	public enum EntityState
	{
		/// <summary>The entity holds what the row holds.</summary>
		Unchanged = 0,
		/// <summary>The entity is new: saving it inserts a row.</summary>
		Added = 1,
		/// <summary>The entity was changed: saving it updates its row.</summary>
		Changed = 2,
		/// <summary>The entity is marked to delete: saving it deletes its row.</summary>
		Deleted = 3,
		/// <summary>Same as Added: an entity not yet loaded or saved.</summary>
		New = Added
	}
}
