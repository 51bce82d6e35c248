using System;

namespace galvaren.Entities 
{
	///<summary>
	/// An object representation of the 'UserResume' table. [No description found]<br/>
	/// </summary>
	public interface IUserResume
	{
		#region Properties

		///<summary>
		/// This type supports the framework infrastructure and is not intended to be used directly from your code.
		/// Gets or sets the UserResumeId property. 
		///<br/> This Primary column has a (Guid) data type.
		/// </summary>
		Guid UserResumeId  {set;get;}

		///<summary>
		/// This type supports the framework infrastructure and is not intended to be used directly from your code.
		/// Gets or sets the OriginalUserResumeId property. 
		///</summary>
		Guid OriginalUserResumeId  {set;get;}
	
		///<summary>
		/// Gets or sets the UserId property. 
		/// <br/>This column has a (nullable Guid) data type.
		///</summary>
		Guid? UserId  {
			// Nullable, whereas UserJob.UserId is not, so a resume may exist without a user. No
			// list on IUserInfo holds resumes.
			set;
			get;
		}

		///<summary>
		/// Gets or sets the MajorCategoryId property. 
		/// <br/>This column has a (nullable Guid) data type.
		///</summary>
		Guid? MajorCategoryId  {
			// Nullable link to MajorCategory. MajorCategory.EducationCollection lists Education
			// rows, not resumes.
			set;
			get;
		}

		///<summary>
		/// Gets or sets the RealName property. 
		/// <br/>This column has a (String) data type.
		///</summary>
		string RealName  {
			set;
			get;
		}

		///<summary>
		/// Gets or sets the Gender property. 
		/// <br/>This column has a (nullable Boolean) data type.
		///</summary>
		bool? Gender  {
			// Three-state: null is a separate value, so test with == true or == false rather than
			// by casting.
			set;
			get;
		}

		///<summary>
		/// Gets or sets the Photo property. 
		/// <br/>This column has a (String) data type.
		///</summary>
		string Photo  {
			set;
			get;
		}

		///<summary>
		/// Gets or sets the BirthDate property. 
		/// <br/>This column has a (nullable DateTime) data type.
		///</summary>
		DateTime? BirthDate  {
			// Nullable. Any age computed from it is null when it is null, because lifted
			// arithmetic carries null through.
			set;
			get;
		}

		///<summary>
		/// Gets or sets the PersonHeight property. 
		/// <br/>This column has a (nullable Int32) data type.
		///</summary>
		int? PersonHeight  {
			// Nullable int, so null differs from 0.
			set;
			get;
		}

		///<summary>
		/// Gets or sets the IsMarry property. 
		/// <br/>This column has a (nullable Boolean) data type.
		///</summary>
		bool? IsMarry  {
			set;
			get;
		}

		///<summary>
		/// Gets or sets the NativePlace property. 
		/// <br/>This column has a (String) data type.
		///</summary>
		string NativePlace  {
			set;
			get;
		}

		///<summary>
		/// Gets or sets the RegisterPlace property. 
		/// <br/>This column has a (String) data type.
		///</summary>
		string RegisterPlace  {
			set;
			get;
		}

		///<summary>
		/// Gets or sets the Address property. 
		/// <br/>This column has a (String) data type.
		///</summary>
		string Address  {
			set;
			get;
		}

		///<summary>
		/// Gets or sets the ZipCode property. 
		/// <br/>This column has a (String) data type.
		///</summary>
		string ZipCode  {
			// A string, so leading zeros are kept.
			set;
			get;
		}

		///<summary>
		/// Gets or sets the IdType property. 
		/// <br/>This column has a (String) data type.
		///</summary>
		string IdType  {
			set;
			get;
		}

		///<summary>
		/// Gets or sets the IdNumber property. 
		/// <br/>This column has a (String) data type.
		///</summary>
		string IdNumber  {
			// A string rather than a number, so leading zeros and letters are kept.
			set;
			get;
		}

