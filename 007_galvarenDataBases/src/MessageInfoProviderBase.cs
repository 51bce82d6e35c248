using galvaren.Entities;
using galvaren.Data;

namespace galvaren.Data.Bases
{
	/// <summary>
	/// This class is the base class for any <see cref="MessageInfoProviderBase"/> implementation;
	/// custom data access for the MessageInfo table goes here.
	/// </summary>
	public abstract class MessageInfoProviderBase : MessageInfoProviderBaseCore
	{
	} // end class
} // end namespace
