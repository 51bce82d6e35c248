#region Using Directives
using System;
using System.Data.Common;

using galvaren.Entities;
using galvaren.Data;
using galvaren.Data.Bases;
#endregion

namespace galvaren.Data.Bases
{
	#region PollCategoryFilterBuilder

	/// <summary>
	/// Typed to PollCategoryColumn; the constructors add nothing and pass ignoreCase and useAnd
	/// straight to SqlFilterBuilder. CLSCompliant makes the compiler check that the public surface
	/// stays usable from any CLS language.
	/// </summary>
	[System.CLSCompliant(true)]
	public class PollCategoryFilterBuilder : SqlFilterBuilder<PollCategoryColumn>
	{
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the PollCategoryFilterBuilder class.
		/// </summary>
		public PollCategoryFilterBuilder() : base() { }

		/// <summary>
		/// Initializes a new instance of the PollCategoryFilterBuilder class.
		/// </summary>
	    public PollCategoryFilterBuilder(bool ignoreCase) : base(ignoreCase) { }

		/// <summary>
		/// Initializes a new instance of the PollCategoryFilterBuilder class.
		/// </summary>
	    public PollCategoryFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }

		#endregion Constructors
	}

	#endregion

	#region PollCategoryParameterBuilder

	/// <summary>
	/// Same column type as the filter builder above. All building behaviour comes from
	/// ParameterizedSqlFilterBuilder; these constructors only forward their flags.
	/// </summary>
	[System.CLSCompliant(true)]
	public class PollCategoryParameterBuilder : ParameterizedSqlFilterBuilder<PollCategoryColumn>
	{
		#region Constructors

		/// <summary>
		///  Initializes a new instance of the PollCategoryParameterBuilder class.
		/// </summary>
		public PollCategoryParameterBuilder() : base() { }

		/// <summary>
		///  Initializes a new instance of the PollCategoryParameterBuilder class.
		/// </summary>
	    public PollCategoryParameterBuilder(bool ignoreCase) : base(ignoreCase) { }

		/// <summary>
		///  Initializes a new instance of the PollCategoryParameterBuilder class.
		/// </summary>
		public PollCategoryParameterBuilder(bool ignoreCase, bool useAnd) 
			: base(ignoreCase, useAnd) 
		{ 
	    }

		#endregion Constructors
	}
	#endregion
}
