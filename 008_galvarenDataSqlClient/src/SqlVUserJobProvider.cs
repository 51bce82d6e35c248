/*
 * Concrete provider for 'VUserJob'; like the other SQL providers here it adds nothing, leaving all
 * its behaviour to SqlVUserJobProviderBase.
 */
#region Using directives

using galvaren;
using galvaren.Data;
using galvaren.Data.Bases;
using System;
using System.Data.Common;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data.SqlTypes;
using System.ComponentModel;

#endregion

namespace galvaren.Data.SqlClient
{	
	///<summary>
	///An data implementation of the 'VUserJob' table.
	///</summary>
	[CLSCompliant(true)]
	[DataObject]
	public class SqlVUserJobProvider : SqlVUserJobProviderBase
	{
		/// <summary>
		/// The body is empty: construction is fully delegated to the base class with the three
		/// arguments untouched.
		/// </summary>
		public SqlVUserJobProvider(string connectionString, bool useStoredProcedure, string providerInvariantName)
        : base(connectionString, useStoredProcedure, providerInvariantName)
		{
		}
	}
}
