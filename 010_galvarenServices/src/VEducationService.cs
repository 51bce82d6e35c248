using System;
using galvaren.Entities;
using galvaren.Data;

namespace galvaren.Services
{
	/// <summary>
	/// An object representation of the '<c>View_Education</c>' view.
	/// </summary>
	[CLSCompliant(true)]
	public class VEducationService : galvaren.Services.VEducationServiceBase
	{
		/// <summary>
		/// Adds nothing of its own; every member this class exposes is inherited from
		/// VEducationServiceBase.
		/// </summary>
		public VEducationService()
		{ 
		} 
	}
} // end namespace
