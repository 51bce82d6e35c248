using galvaren.Entities;
using galvaren.Data;

namespace galvaren.Data.Bases
{
	/// <summary>
	/// This class is the base class for any <see cref="PollTitleItemsProviderBase"/> implementation;
	/// custom data access for the PollTitleItems table goes here.
	/// </summary>
	public abstract class PollTitleItemsProviderBase : PollTitleItemsProviderBaseCore
	{
	} // end class
} // end namespace
