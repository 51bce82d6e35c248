/*
 * Carries an EducationColumn and an optional value as event data; the one-argument constructor
 * leaves Value null, and neither can change after construction.
 */
using System;

namespace galvaren.Entities
{
	/// <summary>
	/// Represents a Education EventArgs.
	/// </summary> 
	public class EducationEventArgs : EventArgs
	{
		private EducationColumn column;
		private object value;
		public EducationEventArgs(EducationColumn column)
		{
			this.column = column;
		}

		public EducationEventArgs(EducationColumn column, object value)
		{
			this.column = column;
			this.value = value;
		}

		public EducationColumn Column
		{
			get { return column; }
		}

		public object Value
		{
			get { return value; }
		}
	}
}
