using System;

namespace galvaren.Data.Bases
{	
	#region ContentsParameterBuilder
	
	/// <summary>
	/// Class that Encapsulate the Sql Where for <see cref="galvaren.Entities.Contents"/>.
	/// </summary>
	[System.CLSCompliant(true)]
	public class ContentsParameterBuilder : ParameterizedSqlFilterBuilder<galvaren.Entities.ContentsColumn>
	{
		#region Contructors
		/// <summary>
		/// Initializes a new instance of the <c>ContentsParameterBuilder</c> class.
		/// </summary>
		public ContentsParameterBuilder() : base() {}
		
		/// <summary>
		/// Initializes a new instance of the <c>ContentsParameterBuilder</c> class.
		/// </summary>
		/// <param name="ignoreCase">Ignore case when constructing filters.</param>
		public ContentsParameterBuilder(bool ignoreCase) : base(ignoreCase) {}
	
		/// <summary>
		/// Initializes a new instance of the <c>ContentsParameterBuilder</c> class.
		/// </summary>
		/// <param name="ignoreCase">Ignore case when constructing filters.</param>
		/// <param name="useAnd">Use AND for generating filter statement, OR otherwise.</param>
		public ContentsParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) {}
	
		#endregion
	}
	
	#endregion
}
