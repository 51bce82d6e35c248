/*
 * Lists the thirty UserResume columns as UserResumeColumn members numbered 1 to 30 and declares
 * UserResumeEventHandler. Each member pairs its column text with a CLR type, a DbType, three flags
 * and, for strings, a trailing number. Most columns are Unicode String; Photo, ZipCode and
 * IdNumber are AnsiString. The same columns, with matching types and numbers, appear again in
 * VUserJobColumn under other values.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Xml.Serialization;
using System.Xml.Schema;

namespace galvaren.Entities
{
	#region UserResumeColumn enum

	/// <summary>
	/// Enumeration definition for the UserResume Object
	/// </summary>
	[Serializable]
	public enum UserResumeColumn
	{
		/// <summary>
		/// UserResumeId is the only member with the first flag true and the third flag false.
		/// </summary>
		[EnumTextValue("UserResumeID")]
		[ColumnEnum("UserResumeID", typeof(System.Guid), System.Data.DbType.Guid, true, false, false)]
		UserResumeId = 1,
		/// <summary>
		/// UserId has the third flag true here, while UserJobColumn.UserId has it false.
		/// </summary>
		[EnumTextValue("UserID")]
		[ColumnEnum("UserID", typeof(System.Guid), System.Data.DbType.Guid, false, false, true)]
		UserId = 2,
		[EnumTextValue("MajorCategoryID")]
		[ColumnEnum("MajorCategoryID", typeof(System.Guid), System.Data.DbType.Guid, false, false, true)]
		MajorCategoryId = 3,
		[EnumTextValue("RealName")]
		[ColumnEnum("RealName", typeof(System.String), System.Data.DbType.String, false, false, true, 20)]
		RealName = 4,
		/// <summary>
		/// Gender is stored as a Boolean, not as a string.
		/// </summary>
		[EnumTextValue("Gender")]
		[ColumnEnum("Gender", typeof(System.Boolean), System.Data.DbType.Boolean, false, false, true)]
		Gender = 5,
		/// <summary>
		/// Photo is non-Unicode AnsiString with trailing 100.
		/// </summary>
		[EnumTextValue("Photo")]
		[ColumnEnum("Photo", typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 100)]
		Photo = 6,
		[EnumTextValue("BirthDate")]
		[ColumnEnum("BirthDate", typeof(System.DateTime), System.Data.DbType.DateTime, false, false, true)]
		BirthDate = 7,
		/// <summary>
		/// PersonHeight is the only Int32 column in this enum.
		/// </summary>
		[EnumTextValue("PersonHeight")]
		[ColumnEnum("PersonHeight", typeof(System.Int32), System.Data.DbType.Int32, false, false, true)]
		PersonHeight = 8,
		[EnumTextValue("IsMarry")]
		[ColumnEnum("IsMarry", typeof(System.Boolean), System.Data.DbType.Boolean, false, false, true)]
		IsMarry = 9,
		[EnumTextValue("NativePlace")]
		[ColumnEnum("NativePlace", typeof(System.String), System.Data.DbType.String, false, false, true, 20)]
		NativePlace = 10,
		[EnumTextValue("RegisterPlace")]
		[ColumnEnum("RegisterPlace", typeof(System.String), System.Data.DbType.String, false, false, true, 50)]
		RegisterPlace = 11,
		[EnumTextValue("Address")]
		[ColumnEnum("Address", typeof(System.String), System.Data.DbType.String, false, false, true, 200)]
		Address = 12,
		[EnumTextValue("ZipCode")]
		[ColumnEnum("ZipCode", typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 10)]
		ZipCode = 13,
		/// <summary>
		/// The member is IdType but the tag is "IDType"; only the tagged text matches the column.
		/// </summary>
		[EnumTextValue("IDType")]
		[ColumnEnum("IDType", typeof(System.String), System.Data.DbType.String, false, false, true, 20)]
		IdType = 14,
		[EnumTextValue("IDNumber")]
		[ColumnEnum("IDNumber", typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 20)]
		IdNumber = 15,
		/// <summary>
		/// The member name and the tag share the spelling "EducatioinDegred", and a text lookup
		/// must use it exactly.
		/// </summary>
		[EnumTextValue("EducatioinDegred")]
		[ColumnEnum("EducatioinDegred", typeof(System.String), System.Data.DbType.String, false, false, true, 10)]
		EducatioinDegred = 16,
		[EnumTextValue("School")]
		[ColumnEnum("School", typeof(System.String), System.Data.DbType.String, false, false, true, 50)]
		School = 17,
		[EnumTextValue("Language")]
		[ColumnEnum("Language", typeof(System.String), System.Data.DbType.String, false, false, true, 20)]
		Language = 18,
		[EnumTextValue("LanguageLevel")]
		[ColumnEnum("LanguageLevel", typeof(System.String), System.Data.DbType.String, false, false, true, 10)]
		LanguageLevel = 19,
		/// <summary>
		/// WorkYear and Pay are Unicode strings with trailing 10, not numbers, so nothing here
		/// gives them numeric checks.
		/// </summary>
		[EnumTextValue("WorkYear")]
		[ColumnEnum("WorkYear", typeof(System.String), System.Data.DbType.String, false, false, true, 10)]
		WorkYear = 20,
		[EnumTextValue("Pay")]
		[ColumnEnum("Pay", typeof(System.String), System.Data.DbType.String, false, false, true, 10)]
		Pay = 21,
		[EnumTextValue("WorkNature")]
		[ColumnEnum("WorkNature", typeof(System.String), System.Data.DbType.String, false, false, true, 10)]
		WorkNature = 22,
		[EnumTextValue("Phone")]
		[ColumnEnum("Phone", typeof(System.String), System.Data.DbType.String, false, false, true, 20)]
		Phone = 23,
		[EnumTextValue("MobilePhone")]
		[ColumnEnum("MobilePhone", typeof(System.String), System.Data.DbType.String, false, false, true, 20)]
		MobilePhone = 24,
		/// <summary>
		/// Email is Unicode String with 50, while JobEmail in VUserJobColumn is AnsiString.
		/// </summary>
		[EnumTextValue("Email")]
		[ColumnEnum("Email", typeof(System.String), System.Data.DbType.String, false, false, true, 50)]
		Email = 25,
		/// <summary>
		/// OtherContact carries 250, the largest trailing number in this enum.
		/// </summary>
		[EnumTextValue("OtherContact")]
		[ColumnEnum("OtherContact", typeof(System.String), System.Data.DbType.String, false, false, true, 250)]
		OtherContact = 26,
		[EnumTextValue("HaveFriends")]
		[ColumnEnum("HaveFriends", typeof(System.Boolean), System.Data.DbType.Boolean, false, false, true)]
		HaveFriends = 27,
		/// <summary>
		/// Enclosure1 to Enclosure3 share one shape: Unicode String with 50.
		/// </summary>
		[EnumTextValue("Enclosure1")]
		[ColumnEnum("Enclosure1", typeof(System.String), System.Data.DbType.String, false, false, true, 50)]
		Enclosure1 = 28,
		[EnumTextValue("Enclosure2")]
		[ColumnEnum("Enclosure2", typeof(System.String), System.Data.DbType.String, false, false, true, 50)]
		Enclosure2 = 29,
		[EnumTextValue("Enclosure3")]
		[ColumnEnum("Enclosure3", typeof(System.String), System.Data.DbType.String, false, false, true, 50)]
		Enclosure3 = 30,
	}
	
	/// <summary>
	/// Delegate UserResumeEventHandler
	/// </summary>
	public delegate void UserResumeEventHandler(object sender, UserResumeEventArgs  e);
	
	#endregion
	
} // end namespace
