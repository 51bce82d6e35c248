using System;

namespace galvaren.Entities
{
	/// <summary>
	/// Represents a VAdminUserRights object.
	/// </summary>

	[System.SerializableAttribute()]
	[System.CLSCompliantAttribute(true)]

	public class VAdminUserRights : VAdminUserRightsBase
	{
		/// <summary>
		/// Concrete type over VAdminUserRightsBase; it adds no members of its own.
		/// </summary>
		public VAdminUserRights() { }
	}
}
