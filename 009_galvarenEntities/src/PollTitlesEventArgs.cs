using System;

namespace galvaren.Entities
{
	/// <summary>
	/// EventArgs used with "PollTitles" Events
	/// </summary>
	public class PollTitlesEventArgs : EventArgs
	{
	}
}
