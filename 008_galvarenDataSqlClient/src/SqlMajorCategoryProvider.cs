using System;
using System.ComponentModel;

namespace galvaren.Data.SqlClient
{
	///<summary>
	/// The SqlClient provider of the 'MajorCategory' table; custom data access goes here.
	///</summary>
	[CLSCompliant(true)]
	[DataObject]
	public class SqlMajorCategoryProvider : SqlMajorCategoryProviderBase
	{
		public SqlMajorCategoryProvider(string connectionString, bool useStoredProcedure, string providerInvariantName)
			: base(connectionString, useStoredProcedure, providerInvariantName)
		{
		}
	}
}
