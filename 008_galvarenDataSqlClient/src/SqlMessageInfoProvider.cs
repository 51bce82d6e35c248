using System;
using Microsoft.Practices.EnterpriseLibrary.Data;
using galvaren.Entities;



namespace galvaren.Data.SqlClient {
	/// <summary>
	///	Enterprise Library Data Access Application Block SQL Server Provider
	/// </summary>
	[System.ComponentModel.DataObject]
	[CLSCompliant(true)]
	public class SqlMessageInfoProvider : SqlMessageInfoProviderBase {

			
		/// <summary>
		///	Initializes a Data Access Application Block SQL Server Provider based the connection string that is passed to the constructor instance.
		/// </summary>
		/// <param name="connectionString">The SQL Connection Database connection string</param>		
		/// <param name="useStoredProcedure">A Boolean indicating whether to use stored procedures or not</param>
		/// <param name="providerInvariantName">The invariant name of the data provider</param>
		public SqlMessageInfoProvider(string connectionString, bool useStoredProcedure, string providerInvariantName) :
			base(connectionString, useStoredProcedure, providerInvariantName) { }

		
	}
}
