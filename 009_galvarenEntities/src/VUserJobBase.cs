using System;

namespace galvaren.Entities
{
	///<summary>
	/// A row of the VUserJob view.
	///</summary>
	[Serializable]
	[CLSCompliant(true)]
	public abstract class VUserJobBase
	{
		private Guid userJobId;
		private DateTime? createTime;
		private Guid? userId;
		private string userName;
		private string userPassword;
		private string userPwdQuestion;
		private string userPwdAnswer;
		private Guid? jobId;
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
		private Guid? userResumeId;
		private Guid? majorCategoryId;
		private string realName;
		private bool? gender;
		private string photo;
		private DateTime? birthDate;
		private int? personHeight;
		private bool? isMarry;
		private string nativePlace;
		private string registerPlace;
		private string address;
		private string zipCode;
		private string idType;
		private string idNumber;
		private string educatioinDegred;
		private string school;
		private string language;
		private string languageLevel;
		private string workYear;
		private string pay;
		private string workNature;
		private string phone;
		private string mobilePhone;
		private string email;
		private string otherContact;
		private bool? haveFriends;
		private string enclosure1;
		private string enclosure2;
		private string enclosure3;
		private string jobProjectKey;
		private Guid? jobProjectId;
		private bool isDirty;

		/// <summary>
		/// Gets or sets the UserJobID column.
		/// </summary>
		public virtual Guid UserJobId
		{
			get { return userJobId; }
			set
			{
				userJobId = value;
				isDirty = true;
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
				createTime = value;
				isDirty = true;
			}
		}

		/// <summary>
		/// Gets or sets the UserID column.
		/// </summary>
		public virtual Guid? UserId
		{
			get { return userId; }
			set
			{
				userId = value;
				isDirty = true;
			}
		}

		/// <summary>
		/// Gets or sets the UserName column.
		/// </summary>
		public virtual string UserName
		{
			get { return userName; }
			set
			{
				userName = value;
				isDirty = true;
			}
		}

		/// <summary>
		/// Gets or sets the UserPassword column.
		/// </summary>
		public virtual string UserPassword
		{
			get { return userPassword; }
			set
			{
				userPassword = value;
				isDirty = true;
			}
		}

		/// <summary>
		/// Gets or sets the UserPwdQuestion column.
		/// </summary>
		public virtual string UserPwdQuestion
		{
			get { return userPwdQuestion; }
			set
			{
				userPwdQuestion = value;
				isDirty = true;
			}
		}

		/// <summary>
		/// Gets or sets the UserPwdAnswer column.
		/// </summary>
		public virtual string UserPwdAnswer
		{
			get { return userPwdAnswer; }
			set
			{
				userPwdAnswer = value;
				isDirty = true;
			}
		}

		/// <summary>
		/// Gets or sets the JobID column.
		/// </summary>
		public virtual Guid? JobId
		{
			get { return jobId; }
			set
			{
				jobId = value;
				isDirty = true;
			}
		}

		/// <summary>
		/// Gets or sets the JobCode column.
		/// </summary>
		public virtual string JobCode
		{
			get { return jobCode; }
			set
			{
				jobCode = value;
				isDirty = true;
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
				jobName = value;
				isDirty = true;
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
				jobProjectName = value;
				isDirty = true;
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
				jobNature = value;
				isDirty = true;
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
				jobStartTime = value;
				isDirty = true;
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
				jobEndTime = value;
				isDirty = true;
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
				jobCity = value;
				isDirty = true;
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
				jobPersonCount = value;
				isDirty = true;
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
				jobExperience = value;
				isDirty = true;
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
				jobDepartmentName = value;
				isDirty = true;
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
				jobProfession = value;
				isDirty = true;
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
				jobEmail = value;
				isDirty = true;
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
				jobRemark = value;
				isDirty = true;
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
				jobOtherContact = value;
				isDirty = true;
			}
		}

		/// <summary>
		/// Gets or sets the UserResumeID column.
		/// </summary>
		public virtual Guid? UserResumeId
		{
			get { return userResumeId; }
			set
			{
				userResumeId = value;
				isDirty = true;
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
				majorCategoryId = value;
				isDirty = true;
			}
		}

		/// <summary>
		/// Gets or sets the RealName column.
		/// </summary>
		public virtual string RealName
		{
			get { return realName; }
			set
			{
				realName = value;
				isDirty = true;
			}
		}

		/// <summary>
		/// Gets or sets the Gender column.
		/// </summary>
		public virtual bool? Gender
		{
			get { return gender; }
			set
			{
				gender = value;
				isDirty = true;
			}
		}

		/// <summary>
		/// Gets or sets the Photo column.
		/// </summary>
		public virtual string Photo
		{
			get { return photo; }
			set
			{
				photo = value;
				isDirty = true;
			}
		}

		/// <summary>
		/// Gets or sets the BirthDate column.
		/// </summary>
		public virtual DateTime? BirthDate
		{
			get { return birthDate; }
			set
			{
				birthDate = value;
				isDirty = true;
			}
		}

		/// <summary>
		/// Gets or sets the PersonHeight column.
		/// </summary>
		public virtual int? PersonHeight
		{
			get { return personHeight; }
			set
			{
				personHeight = value;
				isDirty = true;
			}
		}

