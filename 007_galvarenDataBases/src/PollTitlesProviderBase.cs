using galvaren.Entities;
using galvaren.Data;

namespace galvaren.Data.Bases
{
	/// <summary>
	/// This class is the base class for any <see cref="PollTitlesProviderBase"/> implementation;
	/// custom data access for the PollTitles table goes here.
	/// </summary>
	public abstract class PollTitlesProviderBase : PollTitlesProviderBaseCore
	{
	} // end class
} // end namespace
