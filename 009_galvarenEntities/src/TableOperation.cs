namespace galvaren.Entities
{
	/// <summary>
	/// The operation done on a table row.
	/// </summary>
	public enum TableOperation
	{
		None,
		Insert,
		Update,
		Delete
	}
}
