using System;

namespace galvaren.Entities
{
	/// <summary>
	/// EventArgs used with "PollCategory" Events
	/// </summary>
	public class PollCategoryEventArgs : EventArgs
	{
		private PollCategoryColumn column;
		private object value;

		public PollCategoryEventArgs(PollCategoryColumn column, object value)
		{
			this.column = column;
			this.value = value;
		}

		public PollCategoryColumn Column
		{
			get { return column; }
		}

		public object Value
		{
			get { return value; }
		}
	}
}
