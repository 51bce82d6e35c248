namespace galvaren.Entities
{
	using System;
	
	
	/// <summary>
	/// Represent all fields in the dbo.WorkExperience table.
	/// </summary>
	[Serializable]
	public enum WorkExperienceColumn 
	{
		/// <summary>
		/// Represent all fields in the ExperienceID fields in the dbo.WorkExperience table.
		/// </summary>
		[ColumnEnum("ExperienceID", typeof(System.Guid), System.Data.DbType.Guid, true, false, false)]
		[EnumTextValue("ExperienceID")] 
		ExperienceId = 1,
		
		/// <summary>
		/// Represent all fields in the UserResumeID fields in the dbo.WorkExperience table.
		/// </summary>
		[ColumnEnum("UserResumeID", typeof(System.Guid), System.Data.DbType.Guid, false, false, true)]
		[EnumTextValue("UserResumeID")] 
		UserResumeId,
		
		/// <summary>
		/// Represent all fields in the WorkCompanyName fields in the dbo.WorkExperience table.
		/// </summary>
		[ColumnEnum("WorkCompanyName", typeof(System.String), System.Data.DbType.String, false, false, true, 50)]
		[EnumTextValue("WorkCompanyName")] 
		WorkCompanyName,
		
		/// <summary>
		/// Represent all fields in the WorkDate fields in the dbo.WorkExperience table.
		/// </summary>
		[ColumnEnum("WorkDate", typeof(System.String), System.Data.DbType.String, false, false, true, 50)]
		[EnumTextValue("WorkDate")] 
		WorkDate,
		
		/// <summary>
		/// Represent all fields in the WorkJobTitle fields in the dbo.WorkExperience table.
		/// </summary>
		[ColumnEnum("WorkJobTitle", typeof(System.String), System.Data.DbType.String, false, false, true, 20)]
		[EnumTextValue("WorkJobTitle")] 
		WorkJobTitle,
		
		/// <summary>
		/// Represent all fields in the WorkLocation fields in the dbo.WorkExperience table.
		/// </summary>
		[ColumnEnum("WorkLocation", typeof(System.String), System.Data.DbType.String, false, false, true, 20)]
		[EnumTextValue("WorkLocation")] 
		WorkLocation,
		
		/// <summary>
		/// Represent all fields in the WorkResponsibilities fields in the dbo.WorkExperience table.
		/// </summary>
		[ColumnEnum("WorkResponsibilities", typeof(System.String), System.Data.DbType.AnsiString, false, false, true)]
		[EnumTextValue("WorkResponsibilities")] 
		WorkResponsibilities,
	}
}
