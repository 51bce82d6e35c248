using System;

namespace galvaren.Entities 
{
	///<summary>
	/// An object representation of the 'JobInfo' table. [No description found]<br/>
	/// </summary>
	public interface IJobInfo
	{
		#region Properties

		///<summary>
		/// This type supports the framework infrastructure and is not intended to be used directly from your code.
		/// Gets or sets the JobId property. 
		///<br/> This Primary column has a (Guid) data type.
		/// </summary>
		Guid JobId  {set;get;}

		///<summary>
		/// This type supports the framework infrastructure and is not intended to be used directly from your code.
		/// Gets or sets the OriginalJobId property. 
		///</summary>
		Guid OriginalJobId  {set;get;}
	
		///<summary>
		/// Gets or sets the JobCode property. 
		/// <br/>This column has a (String) data type.
		///</summary>
		string JobCode  {
			// The JobCode and JobName columns each hold at most 20 characters.
			set;
			get;
		}

		///<summary>
		/// Gets or sets the JobName property. 
		/// <br/>This column has a (String) data type.
		///</summary>
		string JobName  {
			set;
			get;
		}

		///<summary>
		/// Gets or sets the JobProjectName property. 
		/// <br/>This column has a (String) data type.
		///</summary>
		string JobProjectName  {
			set;
			get;
		}

		///<summary>
		/// Gets or sets the JobNature property. 
		/// <br/>This column has a (String) data type.
		///</summary>
		string JobNature  {
			// The column limit is only 10 characters.
			set;
			get;
		}

		///<summary>
		/// Gets or sets the JobStartTime property. 
		/// <br/>This column has a (nullable DateTime) data type.
		///</summary>
		DateTime? JobStartTime  {
			set;
			get;
		}

		///<summary>
		/// Gets or sets the JobEndTime property. 
		/// <br/>This column has a (nullable DateTime) data type.
		///</summary>
		DateTime? JobEndTime  {
			// Nullable like JobStartTime. A lifted < or > is false when either side is null, so
			// check HasValue before ordering the two times.
			set;
			get;
		}

		///<summary>
		/// Gets or sets the JobCity property. 
		/// <br/>This column has a (String) data type.
		///</summary>
		string JobCity  {
			set;
			get;
		}

		///<summary>
		/// Gets or sets the JobPersonCount property. 
		/// <br/>This column has a (nullable Int32) data type.
		///</summary>
		int? JobPersonCount  {
			// Nullable head count, so null is not the same as 0.
			set;
			get;
		}

		///<summary>
		/// Gets or sets the JobExperience property. 
		/// <br/>This column has a (String) data type.
		///</summary>
		string JobExperience  {
			set;
			get;
		}

		///<summary>
		/// Gets or sets the JobDepartmentName property. 
		/// <br/>This column has a (String) data type.
		///</summary>
		string JobDepartmentName  {
			set;
			get;
		}

		///<summary>
		/// Gets or sets the JobProfession property. 
		/// <br/>This column has a (String) data type.
		///</summary>
		string JobProfession  {
			set;
			get;
		}

		///<summary>
		/// Gets or sets the JobEmail property. 
		/// <br/>This column has a (String) data type.
		///</summary>
		string JobEmail  {
			// AnsiString with at most 50 characters.
			set;
			get;
		}

		///<summary>
		/// Gets or sets the JobRemark property. 
		/// <br/>This column has a (String) data type.
		///</summary>
		string JobRemark  {
			// AnsiString with no length in the column attribute.
			set;
			get;
		}

		///<summary>
		/// Gets or sets the JobOtherContact property. 
		/// <br/>This column has a (String) data type.
		///</summary>
		string JobOtherContact  {
			set;
			get;
		}

		///<summary>
		/// Gets or sets the JobProjectKey property. 
		/// <br/>This column has a (String) data type.
		///</summary>
		string JobProjectKey  {
			// AnsiString of at most 50 characters, unlike JobProjectName, which is a Unicode
			// string of the same length.
			set;
			get;
		}

		///<summary>
		/// Gets or sets the JobProjectId property. 
		/// <br/>This column has a (nullable Guid) data type.
		///</summary>
		Guid? JobProjectId  {
			// Set independently of JobProjectKey and JobProjectName. Nothing here keeps the three
			// in step.
			set;
			get;
		}

		#endregion
		object Clone();

		#region Source Foreign Key Property
		
		///<summary>
		/// Represents the collection of UserJob objects for the UserJobCollection property.
		///</summary>
		TList<UserJob> UserJobCollection
		{
			// Holds the UserJob join rows whose non-null JobId equals this JobId. UserInfo exposes
			// the same rows from the user side.
			get;
			set;
		}
		#endregion
	}
}
