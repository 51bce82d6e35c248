using System;
using System.Data;
using galvaren.Entities.Validation;

namespace galvaren.Entities 
{
	#region MessageInfoEventArgs class
	/// <summary>
	/// Provides data for the RowCreated, RowDeleted, RowUpdated event.
	/// </summary>
	public class MessageInfoEventArgs : EventArgs
	{
		/// <summary>
		/// The reference passed to the constructor is kept as is. Row hands back that same
		/// instance, so edits made by one handler are visible to the next and to the raiser.
		/// </summary>
		private IMessageInfo _row;
		/// <summary>
		/// The None default is always replaced, since the one constructor assigns this field from
		/// its argument.
		/// </summary>
		private TableOperation _tableOperation = TableOperation.None;

		/// <summary>
		/// Initializes a new instance of the <see cref="MessageInfoEventArgs"/> class.
		/// </summary>
		public MessageInfoEventArgs(IMessageInfo row, TableOperation tableOperation)
		{
			// Neither argument is validated. A null row or any TableOperation value is accepted
			// and stored unchanged.
			this._row = row;
			this._tableOperation = tableOperation;
		}
		
		/// <summary>
		/// Gets the row the event (for which the event occurred) has affected.
		/// </summary>
		public IMessageInfo Row
		{
			// Read-only: with no setter, a handler cannot point later handlers at a different
			// message.
			get { return this._row; }
		}
		
		/// <summary>
		/// Gets the table operation
		/// </summary>
		public TableOperation TableOperation
		{
			// Fixed for the lifetime of the args, so all handlers attached to one
			// MessageInfoEventHandler call see the same operation.
			get { return this._tableOperation; }
		}
	}
	#endregion
	
	/// <summary>
	/// Represents the method that handles the MessageInfo row events.
	/// </summary>
	public delegate void MessageInfoEventHandler(object sender, MessageInfoEventArgs e);
	
	#region MessageInfoColumn Enum

	/// <summary>
	/// Enumerate the MessageInfo table columns.
	/// </summary>
	
	[Serializable]
	public enum MessageInfoColumn : int
	{		
		///<summary>
		/// MessageID : 
		///</summary>
		[ColumnEnum("MessageID", typeof(System.Guid), System.Data.DbType.Guid, true, false, false)]
		[EnumTextValue("MessageID")]
		MessageId = 1, 
				
		///<summary>
		/// MsgName : 
		///</summary>
		[ColumnEnum("MsgName", typeof(System.String), System.Data.DbType.String, false, false, true, 20)]
		[EnumTextValue("MsgName")]
		MsgName = 2, 
				
		///<summary>
		/// MsgGender : 
		///</summary>
		[ColumnEnum("MsgGender", typeof(System.Boolean), System.Data.DbType.Boolean, false, false, true)]
		[EnumTextValue("MsgGender")]
		MsgGender = 3, 
				
		///<summary>
		/// MsgNickname : 
		///</summary>
		[ColumnEnum("MsgNickname", typeof(System.String), System.Data.DbType.String, false, false, true, 20)]
		[EnumTextValue("MsgNickname")]
		MsgNickname = 4, 
				
		///<summary>
		/// MsgPhone : 
		///</summary>
		[ColumnEnum("MsgPhone", typeof(System.String), System.Data.DbType.String, false, false, true, 20)]
		[EnumTextValue("MsgPhone")]
		MsgPhone = 5, 
				
		///<summary>
		/// MsgEmail : 
		///</summary>
		[ColumnEnum("MsgEmail", typeof(System.String), System.Data.DbType.String, false, false, true, 50)]
		[EnumTextValue("MsgEmail")]
		MsgEmail = 6, 
				
		///<summary>
		/// MsgQQ : 
		///</summary>
		[ColumnEnum("MsgQQ", typeof(System.String), System.Data.DbType.String, false, false, true, 20)]
		[EnumTextValue("MsgQQ")]
		MsgQq = 7, 
				
		///<summary>
		/// MsgWebsite : 
		///</summary>
		[ColumnEnum("MsgWebsite", typeof(System.String), System.Data.DbType.String, false, false, true, 200)]
		[EnumTextValue("MsgWebsite")]
		MsgWebsite = 8, 
				
		///<summary>
		/// MsgTitle : 
		///</summary>
		[ColumnEnum("MsgTitle", typeof(System.String), System.Data.DbType.String, false, false, true, 100)]
		[EnumTextValue("MsgTitle")]
		MsgTitle = 9, 
				
		///<summary>
		/// MsgContent : 
		///</summary>
		[ColumnEnum("MsgContent", typeof(System.String), System.Data.DbType.AnsiString, false, false, true)]
		[EnumTextValue("MsgContent")]
		MsgContent = 10, 
				
		///<summary>
		/// MsgIsEmail : 
		///</summary>
		[ColumnEnum("MsgIsEmail", typeof(System.Boolean), System.Data.DbType.Boolean, false, false, true)]
		[EnumTextValue("MsgIsEmail")]
		MsgIsEmail = 11, 
				
		///<summary>
		/// MsgCreateTime : 
		///</summary>
		[ColumnEnum("MsgCreateTime", typeof(System.DateTime), System.Data.DbType.DateTime, false, false, true)]
		[EnumTextValue("MsgCreateTime")]
		MsgCreateTime = 12, 
				
		///<summary>
		/// MsgReplayContent : 
		///</summary>
		[ColumnEnum("MsgReplayContent", typeof(System.String), System.Data.DbType.AnsiString, false, false, true)]
		[EnumTextValue("MsgReplayContent")]
		MsgReplayContent = 13, 
				
		///<summary>
		/// MsgReplayTime : 
		///</summary>
		[ColumnEnum("MsgReplayTime", typeof(System.DateTime), System.Data.DbType.DateTime, false, false, true)]
		[EnumTextValue("MsgReplayTime")]
		MsgReplayTime = 14
	}//End enum

	#endregion MessageInfoColumn Enum
}
