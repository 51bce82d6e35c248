using System;

namespace galvaren.Data.Bases
{	
	#region ContentsFilterBuilder
	
	/// <summary>
	/// Class that Encapsulate the Sql Where for <see cref="galvaren.Entities.Contents"/>.
	/// </summary>
	[System.CLSCompliant(true)]
	public class ContentsFilterBuilder : SqlFilterBuilder<galvaren.Entities.ContentsColumn>
	{
		#region Contructors
		/// <summary>
		/// Initializes a new instance of the <c>ContentsFilterBuilder</c> class.
		/// </summary>
		public ContentsFilterBuilder() : base() {}
		
		/// <summary>
		/// Initializes a new instance of the <c>ContentsFilterBuilder</c> class.
		/// </summary>
		/// <param name="ignoreCase">Ignore case when constructing filters.</param>
		public ContentsFilterBuilder(bool ignoreCase) : base(ignoreCase) {}
	
		/// <summary>
		/// Initializes a new instance of the <c>ContentsFilterBuilder</c> class.
		/// </summary>
		/// <param name="ignoreCase">Ignore case when constructing filters.</param>
		/// <param name="useAnd">Use AND for generating filter statement, OR otherwise.</param>
		public ContentsFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) {}
	
		#endregion
	}
	
	#endregion
}
