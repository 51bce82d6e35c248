using System;

namespace galvaren.Entities
{
	/// <summary>
	/// EventArgs used with "UserJob" Events
	/// </summary>
	public class UserJobEventArgs : EventArgs
	{
		private UserJobColumn column;
		private object value;

		public UserJobEventArgs(UserJobColumn column, object value)
		{
			this.column = column;
			this.value = value;
		}

		public UserJobColumn Column
		{
			get { return column; }
		}

		public object Value
		{
			get { return value; }
		}
	}
}
