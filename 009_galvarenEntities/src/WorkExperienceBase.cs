using System;

namespace galvaren.Entities
{
	///<summary>
	/// An object representation of the 'WorkExperience' table: its columns, the entities it points at and the lists that point at it.
	///</summary>
	[Serializable]
	[CLSCompliant(true)]
	public abstract class WorkExperienceBase : EntityBase, IWorkExperience
	{
		#region Variable Declarations

		private Guid experienceId;
		private Guid originalExperienceId;
		private Guid? userResumeId;
		private string workCompanyName;
		private string workDate;
		private string workJobTitle;
		private string workLocation;
		private string workResponsibilities;
		private UserResume userResumeIdSource;

		#endregion

		#region Properties

		/// <summary>
		/// Gets or sets the ExperienceID column.
		/// </summary>
		public virtual Guid ExperienceId
		{
			get { return experienceId; }
			set
			{
				if (experienceId == value) return;
				experienceId = value;
				OnPropertyChanged("ExperienceId");
			}
		}

		/// <summary>
		/// Gets or sets the ExperienceId the row had when it was loaded or last saved.
		/// </summary>
		public virtual Guid OriginalExperienceId
		{
			get { return originalExperienceId; }
			set { originalExperienceId = value; }
		}

		/// <summary>
		/// Gets or sets the UserResumeID column.
		/// </summary>
		public virtual Guid? UserResumeId
		{
			get { return userResumeId; }
			set
			{
				if (userResumeId == value) return;
				userResumeId = value;
				OnPropertyChanged("UserResumeId");
			}
		}

		/// <summary>
		/// Gets or sets the WorkCompanyName column.
		/// </summary>
		public virtual string WorkCompanyName
		{
			get { return workCompanyName; }
			set
			{
				if (workCompanyName == value) return;
				workCompanyName = value;
				OnPropertyChanged("WorkCompanyName");
			}
		}

		/// <summary>
		/// Gets or sets the WorkDate column.
		/// </summary>
		public virtual string WorkDate
		{
			get { return workDate; }
			set
			{
				if (workDate == value) return;
				workDate = value;
				OnPropertyChanged("WorkDate");
			}
		}

		/// <summary>
		/// Gets or sets the WorkJobTitle column.
		/// </summary>
		public virtual string WorkJobTitle
		{
			get { return workJobTitle; }
			set
			{
				if (workJobTitle == value) return;
				workJobTitle = value;
				OnPropertyChanged("WorkJobTitle");
			}
		}

		/// <summary>
		/// Gets or sets the WorkLocation column.
		/// </summary>
		public virtual string WorkLocation
		{
			get { return workLocation; }
			set
			{
				if (workLocation == value) return;
				workLocation = value;
				OnPropertyChanged("WorkLocation");
			}
		}

		/// <summary>
		/// Gets or sets the WorkResponsibilities column.
		/// </summary>
		public virtual string WorkResponsibilities
		{
			get { return workResponsibilities; }
			set
			{
				if (workResponsibilities == value) return;
				workResponsibilities = value;
				OnPropertyChanged("WorkResponsibilities");
			}
		}

		/// <summary>
		/// Gets or sets the <see cref="UserResume"/> that UserResumeId points at, when deep loaded.
		/// </summary>
		public virtual UserResume UserResumeIdSource
		{
			get { return userResumeIdSource; }
			set { userResumeIdSource = value; }
		}

		#endregion

		#region Table Meta Data

		/// <summary>
		/// The name of the table.
		/// </summary>
		public override string TableName
		{
			get { return "WorkExperience"; }
		}

		/// <summary>
		/// The names of the table's columns.
		/// </summary>
		public override string[] TableColumns
		{
			get { return new string[] { "ExperienceID", "UserResumeID", "WorkCompanyName", "WorkDate", "WorkJobTitle", "WorkLocation", "WorkResponsibilities" }; }
		}

		#endregion

		/// <summary>
		/// Returns a copy of the entity that shares its child lists.
		/// </summary>
		public virtual object Clone()
		{
			return MemberwiseClone();
		}
	}
}
