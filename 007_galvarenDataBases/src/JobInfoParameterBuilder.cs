using System;

namespace galvaren.Data.Bases
{	
	#region JobInfoParameterBuilder
	
	/// <summary>
	/// Builds a parameterized filter on the columns of <see cref="galvaren.Entities.JobInfoColumn"/>.
	/// </summary>
	[System.CLSCompliant(true)]
	public class JobInfoParameterBuilder : ParameterizedSqlFilterBuilder<galvaren.Entities.JobInfoColumn>
	{
		#region Contructors
		public JobInfoParameterBuilder() : base() {}
		
		#endregion
	}
	
	#endregion
}
