/*
 * Numbers the thirteen Contents columns 1 to 13 in the order ContentsBase.TableColumns lists them,
 * tagging each with its database name, .NET type, DbType and the flags isPrimaryKey, isIdentity
 * and allowDbNull in that order. ColumnEnumAttribute.Of reads the tag by member name, for example
 * Of(typeof(ContentsColumn), "ContentVisitCount").DbType gives Int32.
 */
using System;

namespace galvaren.Entities
{
	/// <summary>
	/// Enumeration definition for the Contents Object
	/// </summary>
	[Serializable]
	public enum ContentsColumn
	{
		/// <summary>
		/// ContentId is the only member with isPrimaryKey true and allowDbNull false, matching the
		/// non-nullable Guid ContentId property.
		/// </summary>
		[EnumTextValue("ContentID")]
		[ColumnEnum("ContentID", typeof(System.Guid), System.Data.DbType.Guid, true, false, false)]
		ContentId = 1,
		[EnumTextValue("CCategoryID")]
		[ColumnEnum("CCategoryID", typeof(System.Guid), System.Data.DbType.Guid, false, false, true)]
		CcategoryId = 2,
		[EnumTextValue("ContentTitle")]
		[ColumnEnum("ContentTitle", typeof(System.String), System.Data.DbType.String, false, false, true)]
		ContentTitle = 3,
		[EnumTextValue("ContentDescription")]
		[ColumnEnum("ContentDescription", typeof(System.String), System.Data.DbType.String, false, false, true)]
		ContentDescription = 4,
		[EnumTextValue("ContentDetails")]
		[ColumnEnum("ContentDetails", typeof(System.String), System.Data.DbType.String, false, false, true)]
		ContentDetails = 5,
		[EnumTextValue("ContentImage")]
		[ColumnEnum("ContentImage", typeof(System.String), System.Data.DbType.String, false, false, true)]
		ContentImage = 6,
		[EnumTextValue("ContentKey")]
		[ColumnEnum("ContentKey", typeof(System.String), System.Data.DbType.String, false, false, true)]
		ContentKey = 7,
		/// <summary>
		/// allowDbNull true on a value-type column matches the int? ContentVisitCount property, and
		/// likewise bool? for the three flags below.
		/// </summary>
		[EnumTextValue("ContentVisitCount")]
		[ColumnEnum("ContentVisitCount", typeof(System.Int32), System.Data.DbType.Int32, false, false, true)]
		ContentVisitCount = 8,
		[EnumTextValue("ContentKeyWord")]
		[ColumnEnum("ContentKeyWord", typeof(System.String), System.Data.DbType.String, false, false, true)]
		ContentKeyWord = 9,
		[EnumTextValue("ContentIsNew")]
		[ColumnEnum("ContentIsNew", typeof(System.Boolean), System.Data.DbType.Boolean, false, false, true)]
		ContentIsNew = 10,
		[EnumTextValue("ContentIsHot")]
		[ColumnEnum("ContentIsHot", typeof(System.Boolean), System.Data.DbType.Boolean, false, false, true)]
		ContentIsHot = 11,
		[EnumTextValue("ContentIsTop")]
		[ColumnEnum("ContentIsTop", typeof(System.Boolean), System.Data.DbType.Boolean, false, false, true)]
		ContentIsTop = 12,
		/// <summary>
		/// ContentIsIndex is typed String, unlike the three Boolean flags above it, so its DbType
		/// is String.
		/// </summary>
		[EnumTextValue("ContentIsIndex")]
		[ColumnEnum("ContentIsIndex", typeof(System.String), System.Data.DbType.String, false, false, true)]
		ContentIsIndex = 13,
	}
}
