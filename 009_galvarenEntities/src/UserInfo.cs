using System;
using System.Data.Common;
using System.Collections;
using System.Collections.Generic;
using System.Xml.Serialization;
using galvaren.Entities;

namespace galvaren.Entities
{	
	#region UserInfoEventArgs class
	/// <summary>
	/// Value stays null when built with the column-only constructor.
	/// </summary>
	public class UserInfoEventArgs : EventArgs
	{
		private UserInfoColumn column;
		private object value;

		/// <summary>
		/// Initializes a new instance of the <see cref="UserInfoEventArgs"/> class.
		/// </summary>
		/// <param name="column">The column.</param>
		public UserInfoEventArgs(UserInfoColumn column)
		{
			this.column = column;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="UserInfoEventArgs"/> class.
		/// </summary>
		/// <param name="column">The column.</param>
		/// <param name="value">The value.</param>
		public UserInfoEventArgs(UserInfoColumn column, object value)
		{
			this.column = column;
			this.value = value;
		}

		/// <summary>
		/// Gets the affected column.
		/// </summary>
		/// <value>The affected column.</value>
		public UserInfoColumn Column
		{
			get
			{
				return column;
			}
		}
		/// <summary>
		/// Gets the value.
		/// </summary>
		/// <value>The value.</value>
		public object Value
		{
			get
			{
				return value;
			}
		}
	}
	#endregion

	#region UserInfoComparer class
	/// <summary>
	/// A comparer that accepts UserInfo objects.
	/// Use an instance of this class for sorting lists of UserInfo objects.
	/// </summary>
	public class UserInfoComparer : IComparer<UserInfo>
	{        
		private UserInfoColumn whichComparison;

		/// <summary>
		/// Without a column, whichComparison keeps the enum's zero value.
		/// </summary>
		public UserInfoComparer()
		{
		}

		public UserInfoComparer(UserInfoColumn column)
		{
			whichComparison = column;
		}

		public bool Equals(UserInfo a, UserInfo b)
		{
			// Equal means equal on the chosen column only, not the same row.
			return this.Compare(a, b) == 0;
		}

		public int GetHashCode(UserInfo entity)
		{
			return entity.GetHashCode();
		}

		public int Compare(UserInfo a, UserInfo b)
		{
			// The enum member's name is used as the property name, so each UserInfoColumn member
			// must match a UserInfo property. A new comparer is built for every comparison.
			EntityPropertyComparer comparer = new EntityPropertyComparer(whichComparison.ToString());
			return comparer.Compare(a, b);
		}

		public UserInfoColumn WhichComparison
		{
			get { return this.whichComparison; }
			set { this.whichComparison = value; }
		}
	}
	#endregion

	/// <summary>
	/// A row of the 'UserInfo' table; custom behaviour goes here.
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	public class UserInfo : UserInfoBase
	{
	}
}
