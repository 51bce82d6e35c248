#region Using Directives
using System;
using System.ComponentModel;
using System.Security.Cryptography;
using Microsoft.Practices.EnterpriseLibrary.Data;

using galvaren.Data;
using galvaren.Data.Bases;
using galvaren.Entities;
#endregion


namespace galvaren.Data.SqlClient
{
	#region VAdminUserRightsProviderBaseCore
	/// <summary>
	/// This class is the SqlClient implementation of the <see cref="VAdminUserRightsProviderBase"/> class.
	///
	/// This implementation uses Enterprise Library Data Access Block to connect to a SQL Server database.
	/// </summary>
	[CLSCompliant(true)]
	[DataObject]
	public class SqlVAdminUserRightsProvider : SqlVAdminUserRightsProviderBase
	{
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the SqlVAdminUserRightsProvider class.
		/// </summary>
		/// <param name="connectionString"></param>
		/// <param name="useStoredProcedure"></param>
		/// <param name="providerInvariantName"></param>
		public SqlVAdminUserRightsProvider(string connectionString, bool useStoredProcedure, string providerInvariantName) : base (connectionString, useStoredProcedure, providerInvariantName){}
		#endregion
	}
	#endregion
}
