/*
 * Orders UserResume entities by one chosen column: Compare builds an EntityPropertyComparer from
 * the column's name and delegates to it, and Equals treats a zero result as equal. The
 * parameterless constructor leaves the column at the enum's zero value until WhichComparison is
 * set.
 */
using System.Collections.Generic;

namespace galvaren.Entities
{
	public class UserResumeComparer : IComparer<UserResume>
	{
		#region	constructors
		public UserResumeComparer()
		{
		}

		public UserResumeComparer(UserResumeColumn column)
		{
			whichComparison = column;
		}
		#endregion

		#region	Members
		public bool Equals(UserResume a, UserResume b)
		{
			return Compare(a, b) == 0;
		}

		public int GetHashCode(UserResume entity)
		{
			return entity.GetHashCode();
		}

		/// <summary>
		/// A fresh comparer is built on each call, so changing WhichComparison affects the very
		/// next comparison.
		/// </summary>
		public int Compare(UserResume a, UserResume b)
		{
			// create a comparer of whichever type our comparison type is
			EntityPropertyComparer valueComparer = new EntityPropertyComparer(whichComparison.ToString());

			// return whatever the value comparison returns
			return valueComparer.Compare(a, b);
		}
		#endregion

		#region	Properties
		public UserResumeColumn WhichComparison
		{
			get
			{
				return whichComparison;
			}
			set
			{
				whichComparison = value;
			}
		}
		private UserResumeColumn whichComparison;
		#endregion
	}
}
