/*
 * Numbers the six ContentCategory columns 1 to 6 in the order ContentCategoryBase.TableColumns
 * gives, with each EnumTextValue and ColumnEnum name spelled as in the database, such as
 * CCategoryID, not as the member name CcategoryId.
 */
using System;

namespace galvaren.Entities
{
	/// <summary>
	/// Enumeration definition for the ContentCategory Object
	/// </summary>
	[Serializable]
	public enum ContentCategoryColumn
	{
		[EnumTextValue("CCategoryID")]
		[ColumnEnum("CCategoryID", typeof(System.Guid), System.Data.DbType.Guid, true, false, false)]
		CcategoryId = 1,
		[EnumTextValue("CategoryID")]
		[ColumnEnum("CategoryID", typeof(System.Guid), System.Data.DbType.Guid, false, false, true)]
		CategoryId = 2,
		[EnumTextValue("CCategoryTitle")]
		[ColumnEnum("CCategoryTitle", typeof(System.String), System.Data.DbType.String, false, false, true)]
		CcategoryTitle = 3,
		/// <summary>
		/// Key and Image columns are AnsiString while Title and Description are String, so the two
		/// kinds report different DbType values.
		/// </summary>
		[EnumTextValue("CCategoryKey")]
		[ColumnEnum("CCategoryKey", typeof(System.String), System.Data.DbType.AnsiString, false, false, true)]
		CcategoryKey = 4,
		[EnumTextValue("CCategoryImage")]
		[ColumnEnum("CCategoryImage", typeof(System.String), System.Data.DbType.AnsiString, false, false, true)]
		CcategoryImage = 5,
		[EnumTextValue("CCategoryDescription")]
		[ColumnEnum("CCategoryDescription", typeof(System.String), System.Data.DbType.String, false, false, true)]
		CcategoryDescription = 6,
	}
}
