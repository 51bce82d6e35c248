using System;

namespace galvaren.Entities 
{
	///<summary>
	/// An object representation of the 'Contents' table. [No description found]<br/>
	/// </summary>
	public interface IContents
	{
		#region Properties

		///<summary>
		/// This type supports the framework infrastructure and is not intended to be used directly from your code.
		/// Gets or sets the ContentId property. 
		///<br/> This Primary column has a (Guid) data type.
		/// </summary>
		Guid ContentId  {set;get;}

		///<summary>
		/// This type supports the framework infrastructure and is not intended to be used directly from your code.
		/// Gets or sets the OriginalContentId property. 
		///</summary>
		Guid OriginalContentId  {set;get;}
	
		///<summary>
		/// Gets or sets the CcategoryId property. 
		/// <br/>This column has a (nullable Guid) data type.
		///</summary>
		Guid? CcategoryId  {
			// Nullable link to ContentCategory.CcategoryId. Null leaves the row outside every
			// category's ContentsCollection.
			set;
			get;
		}

		///<summary>
		/// Gets or sets the ContentTitle property. 
		/// <br/>This column has a (String) data type.
		///</summary>
		string ContentTitle  {
			set;
			get;
		}

		///<summary>
		/// Gets or sets the ContentDescription property. 
		/// <br/>This column has a (String) data type.
		///</summary>
		string ContentDescription  {
			set;
			get;
		}

		///<summary>
		/// Gets or sets the ContentDetails property. 
		/// <br/>This column has a (String) data type.
		///</summary>
		string ContentDetails  {
			set;
			get;
		}

		///<summary>
		/// Gets or sets the ContentImage property. 
		/// <br/>This column has a (String) data type.
		///</summary>
		string ContentImage  {
			set;
			get;
		}

		///<summary>
		/// Gets or sets the ContentKey property. 
		/// <br/>This column has a (String) data type.
		///</summary>
		string ContentKey  {
			set;
			get;
		}

		///<summary>
		/// Gets or sets the ContentVisitCount property. 
		/// <br/>This column has a (nullable Int32) data type.
		///</summary>
		int? ContentVisitCount  {
			// Nullable, so null and 0 are different values. In C#, ++ on a null int? leaves it
			// null, so start from 0 before counting visits.
			set;
			get;
		}

		///<summary>
		/// Gets or sets the ContentKeyWord property. 
		/// <br/>This column has a (String) data type.
		///</summary>
		string ContentKeyWord  {
			set;
			get;
		}

		///<summary>
		/// Gets or sets the ContentIsNew property. 
		/// <br/>This column has a (nullable Boolean) data type.
		///</summary>
		bool? ContentIsNew  {
			// Three-state flag: null is neither true nor false, so test it with == true rather
			// than by casting.
			set;
			get;
		}

		///<summary>
		/// Gets or sets the ContentIsHot property. 
		/// <br/>This column has a (nullable Boolean) data type.
		///</summary>
		bool? ContentIsHot  {
			set;
			get;
		}

		///<summary>
		/// Gets or sets the ContentIsTop property. 
		/// <br/>This column has a (nullable Boolean) data type.
		///</summary>
		bool? ContentIsTop  {
			set;
			get;
		}

		///<summary>
		/// Gets or sets the ContentIsIndex property. 
		/// <br/>This column has a (String) data type.
		///</summary>
		string ContentIsIndex  {
			// Typed as string, unlike the bool? IsNew, IsHot and IsTop flags beside it, so compare
			// it as text.
			set;
			get;
		}

		#endregion
		/// <summary>
		/// Returns object, so the caller casts the copy back.
		/// </summary>
		object Clone();
	}
}
