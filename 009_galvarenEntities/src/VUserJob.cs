using System;

namespace galvaren.Entities
{
	/// <summary>
	/// A row of the VUserJob view; custom behaviour goes here.
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	public class VUserJob : VUserJobBase
	{
		private bool isChecked;

		/// <summary>
		/// Whether the row is ticked in a list on a page (not a column).
		/// </summary>
		public bool check
		{
			get { return isChecked; }
			set { isChecked = value; }
		}
	}
}
