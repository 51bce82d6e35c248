using System;

namespace galvaren.Entities
{
	/// <summary>
	/// EventArgs used with "News" Events
	/// </summary>
	public class NewsEventArgs : EventArgs
	{
	}
}
