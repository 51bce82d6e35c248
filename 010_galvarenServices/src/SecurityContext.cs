using System;

namespace galvaren.Services
{
	/// <summary>
	/// Tells whether the current user may run an operation of a service of the entity.
	/// No authorization rules are configured for the services (the pages check their own sessions),
	/// so every operation is authorized, as in a NetTiers application without rules.
	/// </summary>
	public class SecurityContext<Entity>
	{
		/// <summary>
		/// Whether the operation ("GetAll", "Insert", ...) may run: always, no rule being configured.
		/// </summary>
		public bool IsAuthorized(string operation)
		{
			return true;
		}
	}
}
