using System;
using System.ComponentModel;

namespace galvaren.Data.SqlClient
{
	///<summary>
	/// The SqlClient provider of the 'AdminUserRights' table; custom data access goes here.
	///</summary>
	[CLSCompliant(true)]
	[DataObject]
	public class SqlAdminUserRightsProvider : SqlAdminUserRightsProviderBase
	{
		public SqlAdminUserRightsProvider(string connectionString, bool useStoredProcedure, string providerInvariantName)
			: base(connectionString, useStoredProcedure, providerInvariantName)
		{
		}
	}
}
