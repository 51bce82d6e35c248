using System;

namespace galvaren.Tests
{
	/// <summary>
	/// Names for the rows a test puts in: the database persists between runs and the tests share it.
	/// </summary>
	public static class TestData
	{
		/// <summary>The prefix followed by eight letters no other name has.</summary>
		public static string Unique(string prefix)
		{
			// The first eight hex digits of a new GUID, so a clash is unlikely but not impossible.
			return prefix + Guid.NewGuid().ToString("N").Substring(0, 8);
		}
	}
}
