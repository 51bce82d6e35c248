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
		
		public JobInfoParameterBuilder(bool ignoreCase) : base(ignoreCase) {}
	
		public JobInfoParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) {}
	
		#endregion
	}
	
	#endregion
}
