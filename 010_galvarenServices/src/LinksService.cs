using System;
using galvaren.Entities;
using galvaren.Data;

namespace galvaren.Services
{
	/// <summary>
	/// An object representation of the '<c>Links</c>' table.
	/// </summary>
	[CLSCompliant(true)]
	public class LinksService : galvaren.Services.LinksServiceBase
	{
		/// <summary>
		/// Adds nothing of its own; every member this class exposes is inherited from
		/// LinksServiceBase.
		/// </summary>
		public LinksService()
		{ 
		} 
	}
} // end namespace
