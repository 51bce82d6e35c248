using System;

namespace galvaren.Entities
{
	/// <summary>
	/// EventArgs used with "UserJob" Events
	/// </summary>
	public class UserJobEventArgs : EventArgs
	{
	}
}
