/*
 * Carries the WorkExperience column an event concerns and, optionally, a value; both are set only
 * by the constructors and exposed read-only.
 */
namespace galvaren.Entities
{
	#region EventArgs Classes
	public class WorkExperienceEventArgs : System.EventArgs
	{
		WorkExperienceColumn column;
		object value;
		
		/// <summary>
		/// Value stays null with this constructor.
		/// </summary>
		public WorkExperienceEventArgs(WorkExperienceColumn column)
		{
			this.column = column;
		}

		public WorkExperienceEventArgs(WorkExperienceColumn column, object value)
		{
			this.column = column;
			this.value = value;
		}

		public WorkExperienceColumn Column
		{
			get { return column; }
		}
		
		public object Value
		{
			get { return value; }
		}
	}	
	#endregion
}
