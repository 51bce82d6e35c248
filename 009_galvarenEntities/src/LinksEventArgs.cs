using System;

namespace galvaren.Entities
{
	/// <summary>
	/// Event data describing a change to a <see cref="LinksColumn"/> column.
	/// </summary>
	public partial class LinksEventArgs : EventArgs
	{
		private LinksColumn column;
		/// <summary>
		/// This stays null when the single-argument constructor is used, so a null Value can mean
		/// either no value was given or the new value is null.
		/// </summary>
		private object value;
		
		/// <summary>
		/// Initializes a new instance of the <see cref="LinksEventArgs"/> class.
		/// </summary>
		/// <param name="column">The LinksColumn column that changed.</param>
		public LinksEventArgs(LinksColumn column)
		{
			this.column = column;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="LinksEventArgs"/> class.
		/// </summary>
		/// <param name="column">The LinksColumn column that changed.</param>
		/// <param name="value">The new value of the column.</param>
		public LinksEventArgs(LinksColumn column, object value)
		{
			// Both fields are set only here and have no setters, so the event data is fixed once
			// constructed.
			this.column = column;
			this.value = value;
		}

		
		/// <summary>
		/// Gets the LinksColumn column that changed.
		/// </summary>
		/// <value>The LinksColumn column that changed.</value>
		public LinksColumn Column
		{
			get{ return column; }
		}
		
		/// <summary>
		/// Gets the new value of the LinksColumn column.
		/// </summary>
		/// <value>The new value of the LinksColumn column.</value>
		public object Value
		{
			get{ return value; }
		}
	}
}
