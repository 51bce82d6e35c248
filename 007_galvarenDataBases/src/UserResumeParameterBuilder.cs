using System;
using galvaren.Data.Bases;
using galvaren.Entities;

#region UserResumeParameterBuilder

namespace galvaren.Data.Bases
{
	///<summary>
	///This class is used for constructing a parameterized filter expression for galvaren.Entities.UserResume objects.
	///</summary>
	[CLSCompliant(true)]
	public class UserResumeParameterBuilder : ParameterizedSqlFilterBuilder<UserResumeColumn>
	{
		#region Constructors

		///<summary>
		///Construct the <see cref="UserResumeParameterBuilder"/>.
		///</summary>
		public UserResumeParameterBuilder() : base() { }

		///<summary>
		///Construct the <see cref="UserResumeParameterBuilder"/> with a case insensitivity indicator.
		///</summary>
		public UserResumeParameterBuilder(bool ignoreCase) : base(ignoreCase) { }

		///<summary>
		///Construct the <see cref="UserResumeParameterBuilder"/> with a case insensitivity indicator.
		///</summary>
		public UserResumeParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }

		#endregion Constructors
	}

} // end namespace

#endregion
