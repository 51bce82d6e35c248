/*
 * Declares UserResume, a serializable, CLS-compliant entity whose data and behavior all come from
 * UserResumeBase.
 */
#region Using Directives

using System;
using System.CodeDom.Compiler;
using System.Data.Common;

using galvaren.Entities;
using galvaren.Entities.Validation;

#endregion

namespace galvaren.Entities
{
	/// <summary>
	/// This class represents the object<c>UserResume</c>.
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	public class UserResume : UserResumeBase
	{
		/// <summary>
		/// Adds no setup of its own; it only calls the base constructor.
		/// </summary>
		public UserResume() : base() {}
	}
}
