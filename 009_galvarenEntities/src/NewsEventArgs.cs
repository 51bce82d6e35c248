using System;

namespace galvaren.Entities
{
	/// <summary>
	/// EventArgs used with "News" Events
	/// </summary>
	public class NewsEventArgs : EventArgs
	{
		private NewsColumn column;
		private object value;

		public NewsEventArgs(NewsColumn column, object value)
		{
			this.column = column;
			this.value = value;
		}

		public NewsColumn Column
		{
			get { return column; }
		}

		public object Value
		{
			get { return value; }
		}
	}
}
