/*
 * Lists the four UserJob columns as UserJobColumn members numbered 1 to 4 and declares
 * UserJobEventHandler. This file holds no entity class.
 */
using System;
using System.Data;
using System.Data.Common;

using System.Xml.Serialization;
using System.Xml.Schema;

namespace galvaren.Entities
{
	#region UserJobColumn enum

	/// <summary>
	/// Enumeration definition for the UserJob Object
	/// </summary>
	[Serializable]
	public enum UserJobColumn
	{
		[EnumTextValue("UserJobID")]
		[ColumnEnum("UserJobID", typeof(System.Guid), System.Data.DbType.Guid, true, false, false)]
		UserJobId = 1,
		/// <summary>
		/// UserId and JobId have the third flag false, like UserJobId; only CreateTime has it true.
		/// </summary>
		[EnumTextValue("UserID")]
		[ColumnEnum("UserID", typeof(System.Guid), System.Data.DbType.Guid, false, false, false)]
		UserId = 2,
		[EnumTextValue("JobID")]
		[ColumnEnum("JobID", typeof(System.Guid), System.Data.DbType.Guid, false, false, false)]
		JobId = 3,
		[EnumTextValue("CreateTime")]
		[ColumnEnum("CreateTime", typeof(System.DateTime), System.Data.DbType.DateTime, false, false, true)]
		CreateTime = 4,
	}
	
	/// <summary>
	/// Delegate UserJobEventHandler
	/// </summary>
	public delegate void UserJobEventHandler(object sender, UserJobEventArgs  e);
	
	#endregion
	
} // end namespace
