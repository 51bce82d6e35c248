namespace galvaren.Entities
{
	using System;
	
	
	/// <summary>
	/// Represent all fields in the dbo.VUserResume table.
	/// </summary>
	[Serializable]
	public enum VUserResumeColumn 
	{
		/// <summary>
		/// Represent all fields in the MajorCategoryName fields in the dbo.VUserResume table.
		/// </summary>
		[ColumnEnum("MajorCategoryName", typeof(System.String), System.Data.DbType.String, false, false, true, 50)]
		[EnumTextValue("MajorCategoryName")] 
		MajorCategoryName,
		
		/// <summary>
		/// Represent all fields in the UserResumeID fields in the dbo.VUserResume table.
		/// </summary>
		[ColumnEnum("UserResumeID", typeof(System.Guid), System.Data.DbType.Guid, false, false, false)]
		[EnumTextValue("UserResumeID")] 
		UserResumeId,
		
		/// <summary>
		/// Represent all fields in the UserID fields in the dbo.VUserResume table.
		/// </summary>
		[ColumnEnum("UserID", typeof(System.Guid), System.Data.DbType.Guid, false, false, true)]
		[EnumTextValue("UserID")] 
		UserId,
		
		/// <summary>
		/// Represent all fields in the MajorCategoryID fields in the dbo.VUserResume table.
		/// </summary>
		[ColumnEnum("MajorCategoryID", typeof(System.Guid), System.Data.DbType.Guid, false, false, true)]
		[EnumTextValue("MajorCategoryID")] 
		MajorCategoryId,
		
		/// <summary>
		/// Represent all fields in the RealName fields in the dbo.VUserResume table.
		/// </summary>
		[ColumnEnum("RealName", typeof(System.String), System.Data.DbType.String, false, false, true, 20)]
		[EnumTextValue("RealName")] 
		RealName,
		
		/// <summary>
		/// Represent all fields in the Gender fields in the dbo.VUserResume table.
		/// </summary>
		[ColumnEnum("Gender", typeof(System.Boolean), System.Data.DbType.Boolean, false, false, true)]
		[EnumTextValue("Gender")] 
		Gender,
		
		/// <summary>
		/// Represent all fields in the Photo fields in the dbo.VUserResume table.
		/// </summary>
		[ColumnEnum("Photo", typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 100)]
		[EnumTextValue("Photo")] 
		Photo,
		
		/// <summary>
		/// Represent all fields in the BirthDate fields in the dbo.VUserResume table.
		/// </summary>
		[ColumnEnum("BirthDate", typeof(System.DateTime), System.Data.DbType.DateTime, false, false, true)]
		[EnumTextValue("BirthDate")] 
		BirthDate,
		
		/// <summary>
		/// Represent all fields in the PersonHeight fields in the dbo.VUserResume table.
		/// </summary>
		[ColumnEnum("PersonHeight", typeof(System.Int32), System.Data.DbType.Int32, false, false, true)]
		[EnumTextValue("PersonHeight")] 
		PersonHeight,
		
		/// <summary>
		/// Represent all fields in the IsMarry fields in the dbo.VUserResume table.
		/// </summary>
		[ColumnEnum("IsMarry", typeof(System.Boolean), System.Data.DbType.Boolean, false, false, true)]
		[EnumTextValue("IsMarry")] 
		IsMarry,
		
		/// <summary>
		/// Represent all fields in the NativePlace fields in the dbo.VUserResume table.
		/// </summary>
		[ColumnEnum("NativePlace", typeof(System.String), System.Data.DbType.String, false, false, true, 20)]
		[EnumTextValue("NativePlace")] 
		NativePlace,
		
		/// <summary>
		/// Represent all fields in the RegisterPlace fields in the dbo.VUserResume table.
		/// </summary>
		[ColumnEnum("RegisterPlace", typeof(System.String), System.Data.DbType.String, false, false, true, 50)]
		[EnumTextValue("RegisterPlace")] 
		RegisterPlace,
		
		/// <summary>
		/// Represent all fields in the Address fields in the dbo.VUserResume table.
		/// </summary>
		[ColumnEnum("Address", typeof(System.String), System.Data.DbType.String, false, false, true, 200)]
		[EnumTextValue("Address")] 
		Address,
		
		/// <summary>
		/// Represent all fields in the ZipCode fields in the dbo.VUserResume table.
		/// </summary>
		[ColumnEnum("ZipCode", typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 10)]
		[EnumTextValue("ZipCode")] 
		ZipCode,
		
		/// <summary>
		/// Represent all fields in the IDType fields in the dbo.VUserResume table.
		/// </summary>
		[ColumnEnum("IDType", typeof(System.String), System.Data.DbType.String, false, false, true, 20)]
		[EnumTextValue("IDType")] 
		IdType,
		
		/// <summary>
		/// Represent all fields in the IDNumber fields in the dbo.VUserResume table.
		/// </summary>
		[ColumnEnum("IDNumber", typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 20)]
		[EnumTextValue("IDNumber")] 
		IdNumber,
		
		/// <summary>
		/// Represent all fields in the EducatioinDegred fields in the dbo.VUserResume table.
		/// </summary>
		[ColumnEnum("EducatioinDegred", typeof(System.String), System.Data.DbType.String, false, false, true, 10)]
		[EnumTextValue("EducatioinDegred")] 
		EducatioinDegred,
		
		/// <summary>
		/// Represent all fields in the School fields in the dbo.VUserResume table.
		/// </summary>
		[ColumnEnum("School", typeof(System.String), System.Data.DbType.String, false, false, true, 50)]
		[EnumTextValue("School")] 
		School,
		
		/// <summary>
		/// Represent all fields in the Language fields in the dbo.VUserResume table.
		/// </summary>
		[ColumnEnum("Language", typeof(System.String), System.Data.DbType.String, false, false, true, 20)]
		[EnumTextValue("Language")] 
		Language,
		
		/// <summary>
		/// Represent all fields in the LanguageLevel fields in the dbo.VUserResume table.
		/// </summary>
		[ColumnEnum("LanguageLevel", typeof(System.String), System.Data.DbType.String, false, false, true, 10)]
		[EnumTextValue("LanguageLevel")] 
		LanguageLevel,
		
		/// <summary>
		/// Represent all fields in the WorkYear fields in the dbo.VUserResume table.
		/// </summary>
		[ColumnEnum("WorkYear", typeof(System.String), System.Data.DbType.String, false, false, true, 10)]
		[EnumTextValue("WorkYear")] 
		WorkYear,
		
		/// <summary>
		/// Represent all fields in the Pay fields in the dbo.VUserResume table.
		/// </summary>
		[ColumnEnum("Pay", typeof(System.String), System.Data.DbType.String, false, false, true, 10)]
		[EnumTextValue("Pay")] 
		Pay,
		
		/// <summary>
		/// Represent all fields in the WorkNature fields in the dbo.VUserResume table.
		/// </summary>
		[ColumnEnum("WorkNature", typeof(System.String), System.Data.DbType.String, false, false, true, 10)]
		[EnumTextValue("WorkNature")] 
		WorkNature,
		
		/// <summary>
		/// Represent all fields in the Phone fields in the dbo.VUserResume table.
		/// </summary>
		[ColumnEnum("Phone", typeof(System.String), System.Data.DbType.String, false, false, true, 20)]
		[EnumTextValue("Phone")] 
		Phone,
		
		/// <summary>
		/// Represent all fields in the MobilePhone fields in the dbo.VUserResume table.
		/// </summary>
		[ColumnEnum("MobilePhone", typeof(System.String), System.Data.DbType.String, false, false, true, 20)]
		[EnumTextValue("MobilePhone")] 
		MobilePhone,
		
		/// <summary>
		/// Represent all fields in the Email fields in the dbo.VUserResume table.
		/// </summary>
		[ColumnEnum("Email", typeof(System.String), System.Data.DbType.String, false, false, true, 50)]
		[EnumTextValue("Email")] 
		Email,
		
		/// <summary>
		/// Represent all fields in the OtherContact fields in the dbo.VUserResume table.
		/// </summary>
		[ColumnEnum("OtherContact", typeof(System.String), System.Data.DbType.String, false, false, true, 250)]
		[EnumTextValue("OtherContact")] 
		OtherContact,
		
		/// <summary>
		/// Represent all fields in the HaveFriends fields in the dbo.VUserResume table.
		/// </summary>
		[ColumnEnum("HaveFriends", typeof(System.Boolean), System.Data.DbType.Boolean, false, false, true)]
		[EnumTextValue("HaveFriends")] 
		HaveFriends,
		
		/// <summary>
		/// Represent all fields in the Enclosure1 fields in the dbo.VUserResume table.
		/// </summary>
		[ColumnEnum("Enclosure1", typeof(System.String), System.Data.DbType.String, false, false, true, 50)]
		[EnumTextValue("Enclosure1")] 
		Enclosure1,
		
		/// <summary>
		/// Represent all fields in the Enclosure2 fields in the dbo.VUserResume table.
		/// </summary>
		[ColumnEnum("Enclosure2", typeof(System.String), System.Data.DbType.String, false, false, true, 50)]
		[EnumTextValue("Enclosure2")] 
		Enclosure2,
		
		/// <summary>
		/// Represent all fields in the Enclosure3 fields in the dbo.VUserResume table.
		/// </summary>
		[ColumnEnum("Enclosure3", typeof(System.String), System.Data.DbType.String, false, false, true, 50)]
		[EnumTextValue("Enclosure3")] 
		Enclosure3,
	}
}
