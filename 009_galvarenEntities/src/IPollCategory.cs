using System;

namespace galvaren.Entities 
{
	///<summary>
	/// An object representation of the 'PollCategory' table. [No description found]<br/>
	/// </summary>
	public interface IPollCategory
	{
		#region Properties

		///<summary>
		/// This type supports the framework infrastructure and is not intended to be used directly from your code.
		/// Gets or sets the PollCategoryId property. 
		///<br/> This Primary column has a (Guid) data type.
		/// </summary>
		Guid PollCategoryId  {set;get;}

		///<summary>
		/// This type supports the framework infrastructure and is not intended to be used directly from your code.
		/// Gets or sets the OriginalPollCategoryId property. 
		///</summary>
		Guid OriginalPollCategoryId  {set;get;}
	
		///<summary>
		/// Gets or sets the PollCategoryTitle property. 
		/// <br/>This column has a (String) data type.
		///</summary>
		string PollCategoryTitle  {
			set;
			get;
		}

		///<summary>
		/// Gets or sets the PollCategoryImage property. 
		/// <br/>This column has a (String) data type.
		///</summary>
		string PollCategoryImage  {
			set;
			get;
		}

		///<summary>
		/// Gets or sets the PollCategoryKey property. 
		/// <br/>This column has a (String) data type.
		///</summary>
		string PollCategoryKey  {
			set;
			get;
		}

		///<summary>
		/// Gets or sets the PollCategoryIsIndex property. 
		/// <br/>This column has a (nullable Boolean) data type.
		///</summary>
		bool? PollCategoryIsIndex  {
			// Three-state flag: null is neither on nor off.
			set;
			get;
		}

		///<summary>
		/// Gets or sets the PollCategoryDescription property. 
		/// <br/>This column has a (String) data type.
		///</summary>
		string PollCategoryDescription  {
			set;
			get;
		}

		///<summary>
		/// Gets or sets the PollCategoryStartDate property. 
		/// <br/>This column has a (nullable DateTime) data type.
		///</summary>
		DateTime? PollCategoryStartDate  {
			// Nullable. An unset start leaves the window open at that end unless callers pick a
			// default.
			set;
			get;
		}

		///<summary>
		/// Gets or sets the PollCategoryEndDate property. 
		/// <br/>This column has a (nullable DateTime) data type.
		///</summary>
		DateTime? PollCategoryEndDate  {
			// Nullable like the start date. A lifted < with either side null is false, so
			// open-ended windows need an explicit HasValue check.
			set;
			get;
		}

		#endregion
		object Clone();

		#region Source Foreign Key Property
		
		///<summary>
		/// Represents the collection of PollTitles objects for the PollTitlesCollection property.
		///</summary>
		TList<PollTitles> PollTitlesCollection
		{
			// Holds the PollTitles rows whose nullable PollCategoryId matches this PollCategoryId.
			// Each title in turn owns its PollTitleItems.
			get;
			set;
		}
		#endregion
	}
}
