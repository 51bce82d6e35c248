using System;

namespace galvaren.Entities 
{
	///<summary>
	/// An object representation of the 'ImageCategory' table. [No description found]<br/>
	/// </summary>
	public interface IImageCategory
	{
		#region Properties

		///<summary>
		/// This type supports the framework infrastructure and is not intended to be used directly from your code.
		/// Gets or sets the IcategoryId property. 
		///<br/> This Primary column has a (Guid) data type.
		/// </summary>
		Guid IcategoryId  {set;get;}

		///<summary>
		/// This type supports the framework infrastructure and is not intended to be used directly from your code.
		/// Gets or sets the OriginalIcategoryId property. 
		///</summary>
		Guid OriginalIcategoryId  {set;get;}
	
		///<summary>
		/// Gets or sets the CategoryId property. 
		/// <br/>This column has a (nullable Guid) data type.
		///</summary>
		Guid? CategoryId  {
			set;
			get;
		}

		///<summary>
		/// Gets or sets the IcategoryTitle property. 
		/// <br/>This column has a (String) data type.
		///</summary>
		string IcategoryTitle  {
			// The ICategoryTitle column holds at most 30 characters.
			set;
			get;
		}

		///<summary>
		/// Gets or sets the IcategoryKey property. 
		/// <br/>This column has a (String) data type.
		///</summary>
		string IcategoryKey  {
			// Stored as AnsiString and limited to 30 characters, so characters outside the
			// database code page can be lost.
			set;
			get;
		}

		///<summary>
		/// Gets or sets the IcategoryDescription property. 
		/// <br/>This column has a (String) data type.
		///</summary>
		string IcategoryDescription  {
			// The column holds at most 200 characters.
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
		/// Represents the collection of Images objects for the ImagesCollection property.
		///</summary>
		TList<Images> ImagesCollection
		{
			// Holds the Images rows whose nullable IcategoryId equals this IcategoryId.
			get;
			set;
		}
		#endregion
	}
}
