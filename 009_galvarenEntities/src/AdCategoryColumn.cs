/*
 * Numbers the AdCategory columns 1 to 4, in the order AdCategoryBase.TableColumns lists them, and
 * tags each with its database name and types.
 */
using System;

namespace galvaren.Entities
{
	/// <summary>
	/// Enumeration definition for the AdCategory Object
	/// </summary>
	[Serializable]
	public enum AdCategoryColumn
	{
		/// <summary>
		/// Only the key column has isPrimaryKey true and allowDbNull false, and a value of 0
		/// matches no member.
		/// </summary>
		[EnumTextValue("AdCategoryID")]
		[ColumnEnum("AdCategoryID", typeof(System.Guid), System.Data.DbType.Guid, true, false, false)]
		AdCategoryId = 1,
		[EnumTextValue("AdCategoryTile")]
		[ColumnEnum("AdCategoryTile", typeof(System.String), System.Data.DbType.String, false, false, true)]
		AdCategoryTile = 2,
		[EnumTextValue("AdCategoryKey")]
		[ColumnEnum("AdCategoryKey", typeof(System.String), System.Data.DbType.AnsiString, false, false, true)]
		AdCategoryKey = 3,
		[EnumTextValue("AdCategoryImage")]
		[ColumnEnum("AdCategoryImage", typeof(System.String), System.Data.DbType.AnsiString, false, false, true)]
		AdCategoryImage = 4,
	}
}
