/*
 * Carries a UserResume column and an optional value as event data, set only through the
 * constructors and exposed read-only.
 */
using System;

namespace galvaren.Entities
{
	public class UserResumeEventArgs : EventArgs
	{
		private UserResumeColumn column;
		private object value;

		/// <summary>
		/// Value stays null with this overload.
		/// </summary>
		public UserResumeEventArgs(UserResumeColumn column)
		{
			this.column = column;
		}

		public UserResumeEventArgs(UserResumeColumn column, object value)
		{
			this.column = column;
			this.value = value;
		}

		public UserResumeColumn Column
		{
			get
			{
				return column;
			}
		}

		public object Value
		{
			get
			{
				return value;
			}
		}
	}
}
