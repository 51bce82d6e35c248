using System;
using System.ComponentModel;

namespace galvaren.Data.SqlClient
{
	///<summary>
	/// The SqlClient provider of the 'AdminUser' table; custom data access goes here.
	///</summary>
	[CLSCompliant(true)]
	[DataObject]
	public class SqlAdminUserProvider : SqlAdminUserProviderBase
	{
		public SqlAdminUserProvider(string connectionString, bool useStoredProcedure, string providerInvariantName)
			: base(connectionString, useStoredProcedure, providerInvariantName)
		{
		}
	}
}
