/*
 * Lists the four PollTitleItems columns as members numbered 1 to 4. The file also declares
 * PollTitleItemsEventHandler and PollTitleItems, an empty serializable subclass of
 * PollTitleItemsBase.
 */
using System;
using System.Data;
using System.Data.Common;

using System.Xml.Serialization;
using System.Xml.Schema;

namespace galvaren.Entities
{
	#region PollTitleItemsColumn enum

	/// <summary>
	/// Enumeration definition for the PollTitleItems Object
	/// </summary>
	[Serializable]
	public enum PollTitleItemsColumn
	{
		/// <summary>
		/// PollTitleId comes first but has the first flag false and the third true; the member with
		/// the first flag set is PollTitleItemId, value 2.
		/// </summary>
		[EnumTextValue("PollTitleID")]
		[ColumnEnum("PollTitleID", typeof(System.Guid), System.Data.DbType.Guid, false, false, true)]
		PollTitleId = 1,
		[EnumTextValue("PollTitleItemID")]
		[ColumnEnum("PollTitleItemID", typeof(System.Guid), System.Data.DbType.Guid, true, false, false)]
		PollTitleItemId = 2,
		[EnumTextValue("PollTitleItemName")]
		[ColumnEnum("PollTitleItemName", typeof(System.String), System.Data.DbType.String, false, false, true, 30)]
		PollTitleItemName = 3,
		/// <summary>
		/// The count is Int32, and its third flag is false, the same as the item id's and unlike
		/// the other two columns.
		/// </summary>
		[EnumTextValue("PollTitleItemCount")]
		[ColumnEnum("PollTitleItemCount", typeof(System.Int32), System.Data.DbType.Int32, false, false, false)]
		PollTitleItemCount = 4,
	}
	
	/// <summary>
	/// Delegate PollTitleItemsEventHandler
	/// </summary>
	public delegate void PollTitleItemsEventHandler(object sender, PollTitleItemsEventArgs  e);
	
	#endregion

	/// <summary>
	/// A row of the 'PollTitleItems' table; custom behaviour goes here.
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	public class PollTitleItems : PollTitleItemsBase
	{
	}
}
