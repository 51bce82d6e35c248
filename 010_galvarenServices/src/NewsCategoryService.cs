/*
 * Concrete NewsCategory service with only an empty constructor; each call runs the base class's
 * authorize, transaction, provider and rollback sequence.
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
	[CLSCompliant(true)]
	public class NewsCategoryService : NewsCategoryServiceBase
	{
		/// <summary>
		///   Constructs a new NewsCategoryService.
		/// </summary>
		public NewsCategoryService()
		{
		}
	}
}
