using System;

namespace galvaren.Entities
{
	/// <summary>
	/// Event data describing a change to a <see cref="RightsColumn"/> column.
	/// </summary>
	public class RightsEventArgs : EventArgs
	{
		private RightsColumn column;
		/// <summary>
		/// This stays null when the single-argument constructor is used, so a null Value can mean
		/// either no value was given or the new value is null.
		/// </summary>
		private object value;
		
		/// <summary>
		/// Initializes a new instance of the <see cref="RightsEventArgs"/> class.
		/// </summary>
		/// <param name="column">The RightsColumn column that changed.</param>
		public RightsEventArgs(RightsColumn column)
		{
			this.column = column;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="RightsEventArgs"/> class.
		/// </summary>
		/// <param name="column">The RightsColumn column that changed.</param>
		/// <param name="value">The new value of the column.</param>
		public RightsEventArgs(RightsColumn column, object value)
		{
			// Both fields are set only here and have no setters, so the event data is fixed once
			// constructed.
			this.column = column;
			this.value = value;
		}

		
		/// <summary>
		/// Gets the RightsColumn column that changed.
		/// </summary>
		/// <value>The RightsColumn column that changed.</value>
		public RightsColumn Column
		{
			get{ return column; }
		}
		
		/// <summary>
		/// Gets the new value of the RightsColumn column.
		/// </summary>
		/// <value>The new value of the RightsColumn column.</value>
		public object Value
		{
			get{ return value; }
		}
	}
}
