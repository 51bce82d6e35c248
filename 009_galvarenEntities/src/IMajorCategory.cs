using System;

namespace galvaren.Entities 
{
	///<summary>
	/// An object representation of the 'MajorCategory' table. [No description found]<br/>
	/// </summary>
	public interface IMajorCategory
	{
		#region Properties

		///<summary>
		/// This type supports the framework infrastructure and is not intended to be used directly from your code.
		/// Gets or sets the MajorCategoryId property. 
		///<br/> This Primary column has a (Guid) data type.
		/// </summary>
		Guid MajorCategoryId  {set;get;}

		///<summary>
		/// This type supports the framework infrastructure and is not intended to be used directly from your code.
		/// Gets or sets the OriginalMajorCategoryId property. 
		///</summary>
		Guid OriginalMajorCategoryId  {set;get;}
	
		///<summary>
		/// Gets or sets the MajorCategoryName property. 
		/// <br/>This column has a (String) data type.
		///</summary>
		string MajorCategoryName  {
			// The MajorCategoryName column holds at most 50 characters.
			set;
			get;
		}

		///<summary>
		/// Gets or sets the MajorCategoryRemark property. 
		/// <br/>This column has a (String) data type.
		///</summary>
		string MajorCategoryRemark  {
			// The column holds at most 250 characters.
			set;
			get;
		}

		#endregion
		object Clone();

		#region Source Foreign Key Property
		
		///<summary>
		/// Represents the collection of Education objects for the EducationCollection property.
		///</summary>
		TList<Education> EducationCollection
		{
			// Holds the Education rows whose nullable MajorCategoryId matches this key. UserResume
			// also carries a MajorCategoryId, but no list here holds resumes.
			get;
			set;
		}
		#endregion
	}
}
