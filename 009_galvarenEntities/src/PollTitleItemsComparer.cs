/*
 * Orders PollTitleItems by one chosen column. Each Compare call passes that column's name to a new
 * EntityPropertyComparer and returns its result, and Equals treats a zero result as equality.
 */
namespace galvaren.Entities
{
		using System.Collections.Generic;
		
	#region PollTitleItemsComparer
	public class PollTitleItemsComparer : IComparer<PollTitleItems>
	{
		PollTitleItemsColumn whichComparison;
			
		/// <summary>
		/// Leaves the column at the enum's default value until WhichComparison is set.
		/// </summary>
		public PollTitleItemsComparer()
		{}

		public PollTitleItemsComparer(PollTitleItemsColumn column)
		{
			this.whichComparison = column;
		}

		public bool Equals(PollTitleItems a, PollTitleItems b)
		{
			return this.Compare(a,b) == 0 ? true : false;
		}
		
		public int GetHashCode(PollTitleItems entity)
		{
			return entity.GetHashCode();
		}	
		
		public int Compare(PollTitleItems a, PollTitleItems b)
		{
			EntityPropertyComparer comparer = new EntityPropertyComparer(this.whichComparison.ToString());
			return comparer.Compare(a,b);
		}
			
		public PollTitleItemsColumn WhichComparison
		{
			get { return whichComparison; }
			set	{ whichComparison = value; }
		}
	} 
	#endregion
} // end namespace
