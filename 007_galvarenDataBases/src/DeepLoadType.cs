namespace galvaren.Data
{
	/// <summary>
	/// Which child properties a deep load fills.
	/// </summary>
	public enum DeepLoadType
	{
		/// <summary>Only the child types given (all of them when none is given).</summary>
		IncludeChildren,
		/// <summary>All child types but those given.</summary>
		ExcludeChildren,
		/// <summary>No child.</summary>
		Off
	}
}
