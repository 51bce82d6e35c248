#region using directives

using System;
using System.ComponentModel;
using System.Data.SqlClient;

using Microsoft.Practices.EnterpriseLibrary.Data;
using Microsoft.Practices.EnterpriseLibrary.Data.Sql;


#region galvaren using directives

using galvaren.Entities;
using galvaren.Data;
using galvaren.Data.Bases;

#endregion

#endregion

namespace galvaren.Data.SqlClient
{
	/// <summary>
	/// This class is the instance class for the <see cref="Rights"/> object
	/// It exposes back the good implemention of all non-generic methods based on the provider used <see cref="SqlRightsProvider"/>.
	/// </summary>
	[CLSCompliant(true)]
	[DataObject]
	public class SqlRightsProvider : SqlRightsProviderBase
	{
		#region Constructors
		
		/// <summary>
		/// Initializes a new instance of the <see cref="SqlRightsProvider"/> class.
		/// </summary>
		/// <param name="connectionString">Database connection string.</param>
		/// <param name="useStoredProcedure">Specifies whether the provider should use stored procedures or not.</param>
		/// <param name="providerInvariantName">Name of the provider.</param>
		public SqlRightsProvider(string connectionString, bool useStoredProcedure, string providerInvariantName) : base (connectionString, useStoredProcedure, providerInvariantName)
		{
		}

		#endregion Constructors
	}
}
