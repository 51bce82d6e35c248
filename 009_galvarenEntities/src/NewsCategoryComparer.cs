using System.Collections.Generic;
using System.Collections;

namespace galvaren.Entities
{
	#region NewsCategoryComparer

	/// <summary>
	/// This class is used to pass comparisons to the Sort method of a collection.
	/// </summary>
	public class NewsCategoryComparer : IComparer<NewsCategory>
	{
		/// <summary>
		/// Default, public, zero parameter constructor.
		/// </summary>
		public NewsCategoryComparer() {}

		/// <summary>
		/// Creates a new sort by passing the column name to be sorted.
		/// </summary>
		/// <param name="column">The column from your class to be sorted on.</param>
		public NewsCategoryComparer(NewsCategoryColumn column)
		{
			this.whichComparison = column;
		}

		#region IComparer<NewsCategory> Members

		/// <summary>
		/// Allows you to compare any two <see cref="NewsCategory"/> objects.
		/// </summary>
		/// <param name="a">The 'left' part of the comparison to be made.</param>
		/// <param name="b">The 'right' part of the comparison to be made. </param>
		/// <returns>An integer that indicates the relationship of the two <see cref="NewsCategory"/> objects.</returns>
		public int Compare(NewsCategory a, NewsCategory b)
		{
			// The column is read on every call, so changing WhichComparison between sorts takes
			// effect without a new comparer; its enum name is passed as the property name to
			// compare.
			EntityPropertyComparer entityPropertyComparer = new EntityPropertyComparer(whichComparison.ToString());
			return entityPropertyComparer.Compare(a, b);
		}

		#endregion
		

		/// <summary>
		/// This is an optional property that you can use to specify
		/// which column from your collection will be evaluated on.
		/// </summary>
		public NewsCategoryColumn WhichComparison
		{
			get { return whichComparison; }
			set { whichComparison = value; }
		}
		/// <summary>
		/// Left at the enum's default value when the parameterless constructor is used.
		/// </summary>
		private NewsCategoryColumn whichComparison;

		#region Equals
		/// <summary>
		/// Compares two objects for equality. 
		/// This method is shorthand for a call to Compare();
		/// </summary>
		public bool Equals(NewsCategory a, NewsCategory b)
		{
			// Equality here means only that the chosen column compares as zero, not that the
			// entities are the same.
			return Compare(a , b) == 0;
		}
		#endregion

		#region GetHashCode
		/// <summary>
		/// Serves as a hash function for a particular type, suitable for use in hashing algorithms and data structures like a hash table.
		/// </summary>
		public int GetHashCode(NewsCategory entity)
		{
			// Hashing ignores the chosen column; a null entity throws.
			return entity.GetHashCode();
		}
		#endregion
	} // END Comparer Class

	#endregion
}
