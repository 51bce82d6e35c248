using System;

namespace galvaren.Entities 
{
	///<summary>
	/// An object representation of the 'MessageInfo' table. [No description found]<br/>
	/// </summary>
	public interface IMessageInfo
	{
		#region Properties

		///<summary>
		/// This type supports the framework infrastructure and is not intended to be used directly from your code.
		/// Gets or sets the MessageId property. 
		///<br/> This Primary column has a (Guid) data type.
		/// </summary>
		Guid MessageId  {set;get;}

		///<summary>
		/// This type supports the framework infrastructure and is not intended to be used directly from your code.
		/// Gets or sets the OriginalMessageId property. 
		///</summary>
		Guid OriginalMessageId  {set;get;}
	
		///<summary>
		/// Gets or sets the MsgName property. 
		/// <br/>This column has a (String) data type.
		///</summary>
		string MsgName  {
			set;
			get;
		}

		///<summary>
		/// Gets or sets the MsgGender property. 
		/// <br/>This column has a (nullable Boolean) data type.
		///</summary>
		bool? MsgGender  {
			// Nullable bool: null is a third value, so test it with == true or == false rather
			// than by casting.
			set;
			get;
		}

		///<summary>
		/// Gets or sets the MsgNickname property. 
		/// <br/>This column has a (String) data type.
		///</summary>
		string MsgNickname  {
			set;
			get;
		}

		///<summary>
		/// Gets or sets the MsgPhone property. 
		/// <br/>This column has a (String) data type.
		///</summary>
		string MsgPhone  {
			set;
			get;
		}

		///<summary>
		/// Gets or sets the MsgEmail property. 
		/// <br/>This column has a (String) data type.
		///</summary>
		string MsgEmail  {
			// The column holds at most 50 characters.
			set;
			get;
		}

		///<summary>
		/// Gets or sets the MsgQq property. 
		/// <br/>This column has a (String) data type.
		///</summary>
		string MsgQq  {
			// Maps to the column spelled MsgQQ, which holds at most 20 characters.
			set;
			get;
		}

		///<summary>
		/// Gets or sets the MsgWebsite property. 
		/// <br/>This column has a (String) data type.
		///</summary>
		string MsgWebsite  {
			// The column holds at most 200 characters.
			set;
			get;
		}

		///<summary>
		/// Gets or sets the MsgTitle property. 
		/// <br/>This column has a (String) data type.
		///</summary>
		string MsgTitle  {
			set;
			get;
		}

		///<summary>
		/// Gets or sets the MsgContent property. 
		/// <br/>This column has a (String) data type.
		///</summary>
		string MsgContent  {
			// AnsiString with no length in MessageInfoColumn. Characters outside the database code
			// page can be lost in storage.
			set;
			get;
		}

		///<summary>
		/// Gets or sets the MsgIsEmail property. 
		/// <br/>This column has a (nullable Boolean) data type.
		///</summary>
		bool? MsgIsEmail  {
			set;
			get;
		}

		///<summary>
		/// Gets or sets the MsgCreateTime property. 
		/// <br/>This column has a (nullable DateTime) data type.
		///</summary>
		DateTime? MsgCreateTime  {
			// Nullable. Comparer<DateTime?>.Default sorts null before every time, so unset rows
			// come first in ascending order.
			set;
			get;
		}

		///<summary>
		/// Gets or sets the MsgReplayContent property. 
		/// <br/>This column has a (String) data type.
		///</summary>
		string MsgReplayContent  {
			// Also AnsiString without a length, like MsgContent.
			set;
			get;
		}

		///<summary>
		/// Gets or sets the MsgReplayTime property. 
		/// <br/>This column has a (nullable DateTime) data type.
		///</summary>
		DateTime? MsgReplayTime  {
			// Independent of MsgReplayContent. Nothing here sets one when the other changes.
			set;
			get;
		}

		#endregion
		object Clone();
	}
}
