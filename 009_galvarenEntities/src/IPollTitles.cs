using System;

namespace galvaren.Entities 
{
	///<summary>
	/// An object representation of the 'PollTitles' table. [No description found]<br/>
	/// </summary>
	public interface IPollTitles
	{
		#region Properties

		///<summary>
		/// This type supports the framework infrastructure and is not intended to be used directly from your code.
		/// Gets or sets the PollTitleId property. 
		///<br/> This Primary column has a (Guid) data type.
		/// </summary>
		Guid PollTitleId  {set;get;}

		///<summary>
		/// This type supports the framework infrastructure and is not intended to be used directly from your code.
		/// Gets or sets the OriginalPollTitleId property. 
		///</summary>
		Guid OriginalPollTitleId  {set;get;}
	
		///<summary>
		/// Gets or sets the PollCategoryId property. 
		/// <br/>This column has a (nullable Guid) data type.
		///</summary>
		Guid? PollCategoryId  {
			// Nullable link to PollCategory. Null leaves the title out of every
			// PollTitlesCollection.
			set;
			get;
		}

		///<summary>
		/// Gets or sets the PollTitleTitle property. 
		/// <br/>This column has a (String) data type.
		///</summary>
		string PollTitleTitle  {
			set;
			get;
		}

		///<summary>
		/// Gets or sets the PollTitleKey property. 
		/// <br/>This column has a (String) data type.
		///</summary>
		string PollTitleKey  {
			set;
			get;
		}

		///<summary>
		/// Gets or sets the PollTitleDescription property. 
		/// <br/>This column has a (String) data type.
		///</summary>
		string PollTitleDescription  {
			set;
			get;
		}

		///<summary>
		/// Gets or sets the PollTitleIsNeed property. 
		/// <br/>This column has a (nullable Boolean) data type.
		///</summary>
		bool? PollTitleIsNeed  {
			// IsNeed and IsCheck are three-state, so null is neither true nor false.
			set;
			get;
		}

		///<summary>
		/// Gets or sets the PollTitleIsCheck property. 
		/// <br/>This column has a (nullable Boolean) data type.
		///</summary>
		bool? PollTitleIsCheck  {
			set;
			get;
		}

		#endregion
		object Clone();

		#region Source Foreign Key Property
		
		///<summary>
		/// Represents the collection of PollTitleItems objects for the PollTitleItemsCollection property.
		///</summary>
		TList<PollTitleItems> PollTitleItemsCollection
		{
			// Holds the PollTitleItems rows whose nullable PollTitleId matches this PollTitleId.
			get;
			set;
		}
		#endregion
	}
}
