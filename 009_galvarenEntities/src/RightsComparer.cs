using System.Collections.Generic;

namespace galvaren.Entities
{
	/// <summary>
	/// Compares two <see cref="Rights"/> entities.
	/// </summary>
	public class RightsComparer : IComparer<Rights>
	{
		/// <summary>
		/// The parameterless constructor leaves this at the enum's zero value until WhichComparison
		/// is set.
		/// </summary>
		private RightsColumn whichComparison;
		
		/// <summary>
		/// Initializes a new instance of the <see cref="RightsComparer" /> class.
		/// </summary>
		public RightsComparer() {}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="RightsComparer" /> class.
		/// </summary>
		public RightsComparer(RightsColumn column)
		{
			whichComparison = column;
		}
		
		/// <summary>
		/// Determines whether the specified objects are equal.
		/// </summary>
		public bool Equals(Rights a, Rights b)
		{
			// Equality covers only the selected column, so two different entities with the same
			// value in that column count as equal.
			return (this.Compare(a, b) == 0);
		}
		
		/// <summary>
		/// Returns a hash code for a specified object.
		/// </summary>
		public int GetHashCode(Rights entity)
		{
			// This uses the entity's own hash, not the selected column's value. A null entity
			// throws here.
			return entity.GetHashCode();
		}

        #region IComparer<Rights> Members

		/// <summary>
		/// Compares two <see cref="Rights" /> objects.
		/// Returns a value indicating whether one is less than, equal to or greater than the other. 
		/// </summary>
        public int Compare(Rights a, Rights b)
        {
			// The enum member's name is passed to EntityPropertyComparer, and a new comparer is
			// built on every call.
			EntityPropertyComparer comparer = new EntityPropertyComparer(whichComparison.ToString());
			return (comparer.Compare(a, b));
		}

        #endregion

		/// <summary>
		/// Gets or sets the RightsColumn which values will be compared within the <see cref="Compare"/> method.
		/// </summary>
		/// <value>RightsColumn</value>
		public RightsColumn WhichComparison
		{
			get { return whichComparison; }
			set { whichComparison = value; }
		}
	}
}
