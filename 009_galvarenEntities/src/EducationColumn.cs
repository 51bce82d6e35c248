/*
 * Names each column of the Education table as an enum member and ties it, through attributes, to
 * its column text, its .NET type and its database type.
 */
using System;

namespace galvaren.Entities
{
	/// <summary>
	/// Enumeration definition for the Education Object
	/// </summary>
	[Serializable]
	public enum EducationColumn
	{
		/// <summary>
		/// Members are numbered from 1, so the default value 0 names no column. EducationId is the
		/// column EducationKey holds, and it is the only member whose three flags read true, false,
		/// false.
		/// </summary>
		[EnumTextValue("EducationID")]
		[ColumnEnum("EducationID", typeof(System.Guid), System.Data.DbType.Guid, true, false, false)]
		EducationId = 1,
		[EnumTextValue("UserResumeID")]
		[ColumnEnum("UserResumeID", typeof(System.Guid), System.Data.DbType.Guid, false, false, true)]
		UserResumeId = 2,
		[EnumTextValue("MajorCategoryID")]
		[ColumnEnum("MajorCategoryID", typeof(System.Guid), System.Data.DbType.Guid, false, false, true)]
		MajorCategoryId = 3,
		[EnumTextValue("SchoolName")]
		[ColumnEnum("SchoolName", typeof(System.String), System.Data.DbType.String, false, false, true)]
		SchoolName = 4,
		[EnumTextValue("Degree")]
		[ColumnEnum("Degree", typeof(System.String), System.Data.DbType.String, false, false, true)]
		Degree = 5,
		/// <summary>
		/// StartDate and EndDate are mapped as String and DbType.String, not as dates.
		/// </summary>
		[EnumTextValue("StartDate")]
		[ColumnEnum("StartDate", typeof(System.String), System.Data.DbType.String, false, false, true)]
		StartDate = 6,
		[EnumTextValue("EndDate")]
		[ColumnEnum("EndDate", typeof(System.String), System.Data.DbType.String, false, false, true)]
		EndDate = 7,
		[EnumTextValue("Major")]
		[ColumnEnum("Major", typeof(System.String), System.Data.DbType.String, false, false, true)]
		Major = 8,
		[EnumTextValue("City")]
		[ColumnEnum("City", typeof(System.String), System.Data.DbType.String, false, false, true)]
		City = 9,
		/// <summary>
		/// Remark alone maps to DbType.AnsiString, where the other text columns use DbType.String.
		/// </summary>
		[EnumTextValue("Remark")]
		[ColumnEnum("Remark", typeof(System.String), System.Data.DbType.AnsiString, false, false, true)]
		Remark = 10,
	}
}
