using System;
using galvaren.Data.Bases;
using galvaren.Entities;

#region UserResumeFilterBuilder

namespace galvaren.Data.Bases
{
	///<summary>
	///This class is used for constructing a filter expression for galvaren.Entities.UserResume objects.
	///</summary>
	[CLSCompliant(true)]
	public class UserResumeFilterBuilder : SqlFilterBuilder<UserResumeColumn>
	{
		#region Constructors

		///<summary>
		///Construct the UserResumeFilterBuilder.
		///</summary>
		public UserResumeFilterBuilder() : base() { }

		///<summary>
		///Construct the UserResumeFilterBuilder with a case insensitivity indicator.
		///</summary>
		public UserResumeFilterBuilder(bool ignoreCase) : base(ignoreCase) { }

		///<summary>
		///Construct the UserResumeFilterBuilder with a case insensitivity indicator.
		///</summary>
		public UserResumeFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }

		#endregion Constructors
	}

} // end namespace

#endregion
