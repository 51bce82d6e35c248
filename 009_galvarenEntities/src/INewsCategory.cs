using System;

namespace galvaren.Entities 
{
	///<summary>
	/// An object representation of the 'NewsCategory' table. [No description found]<br/>
	/// </summary>
	public interface INewsCategory
	{
		#region Properties

		///<summary>
		/// This type supports the framework infrastructure and is not intended to be used directly from your code.
		/// Gets or sets the NcategoryId property. 
		///<br/> This Primary column has a (Guid) data type.
		/// </summary>
		Guid NcategoryId  {set;get;}

		///<summary>
		/// This type supports the framework infrastructure and is not intended to be used directly from your code.
		/// Gets or sets the OriginalNcategoryId property. 
		///</summary>
		Guid OriginalNcategoryId  {set;get;}
	
		///<summary>
		/// Gets or sets the CategoryId property. 
		/// <br/>This column has a (nullable Guid) data type.
		///</summary>
		Guid? CategoryId  {
			// Nullable Guid distinct from the NcategoryId key. Null means the category has no
			// value here.
			set;
			get;
		}

		///<summary>
		/// Gets or sets the NcategoryTitle property. 
		/// <br/>This column has a (String) data type.
		///</summary>
		string NcategoryTitle  {
			set;
			get;
		}

		///<summary>
		/// Gets or sets the NcategoryKey property. 
		/// <br/>This column has a (String) data type.
		///</summary>
		string NcategoryKey  {
			set;
			get;
		}

		///<summary>
		/// Gets or sets the NcategoryImage property. 
		/// <br/>This column has a (String) data type.
		///</summary>
		string NcategoryImage  {
			set;
			get;
		}

		///<summary>
		/// Gets or sets the NcategoryDescription property. 
		/// <br/>This column has a (String) data type.
		///</summary>
		string NcategoryDescription  {
			set;
			get;
		}

		#endregion
		/// <summary>
		/// Returns object, so cast the copy back to the category type.
		/// </summary>
		object Clone();

		#region Source Foreign Key Property
		
		///<summary>
		/// Represents the collection of News objects for the NewsCollection property.
		///</summary>
		TList<News> NewsCollection
		{
			// Holds the News rows whose nullable NcategoryId equals this NcategoryId. News with a
			// null link is in no category's list.
			get;
			set;
		}
		#endregion
	}
}
