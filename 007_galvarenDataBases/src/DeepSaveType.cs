namespace galvaren.Data
{
	/// <summary>
	/// Which child properties a deep save writes.
	/// </summary>
	public enum DeepSaveType
	{
		/// <summary>Only the child types given (all of them when none is given).</summary>
		IncludeChildren,
		/// <summary>All child types but those given.</summary>
		ExcludeChildren,
		/// <summary>As IncludeChildren, down through the children's children.</summary>
		IncludeChildrenRecursive,
		/// <summary>No child.</summary>
		Off
	}
}
