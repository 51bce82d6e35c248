/*
 * Lists the 53 vUserJob columns as VUserJobColumn members numbered 0 to 52, with no delegate or
 * entity class. The columns repeat the UserJob fields, the UserInfo account fields, job fields,
 * the UserResume fields and two job project fields, each with the same text, DbType and trailing
 * number as in its own enum. Only UserJobId has the third flag false, and no member has the first
 * flag true. Because the values differ from the source enums, columns must be matched by tagged
 * text and not by casting.
 */
using System;
using System.Data;
using System.Data.Common;

using System.Xml.Serialization;
using System.Xml.Schema;

namespace galvaren.Entities
{
	#region VUserJobColumn enum

	/// <summary>
	/// Enumeration definition for the vUserJob Object
	/// </summary>
	[Serializable]
	public enum VUserJobColumn{
		/// <summary>
		/// The values start at 0 here, while UserJobColumn.UserJobId is 1.
		/// </summary>
		[EnumTextValue("UserJobID")]		
		[ColumnEnum("UserJobID", typeof(System.Guid), System.Data.DbType.Guid, false, false, false)]		
		UserJobId = 0,   
		/// <summary>
		/// CreateTime is value 1 here but 4 in UserJobColumn.
		/// </summary>
		[EnumTextValue("CreateTime")]
		[ColumnEnum("CreateTime", typeof(System.DateTime), System.Data.DbType.DateTime, false, false, true)]		
		CreateTime = 1,
		/// <summary>
		/// UserId has the third flag true here, while UserJobColumn.UserId has it false.
		/// </summary>
		[EnumTextValue("UserID")]
		[ColumnEnum("UserID", typeof(System.Guid), System.Data.DbType.Guid, false, false, true)]		
		UserId = 2,
		/// <summary>
		/// The four account columns match UserInfoColumn values 2 to 5 in type and number, but they
		/// sit at values 3 to 6 here.
		/// </summary>
		[EnumTextValue("UserName")]
		[ColumnEnum("UserName", typeof(System.String), System.Data.DbType.String, false, false, true, 20)]		
		UserName = 3,
		[EnumTextValue("UserPassword")]
		[ColumnEnum("UserPassword", typeof(System.String), System.Data.DbType.String, false, false, true, 20)]		
		UserPassword = 4,
		[EnumTextValue("UserPwdQuestion")]
		[ColumnEnum("UserPwdQuestion", typeof(System.String), System.Data.DbType.String, false, false, true, 50)]		
		UserPwdQuestion = 5,
		[EnumTextValue("UserPwdAnswer")]
		[ColumnEnum("UserPwdAnswer", typeof(System.String), System.Data.DbType.String, false, false, true, 50)]		
		UserPwdAnswer = 6,
		/// <summary>
		/// JobId has the third flag true here, while UserJobColumn.JobId has it false.
		/// </summary>
		[EnumTextValue("JobID")]
		[ColumnEnum("JobID", typeof(System.Guid), System.Data.DbType.Guid, false, false, true)]		
		JobId = 7,
		[EnumTextValue("JobCode")]
		[ColumnEnum("JobCode", typeof(System.String), System.Data.DbType.String, false, false, true, 20)]		
		JobCode = 8,
		[EnumTextValue("JobName")]
		[ColumnEnum("JobName", typeof(System.String), System.Data.DbType.String, false, false, true, 20)]		
		JobName = 9,
		[EnumTextValue("JobProjectName")]
		[ColumnEnum("JobProjectName", typeof(System.String), System.Data.DbType.String, false, false, true, 50)]		
		JobProjectName = 10,
		[EnumTextValue("JobNature")]
		[ColumnEnum("JobNature", typeof(System.String), System.Data.DbType.String, false, false, true, 10)]		
		JobNature = 11,
		/// <summary>
		/// JobStartTime and JobEndTime are DateTime, unlike the String dates in VEducationColumn.
		/// </summary>
		[EnumTextValue("JobStartTime")]
		[ColumnEnum("JobStartTime", typeof(System.DateTime), System.Data.DbType.DateTime, false, false, true)]		
		JobStartTime = 12,
		[EnumTextValue("JobEndTime")]
		[ColumnEnum("JobEndTime", typeof(System.DateTime), System.Data.DbType.DateTime, false, false, true)]		
		JobEndTime = 13,
		[EnumTextValue("JobCity")]
		[ColumnEnum("JobCity", typeof(System.String), System.Data.DbType.String, false, false, true, 20)]		
		JobCity = 14,
		/// <summary>
		/// JobPersonCount is Int32, like PersonHeight at value 28.
		/// </summary>
		[EnumTextValue("JobPersonCount")]
		[ColumnEnum("JobPersonCount", typeof(System.Int32), System.Data.DbType.Int32, false, false, true)]		
		JobPersonCount = 15,
		[EnumTextValue("JobExperience")]
		[ColumnEnum("JobExperience", typeof(System.String), System.Data.DbType.String, false, false, true, 200)]		
		JobExperience = 16,
		[EnumTextValue("JobDepartmentName")]
		[ColumnEnum("JobDepartmentName", typeof(System.String), System.Data.DbType.String, false, false, true, 20)]		
		JobDepartmentName = 17,
		[EnumTextValue("JobProfession")]
		[ColumnEnum("JobProfession", typeof(System.String), System.Data.DbType.String, false, false, true, 200)]		
		JobProfession = 18,
		/// <summary>
		/// JobEmail is AnsiString, while Email at value 45 is Unicode String, so the two take
		/// different parameter types.
		/// </summary>
		[EnumTextValue("JobEmail")]
		[ColumnEnum("JobEmail", typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 50)]		
		JobEmail = 19,
		/// <summary>
		/// JobRemark carries 2147483647 (Int32.MaxValue), like Remark in VEducationColumn.
		/// </summary>
		[EnumTextValue("JobRemark")]
		[ColumnEnum("JobRemark", typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 2147483647)]		
		JobRemark = 20,
		[EnumTextValue("JobOtherContact")]
		[ColumnEnum("JobOtherContact", typeof(System.String), System.Data.DbType.String, false, false, true, 100)]		
		JobOtherContact = 21,
		/// <summary>
		/// The resume columns run from here to Enclosure3; UserResumeId is 1 in UserResumeColumn
		/// and 22 here.
		/// </summary>
		[EnumTextValue("UserResumeID")]
		[ColumnEnum("UserResumeID", typeof(System.Guid), System.Data.DbType.Guid, false, false, true)]		
		UserResumeId = 22,
		/// <summary>
		/// From MajorCategoryId on, each value is its UserResumeColumn value plus 20: RealName 4
		/// becomes 24, and Enclosure3 30 becomes 50.
		/// </summary>
		[EnumTextValue("MajorCategoryID")]
		[ColumnEnum("MajorCategoryID", typeof(System.Guid), System.Data.DbType.Guid, false, false, true)]		
		MajorCategoryId = 23,
		[EnumTextValue("RealName")]
		[ColumnEnum("RealName", typeof(System.String), System.Data.DbType.String, false, false, true, 20)]		
		RealName = 24,
		[EnumTextValue("Gender")]
		[ColumnEnum("Gender", typeof(System.Boolean), System.Data.DbType.Boolean, false, false, true)]		
		Gender = 25,
		[EnumTextValue("Photo")]
		[ColumnEnum("Photo", typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 100)]		
		Photo = 26,
		[EnumTextValue("BirthDate")]
		[ColumnEnum("BirthDate", typeof(System.DateTime), System.Data.DbType.DateTime, false, false, true)]		
		BirthDate = 27,
		[EnumTextValue("PersonHeight")]
		[ColumnEnum("PersonHeight", typeof(System.Int32), System.Data.DbType.Int32, false, false, true)]		
		PersonHeight = 28,
		[EnumTextValue("IsMarry")]
		[ColumnEnum("IsMarry", typeof(System.Boolean), System.Data.DbType.Boolean, false, false, true)]		
		IsMarry = 29,
		[EnumTextValue("NativePlace")]
		[ColumnEnum("NativePlace", typeof(System.String), System.Data.DbType.String, false, false, true, 20)]		
		NativePlace = 30,
		[EnumTextValue("RegisterPlace")]
		[ColumnEnum("RegisterPlace", typeof(System.String), System.Data.DbType.String, false, false, true, 50)]		
		RegisterPlace = 31,
		[EnumTextValue("Address")]
		[ColumnEnum("Address", typeof(System.String), System.Data.DbType.String, false, false, true, 200)]		
		Address = 32,
		[EnumTextValue("ZipCode")]
		[ColumnEnum("ZipCode", typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 10)]		
		ZipCode = 33,
		[EnumTextValue("IDType")]
		[ColumnEnum("IDType", typeof(System.String), System.Data.DbType.String, false, false, true, 20)]		
		IdType = 34,
		[EnumTextValue("IDNumber")]
		[ColumnEnum("IDNumber", typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 20)]		
		IdNumber = 35,
		/// <summary>
		/// The tag keeps "EducatioinDegred" exactly, as in UserResumeColumn.
		/// </summary>
		[EnumTextValue("EducatioinDegred")]
		[ColumnEnum("EducatioinDegred", typeof(System.String), System.Data.DbType.String, false, false, true, 10)]		
		EducatioinDegred = 36,
		[EnumTextValue("School")]
		[ColumnEnum("School", typeof(System.String), System.Data.DbType.String, false, false, true, 50)]		
		School = 37,
		[EnumTextValue("Language")]
		[ColumnEnum("Language", typeof(System.String), System.Data.DbType.String, false, false, true, 20)]		
		Language = 38,
		[EnumTextValue("LanguageLevel")]
		[ColumnEnum("LanguageLevel", typeof(System.String), System.Data.DbType.String, false, false, true, 10)]		
		LanguageLevel = 39,
		[EnumTextValue("WorkYear")]
		[ColumnEnum("WorkYear", typeof(System.String), System.Data.DbType.String, false, false, true, 10)]		
		WorkYear = 40,
		[EnumTextValue("Pay")]
		[ColumnEnum("Pay", typeof(System.String), System.Data.DbType.String, false, false, true, 10)]		
		Pay = 41,
		[EnumTextValue("WorkNature")]
		[ColumnEnum("WorkNature", typeof(System.String), System.Data.DbType.String, false, false, true, 10)]		
		WorkNature = 42,
		[EnumTextValue("Phone")]
		[ColumnEnum("Phone", typeof(System.String), System.Data.DbType.String, false, false, true, 20)]		
		Phone = 43,
		[EnumTextValue("MobilePhone")]
		[ColumnEnum("MobilePhone", typeof(System.String), System.Data.DbType.String, false, false, true, 20)]		
		MobilePhone = 44,
		[EnumTextValue("Email")]
		[ColumnEnum("Email", typeof(System.String), System.Data.DbType.String, false, false, true, 50)]		
		Email = 45,
		[EnumTextValue("OtherContact")]
		[ColumnEnum("OtherContact", typeof(System.String), System.Data.DbType.String, false, false, true, 250)]		
		OtherContact = 46,
		[EnumTextValue("HaveFriends")]
		[ColumnEnum("HaveFriends", typeof(System.Boolean), System.Data.DbType.Boolean, false, false, true)]		
		HaveFriends = 47,
		[EnumTextValue("Enclosure1")]
		[ColumnEnum("Enclosure1", typeof(System.String), System.Data.DbType.String, false, false, true, 50)]		
		Enclosure1 = 48,
		[EnumTextValue("Enclosure2")]
		[ColumnEnum("Enclosure2", typeof(System.String), System.Data.DbType.String, false, false, true, 50)]		
		Enclosure2 = 49,
		[EnumTextValue("Enclosure3")]
		[ColumnEnum("Enclosure3", typeof(System.String), System.Data.DbType.String, false, false, true, 50)]		
		Enclosure3 = 50,
		/// <summary>
		/// JobProjectKey is AnsiString with trailing 50.
		/// </summary>
		[EnumTextValue("JobProjectKey")]
		[ColumnEnum("JobProjectKey", typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 50)]		
		JobProjectKey = 51,
		/// <summary>
		/// JobProjectId is the last member, value 52.
		/// </summary>
		[EnumTextValue("JobProjectID")]
		[ColumnEnum("JobProjectID", typeof(System.Guid), System.Data.DbType.Guid, false, false, true)]		
		JobProjectId = 52,
	}//End enum
	#endregion VUserJobColumn
	
} // end namespace
