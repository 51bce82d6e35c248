using System;

namespace galvaren.Data.Bases
{	
	#region NewsParameterBuilder
	
	/// <summary>
	/// Builds a parameterized filter on the columns of <see cref="galvaren.Entities.NewsColumn"/>.
	/// </summary>
	[System.CLSCompliant(true)]
	public class NewsParameterBuilder : ParameterizedSqlFilterBuilder<galvaren.Entities.NewsColumn>
	{
		#region Contructors
		public NewsParameterBuilder() : base() {}
		
		#endregion
	}
	
	#endregion
}
