using System.Collections.Generic;

namespace galvaren.Entities
{
	/// <summary>
	/// A AdminUser comparer for a List.
	/// </summary>
	public class AdminUserComparer : System.Collections.Generic.IComparer<AdminUser>
	{
		/// <summary>
		/// Holds the enum's default member when the parameterless constructor is used.
		/// </summary>
		private AdminUserColumn whichComparison;
		
		/// <summary>
		/// Defaut constructor
		/// </summary>
		public AdminUserComparer()
		{
		}
		/// <summary>
		/// Construct an <see cref="AdminUserComparer">AdminUserComparer</see> that compares the passed in column.
		/// </summary>
		public AdminUserComparer(AdminUserColumn column)
		{
			whichComparison = column;
		}
		
		#region IComparer Members

		public bool Equals(AdminUser a, AdminUser b)
		{
			// Two users count as equal when they match on the selected column alone.
			return this.Compare(a, b) == 0;
		}

		public int GetHashCode(AdminUser entity)
		{ 
			return entity.GetHashCode();
		}
		
		/// <summary>
		/// Compares the two given <see cref="AdminUser"/> objects and returns an Integer.
		/// </summary>
		public int Compare(AdminUser a, AdminUser b)
		{
			// The enum member's name is passed as the property name, so each AdminUserColumn
			// member must match an AdminUser property. A new comparer is built on every call.
			EntityPropertyComparer comparer = new EntityPropertyComparer(whichComparison.ToString());
			
			return comparer.Compare(a, b);
		}		
		#endregion

		/// <summary>
		/// Gets or sets the WhichComparison.
		/// </summary>		
		public AdminUserColumn WhichComparison
		{
			get { return whichComparison; }
			set { whichComparison = value; }
		}				
	}
}
