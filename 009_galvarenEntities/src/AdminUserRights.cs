using System;

namespace galvaren.Entities
{
	/// <summary>
	/// A row of the 'AdminUserRights' table; custom behaviour goes here.
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	public class AdminUserRights : AdminUserRightsBase
	{
	}
}
