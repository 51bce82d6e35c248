using System;
using System.ComponentModel;

namespace galvaren.Data.SqlClient
{
	///<summary>
	/// The SqlClient provider of the 'Images' table; custom data access goes here.
	///</summary>
	[CLSCompliant(true)]
	[DataObject]
	public class SqlImagesProvider : SqlImagesProviderBase
	{
		public SqlImagesProvider(string connectionString, bool useStoredProcedure, string providerInvariantName)
			: base(connectionString, useStoredProcedure, providerInvariantName)
		{
		}
	}
}
