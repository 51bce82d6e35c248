#region Using Directives
using System;
using System.Data.SqlTypes;
using System.ComponentModel;
using System.Data.Common;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Microsoft.Practices.EnterpriseLibrary.Data.Sql;
using galvaren.Data;
using galvaren.Data.SqlClient;
using galvaren.Entities;
#endregion

namespace galvaren.Data.SqlClient
{	
	/// <summary>
	/// This class is the Sql implementation of the SqlAdCategoryProviderBase class.
	/// </summary>
	[CLSCompliant(true)]
	[DataObject]
	public class SqlAdCategoryProvider : SqlAdCategoryProviderBase
	{
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the SqlAdCategoryProvider class.
		/// </summary>
		/// <param name="connectionString">The connection string.</param>
		/// <param name="useStoredProcedure">if set to <c>true</c> [use stored procedure].</param>
		public SqlAdCategoryProvider(string connectionString, bool useStoredProcedure, string providerInvariantName) : base (connectionString, useStoredProcedure, providerInvariantName) {}
		
		#endregion
		
		
	}
}
