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
		
		public AdminUserRightsParameterBuilder(bool ignoreCase) : base(ignoreCase) {}
	
		public AdminUserRightsParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) {}
	
		#endregion
	}
	
	#endregion
}
