/*
 * Carries the PollTitleItems column an event concerns, optionally with a value; both are set only
 * at construction and exposed read-only.
 */
namespace galvaren.Entities	{
	using System;

	#region PollTitleItemsEventArgs
	public class PollTitleItemsEventArgs : System.EventArgs
	{
		private PollTitleItemsColumn column;
		private object value;

		/// <summary>
		/// With this constructor, Value stays null.
		/// </summary>
		public PollTitleItemsEventArgs(PollTitleItemsColumn column)
		{
			this.column = column;
		}

		public PollTitleItemsEventArgs(PollTitleItemsColumn column, object value)
		{
			this.column = column;
			this.value = value;
		}

		public PollTitleItemsColumn Column
		{
			get {return this.column;}
		}
		
		public object Value
		{
			get {return this.value;}
		}
	} 
	#endregion
} // end namespace
