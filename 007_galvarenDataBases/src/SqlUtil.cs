namespace galvaren.Data
{
	/// <summary>
	/// Words and names shared by the SQL the data layer builds.
	/// </summary>
	public static class SqlUtil
	{
		/// <summary>The junction that joins filter clauses so that all must hold.</summary>
		public const string AND = "AND";

		/// <summary>The junction that joins filter clauses so that one must hold.</summary>
		public const string OR = "OR";

		/// <summary>The name of the paging table in a GetPaged command text.</summary>
		public const string PAGE_INDEX = "#PageIndex";
	}
}
