/*
 * Numbers the AdminUser columns 1 to 3 in TableColumns order, each tagged for lookup through
 * ColumnEnumAttribute.Of by member name.
 */
using System;

namespace galvaren.Entities
{
	/// <summary>
	/// Enumeration definition for the AdminUser Object
	/// </summary>
	[Serializable]
	public enum AdminUserColumn
	{
		[EnumTextValue("AdminUserID")]
		[ColumnEnum("AdminUserID", typeof(System.Guid), System.Data.DbType.Guid, true, false, false)]
		AdminUserId = 1,
		[EnumTextValue("AdminUserName")]
		[ColumnEnum("AdminUserName", typeof(System.String), System.Data.DbType.String, false, false, true)]
		AdminUserName = 2,
		/// <summary>
		/// AnsiString here, against String for AdminUserName, is the DbType that
		/// ColumnEnumAttribute.DbType reports for this column.
		/// </summary>
		[EnumTextValue("AdminUserPassword")]
		[ColumnEnum("AdminUserPassword", typeof(System.String), System.Data.DbType.AnsiString, false, false, true)]
		AdminUserPassword = 3,
	}
}
