using System;

namespace galvaren.Entities
{
	///<summary>
	/// An object representation of the 'Education' table: its columns, the entities it points at and the lists that point at it.
	///</summary>
	[Serializable]
	[CLSCompliant(true)]
	public abstract class EducationBase : EntityBase, IEducation
	{
		#region Variable Declarations

		private Guid educationId;
		private Guid originalEducationId;
		private Guid? userResumeId;
		private Guid? majorCategoryId;
		private string schoolName;
		private string degree;
		private string startDate;
		private string endDate;
		private string major;
		private string city;
		private string remark;
		private MajorCategory majorCategoryIdSource;
		private UserResume userResumeIdSource;

		#endregion

		#region Properties

		/// <summary>
		/// Gets or sets the EducationID column.
		/// </summary>
		public virtual Guid EducationId
		{
			get { return educationId; }
			set
			{
				if (educationId == value) return;
				educationId = value;
				OnPropertyChanged("EducationId");
			}
		}

		/// <summary>
		/// Gets or sets the EducationId the row had when it was loaded or last saved.
		/// </summary>
		public virtual Guid OriginalEducationId
		{
			get { return originalEducationId; }
			set { originalEducationId = value; }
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
		/// Gets or sets the MajorCategoryID column.
		/// </summary>
		public virtual Guid? MajorCategoryId
		{
			get { return majorCategoryId; }
			set
			{
				if (majorCategoryId == value) return;
				majorCategoryId = value;
				OnPropertyChanged("MajorCategoryId");
			}
		}

		/// <summary>
		/// Gets or sets the SchoolName column.
		/// </summary>
		public virtual string SchoolName
		{
			get { return schoolName; }
			set
			{
				if (schoolName == value) return;
				schoolName = value;
				OnPropertyChanged("SchoolName");
			}
		}

		/// <summary>
		/// Gets or sets the Degree column.
		/// </summary>
		public virtual string Degree
		{
			get { return degree; }
			set
			{
				if (degree == value) return;
				degree = value;
				OnPropertyChanged("Degree");
			}
		}

		/// <summary>
		/// Gets or sets the StartDate column.
		/// </summary>
		public virtual string StartDate
		{
			get { return startDate; }
			set
			{
				if (startDate == value) return;
				startDate = value;
				OnPropertyChanged("StartDate");
			}
		}

		/// <summary>
		/// Gets or sets the EndDate column.
		/// </summary>
		public virtual string EndDate
		{
			get { return endDate; }
			set
			{
				if (endDate == value) return;
				endDate = value;
				OnPropertyChanged("EndDate");
			}
		}

		/// <summary>
		/// Gets or sets the Major column.
		/// </summary>
		public virtual string Major
		{
			get { return major; }
			set
			{
				if (major == value) return;
				major = value;
				OnPropertyChanged("Major");
			}
		}

		/// <summary>
		/// Gets or sets the City column.
		/// </summary>
		public virtual string City
		{
			get { return city; }
			set
			{
				if (city == value) return;
				city = value;
				OnPropertyChanged("City");
			}
		}

		/// <summary>
		/// Gets or sets the Remark column.
		/// </summary>
		public virtual string Remark
		{
			get { return remark; }
			set
			{
				if (remark == value) return;
				remark = value;
				OnPropertyChanged("Remark");
			}
		}

		/// <summary>
		/// Gets or sets the <see cref="MajorCategory"/> that MajorCategoryId points at, when deep loaded.
		/// </summary>
		public virtual MajorCategory MajorCategoryIdSource
		{
			get { return majorCategoryIdSource; }
			set { majorCategoryIdSource = value; }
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
			get { return "Education"; }
		}

		/// <summary>
		/// The names of the table's columns.
		/// </summary>
		public override string[] TableColumns
		{
			get { return new string[] { "EducationID", "UserResumeID", "MajorCategoryID", "SchoolName", "Degree", "StartDate", "EndDate", "Major", "City", "Remark" }; }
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
