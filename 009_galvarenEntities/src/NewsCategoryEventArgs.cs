/*
 * Event data pairing a NewsCategoryColumn with an optional object value; both are fixed by the
 * constructors and read through get-only properties.
 */
using System;

namespace galvaren.Entities
{
	/// <summary>
	/// Represents a value in a column
	/// </summary>
	public partial class NewsCategoryEventArgs : EventArgs
	{
		private NewsCategoryColumn column;
		private object value;

		/// <summary>
		/// Value stays null with this overload.
		/// </summary>
		public NewsCategoryEventArgs(NewsCategoryColumn column) 
		{
			this.column = column;
		}

		public NewsCategoryEventArgs(NewsCategoryColumn column, object value) 
		{
			this.column = column;
			this.value = value;
		}

		public NewsCategoryColumn Column
		{
			get { return column; }
		}

		public object Value
		{
			get { return value; }
		}

	}
}
