using galvaren.Entities;
using galvaren.Data;

namespace galvaren.Data.Bases
{
	/// <summary>
	/// This class is the base class for any <see cref="NewsProviderBase"/> implementation;
	/// custom data access for the News table goes here.
	/// </summary>
	public abstract class NewsProviderBase : NewsProviderBaseCore
	{
	} // end class
} // end namespace
