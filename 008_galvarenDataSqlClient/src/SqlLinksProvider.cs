/*
 * Makes the 'Links' provider instantiable; [DataObject] lets design-time data-source tools list
 * it, while every operation it offers comes from SqlLinksProviderBase.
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
	///An component type implementation of the 'Links' table.
	///</summary>
	[CLSCompliant(true)]
	[DataObject]
	public class SqlLinksProvider : SqlLinksProviderBase
	{
		/// <summary>
		/// The arguments pass straight to the base class, so whatever is done with them is done
		/// there.
		/// </summary>
		public SqlLinksProvider(string connectionString, bool useStoredProcedure, string providerInvariantName)
        : base (connectionString, useStoredProcedure, providerInvariantName)
		{
		}
	}
}
