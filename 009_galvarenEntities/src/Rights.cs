using System;
using System.Data;
using System.Data.Common;

using System.Xml.Serialization;
using System.Xml.Schema;

namespace galvaren.Entities
{
	#region RightsColumn enum

	/// <summary>
	/// Enumeration definition for the Rights Object
	/// </summary>
	[Serializable]
	public enum RightsColumn
	{
		/// <summary>
		/// RightsName, RightsCode and RightsDescription reappear in VAdminUserRightsColumn as 5, 6
		/// and 7 instead of 2, 3 and 4, so a value from one enum can't be cast to the other.
		/// </summary>
		[EnumTextValue("RightsID")]
		[ColumnEnum("RightsID", typeof(System.Guid), System.Data.DbType.Guid, true, false, false)]
		RightsId = 1,
		[EnumTextValue("RightsName")]
		[ColumnEnum("RightsName", typeof(System.String), System.Data.DbType.String, false, false, true, 20)]
		RightsName = 2,
		/// <summary>
		/// RightsCode is AnsiString while RightsName is String, and both have length 20.
		/// </summary>
		[EnumTextValue("RightsCode")]
		[ColumnEnum("RightsCode", typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 20)]
		RightsCode = 3,
		[EnumTextValue("RightsDescription")]
		[ColumnEnum("RightsDescription", typeof(System.String), System.Data.DbType.String, false, false, true, 200)]
		RightsDescription = 4,
	}
	
	/// <summary>
	/// Delegate RightsEventHandler
	/// </summary>
	public delegate void RightsEventHandler(object sender, RightsEventArgs  e);
	
	#endregion

	/// <summary>
	/// A row of the 'Rights' table; custom behaviour goes here.
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	public class Rights : RightsBase
	{
	}
}
