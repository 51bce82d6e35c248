using System;

namespace galvaren.Entities 
{
	///<summary>
	/// An object representation of the 'News' table. [No description found]<br/>
	/// </summary>
	public interface INews
	{
		#region Properties

		///<summary>
		/// This type supports the framework infrastructure and is not intended to be used directly from your code.
		/// Gets or sets the NewsId property. 
		///<br/> This Primary column has a (Guid) data type.
		/// </summary>
		Guid NewsId  {set;get;}

		///<summary>
		/// This type supports the framework infrastructure and is not intended to be used directly from your code.
		/// Gets or sets the OriginalNewsId property. 
		///</summary>
		Guid OriginalNewsId  {set;get;}
	
		///<summary>
		/// Gets or sets the NcategoryId property. 
		/// <br/>This column has a (nullable Guid) data type.
		///</summary>
		Guid? NcategoryId  {
			// Nullable link to NewsCategory.NcategoryId. Null leaves the item out of every
			// NewsCollection.
			set;
			get;
		}

		///<summary>
		/// Gets or sets the NewsTitle property. 
		/// <br/>This column has a (String) data type.
		///</summary>
		string NewsTitle  {
			set;
			get;
		}

		///<summary>
		/// Gets or sets the NewsDescription property. 
		/// <br/>This column has a (String) data type.
		///</summary>
		string NewsDescription  {
			set;
			get;
		}

		///<summary>
		/// Gets or sets the NewsKey property. 
		/// <br/>This column has a (String) data type.
		///</summary>
		string NewsKey  {
			// Independent of NewsId. Nothing in this contract makes keys unique.
			set;
			get;
		}

		///<summary>
		/// Gets or sets the NewsImage property. 
		/// <br/>This column has a (String) data type.
		///</summary>
		string NewsImage  {
			set;
			get;
		}

		///<summary>
		/// Gets or sets the NewsAuthor property. 
		/// <br/>This column has a (String) data type.
		///</summary>
		string NewsAuthor  {
			set;
			get;
		}

		///<summary>
		/// Gets or sets the NewsFrom property. 
		/// <br/>This column has a (String) data type.
		///</summary>
		string NewsFrom  {
			set;
			get;
		}

		///<summary>
		/// Gets or sets the NewsUrl property. 
		/// <br/>This column has a (String) data type.
		///</summary>
		string NewsUrl  {
			set;
			get;
		}

		///<summary>
		/// Gets or sets the NewsIsTop property. 
		/// <br/>This column has a (nullable Boolean) data type.
		///</summary>
		bool? NewsIsTop  {
			set;
			get;
		}

		///<summary>
		/// Gets or sets the NewsIsIndex property. 
		/// <br/>This column has a (nullable Boolean) data type.
		///</summary>
		bool? NewsIsIndex  {
			// A bool? here, whereas ContentIsIndex on IContents is a string.
			set;
			get;
		}

		///<summary>
		/// Gets or sets the NewsInsertTime property. 
		/// <br/>This column has a (nullable DateTime) data type.
		///</summary>
		DateTime? NewsInsertTime  {
			// Insert and publish times are separate nullable values. Nothing here orders one
			// before the other, and a lifted comparison with null is false.
			set;
			get;
		}

		///<summary>
		/// Gets or sets the NewsPublishtime property. 
		/// <br/>This column has a (nullable DateTime) data type.
		///</summary>
		DateTime? NewsPublishtime  {
			// The name ends in a lower-case t (NewsPublishtime), unlike NewsInsertTime. Binding or
			// reflection by name must match it exactly.
			set;
			get;
		}

		///<summary>
		/// Gets or sets the NewsContent property. 
		/// <br/>This column has a (String) data type.
		///</summary>
		string NewsContent  {
			set;
			get;
		}

		///<summary>
		/// Gets or sets the NewsVisitCount property. 
		/// <br/>This column has a (nullable Int32) data type.
		///</summary>
		int? NewsVisitCount  {
			// Nullable count: ++ on null stays null, so start from 0 when the value is missing.
			set;
			get;
		}

		///<summary>
		/// Gets or sets the NewsKeyWord property. 
		/// <br/>This column has a (String) data type.
		///</summary>
		string NewsKeyWord  {
			set;
			get;
		}

		///<summary>
		/// Gets or sets the NewsIsNew property. 
		/// <br/>This column has a (nullable Boolean) data type.
		///</summary>
		bool? NewsIsNew  {
			// IsNew, IsHot, IsTop and IsIndex are all three-state, so treat null explicitly.
			set;
			get;
		}

		///<summary>
		/// Gets or sets the NewsIsHot property. 
		/// <br/>This column has a (nullable Boolean) data type.
		///</summary>
		bool? NewsIsHot  {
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
