/*
 * Lists the eleven vEducation columns as VEducationColumn members numbered 0 to 10. No member has
 * the first flag true, only the first member has the third flag false, and this file declares no
 * delegate or entity class.
 */
using System;
using System.Data;
using System.Data.Common;

using System.Xml.Serialization;
using System.Xml.Schema;

namespace galvaren.Entities
{
	#region VEducationColumn enum

	/// <summary>
	/// Enumeration definition for the vEducation Object
	/// </summary>
	[Serializable]
	public enum VEducationColumn{
		/// <summary>
		/// EducationId is the only member with the third flag false.
		/// </summary>
		[EnumTextValue("EducationID")]		
		[ColumnEnum("EducationID", typeof(System.Guid), System.Data.DbType.Guid, false, false, false)]		
		EducationId = 0,   
		/// <summary>
		/// UserResumeId and MajorCategoryId are Guid columns with the same text as the columns in
		/// UserResumeColumn.
		/// </summary>
		[EnumTextValue("UserResumeID")]
		[ColumnEnum("UserResumeID", typeof(System.Guid), System.Data.DbType.Guid, false, false, true)]		
		UserResumeId = 1,
		[EnumTextValue("MajorCategoryID")]
		[ColumnEnum("MajorCategoryID", typeof(System.Guid), System.Data.DbType.Guid, false, false, true)]		
		MajorCategoryId = 2,
		[EnumTextValue("SchoolName")]
		[ColumnEnum("SchoolName", typeof(System.String), System.Data.DbType.String, false, false, true, 20)]		
		SchoolName = 3,
		[EnumTextValue("Major")]
		[ColumnEnum("Major", typeof(System.String), System.Data.DbType.String, false, false, true, 50)]		
		Major = 4,
		[EnumTextValue("Degree")]
		[ColumnEnum("Degree", typeof(System.String), System.Data.DbType.String, false, false, true, 20)]		
		Degree = 5,
		/// <summary>
		/// StartDate and EndDate are Unicode strings with trailing 10, not DateTime, so any date
		/// meaning is up to whatever reads them.
		/// </summary>
		[EnumTextValue("StartDate")]
		[ColumnEnum("StartDate", typeof(System.String), System.Data.DbType.String, false, false, true, 10)]		
		StartDate = 6,
		[EnumTextValue("EndDate")]
		[ColumnEnum("EndDate", typeof(System.String), System.Data.DbType.String, false, false, true, 10)]		
		EndDate = 7,
		[EnumTextValue("City")]
		[ColumnEnum("City", typeof(System.String), System.Data.DbType.String, false, false, true, 10)]		
		City = 8,
		/// <summary>
		/// Remark is AnsiString with trailing 2147483647, which equals Int32.MaxValue; the other
		/// strings here carry small numbers.
		/// </summary>
		[EnumTextValue("Remark")]
		[ColumnEnum("Remark", typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 2147483647)]		
		Remark = 9,
		/// <summary>
		/// MajorCategoryName is the only column in this enum that is not an id and not from an
		/// education field.
		/// </summary>
		[EnumTextValue("MajorCategoryName")]
		[ColumnEnum("MajorCategoryName", typeof(System.String), System.Data.DbType.String, false, false, true, 50)]		
		MajorCategoryName = 10,
	}//End enum
	#endregion VEducationColumn
	
} // end namespace
