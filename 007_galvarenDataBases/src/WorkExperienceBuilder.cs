#region Using Directives
using System;
using System.Data.Common;

using galvaren.Entities;
using galvaren.Data;
using galvaren.Data.Bases;
#endregion

namespace galvaren.Data.Bases
{
	#region WorkExperienceFilterBuilder

	/// <summary>
	/// Typed to WorkExperienceColumn; the constructors add nothing and pass ignoreCase and useAnd
	/// straight to SqlFilterBuilder. CLSCompliant makes the compiler check the public surface for
	/// CLS compliance.
	/// </summary>
	[System.CLSCompliant(true)]
	public class WorkExperienceFilterBuilder : SqlFilterBuilder<WorkExperienceColumn>
	{
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the WorkExperienceFilterBuilder class.
		/// </summary>
		public WorkExperienceFilterBuilder() : base() { }

		/// <summary>
		/// Initializes a new instance of the WorkExperienceFilterBuilder class.
		/// </summary>
	    public WorkExperienceFilterBuilder(bool ignoreCase) : base(ignoreCase) { }

		/// <summary>
		/// Initializes a new instance of the WorkExperienceFilterBuilder class.
		/// </summary>
	    public WorkExperienceFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }

		#endregion Constructors
	}

	#endregion

	#region WorkExperienceParameterBuilder

	/// <summary>
	/// Same column type as the filter builder above. All behaviour comes from
	/// ParameterizedSqlFilterBuilder; these constructors only forward their flags.
	/// </summary>
	[System.CLSCompliant(true)]
	public class WorkExperienceParameterBuilder : ParameterizedSqlFilterBuilder<WorkExperienceColumn>
	{
		#region Constructors

		/// <summary>
		///  Initializes a new instance of the WorkExperienceParameterBuilder class.
		/// </summary>
		public WorkExperienceParameterBuilder() : base() { }

		/// <summary>
		///  Initializes a new instance of the WorkExperienceParameterBuilder class.
		/// </summary>
	    public WorkExperienceParameterBuilder(bool ignoreCase) : base(ignoreCase) { }

		/// <summary>
		///  Initializes a new instance of the WorkExperienceParameterBuilder class.
		/// </summary>
		public WorkExperienceParameterBuilder(bool ignoreCase, bool useAnd) 
			: base(ignoreCase, useAnd) 
		{ 
	    }

		#endregion Constructors
	}
	#endregion
}
