using System;

namespace galvaren.Entities 
{
	///<summary>
	/// An object representation of the 'Images' table. [No description found]<br/>
	/// </summary>
	public interface IImages
	{
		#region Properties

		///<summary>
		/// This type supports the framework infrastructure and is not intended to be used directly from your code.
		/// Gets or sets the ImageId property. 
		///<br/> This Primary column has a (Guid) data type.
		/// </summary>
		Guid ImageId  {set;get;}

		///<summary>
		/// This type supports the framework infrastructure and is not intended to be used directly from your code.
		/// Gets or sets the OriginalImageId property. 
		///</summary>
		Guid OriginalImageId  {set;get;}
	
		///<summary>
		/// Gets or sets the IcategoryId property. 
		/// <br/>This column has a (nullable Guid) data type.
		///</summary>
		Guid? IcategoryId  {
			// Nullable link to ImageCategory. Null leaves the image outside every
			// ImagesCollection.
			set;
			get;
		}

		///<summary>
		/// Gets or sets the ImageTitle property. 
		/// <br/>This column has a (String) data type.
		///</summary>
		string ImageTitle  {
			// The column holds at most 50 characters.
			set;
			get;
		}

		///<summary>
		/// Gets or sets the ImageUrl property. 
		/// <br/>This column has a (String) data type.
		///</summary>
		string ImageUrl  {
			// AnsiString column of at most 100 characters, so a URL with non-ASCII characters
			// needs encoding first.
			set;
			get;
		}

		///<summary>
		/// Gets or sets the ImageDescription property. 
		/// <br/>This column has a (String) data type.
		///</summary>
		string ImageDescription  {
			set;
			get;
		}

		///<summary>
		/// Gets or sets the ImageUseCount property. 
		/// <br/>This column has a (nullable Int32) data type.
		///</summary>
		int? ImageUseCount  {
			// Nullable, and ++ on a null int? stays null, so seed the value with 0 before counting
			// uses.
			set;
			get;
		}

		#endregion
		object Clone();
	}
}
