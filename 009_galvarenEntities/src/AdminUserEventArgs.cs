/*
 * Carries the AdminUser column an event concerns and an optional value, both set only by the
 * constructors and exposed read-only.
 */
using System;

namespace galvaren.Entities
{
	/// <summary>
	/// EventArgs used with "AdminUser" Events
	/// </summary>
	public class AdminUserEventArgs : EventArgs
	{
		private AdminUserColumn column;
		private object value;

		/// <summary>
		/// Value stays null when this constructor is used.
		/// </summary>
		public AdminUserEventArgs(AdminUserColumn column)
		{
			this.column = column;	
		}
		
		public AdminUserEventArgs(AdminUserColumn column, object value)
		{
			this.column = column;
			this.value = value;	
		}

		public AdminUserColumn Column
		{
			get{return column;}			
		}
		public object Value
		{
			get{return value;}				
		}
	}
}
