using System;
using galvaren.Entities;
using galvaren.Data;

namespace galvaren.Services
{
	/// <summary>
	/// This class is the 'Service' class for the domain Entity 'Contents'.
	/// </summary>
	[CLSCompliant(true)]
	public class ContentsService : ContentsServiceBase
	{

		// ===================================================================
		/// <summary>
		/// Initializes a new instance of the ContentsService class.
		/// </summary>
		public ContentsService() { }
		// ===================================================================

	}

}
