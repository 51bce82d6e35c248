using System;

namespace galvaren.Entities 
{
	///<summary>
	/// An object representation of the 'Education' table. [No description found]<br/>
	/// </summary>
	public interface IEducation
	{
		#region Properties

		///<summary>
		/// This type supports the framework infrastructure and is not intended to be used directly from your code.
		/// Gets or sets the EducationId property. 
		///<br/> This Primary column has a (Guid) data type.
		/// </summary>
		Guid EducationId  {set;get;}

		///<summary>
		/// This type supports the framework infrastructure and is not intended to be used directly from your code.
		/// Gets or sets the OriginalEducationId property. 
		///</summary>
		Guid OriginalEducationId  {set;get;}
	
		///<summary>
		/// Gets or sets the UserResumeId property. 
		/// <br/>This column has a (nullable Guid) data type.
		///</summary>
		Guid? UserResumeId  {
			// Nullable link to UserResume.UserResumeId. The resume lists these rows in its
			// EducationCollection.
			set;
			get;
		}

		///<summary>
		/// Gets or sets the MajorCategoryId property. 
		/// <br/>This column has a (nullable Guid) data type.
		///</summary>
		Guid? MajorCategoryId  {
			// Nullable link to MajorCategory. Rows set here also appear in that category's
			// EducationCollection.
			set;
			get;
		}

		///<summary>
		/// Gets or sets the SchoolName property. 
		/// <br/>This column has a (String) data type.
		///</summary>
		string SchoolName  {
			set;
			get;
		}

		///<summary>
		/// Gets or sets the Degree property. 
		/// <br/>This column has a (String) data type.
		///</summary>
		string Degree  {
			set;
			get;
		}

		///<summary>
		/// Gets or sets the StartDate property. 
		/// <br/>This column has a (String) data type.
		///</summary>
		string StartDate  {
			// Dates are held as free text, not DateTime, so ordering or range checks need parsing
			// first.
			set;
			get;
		}

		///<summary>
		/// Gets or sets the EndDate property. 
		/// <br/>This column has a (String) data type.
		///</summary>
		string EndDate  {
			// Has the same string form as StartDate. Nothing here keeps EndDate after StartDate.
			set;
			get;
		}

		///<summary>
		/// Gets or sets the Major property. 
		/// <br/>This column has a (String) data type.
		///</summary>
		string Major  {
			// Free-text major, kept apart from the MajorCategoryId link and set independently of
			// it.
			set;
			get;
		}

		///<summary>
		/// Gets or sets the City property. 
		/// <br/>This column has a (String) data type.
		///</summary>
		string City  {
			set;
			get;
		}
		
		///<summary>
		/// Gets or sets the Remark property. 
		/// <br/>This column has a (String) data type.
		///</summary>
		string Remark  {
			set;
			get;
		}

		#endregion
		object Clone();
	}
}
