/*
 * Numbers the AdminUserRights columns 1 to 3 with their database names and types.
 */
using System;

namespace galvaren.Entities
{
	/// <summary>
	/// Enumeration definition for the AdminUserRights Object
	/// </summary>
	[Serializable]
	public enum AdminUserRightsColumn
	{
		[EnumTextValue("AdminUserRightsID")]
		[ColumnEnum("AdminUserRightsID", typeof(System.Guid), System.Data.DbType.Guid, true, false, false)]
		AdminUserRightsId = 1,
		/// <summary>
		/// allowDbNull is true for both link columns, matching the Guid? AdminUserId and RightsId
		/// properties of AdminUserRightsBase.
		/// </summary>
		[EnumTextValue("AdminUserID")]
		[ColumnEnum("AdminUserID", typeof(System.Guid), System.Data.DbType.Guid, false, false, true)]
		AdminUserId = 2,
		[EnumTextValue("RightsID")]
		[ColumnEnum("RightsID", typeof(System.Guid), System.Data.DbType.Guid, false, false, true)]
		RightsId = 3,
	}
}
