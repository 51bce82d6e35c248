/*
 * Orders WorkExperience objects by one chosen column: Compare hands both objects to an
 * EntityPropertyComparer built from that column's name, and Equals treats a zero result as
 * equality.
 */
using System.Collections.Generic;
using galvaren.Entities;

namespace galvaren.Entities
{
	/// <summary>
	/// A class to compare two WorkExperience objects.
	/// </summary>
	public class WorkExperienceComparer : IComparer<WorkExperience>
	{
		private WorkExperienceColumn whichComparison;
		
		/// <summary>
		/// With this constructor the column keeps the enum's default value until WhichComparison is
		/// set.
		/// </summary>
		public WorkExperienceComparer()
		{
		}		

		public WorkExperienceComparer(WorkExperienceColumn column)
		{
			this.whichComparison = column;
		}

		public bool Equals(WorkExperience a, WorkExperience b)
		{
			return (this.Compare(a, b) == 0);
		}

		public int GetHashCode(WorkExperience entity)
		{
			return entity.GetHashCode();
		}

		public int Compare(WorkExperience a, WorkExperience b)
		{
			// A fresh comparer is built on every call, so a change to WhichComparison applies from
			// the next comparison.
			EntityPropertyComparer comparer = new EntityPropertyComparer(whichComparison.ToString());
			return comparer.Compare(a, b);
		}

		public WorkExperienceColumn WhichComparison
		{
			get { return this.whichComparison; }
			set { this.whichComparison = value; }
		}
	}	
}
