using System;

namespace galvaren.Entities
{
	///<summary>
	/// An object representation of the 'JobInfo' table: its columns, the entities it points at and the lists that point at it.
	///</summary>
	[Serializable]
	[CLSCompliant(true)]
	public abstract class JobInfoBase : EntityBase, IJobInfo
	{
		#region Variable Declarations

		private Guid jobId;
		private Guid originalJobId;
		private string jobCode;
		private string jobName;
		private string jobProjectName;
		private string jobNature;
		private DateTime? jobStartTime;
		private DateTime? jobEndTime;
		private string jobCity;
		private int? jobPersonCount;
		private string jobExperience;
		private string jobDepartmentName;
		private string jobProfession;
		private string jobEmail;
		private string jobRemark;
		private string jobOtherContact;
		private string jobProjectKey;
		private Guid? jobProjectId;
		private TList<UserJob> userJobCollection = new TList<UserJob>();

		#endregion

		#region Properties

		/// <summary>
		/// Gets or sets the JobID column.
		/// </summary>
		public virtual Guid JobId
		{
			get { return jobId; }
			set
			{
				if (jobId == value) return;
				jobId = value;
				OnPropertyChanged("JobId");
			}
		}

		/// <summary>
		/// Gets or sets the JobId the row had when it was loaded or last saved.
		/// </summary>
		public virtual Guid OriginalJobId
		{
			get { return originalJobId; }
			set { originalJobId = value; }
		}

		/// <summary>
		/// Gets or sets the JobCode column.
		/// </summary>
		public virtual string JobCode
		{
			get { return jobCode; }
			set
			{
				if (jobCode == value) return;
				jobCode = value;
				OnPropertyChanged("JobCode");
			}
		}

		/// <summary>
		/// Gets or sets the JobName column.
		/// </summary>
		public virtual string JobName
		{
			get { return jobName; }
			set
			{
				if (jobName == value) return;
				jobName = value;
				OnPropertyChanged("JobName");
			}
		}

		/// <summary>
		/// Gets or sets the JobProjectName column.
		/// </summary>
		public virtual string JobProjectName
		{
			get { return jobProjectName; }
			set
			{
				if (jobProjectName == value) return;
				jobProjectName = value;
				OnPropertyChanged("JobProjectName");
			}
		}

		/// <summary>
		/// Gets or sets the JobNature column.
		/// </summary>
		public virtual string JobNature
		{
			get { return jobNature; }
			set
			{
				if (jobNature == value) return;
				jobNature = value;
				OnPropertyChanged("JobNature");
			}
		}

		/// <summary>
		/// Gets or sets the JobStartTime column.
		/// </summary>
		public virtual DateTime? JobStartTime
		{
			get { return jobStartTime; }
			set
			{
				if (jobStartTime == value) return;
				jobStartTime = value;
				OnPropertyChanged("JobStartTime");
			}
		}

		/// <summary>
		/// Gets or sets the JobEndTime column.
		/// </summary>
		public virtual DateTime? JobEndTime
		{
			get { return jobEndTime; }
			set
			{
				if (jobEndTime == value) return;
				jobEndTime = value;
				OnPropertyChanged("JobEndTime");
			}
		}

		/// <summary>
		/// Gets or sets the JobCity column.
		/// </summary>
		public virtual string JobCity
		{
			get { return jobCity; }
			set
			{
				if (jobCity == value) return;
				jobCity = value;
				OnPropertyChanged("JobCity");
			}
		}

		/// <summary>
		/// Gets or sets the JobPersonCount column.
		/// </summary>
		public virtual int? JobPersonCount
		{
			get { return jobPersonCount; }
			set
			{
				if (jobPersonCount == value) return;
				jobPersonCount = value;
				OnPropertyChanged("JobPersonCount");
			}
		}

		/// <summary>
		/// Gets or sets the JobExperience column.
		/// </summary>
		public virtual string JobExperience
		{
			get { return jobExperience; }
			set
			{
				if (jobExperience == value) return;
				jobExperience = value;
				OnPropertyChanged("JobExperience");
			}
		}

		/// <summary>
		/// Gets or sets the JobDepartmentName column.
		/// </summary>
		public virtual string JobDepartmentName
		{
			get { return jobDepartmentName; }
			set
			{
				if (jobDepartmentName == value) return;
				jobDepartmentName = value;
				OnPropertyChanged("JobDepartmentName");
			}
		}

		/// <summary>
		/// Gets or sets the JobProfession column.
		/// </summary>
		public virtual string JobProfession
		{
			get { return jobProfession; }
			set
			{
				if (jobProfession == value) return;
				jobProfession = value;
				OnPropertyChanged("JobProfession");
			}
		}

		/// <summary>
		/// Gets or sets the JobEmail column.
		/// </summary>
		public virtual string JobEmail
		{
			get { return jobEmail; }
			set
			{
				if (jobEmail == value) return;
				jobEmail = value;
				OnPropertyChanged("JobEmail");
			}
		}

		/// <summary>
		/// Gets or sets the JobRemark column.
		/// </summary>
		public virtual string JobRemark
		{
			get { return jobRemark; }
			set
			{
				if (jobRemark == value) return;
				jobRemark = value;
				OnPropertyChanged("JobRemark");
			}
		}

		/// <summary>
		/// Gets or sets the JobOtherContact column.
		/// </summary>
		public virtual string JobOtherContact
		{
			get { return jobOtherContact; }
			set
			{
				if (jobOtherContact == value) return;
				jobOtherContact = value;
				OnPropertyChanged("JobOtherContact");
			}
		}

		/// <summary>
		/// Gets or sets the JobProjectKey column.
		/// </summary>
		public virtual string JobProjectKey
		{
			get { return jobProjectKey; }
			set
			{
				if (jobProjectKey == value) return;
				jobProjectKey = value;
				OnPropertyChanged("JobProjectKey");
			}
		}

		/// <summary>
		/// Gets or sets the JobProjectID column.
		/// </summary>
		public virtual Guid? JobProjectId
		{
			get { return jobProjectId; }
			set
			{
				if (jobProjectId == value) return;
				jobProjectId = value;
				OnPropertyChanged("JobProjectId");
			}
		}

		/// <summary>
		/// Gets or sets the <see cref="UserJob"/> rows that point at this row, when deep loaded.
		/// </summary>
		public virtual TList<UserJob> UserJobCollection
		{
			get { return userJobCollection; }
			set { userJobCollection = value; }
		}

		#endregion

		#region Table Meta Data

		/// <summary>
		/// The name of the table.
		/// </summary>
		public override string TableName
		{
			get { return "JobInfo"; }
		}

		/// <summary>
		/// The names of the table's columns.
		/// </summary>
		public override string[] TableColumns
		{
			get { return new string[] { "JobID", "JobCode", "JobName", "JobProjectName", "JobNature", "JobStartTime", "JobEndTime", "JobCity", "JobPersonCount", "JobExperience", "JobDepartmentName", "JobProfession", "JobEmail", "JobRemark", "JobOtherContact", "JobProjectKey", "JobProjectID" }; }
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
