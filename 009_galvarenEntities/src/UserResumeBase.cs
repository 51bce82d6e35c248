using System;

namespace galvaren.Entities
{
	///<summary>
	/// An object representation of the 'UserResume' table: its columns, the entities it points at and the lists that point at it.
	///</summary>
	[Serializable]
	[CLSCompliant(true)]
	public abstract class UserResumeBase : EntityBase, IUserResume
	{
		#region Variable Declarations

		private Guid userResumeId;
		private Guid originalUserResumeId;
		private Guid? userId;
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
		private TList<Education> educationCollection = new TList<Education>();
		private TList<WorkExperience> workExperienceCollection = new TList<WorkExperience>();

		#endregion

		#region Properties

		/// <summary>
		/// Gets or sets the UserResumeID column.
		/// </summary>
		public virtual Guid UserResumeId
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
		/// Gets or sets the UserResumeId the row had when it was loaded or last saved.
		/// </summary>
		public virtual Guid OriginalUserResumeId
		{
			get { return originalUserResumeId; }
			set { originalUserResumeId = value; }
		}

		/// <summary>
		/// Gets or sets the UserID column.
		/// </summary>
		public virtual Guid? UserId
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
		/// Gets or sets the RealName column.
		/// </summary>
		public virtual string RealName
		{
			get { return realName; }
			set
			{
				if (realName == value) return;
				realName = value;
				OnPropertyChanged("RealName");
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
				if (gender == value) return;
				gender = value;
				OnPropertyChanged("Gender");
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
				if (photo == value) return;
				photo = value;
				OnPropertyChanged("Photo");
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
				if (birthDate == value) return;
				birthDate = value;
				OnPropertyChanged("BirthDate");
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
				if (personHeight == value) return;
				personHeight = value;
				OnPropertyChanged("PersonHeight");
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
				if (isMarry == value) return;
				isMarry = value;
				OnPropertyChanged("IsMarry");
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
				if (nativePlace == value) return;
				nativePlace = value;
				OnPropertyChanged("NativePlace");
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
				if (registerPlace == value) return;
				registerPlace = value;
				OnPropertyChanged("RegisterPlace");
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
				if (address == value) return;
				address = value;
				OnPropertyChanged("Address");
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
				if (zipCode == value) return;
				zipCode = value;
				OnPropertyChanged("ZipCode");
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
				if (idType == value) return;
				idType = value;
				OnPropertyChanged("IdType");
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
				if (idNumber == value) return;
				idNumber = value;
				OnPropertyChanged("IdNumber");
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
				if (educatioinDegred == value) return;
				educatioinDegred = value;
				OnPropertyChanged("EducatioinDegred");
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
				if (school == value) return;
				school = value;
				OnPropertyChanged("School");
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
				if (language == value) return;
				language = value;
				OnPropertyChanged("Language");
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
				if (languageLevel == value) return;
				languageLevel = value;
				OnPropertyChanged("LanguageLevel");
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
				if (workYear == value) return;
				workYear = value;
				OnPropertyChanged("WorkYear");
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
				if (pay == value) return;
				pay = value;
				OnPropertyChanged("Pay");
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
				if (workNature == value) return;
				workNature = value;
				OnPropertyChanged("WorkNature");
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
				if (phone == value) return;
				phone = value;
				OnPropertyChanged("Phone");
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
				if (mobilePhone == value) return;
				mobilePhone = value;
				OnPropertyChanged("MobilePhone");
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
				if (email == value) return;
				email = value;
				OnPropertyChanged("Email");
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
				if (otherContact == value) return;
				otherContact = value;
				OnPropertyChanged("OtherContact");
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
				if (haveFriends == value) return;
				haveFriends = value;
				OnPropertyChanged("HaveFriends");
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
				if (enclosure1 == value) return;
				enclosure1 = value;
				OnPropertyChanged("Enclosure1");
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
				if (enclosure2 == value) return;
				enclosure2 = value;
				OnPropertyChanged("Enclosure2");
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
				if (enclosure3 == value) return;
				enclosure3 = value;
				OnPropertyChanged("Enclosure3");
			}
		}

		/// <summary>
		/// Gets or sets the <see cref="Education"/> rows that point at this row, when deep loaded.
		/// </summary>
		public virtual TList<Education> EducationCollection
		{
			get { return educationCollection; }
			set { educationCollection = value; }
		}

		/// <summary>
		/// Gets or sets the <see cref="WorkExperience"/> rows that point at this row, when deep loaded.
		/// </summary>
		public virtual TList<WorkExperience> WorkExperienceCollection
		{
			get { return workExperienceCollection; }
			set { workExperienceCollection = value; }
		}

		#endregion

		#region Table Meta Data

		/// <summary>
		/// The name of the table.
		/// </summary>
		public override string TableName
		{
			get { return "UserResume"; }
		}

		/// <summary>
		/// The names of the table's columns.
		/// </summary>
		public override string[] TableColumns
		{
			get { return new string[] { "UserResumeID", "UserID", "MajorCategoryID", "RealName", "Gender", "Photo", "BirthDate", "PersonHeight", "IsMarry", "NativePlace", "RegisterPlace", "Address", "ZipCode", "IDType", "IDNumber", "EducatioinDegred", "School", "Language", "LanguageLevel", "WorkYear", "Pay", "WorkNature", "Phone", "MobilePhone", "Email", "OtherContact", "HaveFriends", "Enclosure1", "Enclosure2", "Enclosure3" }; }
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
