using System;

namespace galvaren.Entities
{
	/// <summary>
	/// A row of the 'AdminUser' table; custom behaviour goes here.
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	public class AdminUser : AdminUserBase
	{
	}
}
