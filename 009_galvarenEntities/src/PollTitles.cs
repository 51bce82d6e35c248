/*
 * Lists the seven PollTitles columns as PollTitlesColumn members numbered 1 to 7, tagged in the
 * same way as the other table enums. The file also declares PollTitlesEventHandler and PollTitles,
 * an empty serializable subclass of PollTitlesBase.
 */
using System;
using System.Data;
using System.Data.Common;

using System.Xml.Serialization;
using System.Xml.Schema;

namespace galvaren.Entities
{
	#region PollTitlesColumn enum

	/// <summary>
	/// Enumeration definition for the PollTitles Object
	/// </summary>
	[Serializable]
	public enum PollTitlesColumn
	{
		/// <summary>
		/// Only this member has the first flag true and the third false.
		/// </summary>
		[EnumTextValue("PollTitleID")]
		[ColumnEnum("PollTitleID", typeof(System.Guid), System.Data.DbType.Guid, true, false, false)]
		PollTitleId = 1,
		/// <summary>
		/// This column has the same Guid type and text as PollCategoryColumn.PollCategoryId, but
		/// here its third flag is true where there it is false.
		/// </summary>
		[EnumTextValue("PollCategoryID")]
		[ColumnEnum("PollCategoryID", typeof(System.Guid), System.Data.DbType.Guid, false, false, true)]
		PollCategoryId = 2,
		[EnumTextValue("PollTitleTitle")]
		[ColumnEnum("PollTitleTitle", typeof(System.String), System.Data.DbType.String, false, false, true, 50)]
		PollTitleTitle = 3,
		/// <summary>
		/// PollTitleKey is AnsiString with trailing 30, while PollCategoryKey is AnsiString with
		/// 50.
		/// </summary>
		[EnumTextValue("PollTitleKey")]
		[ColumnEnum("PollTitleKey", typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 30)]
		PollTitleKey = 4,
		[EnumTextValue("PollTitleDescription")]
		[ColumnEnum("PollTitleDescription", typeof(System.String), System.Data.DbType.String, false, false, true, 200)]
		PollTitleDescription = 5,
		/// <summary>
		/// The two Boolean columns carry no trailing number.
		/// </summary>
		[EnumTextValue("PollTitleIsNeed")]
		[ColumnEnum("PollTitleIsNeed", typeof(System.Boolean), System.Data.DbType.Boolean, false, false, true)]
		PollTitleIsNeed = 6,
		[EnumTextValue("PollTitleIsCheck")]
		[ColumnEnum("PollTitleIsCheck", typeof(System.Boolean), System.Data.DbType.Boolean, false, false, true)]
		PollTitleIsCheck = 7,
	}
	
	/// <summary>
	/// Delegate PollTitlesEventHandler
	/// </summary>
	public delegate void PollTitlesEventHandler(object sender, PollTitlesEventArgs  e);
	
	#endregion

	/// <summary>
	/// A row of the 'PollTitles' table; custom behaviour goes here.
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	public class PollTitles : PollTitlesBase
	{
	}
}
