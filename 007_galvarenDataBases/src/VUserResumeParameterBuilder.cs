using System;

namespace galvaren.Data.Bases
{	
	#region VUserResumeParameterBuilder
	
	/// <summary>
	/// Builds a parameterized filter on the columns of <see cref="galvaren.Entities.VUserResumeColumn"/>.
	/// </summary>
	[System.CLSCompliant(true)]
	public class VUserResumeParameterBuilder : ParameterizedSqlFilterBuilder<galvaren.Entities.VUserResumeColumn>
	{
		#region Contructors
		public VUserResumeParameterBuilder() : base() {}
		
		#endregion
	}
	
	#endregion
}
