/*
 * Lists the eight PollCategory columns as PollCategoryColumn members numbered 1 to 8. Each member
 * is tagged with its column text, CLR type, DbType, three flags and, for string columns, a
 * trailing number. The file also declares PollCategoryEventHandler and PollCategory, an empty
 * serializable subclass of PollCategoryBase.
 */
using System;
using System.Data;
using System.Data.Common;

using System.Xml.Serialization;
using System.Xml.Schema;

namespace galvaren.Entities
{
	#region PollCategoryColumn enum

	/// <summary>
	/// Enumeration definition for the PollCategory Object
	/// </summary>
	[Serializable]
	public enum PollCategoryColumn
	{
		/// <summary>
		/// This is the only member with the first flag true and the third flag false; the other
		/// seven have false and true.
		/// </summary>
		[EnumTextValue("PollCategoryID")]
		[ColumnEnum("PollCategoryID", typeof(System.Guid), System.Data.DbType.Guid, true, false, false)]
		PollCategoryId = 1,
		[EnumTextValue("PollCategoryTitle")]
		[ColumnEnum("PollCategoryTitle", typeof(System.String), System.Data.DbType.String, false, false, true, 50)]
		PollCategoryTitle = 2,
		/// <summary>
		/// The image and key columns are non-Unicode AnsiString, while the title and description
		/// are Unicode String.
		/// </summary>
		[EnumTextValue("PollCategoryImage")]
		[ColumnEnum("PollCategoryImage", typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 100)]
		PollCategoryImage = 3,
		[EnumTextValue("PollCategoryKey")]
		[ColumnEnum("PollCategoryKey", typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 50)]
		PollCategoryKey = 4,
		[EnumTextValue("PollCategoryIsIndex")]
		[ColumnEnum("PollCategoryIsIndex", typeof(System.Boolean), System.Data.DbType.Boolean, false, false, true)]
		PollCategoryIsIndex = 5,
		[EnumTextValue("PollCategoryDescription")]
		[ColumnEnum("PollCategoryDescription", typeof(System.String), System.Data.DbType.String, false, false, true, 200)]
		PollCategoryDescription = 6,
		/// <summary>
		/// Both dates are typed DateTime with no trailing number.
		/// </summary>
		[EnumTextValue("PollCategoryStartDate")]
		[ColumnEnum("PollCategoryStartDate", typeof(System.DateTime), System.Data.DbType.DateTime, false, false, true)]
		PollCategoryStartDate = 7,
		[EnumTextValue("PollCategoryEndDate")]
		[ColumnEnum("PollCategoryEndDate", typeof(System.DateTime), System.Data.DbType.DateTime, false, false, true)]
		PollCategoryEndDate = 8,
	}
	
	/// <summary>
	/// Delegate PollCategoryEventHandler
	/// </summary>
	public delegate void PollCategoryEventHandler(object sender, PollCategoryEventArgs  e);
	
	#endregion

	/// <summary>
	/// A row of the 'PollCategory' table; custom behaviour goes here.
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	public class PollCategory : PollCategoryBase
	{
	}
}
