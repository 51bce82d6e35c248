using galvaren.Entities;
using galvaren.Data;

namespace galvaren.Data.Bases
{
	/// <summary>
	/// This class is the base class for any <see cref="RightsProviderBase"/> implementation;
	/// custom data access for the Rights table goes here.
	/// </summary>
	public abstract class RightsProviderBase : RightsProviderBaseCore
	{
	} // end class
} // end namespace
