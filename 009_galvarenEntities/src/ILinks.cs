using System;

namespace galvaren.Entities 
{
	///<summary>
	/// An object representation of the 'Links' table. [No description found]<br/>
	/// </summary>
	public interface ILinks
	{
		#region Properties

		///<summary>
		/// This type supports the framework infrastructure and is not intended to be used directly from your code.
		/// Gets or sets the LinkId property. 
		///<br/> This Primary column has a (Guid) data type.
		/// </summary>
		Guid LinkId  {set;get;}

		///<summary>
		/// This type supports the framework infrastructure and is not intended to be used directly from your code.
		/// Gets or sets the OriginalLinkId property. 
		///</summary>
		Guid OriginalLinkId  {set;get;}
	
		///<summary>
		/// Gets or sets the AdCategoryId property. 
		/// <br/>This column has a (nullable Guid) data type.
		///</summary>
		Guid? AdCategoryId  {
			// Nullable, so a link may carry no category.
			set;
			get;
		}

		///<summary>
		/// Gets or sets the LinkTitle property. 
		/// <br/>This column has a (String) data type.
		///</summary>
		string LinkTitle  {
			set;
			get;
		}

		///<summary>
		/// Gets or sets the LinkKey property. 
		/// <br/>This column has a (String) data type.
		///</summary>
		string LinkKey  {
			set;
			get;
		}

		///<summary>
		/// Gets or sets the LinkType property. 
		/// <br/>This column has a (nullable Int32) data type.
		///</summary>
		int? LinkType  {
			// Nullable, so null is a separate case from every numeric type value.
			set;
			get;
		}

		///<summary>
		/// Gets or sets the LinkValue property. 
		/// <br/>This column has a (String) data type.
		///</summary>
		string LinkValue  {
			set;
			get;
		}

		///<summary>
		/// Gets or sets the LinkUrl property. 
		/// <br/>This column has a (String) data type.
		///</summary>
		string LinkUrl  {
			set;
			get;
		}

		///<summary>
		/// Gets or sets the LinkShowStartTime property. 
		/// <br/>This column has a (nullable DateTime) data type.
		///</summary>
		DateTime? LinkShowStartTime  {
			set;
			get;
		}

		///<summary>
		/// Gets or sets the LinkShowStopTime property. 
		/// <br/>This column has a (nullable DateTime) data type.
		///</summary>
		DateTime? LinkShowStopTime  {
			// A null start or stop makes a lifted < or > comparison false, so a display-window
			// check must test HasValue first.
			set;
			get;
		}

		///<summary>
		/// Gets or sets the LinkIsActive property. 
		/// <br/>This column has a (nullable Boolean) data type.
		///</summary>
		bool? LinkIsActive  {
			// Three-state: null is neither active nor inactive unless callers choose a default.
			set;
			get;
		}

		///<summary>
		/// Gets or sets the LinkWidth property. 
		/// <br/>This column has a (nullable Int32) data type.
		///</summary>
		int? LinkWidth  {
			// Width and height are nullable ints. Null differs from 0, and arithmetic on null
			// yields null.
			set;
			get;
		}

		///<summary>
		/// Gets or sets the LinkHeight property. 
		/// <br/>This column has a (nullable Int32) data type.
		///</summary>
		int? LinkHeight  {
			set;
			get;
		}

		#endregion
		object Clone();
	}
}
