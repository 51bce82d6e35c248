using System;
using System.Data.SqlClient;
using System.ComponentModel;
using galvaren.Data;
using galvaren.Data.Bases;
using galvaren.Entities;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Microsoft.Practices.EnterpriseLibrary.Data.Sql;

namespace galvaren.Data.SqlClient
{
	///<summary>
	/// This class is the datasource for PollTitleItems.
	///</summary>
	[CLSCompliant(true)]
	[DataObject]
	public class SqlPollTitleItemsProvider : SqlPollTitleItemsProviderBase
	{
		#region Constructs
		
		/// <summary>
		/// Initializes a new instance of the SqlPollTitleItemsProvider class.
		/// </summary>
		public SqlPollTitleItemsProvider(string connectionString, bool useStoredProcedure, string providerInvariantName)
		: base (connectionString, useStoredProcedure, providerInvariantName)
		{
		}
		
		#endregion Constructs
	}
}
