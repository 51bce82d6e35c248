using System;

namespace galvaren.Data.Bases
{	
	#region VAdminUserRightsParameterBuilder
	
	/// <summary>
	/// Builds a parameterized filter on the columns of <see cref="galvaren.Entities.VAdminUserRightsColumn"/>.
	/// </summary>
	[System.CLSCompliant(true)]
	public class VAdminUserRightsParameterBuilder : ParameterizedSqlFilterBuilder<galvaren.Entities.VAdminUserRightsColumn>
	{
		#region Contructors
		public VAdminUserRightsParameterBuilder() : base() {}
		
		#endregion
	}
	
	#endregion
}
