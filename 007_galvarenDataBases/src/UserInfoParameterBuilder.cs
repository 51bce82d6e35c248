using System;

namespace galvaren.Data.Bases
{	
	#region UserInfoParameterBuilder
	
	/// <summary>
	/// Builds a parameterized filter on the columns of <see cref="galvaren.Entities.UserInfoColumn"/>.
	/// </summary>
	[System.CLSCompliant(true)]
	public class UserInfoParameterBuilder : ParameterizedSqlFilterBuilder<galvaren.Entities.UserInfoColumn>
	{
		#region Contructors
		public UserInfoParameterBuilder() : base() {}
		
		#endregion
	}
	
	#endregion
}
