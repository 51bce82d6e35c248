using System;

namespace galvaren.Entities
{
	/// <summary>
	/// EventArgs used with "PollCategory" Events
	/// </summary>
	public class PollCategoryEventArgs : EventArgs
	{
	}
}
