using System;

namespace galvaren.Data.Bases
{	
	#region LinksParameterBuilder
	
	/// <summary>
	/// Builds a parameterized filter on the columns of <see cref="galvaren.Entities.LinksColumn"/>.
	/// </summary>
	[System.CLSCompliant(true)]
	public class LinksParameterBuilder : ParameterizedSqlFilterBuilder<galvaren.Entities.LinksColumn>
	{
		#region Contructors
		public LinksParameterBuilder() : base() {}
		
		#endregion
	}
	
	#endregion
}
