/*
 * Lists the eighteen News columns as NewsColumn members numbered 1 to 18. Each member is tagged
 * with its exact column text and, through ColumnEnum, with its CLR type, its System.Data.DbType
 * and three flags; most string columns also carry a trailing number. The file also declares
 * NewsEventHandler, a handler that takes a sender and a NewsEventArgs, and News, an empty
 * serializable subclass of NewsBase that gets all of its members from that base. Member names
 * differ in case from the tagged text (NewsId against "NewsID"), so a lookup by column text must
 * use the tagged string and not ToString().
 */
using System;
using System.Data;
using System.Data.Common;
using System.Xml.Serialization;
using System.Xml.Schema;

namespace galvaren.Entities
{
	#region NewsColumn enum

	/// <summary>
	/// Enumeration definition for the News Object
	/// </summary>
	[Serializable]
	public enum NewsColumn
	{
		/// <summary>
		/// NewsId is the only member whose first ColumnEnum flag is true and whose third is false;
		/// every other member has false for the first flag and true for the third.
		/// </summary>
		[EnumTextValue("NewsID")]
		[ColumnEnum("NewsID", typeof(System.Guid), System.Data.DbType.Guid, true, false, false)]
		NewsId = 1,
		/// <summary>
		/// The member is spelled NcategoryId while the tag keeps "NCategoryID", so matching on the
		/// name alone misses the column even when case is ignored only partly.
		/// </summary>
		[EnumTextValue("NCategoryID")]
		[ColumnEnum("NCategoryID", typeof(System.Guid), System.Data.DbType.Guid, false, false, true)]
		NcategoryId = 2,
		[EnumTextValue("NewsTitle")]
		[ColumnEnum("NewsTitle", typeof(System.String), System.Data.DbType.String, false, false, true, 50)]
		NewsTitle = 3,
		[EnumTextValue("NewsDescription")]
		[ColumnEnum("NewsDescription", typeof(System.String), System.Data.DbType.String, false, false, true, 300)]
		NewsDescription = 4,
		/// <summary>
		/// NewsKey is non-Unicode AnsiString with trailing 30, while NewsTitle and NewsDescription
		/// above use Unicode String.
		/// </summary>
		[EnumTextValue("NewsKey")]
		[ColumnEnum("NewsKey", typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 30)]
		NewsKey = 5,
		[EnumTextValue("NewsImage")]
		[ColumnEnum("NewsImage", typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 100)]
		NewsImage = 6,
		[EnumTextValue("NewsAuthor")]
		[ColumnEnum("NewsAuthor", typeof(System.String), System.Data.DbType.String, false, false, true, 30)]
		NewsAuthor = 7,
		[EnumTextValue("NewsFrom")]
		[ColumnEnum("NewsFrom", typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 50)]
		NewsFrom = 8,
		[EnumTextValue("NewsUrl")]
		[ColumnEnum("NewsUrl", typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 100)]
		NewsUrl = 9,
		[EnumTextValue("NewsIsTop")]
		[ColumnEnum("NewsIsTop", typeof(System.Boolean), System.Data.DbType.Boolean, false, false, true)]
		NewsIsTop = 10,
		[EnumTextValue("NewsIsIndex")]
		[ColumnEnum("NewsIsIndex", typeof(System.Boolean), System.Data.DbType.Boolean, false, false, true)]
		NewsIsIndex = 11,
		[EnumTextValue("NewsInsertTime")]
		[ColumnEnum("NewsInsertTime", typeof(System.DateTime), System.Data.DbType.DateTime, false, false, true)]
		NewsInsertTime = 12,
		/// <summary>
		/// The tagged text keeps the lowercase "t" of "NewsPublishtime", and that exact spelling is
		/// what a text lookup must match.
		/// </summary>
		[EnumTextValue("NewsPublishtime")]
		[ColumnEnum("NewsPublishtime", typeof(System.DateTime), System.Data.DbType.DateTime, false, false, true)]
		NewsPublishtime = 13,
		/// <summary>
		/// NewsContent is the only string column here with no trailing number.
		/// </summary>
		[EnumTextValue("NewsContent")]
		[ColumnEnum("NewsContent", typeof(System.String), System.Data.DbType.AnsiString, false, false, true)]
		NewsContent = 14,
		/// <summary>
		/// NewsVisitCount is the only Int32 column in this enum.
		/// </summary>
		[EnumTextValue("NewsVisitCount")]
		[ColumnEnum("NewsVisitCount", typeof(System.Int32), System.Data.DbType.Int32, false, false, true)]
		NewsVisitCount = 15,
		/// <summary>
		/// NewsKeyWord is a separate column from NewsKey: Unicode String with trailing 50, against
		/// AnsiString with 30.
		/// </summary>
		[EnumTextValue("NewsKeyWord")]
		[ColumnEnum("NewsKeyWord", typeof(System.String), System.Data.DbType.String, false, false, true, 50)]
		NewsKeyWord = 16,
		[EnumTextValue("NewsIsNew")]
		[ColumnEnum("NewsIsNew", typeof(System.Boolean), System.Data.DbType.Boolean, false, false, true)]
		NewsIsNew = 17,
		[EnumTextValue("NewsIsHot")]
		[ColumnEnum("NewsIsHot", typeof(System.Boolean), System.Data.DbType.Boolean, false, false, true)]
		NewsIsHot = 18,
	}
	
	/// <summary>
	/// Delegate NewsEventHandler
	/// </summary>
	public delegate void NewsEventHandler(object sender, NewsEventArgs  e);
	
	#endregion

	/// <summary>
	/// A row of the 'News' table; custom behaviour goes here.
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	public class News : NewsBase
	{
	}
}
