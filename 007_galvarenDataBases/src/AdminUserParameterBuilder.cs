using System;

namespace galvaren.Data.Bases
{	
	#region AdminUserParameterBuilder
	
	/// <summary>
	/// Builds a parameterized filter on the columns of <see cref="galvaren.Entities.AdminUserColumn"/>.
	/// </summary>
	[System.CLSCompliant(true)]
	public class AdminUserParameterBuilder : ParameterizedSqlFilterBuilder<galvaren.Entities.AdminUserColumn>
	{
		#region Contructors
		public AdminUserParameterBuilder() : base() {}
		
		#endregion
	}
	
	#endregion
}
