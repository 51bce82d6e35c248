using System;
using System.Data.Common;

namespace galvaren.Data.Bases
{
	/// <summary>
	/// The command a provider is about to run or has run, for the DataRequesting and DataRequested events.
	/// </summary>
	public class CommandEventArgs : EventArgs
	{
		private DbCommand command;
		private string methodName;
		private object entity;

		public CommandEventArgs(DbCommand command, string methodName)
			: this(command, methodName, null)
		{
		}

		public CommandEventArgs(DbCommand command, string methodName, object entity)
		{
			this.command = command;
			this.methodName = methodName;
			this.entity = entity;
		}
	}

	/// <summary>
	/// Handles the DataRequesting and DataRequested events of a provider.
	/// </summary>
	public delegate void CommandEventHandler(object sender, CommandEventArgs e);
}
