using System.Collections.Generic;

namespace galvaren.Entities
{
	/// <summary>
	/// Compares two <see cref="Links"/> entities.
	/// </summary>
	public class LinksComparer : IComparer<Links>
	{
		/// <summary>
		/// The parameterless constructor leaves this at the enum's zero value until WhichComparison
		/// is set.
		/// </summary>
		private LinksColumn whichComparison;
		
		/// <summary>
		/// Initializes a new instance of the <see cref="LinksComparer" /> class.
		/// </summary>
		public LinksComparer() {}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="LinksComparer" /> class.
		/// </summary>
		public LinksComparer(LinksColumn column)
		{
			whichComparison = column;
		}
		
		/// <summary>
		/// Determines whether the specified objects are equal.
		/// </summary>
		public bool Equals(Links a, Links b)
		{
			// Equality covers only the selected column, so two different entities with the same
			// value in that column count as equal.
			return (this.Compare(a, b) == 0);
		}
		
		/// <summary>
		/// Returns a hash code for a specified object.
		/// </summary>
		public int GetHashCode(Links entity)
		{
			// This uses the entity's own hash, not the selected column's value. A null entity
			// throws here.
			return entity.GetHashCode();
		}

        #region IComparer<Links> Members

		/// <summary>
		/// Compares two <see cref="Links" /> objects.
		/// Returns a value indicating whether one is less than, equal to or greater than the other. 
		/// </summary>
        public int Compare(Links a, Links b)
        {
			// The enum member's name is passed to EntityPropertyComparer, and a new comparer is
			// built on every call.
			EntityPropertyComparer comparer = new EntityPropertyComparer(whichComparison.ToString());
			return (comparer.Compare(a, b));
		}

        #endregion

		/// <summary>
		/// Gets or sets the LinksColumn which values will be compared within the <see cref="Compare"/> method.
		/// </summary>
		/// <value>LinksColumn</value>
		public LinksColumn WhichComparison
		{
			get { return whichComparison; }
			set { whichComparison = value; }
		}
	}
}
