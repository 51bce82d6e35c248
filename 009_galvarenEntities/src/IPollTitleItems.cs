using System;

namespace galvaren.Entities 
{
	///<summary>
	/// An object representation of the 'PollTitleItems' table. [No description found]<br/>
	/// </summary>
	public interface IPollTitleItems
	{
		#region Properties

		///<summary>
		/// This type supports the framework infrastructure and is not intended to be used directly from your code.
		/// Gets or sets the PollTitleItemId property. 
		///<br/> This Primary column has a (Guid) data type.
		/// </summary>
		Guid PollTitleItemId  {set;get;}

		///<summary>
		/// This type supports the framework infrastructure and is not intended to be used directly from your code.
		/// Gets or sets the OriginalPollTitleItemId property. 
		///</summary>
		Guid OriginalPollTitleItemId  {set;get;}
	
		///<summary>
		/// Gets or sets the PollTitleId property. 
		/// <br/>This column has a (nullable Guid) data type.
		///</summary>
		Guid? PollTitleId  {
			// Nullable link to PollTitles.PollTitleId.
			set;
			get;
		}

		///<summary>
		/// Gets or sets the PollTitleItemName property. 
		/// <br/>This column has a (String) data type.
		///</summary>
		string PollTitleItemName  {
			set;
			get;
		}

		///<summary>
		/// Gets or sets the PollTitleItemCount property. 
		/// <br/>This column has a (Int32) data type.
		///</summary>
		int PollTitleItemCount  {
			// A plain int, not nullable like the other counters, so it starts at 0 and can be
			// incremented directly. In an unchecked context it wraps past int.MaxValue without
			// error.
			set;
			get;
		}

		#endregion
		object Clone();
	}
}
