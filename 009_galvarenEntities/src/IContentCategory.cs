using System;

namespace galvaren.Entities 
{
	///<summary>
	/// An object representation of the 'ContentCategory' table. [No description found]<br/>
	/// </summary>
	public interface IContentCategory
	{
		#region Properties

		///<summary>
		/// This type supports the framework infrastructure and is not intended to be used directly from your code.
		/// Gets or sets the CcategoryId property. 
		///<br/> This Primary column has a (Guid) data type.
		/// </summary>
		Guid CcategoryId  {set;get;}

		///<summary>
		/// This type supports the framework infrastructure and is not intended to be used directly from your code.
		/// Gets or sets the OriginalCcategoryId property. 
		///</summary>
		Guid OriginalCcategoryId  {set;get;}
	
		///<summary>
		/// Gets or sets the CategoryId property. 
		/// <br/>This column has a (nullable Guid) data type.
		///</summary>
		Guid? CategoryId  {
			// Separate from the CcategoryId key and nullable, so a category may carry no value
			// here at all.
			set;
			get;
		}

		///<summary>
		/// Gets or sets the CcategoryTitle property. 
		/// <br/>This column has a (String) data type.
		///</summary>
		string CcategoryTitle  {
			set;
			get;
		}

		///<summary>
		/// Gets or sets the CcategoryKey property. 
		/// <br/>This column has a (String) data type.
		///</summary>
		string CcategoryKey  {
			set;
			get;
		}

		///<summary>
		/// Gets or sets the CcategoryImage property. 
		/// <br/>This column has a (String) data type.
		///</summary>
		string CcategoryImage  {
			set;
			get;
		}

		///<summary>
		/// Gets or sets the CcategoryDescription property. 
		/// <br/>This column has a (String) data type.
		///</summary>
		string CcategoryDescription  {
			set;
			get;
		}

		#endregion
		/// <summary>
		/// Returns object, so cast the copy back to the category type before use.
		/// </summary>
		object Clone();

		#region Source Foreign Key Property
		
		///<summary>
		/// Represents the collection of Contents objects for the ContentsCollection property.
		///</summary>
		TList<Contents> ContentsCollection
		{
			// Holds the Contents rows whose nullable CcategoryId equals this CcategoryId. A
			// content row with a null link appears in no category's list.
			get;
			set;
		}
		#endregion
	}
}
