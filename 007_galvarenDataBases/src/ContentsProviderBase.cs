using galvaren.Entities;
using galvaren.Data;

namespace galvaren.Data.Bases
{
	/// <summary>
	/// This class is the base class for any <see cref="ContentsProviderBase"/> implementation;
	/// custom data access for the Contents table goes here.
	/// </summary>
	public abstract class ContentsProviderBase : ContentsProviderBaseCore
	{
	} // end class
} // end namespace
