using System;

namespace galvaren.Entities
{
	/// <summary>
	/// A row of the 'ContentCategory' table; custom behaviour goes here.
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	public class ContentCategory : ContentCategoryBase
	{
	}
}
