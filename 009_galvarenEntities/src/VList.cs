using System;

namespace galvaren.Entities
{
	/// <summary>
	/// A list of the rows of a view.
	/// </summary>
	[Serializable]
	public class VList<T> : ListBase<T>
	{
	}
}
