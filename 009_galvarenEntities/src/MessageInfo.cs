/*
 * Declares MessageInfo, a serializable class adding no members to MessageInfoBase.
 */
using System;

namespace galvaren.Entities
{
	[System.SerializableAttribute()]
	[System.CLSCompliantAttribute(true)]
	public class MessageInfo : MessageInfoBase
	{
		/// <summary>
		/// Empty constructor, so any setup runs in the base class.
		/// </summary>
		public MessageInfo()
		{
		}
	}
}
