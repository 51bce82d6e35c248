/*
 * Lists the five UserInfo columns as UserInfoColumn members numbered 1 to 5 and declares
 * UserInfoEventHandler. This file holds no entity class for the table.
 */
using System;
using System.Data;
using System.Data.Common;

using System.Xml.Serialization;
using System.Xml.Schema;

namespace galvaren.Entities
{
	#region UserInfoColumn enum

	/// <summary>
	/// Enumeration definition for the UserInfo Object
	/// </summary>
	[Serializable]
	public enum UserInfoColumn
	{
		/// <summary>
		/// UserId is the only member with the first flag true and the third false.
		/// </summary>
		[EnumTextValue("UserID")]
		[ColumnEnum("UserID", typeof(System.Guid), System.Data.DbType.Guid, true, false, false)]
		UserId = 1,
		[EnumTextValue("UserName")]
		[ColumnEnum("UserName", typeof(System.String), System.Data.DbType.String, false, false, true, 20)]
		UserName = 2,
		/// <summary>
		/// The password is Unicode String with trailing 20, while AdminUserPassword in
		/// VAdminUserRightsColumn is AnsiString.
		/// </summary>
		[EnumTextValue("UserPassword")]
		[ColumnEnum("UserPassword", typeof(System.String), System.Data.DbType.String, false, false, true, 20)]
		UserPassword = 3,
		[EnumTextValue("UserPwdQuestion")]
		[ColumnEnum("UserPwdQuestion", typeof(System.String), System.Data.DbType.String, false, false, true, 50)]
		UserPwdQuestion = 4,
		[EnumTextValue("UserPwdAnswer")]
		[ColumnEnum("UserPwdAnswer", typeof(System.String), System.Data.DbType.String, false, false, true, 50)]
		UserPwdAnswer = 5,
	}
	
	/// <summary>
	/// Delegate UserInfoEventHandler
	/// </summary>
	public delegate void UserInfoEventHandler(object sender, UserInfoEventArgs  e);
	
	#endregion
	
} // end namespace
