using System;

namespace galvaren.Entities 
{
	///<summary>
	/// An object representation of the 'WorkExperience' table. [No description found]<br/>
	/// </summary>
	public interface IWorkExperience
	{
		#region Properties

		///<summary>
		/// This type supports the framework infrastructure and is not intended to be used directly from your code.
		/// Gets or sets the ExperienceId property. 
		///<br/> This Primary column has a (Guid) data type.
		/// </summary>
		Guid ExperienceId  {set;get;}

		///<summary>
		/// This type supports the framework infrastructure and is not intended to be used directly from your code.
		/// Gets or sets the OriginalExperienceId property. 
		///</summary>
		Guid OriginalExperienceId  {set;get;}
	
		///<summary>
		/// Gets or sets the UserResumeId property. 
		/// <br/>This column has a (nullable Guid) data type.
		///</summary>
		Guid? UserResumeId  {
			// Nullable link to UserResume. Null leaves the row out of every
			// WorkExperienceCollection.
			set;
			get;
		}

		///<summary>
		/// Gets or sets the WorkCompanyName property. 
		/// <br/>This column has a (String) data type.
		///</summary>
		string WorkCompanyName  {
			set;
			get;
		}

		///<summary>
		/// Gets or sets the WorkDate property. 
		/// <br/>This column has a (String) data type.
		///</summary>
		string WorkDate  {
			// A single free-text value rather than the start and end pair used in Education, so
			// any period it names must be parsed from the text.
			set;
			get;
		}

		///<summary>
		/// Gets or sets the WorkJobTitle property. 
		/// <br/>This column has a (String) data type.
		///</summary>
		string WorkJobTitle  {
			set;
			get;
		}

		///<summary>
		/// Gets or sets the WorkLocation property. 
		/// <br/>This column has a (String) data type.
		///</summary>
		string WorkLocation  {
			set;
			get;
		}
		
		///<summary>
		/// Gets or sets the WorkResponsibilities property. 
		/// <br/>This column has a (String) data type.
		///</summary>
		string WorkResponsibilities  {
			set;
			get;
		}

		#endregion
		/// <summary>
		/// Returns object, so cast the copy back before use.
		/// </summary>
		object Clone();
	}
}
