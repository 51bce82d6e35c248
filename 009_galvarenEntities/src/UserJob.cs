using System;
using System.Xml.Serialization;

namespace galvaren.Entities
{
	/// <summary>
	///  The UserJob object adds additional functionality to its base class.
	/// </summary>
	/// 
	/// <remarks>
	///	<para>
	///		Use this class to add additional functionality to the <see cref="galvaren.Entities.UserJobBase"/> class.
	///	</para>
	/// </remarks>
	/// 
	/// <seealso cref="galvaren.Entities.UserJobBase"/>
	[Serializable]
	[CLSCompliant(true)]
	public class UserJob : galvaren.Entities.UserJobBase
	{
		/// <summary>
		///  This method is a hook for setting default values in a newly initialized object.
		/// </summary>
		public UserJob()
		{
		}
	}
}
