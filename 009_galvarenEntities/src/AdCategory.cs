using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data.SqlTypes;

namespace galvaren.Entities
{
	#region AdCategoryEventArgs
	public class AdCategoryEventArgs : EventArgs
	{
		private AdCategoryColumn column;
		private object value;
		
		/// <summary>
		/// Constructor AdCategoryEventArgs
		/// </summary>
		public AdCategoryEventArgs(AdCategoryColumn column)
		{
			// With this constructor, Value stays null.
			this.column = column;
		}
		
		/// <summary>
		/// Constructor AdCategoryEventArgs
		/// </summary>
		public AdCategoryEventArgs(AdCategoryColumn column, object value)
		{
			this.column = column;
			this.value = value;
		}

		/// <summary>
		/// the AdCategoryColumn for the event
		/// </summary>
		public AdCategoryColumn Column
		{
			get{ return column;}
		}

		/// <summary>
		/// the new value being set for the AdCategoryColumn 
		/// </summary>
		public object Value
		{
			get{ return value;}
		}
	}
	#endregion

	#region AdCategoryComparer

    public class AdCategoryComparer : System.Collections.Generic.IComparer<AdCategory>
	{
		AdCategoryColumn whichComparison;
		/// <summary>
		/// Without a column, whichComparison keeps the enum's zero value until WhichComparison is
		/// set.
		/// </summary>
		public AdCategoryComparer() {}
		public AdCategoryComparer(AdCategoryColumn column)
		{
			this.whichComparison = column;
		}
		
		public bool Equals(AdCategory a, AdCategory b)
		{
			// Equality depends only on the selected column, not on the whole entity.
			return this.Compare(a, b) == 0;
		}

		public int GetHashCode(AdCategory entity)
		{
			return entity.GetHashCode();
		}
		
		public int Compare(AdCategory a, AdCategory b)
		{
			// A new comparer is built on every call from the column's enum name, so sorting
			// creates one per comparison.
			EntityPropertyComparer c = new EntityPropertyComparer(whichComparison.ToString());
			return c.Compare(a, b);
		}
		
		public AdCategoryColumn WhichComparison
		{
			get { return this.whichComparison; }
			set { this.whichComparison = value; }		
		}
	}

	#endregion

	/// <summary>
	/// A row of the 'AdCategory' table; custom behaviour goes here.
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	public class AdCategory : AdCategoryBase
	{
	}
}
