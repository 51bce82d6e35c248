using System;
using System.Data.Common;
using System.Data.SqlTypes;

using galvaren.Entities;
using galvaren.Data;

namespace galvaren.Data.SqlClient
{	
	/// <summary>
	/// This class is the Sql Server implementation of the WorkExperience provider.
	/// </summary>
	[CLSCompliant(true)]
	[global::System.ComponentModel.DataObjectAttribute(true)]
	public class SqlWorkExperienceProvider : SqlWorkExperienceProviderBase
	{
	#region Constructors

		/// <summary>
		/// Creates a new <see cref="SqlWorkExperienceProvider"/> instance.
		/// </summary>		
		public SqlWorkExperienceProvider(string connectionString, bool useStoredProcedure, string providerInvariantName)
			: base(connectionString, useStoredProcedure, providerInvariantName)
		{
		}
		#endregion
	}
}
