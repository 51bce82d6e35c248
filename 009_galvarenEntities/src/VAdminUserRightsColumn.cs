/*
 * Lists the eight vAdminUserRights columns as VAdminUserRightsColumn members numbered 0 to 7,
 * where the table enums start at 1. No member has the first flag true, and this file declares no
 * delegate or entity class. The last three columns repeat RightsColumn's text, types and numbers.
 */
using System;
using System.Data;
using System.Data.Common;

using System.Xml.Serialization;
using System.Xml.Schema;

namespace galvaren.Entities
{
	#region VAdminUserRightsColumn enum

	/// <summary>
	/// Enumeration definition for the vAdminUserRights Object
	/// </summary>
	[Serializable]
	public enum VAdminUserRightsColumn{
		/// <summary>
		/// AdminUserRightsId is the only member here with the third flag false.
		/// </summary>
		[EnumTextValue("AdminUserRightsID")]		
		[ColumnEnum("AdminUserRightsID", typeof(System.Guid), System.Data.DbType.Guid, false, false, false)]		
		AdminUserRightsId = 0,   
		[EnumTextValue("AdminUserID")]
		[ColumnEnum("AdminUserID", typeof(System.Guid), System.Data.DbType.Guid, false, false, true)]		
		AdminUserId = 1,
		[EnumTextValue("RightsID")]
		[ColumnEnum("RightsID", typeof(System.Guid), System.Data.DbType.Guid, false, false, true)]		
		RightsId = 2,
		[EnumTextValue("AdminUserName")]
		[ColumnEnum("AdminUserName", typeof(System.String), System.Data.DbType.String, false, false, true, 50)]		
		AdminUserName = 3,
		/// <summary>
		/// AdminUserPassword is AnsiString with trailing 20, while the user password columns
		/// elsewhere use Unicode String.
		/// </summary>
		[EnumTextValue("AdminUserPassword")]
		[ColumnEnum("AdminUserPassword", typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 20)]		
		AdminUserPassword = 4,
		/// <summary>
		/// RightsName, RightsCode and RightsDescription match RightsColumn in DbType and trailing
		/// number, but their values are 5 to 7 here and 2 to 4 there.
		/// </summary>
		[EnumTextValue("RightsName")]
		[ColumnEnum("RightsName", typeof(System.String), System.Data.DbType.String, false, false, true, 20)]		
		RightsName = 5,
		[EnumTextValue("RightsCode")]
		[ColumnEnum("RightsCode", typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 20)]		
		RightsCode = 6,
		[EnumTextValue("RightsDescription")]
		[ColumnEnum("RightsDescription", typeof(System.String), System.Data.DbType.String, false, false, true, 200)]		
		RightsDescription = 7,
	}//End enum
	#endregion VAdminUserRightsColumn
	
} // end namespace
