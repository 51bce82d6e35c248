using System;

namespace galvaren.Entities
{	
	/// <summary>
	/// This entity class models the  DataTable.
	/// </summary>
	[Serializable]
	[System.CLSCompliant(true)]
	public class Links : LinksBase
	{	
		#region Constructors
	
		/// <summary>
		/// Creates a new <see cref="Links"/> instance.
		/// </summary>
		public Links() : base() {}
		#endregion
	}
}
