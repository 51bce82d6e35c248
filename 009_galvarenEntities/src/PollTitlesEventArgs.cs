using System;

namespace galvaren.Entities
{
	/// <summary>
	/// EventArgs used with "PollTitles" Events
	/// </summary>
	public class PollTitlesEventArgs : EventArgs
	{
		private PollTitlesColumn column;
		private object value;

		public PollTitlesEventArgs(PollTitlesColumn column, object value)
		{
			this.column = column;
			this.value = value;
		}

		public PollTitlesColumn Column
		{
			get { return column; }
		}

		public object Value
		{
			get { return value; }
		}
	}
}
