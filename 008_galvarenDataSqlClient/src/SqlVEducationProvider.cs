using System;
using System.ComponentModel;

namespace galvaren.Data.SqlClient
{
	///<summary>
	/// The SqlClient provider of the 'VEducation' view; custom data access goes here.
	///</summary>
	[CLSCompliant(true)]
	[DataObject]
	public class SqlVEducationProvider : SqlVEducationProviderBase
	{
		/// <summary>
		/// Passes all three arguments unchanged to the base constructor and sets nothing of its
		/// own.
		/// </summary>
		public SqlVEducationProvider(string connectionString, bool useStoredProcedure, string providerInvariantName)
			: base(connectionString, useStoredProcedure, providerInvariantName)
		{
		}
	}
}
