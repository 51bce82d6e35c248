using System;

namespace galvaren.Data.Bases
{	
	#region AdminUserRightsParameterBuilder
	
	/// <summary>
	/// Builds a parameterized filter on the columns of <see cref="galvaren.Entities.AdminUserRightsColumn"/>.
	/// </summary>
	[System.CLSCompliant(true)]
	public class AdminUserRightsParameterBuilder : ParameterizedSqlFilterBuilder<galvaren.Entities.AdminUserRightsColumn>
	{
		#region Contructors
		public AdminUserRightsParameterBuilder() : base() {}
		
		#endregion
	}
	
	#endregion
}
