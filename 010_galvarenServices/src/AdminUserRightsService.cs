/*
 * Concrete admin user rights service with only an empty constructor, so every operation comes from
 * its base class.
 */
using System;

using galvaren.Services;
using galvaren.Entities;
using System.Security.Principal;
using System.Security.Permissions;
using galvaren.Data;
using galvaren.Data.Bases;

namespace galvaren.Services
{
	/// <summary>
	/// The compiler checks that its public members are usable from any CLS language.
	/// </summary>
	[CLSCompliant(true)]
	public class AdminUserRightsService : AdminUserRightsServiceBase
	{
		/// <summary>
		///   Constructs a new AdminUserRightsService.
		/// </summary>
		public AdminUserRightsService()
		{
		}
	}
}