		///<summary>
		/// Gets or sets the EducatioinDegred property. 
		/// <br/>This column has a (String) data type.
		///</summary>
		string EducatioinDegred  {
			// The member name is spelled EducatioinDegred. Binding or reflection by name must
			// match it exactly.
			set;
			get;
		}

		///<summary>
		/// Gets or sets the School property. 
		/// <br/>This column has a (String) data type.
		///</summary>
		string School  {
			set;
			get;
		}

		///<summary>
		/// Gets or sets the Language property. 
		/// <br/>This column has a (String) data type.
		///</summary>
		string Language  {
			set;
			get;
		}

		///<summary>
		/// Gets or sets the LanguageLevel property. 
		/// <br/>This column has a (String) data type.
		///</summary>
		string LanguageLevel  {
			set;
			get;
		}

		///<summary>
		/// Gets or sets the WorkYear property. 
		/// <br/>This column has a (String) data type.
		///</summary>
		string WorkYear  {
			// WorkYear and Pay are strings, so sorting or summing them needs parsing first. As
			// text, "10" sorts before "9".
			set;
			get;
		}

		///<summary>
		/// Gets or sets the Pay property. 
		/// <br/>This column has a (String) data type.
		///</summary>
		string Pay  {
			set;
			get;
		}

		///<summary>
		/// Gets or sets the WorkNature property. 
		/// <br/>This column has a (String) data type.
		///</summary>
		string WorkNature  {
			set;
			get;
		}

		///<summary>
		/// Gets or sets the Phone property. 
		/// <br/>This column has a (String) data type.
		///</summary>
		string Phone  {
			set;
			get;
		}

		///<summary>
		/// Gets or sets the MobilePhone property. 
		/// <br/>This column has a (String) data type.
		///</summary>
		string MobilePhone  {
			set;
			get;
		}

		///<summary>
		/// Gets or sets the Email property. 
		/// <br/>This column has a (String) data type.
		///</summary>
		string Email  {
			set;
			get;
		}

		///<summary>
		/// Gets or sets the OtherContact property. 
		/// <br/>This column has a (String) data type.
		///</summary>
		string OtherContact  {
			set;
			get;
		}

		///<summary>
		/// Gets or sets the HaveFriends property. 
		/// <br/>This column has a (nullable Boolean) data type.
		///</summary>
		bool? HaveFriends  {
			// A three-state flag like Gender and IsMarry.
			set;
			get;
		}

		///<summary>
		/// Gets or sets the Enclosure1 property. 
		/// <br/>This column has a (String) data type.
		///</summary>
		string Enclosure1  {
			// Three independent string slots. Nothing here keeps them filled in order, so
			// Enclosure2 may be set while Enclosure1 is null.
			set;
			get;
		}

		///<summary>
		/// Gets or sets the Enclosure2 property. 
		/// <br/>This column has a (String) data type.
		///</summary>
		string Enclosure2  {
			set;
			get;
		}

		///<summary>
		/// Gets or sets the Enclosure3 property. 
		/// <br/>This column has a (String) data type.
		///</summary>
		string Enclosure3  {
			set;
			get;
		}

		#endregion
		/// <summary>
		/// Returns object, so cast the copy back before use.
		/// </summary>
		object Clone();

		#region Source Foreign Key Property
		
		///<summary>
		/// Represents the collection of Education objects for the EducationCollection property.
		///</summary>
		TList<Education> EducationCollection
		{
			// Holds the Education rows whose nullable UserResumeId matches this UserResumeId.
			get;
			set;
		}
		
		///<summary>
		/// Represents the collection of WorkExperience objects for the WorkExperienceCollection property.
		///</summary>
		TList<WorkExperience> WorkExperienceCollection
		{
			// Holds the WorkExperience rows, linked the same way through their nullable
			// UserResumeId.
			get;
			set;
		}
		#endregion
	}
}
