#region Using Directives
using System;
using System.Data.Common;

using galvaren.Entities;
using galvaren.Data;
using galvaren.Data.Bases;
#endregion

namespace galvaren.Data.Bases
{
	#region VEducationFilterBuilder

	/// <summary>
	/// Typed to VEducationColumn; the constructors add nothing and pass ignoreCase and useAnd
	/// straight to SqlFilterBuilder. CLSCompliant makes the compiler check the public surface for
	/// CLS compliance.
	/// </summary>
	[System.CLSCompliant(true)]
	public class VEducationFilterBuilder : SqlFilterBuilder<VEducationColumn>
	{
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the VEducationFilterBuilder class.
		/// </summary>
		public VEducationFilterBuilder() : base() { }

		/// <summary>
		/// Initializes a new instance of the VEducationFilterBuilder class.
		/// </summary>
	    public VEducationFilterBuilder(bool ignoreCase) : base(ignoreCase) { }

		/// <summary>
		/// Initializes a new instance of the VEducationFilterBuilder class.
		/// </summary>
	    public VEducationFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }

		#endregion Constructors
	}

	#endregion

	#region VEducationParameterBuilder

	/// <summary>
	/// Same column type as the filter builder above. All behaviour comes from
	/// ParameterizedSqlFilterBuilder; these constructors only forward their flags.
	/// </summary>
	[System.CLSCompliant(true)]
	public class VEducationParameterBuilder : ParameterizedSqlFilterBuilder<VEducationColumn>
	{
		#region Constructors

		/// <summary>
		///  Initializes a new instance of the VEducationParameterBuilder class.
		/// </summary>
		public VEducationParameterBuilder() : base() { }

		/// <summary>
		///  Initializes a new instance of the VEducationParameterBuilder class.
		/// </summary>
	    public VEducationParameterBuilder(bool ignoreCase) : base(ignoreCase) { }

		/// <summary>
		///  Initializes a new instance of the VEducationParameterBuilder class.
		/// </summary>
		public VEducationParameterBuilder(bool ignoreCase, bool useAnd) 
			: base(ignoreCase, useAnd) 
		{ 
	    }

		#endregion Constructors
	}
	#endregion
}
