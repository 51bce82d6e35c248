/*
 * Declares, for each entity, an enum whose members name the related types that can be attached to
 * it, each member tagged with a ChildEntityType attribute holding that type. A member tagged with
 * TList<T> stands for a collection of related records, while a plain entity type stands for one
 * related record. Numbering restarts at 0 in every enum, so a value means something only together
 * with its enum type. LoadPolicy adds a two-way choice between preserving and discarding changes.
 */
using System.Data.SqlClient;
using Microsoft.Practices.EnterpriseLibrary.Data;
using galvaren.Entities;
using galvaren.Data;

namespace galvaren.Data.Bases
{
	// ImageCategory
	public enum ImagesChildEntityTypes
	{
		[ChildEntityType(typeof(ImageCategory))]
		ImageCategory = 0
	}
	// JobInfo
	public enum JobInfoChildEntityTypes
	{
		[ChildEntityType(typeof(TList<UserJob>))]
		UserJobCollection = 0
	}
	// AdCategory
	public enum LinksChildEntityTypes
	{
		[ChildEntityType(typeof(AdCategory))]
		AdCategory = 0
	}
	// MajorCategory
	public enum MajorCategoryChildEntityTypes
	{
		[ChildEntityType(typeof(TList<Education>))]
		EducationCollection = 0
	}
	// NewsCategory
	public enum NewsCategoryChildEntityTypes
	{
		[ChildEntityType(typeof(TList<News>))]
		NewsCollection = 0
	}
	// News
	public enum NewsChildEntityTypes
	{
		[ChildEntityType(typeof(NewsCategory))]
		NewsCategory = 0
	}
	// PollCategory
	public enum PollCategoryChildEntityTypes
	{
		[ChildEntityType(typeof(TList<PollTitles>))]
		PollTitlesCollection = 0
	}
	// PollTitleItems
	public enum PollTitleItemsChildEntityTypes
	{
		[ChildEntityType(typeof(PollTitles))]
		PollTitles = 0
	}
	// PollTitles
	public enum PollTitlesChildEntityTypes
	{
		[ChildEntityType(typeof(PollCategory))]
		PollCategory = 0,
		/// <summary>
		/// PollTitles relates both ways, to one PollCategory above it as 0 and to a TList of
		/// PollTitleItems below it as 1.
		/// </summary>
		[ChildEntityType(typeof(TList<PollTitleItems>))]
		PollTitleItemsCollection = 1
	}
	// Rights
	public enum RightsChildEntityTypes
	{
		[ChildEntityType(typeof(TList<AdminUserRights>))]
		AdminUserRightsCollection = 0
	}
	// UserInfo
	public enum UserInfoChildEntityTypes
	{
		[ChildEntityType(typeof(TList<UserJob>))]
		UserJobCollection = 0
	}
	// UserJob
	public enum UserJobChildEntityTypes
	{
		[ChildEntityType(typeof(UserInfo))]
		UserInfo = 0,
		[ChildEntityType(typeof(JobInfo))]
		JobInfo = 1
	}
	// UserResume
	public enum UserResumeChildEntityTypes
	{
		[ChildEntityType(typeof(TList<Education>))]
		EducationCollection = 0,
		[ChildEntityType(typeof(TList<WorkExperience>))]
		WorkExperienceCollection = 1
	}
	// WorkExperience
	public enum WorkExperienceChildEntityTypes
	{
		[ChildEntityType(typeof(UserResume))]
		UserResume = 0
	}

	/// <summary>
	/// PreserveChanges is 0, so a default LoadPolicy value selects it.
	/// </summary>
	public enum LoadPolicy
	{
		PreserveChanges = 0,
		DiscardChanges = 1
	}
}