		/// <summary>
		/// Gets or sets the IsMarry column.
		/// </summary>
		public virtual bool? IsMarry
		{
			get { return isMarry; }
			set
			{
				isMarry = value;
				isDirty = true;
			}
		}

		/// <summary>
		/// Gets or sets the NativePlace column.
		/// </summary>
		public virtual string NativePlace
		{
			get { return nativePlace; }
			set
			{
				nativePlace = value;
				isDirty = true;
			}
		}

		/// <summary>
		/// Gets or sets the RegisterPlace column.
		/// </summary>
		public virtual string RegisterPlace
		{
			get { return registerPlace; }
			set
			{
				registerPlace = value;
				isDirty = true;
			}
		}

		/// <summary>
		/// Gets or sets the Address column.
		/// </summary>
		public virtual string Address
		{
			get { return address; }
			set
			{
				address = value;
				isDirty = true;
			}
		}

		/// <summary>
		/// Gets or sets the ZipCode column.
		/// </summary>
		public virtual string ZipCode
		{
			get { return zipCode; }
			set
			{
				zipCode = value;
				isDirty = true;
			}
		}

		/// <summary>
		/// Gets or sets the IDType column.
		/// </summary>
		public virtual string IdType
		{
			get { return idType; }
			set
			{
				idType = value;
				isDirty = true;
			}
		}

		/// <summary>
		/// Gets or sets the IDNumber column.
		/// </summary>
		public virtual string IdNumber
		{
			get { return idNumber; }
			set
			{
				idNumber = value;
				isDirty = true;
			}
		}

		/// <summary>
		/// Gets or sets the EducatioinDegred column.
		/// </summary>
		public virtual string EducatioinDegred
		{
			get { return educatioinDegred; }
			set
			{
				educatioinDegred = value;
				isDirty = true;
			}
		}

		/// <summary>
		/// Gets or sets the School column.
		/// </summary>
		public virtual string School
		{
			get { return school; }
			set
			{
				school = value;
				isDirty = true;
			}
		}

		/// <summary>
		/// Gets or sets the Language column.
		/// </summary>
		public virtual string Language
		{
			get { return language; }
			set
			{
				language = value;
				isDirty = true;
			}
		}

		/// <summary>
		/// Gets or sets the LanguageLevel column.
		/// </summary>
		public virtual string LanguageLevel
		{
			get { return languageLevel; }
			set
			{
				languageLevel = value;
				isDirty = true;
			}
		}

		/// <summary>
		/// Gets or sets the WorkYear column.
		/// </summary>
		public virtual string WorkYear
		{
			get { return workYear; }
			set
			{
				workYear = value;
				isDirty = true;
			}
		}

		/// <summary>
		/// Gets or sets the Pay column.
		/// </summary>
		public virtual string Pay
		{
			get { return pay; }
			set
			{
				pay = value;
				isDirty = true;
			}
		}

		/// <summary>
		/// Gets or sets the WorkNature column.
		/// </summary>
		public virtual string WorkNature
		{
			get { return workNature; }
			set
			{
				workNature = value;
				isDirty = true;
			}
		}

		/// <summary>
		/// Gets or sets the Phone column.
		/// </summary>
		public virtual string Phone
		{
			get { return phone; }
			set
			{
				phone = value;
				isDirty = true;
			}
		}

		/// <summary>
		/// Gets or sets the MobilePhone column.
		/// </summary>
		public virtual string MobilePhone
		{
			get { return mobilePhone; }
			set
			{
				mobilePhone = value;
				isDirty = true;
			}
		}

		/// <summary>
		/// Gets or sets the Email column.
		/// </summary>
		public virtual string Email
		{
			get { return email; }
			set
			{
				email = value;
				isDirty = true;
			}
		}

		/// <summary>
		/// Gets or sets the OtherContact column.
		/// </summary>
		public virtual string OtherContact
		{
			get { return otherContact; }
			set
			{
				otherContact = value;
				isDirty = true;
			}
		}

		/// <summary>
		/// Gets or sets the HaveFriends column.
		/// </summary>
		public virtual bool? HaveFriends
		{
			get { return haveFriends; }
			set
			{
				haveFriends = value;
				isDirty = true;
			}
		}

		/// <summary>
		/// Gets or sets the Enclosure1 column.
		/// </summary>
		public virtual string Enclosure1
		{
			get { return enclosure1; }
			set
			{
				enclosure1 = value;
				isDirty = true;
			}
		}

		/// <summary>
		/// Gets or sets the Enclosure2 column.
		/// </summary>
		public virtual string Enclosure2
		{
			get { return enclosure2; }
			set
			{
				enclosure2 = value;
				isDirty = true;
			}
		}

		/// <summary>
		/// Gets or sets the Enclosure3 column.
		/// </summary>
		public virtual string Enclosure3
		{
			get { return enclosure3; }
			set
			{
				enclosure3 = value;
				isDirty = true;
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
				jobProjectKey = value;
				isDirty = true;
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
				jobProjectId = value;
				isDirty = true;
			}
		}

		/// <summary>
		/// Marks the row as holding what the view holds.
		/// </summary>
		public virtual void AcceptChanges()
		{
			isDirty = false;
		}
	}
}
