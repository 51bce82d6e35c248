using System;

namespace galvaren.Entities
{
	///<summary>
	/// A row of the VUserResume view.
	///</summary>
	[Serializable]
	[CLSCompliant(true)]
	public abstract class VUserResumeBase
	{
		private string majorCategoryName;
		private Guid userResumeId;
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
		private bool isDirty;

		/// <summary>
		/// Gets or sets the MajorCategoryName column.
		/// </summary>
		public virtual string MajorCategoryName
		{
			get { return majorCategoryName; }
			set
			{
				majorCategoryName = value;
				isDirty = true;
			}
		}

		/// <summary>
		/// Gets or sets the UserResumeID column.
		/// </summary>
		public virtual Guid UserResumeId
		{
			get { return userResumeId; }
			set
			{
				userResumeId = value;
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
		/// Marks the row as holding what the view holds.
		/// </summary>
		public virtual void AcceptChanges()
		{
			isDirty = false;
		}
	}
}
