using System;

namespace galvaren.Entities
{	
	/// <summary>
	/// Represents a record in the 'Contents' table.
	/// </summary>
	[Serializable()]
	[System.CLSCompliant(true)]
	public class Contents : ContentsBase
	{
	}
}
