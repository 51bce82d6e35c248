using System;
using galvaren.Entities;
using galvaren.Data;

namespace galvaren.Data.SqlClient
{
	/// <summary>
	/// SqlClient implementation of NewsCategoryProviderBase.
	/// </summary>
	[System.ComponentModel.DataObject]	
	[CLSCompliant(true)]
	public class SqlNewsCategoryProvider : SqlNewsCategoryProviderBase
	{
		#region Constructors

		/// <summary>
		/// Creates a new <see cref="SqlNewsCategoryProvider"/> instance.
		/// </summary>
		public SqlNewsCategoryProvider( string connectionString, bool useStoredProcedure, string providerInvariantName )
			: base( connectionString, useStoredProcedure, providerInvariantName )
		{
		}
		#endregion
	}
}
