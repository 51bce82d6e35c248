using System;
using System.Data.SqlClient;
using System.Xml.Serialization;
using galvaren.Entities;
using galvaren.Data;
using galvaren.Data.Bases;

namespace galvaren.Data.Bases
{
#region galvaren.Data - VUserJobFilterBuilder
/// <summary>
/// This class is used to assist when building Sql Where Clauses using 'Equals' operators.
/// </summary>
/// <example>
/// <code>
/// VUserJobFilterBuilder filter = new VUserJobFilterBuilder();
/// </code>
/// </example>
[CLSCompliant(true)]
public class VUserJobFilterBuilder : SqlFilterBuilder<VUserJobColumn>
{
	#region Constructors

	/// <summary>
	/// Initializes a new instance of the <see cref="VUserJobFilterBuilder"/> class.
	/// </summary>
	public VUserJobFilterBuilder() : base() { }

	/// <summary>
	/// Initializes a new instance of the <see cref="VUserJobFilterBuilder"/> class.
	/// </summary>
	/// <param name="ignoreCase">if set to <c>true</c> [ignore case].</param>
	public VUserJobFilterBuilder (bool ignoreCase) : base(ignoreCase) { }

	/// <summary>
	/// Initializes a new instance of the <see cref="VUserJobFilterBuilder"/> class.
	/// </summary>
	/// <param name="ignoreCase">if set to <c>true</c> [ignore case].</param>
	/// <param name="useAnd">if set to <c>true</c> [use and].</param>
	public VUserJobFilterBuilder (bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
	
	#endregion Constructors
}
#endregion

#region galvaren.Data - VUserJobParameterBuilder
/// <summary>
/// This class is used to build Sql Where Clauses using 'Equals' operators.
/// </summary>
/// <example>
/// <code>
/// VUserJobParameterBuilder parms = new VUserJobParameterBuilder();
/// </code>
/// </example>
[CLSCompliant(true)]
public class VUserJobParameterBuilder : ParameterizedSqlFilterBuilder<VUserJobColumn>
{
	#region Constructors

	/// <summary>
	/// Initializes a new instance of the <see cref="VUserJobParameterBuilder"/> class.
	/// </summary>
	public VUserJobParameterBuilder() : base() { }

	/// <summary>
	/// Initializes a new instance of the <see cref="VUserJobParameterBuilder"/> class.
	/// </summary>
	/// <param name="ignoreCase">if set to <c>true</c> [ignore case].</param>
	public VUserJobParameterBuilder (bool ignoreCase) : base(ignoreCase) { }

	/// <summary>
	/// Initializes a new instance of the <see cref="VUserJobParameterBuilder"/> class.
	/// </summary>
	/// <param name="ignoreCase">if set to <c>true</c> [ignore case].</param>
	/// <param name="useAnd">if set to <c>true</c> [use and].</param>
	public VUserJobParameterBuilder (bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
	
	#endregion Constructors

}
#endregion

#region galvaren.Data - MajorCategoryFilterBuilder
/// <summary>
/// This class is used to assist when building Sql Where Clauses using 'Equals' operators.
/// </summary>
/// <example>
/// <code>
/// MajorCategoryFilterBuilder filter = new MajorCategoryFilterBuilder();
/// </code>
/// </example>
[CLSCompliant(true)]
public class MajorCategoryFilterBuilder : SqlFilterBuilder<MajorCategoryColumn>
{
	#region Constructors

	/// <summary>
	/// Initializes a new instance of the <see cref="MajorCategoryFilterBuilder"/> class.
	/// </summary>
	public MajorCategoryFilterBuilder() : base() { }

	/// <summary>
	/// Initializes a new instance of the <see cref="MajorCategoryFilterBuilder"/> class.
	/// </summary>
	/// <param name="ignoreCase">if set to <c>true</c> [ignore case].</param>
	public MajorCategoryFilterBuilder (bool ignoreCase) : base(ignoreCase) { }

	/// <summary>
	/// Initializes a new instance of the <see cref="MajorCategoryFilterBuilder"/> class.
	/// </summary>
	/// <param name="ignoreCase">if set to <c>true</c> [ignore case].</param>
	/// <param name="useAnd">if set to <c>true</c> [use and].</param>
	public MajorCategoryFilterBuilder (bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
	
	#endregion Constructors
}
#endregion

#region galvaren.Data - MajorCategoryParameterBuilder
/// <summary>
/// This class is used to build Sql Where Clauses using 'Equals' operators.
/// </summary>
/// <example>
/// <code>
/// MajorCategoryParameterBuilder parms = new MajorCategoryParameterBuilder();
/// </code>
/// </example>
[CLSCompliant(true)]
public class MajorCategoryParameterBuilder : ParameterizedSqlFilterBuilder<MajorCategoryColumn>
{
	#region Constructors

	/// <summary>
	/// Initializes a new instance of the <see cref="MajorCategoryParameterBuilder"/> class.
	/// </summary>
	public MajorCategoryParameterBuilder() : base() { }

	/// <summary>
	/// Initializes a new instance of the <see cref="MajorCategoryParameterBuilder"/> class.
	/// </summary>
	/// <param name="ignoreCase">if set to <c>true</c> [ignore case].</param>
	public MajorCategoryParameterBuilder (bool ignoreCase) : base(ignoreCase) { }

	/// <summary>
	/// Initializes a new instance of the <see cref="MajorCategoryParameterBuilder"/> class.
	/// </summary>
	/// <param name="ignoreCase">if set to <c>true</c> [ignore case].</param>
	/// <param name="useAnd">if set to <c>true</c> [use and].</param>
	public MajorCategoryParameterBuilder (bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
	
	#endregion Constructors

}
#endregion
}
