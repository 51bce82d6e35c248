using System;

namespace galvaren.Entities
{
	///<summary>
	/// An object representation of the 'UserJob' table: its columns, the entities it points at and the lists that point at it.
	///</summary>
	[Serializable]
	[CLSCompliant(true)]
	public abstract class UserJobBase : EntityBase, IUserJob
	{
		#region Variable Declarations

		private Guid userJobId;
		private Guid originalUserJobId;
		private Guid userId;
		private Guid jobId;
		private DateTime? createTime;
		private JobInfo jobIdSource;

		#endregion

		#region Properties

		/// <summary>
		/// Gets or sets the UserJobID column.
		/// </summary>
		public virtual Guid UserJobId
		{
			get { return userJobId; }
			set
			{
				if (userJobId == value) return;
				userJobId = value;
				OnPropertyChanged("UserJobId");
			}
		}

		/// <summary>
		/// Gets or sets the UserJobId the row had when it was loaded or last saved.
		/// </summary>
		public virtual Guid OriginalUserJobId
		{
			get { return originalUserJobId; }
			set { originalUserJobId = value; }
		}

		/// <summary>
		/// Gets or sets the UserID column.
		/// </summary>
		public virtual Guid UserId
		{
			get { return userId; }
			set
			{
				if (userId == value) return;
				userId = value;
				OnPropertyChanged("UserId");
			}
		}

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
		/// Gets or sets the CreateTime column.
		/// </summary>
		public virtual DateTime? CreateTime
		{
			get { return createTime; }
			set
			{
				if (createTime == value) return;
				createTime = value;
				OnPropertyChanged("CreateTime");
			}
		}

		/// <summary>
		/// Gets or sets the <see cref="JobInfo"/> that JobId points at, when deep loaded.
		/// </summary>
		public virtual JobInfo JobIdSource
		{
			get { return jobIdSource; }
			set { jobIdSource = value; }
		}

		#endregion

		#region Table Meta Data

		/// <summary>
		/// The name of the table.
		/// </summary>
		public override string TableName
		{
			get { return "UserJob"; }
		}

		/// <summary>
		/// The names of the table's columns.
		/// </summary>
		public override string[] TableColumns
		{
			get { return new string[] { "UserJobID", "UserID", "JobID", "CreateTime" }; }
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
