using galvaren.Entities;
using galvaren.Data;

namespace galvaren.Data.Bases
{
	/// <summary>
	/// This class is the base class for any <see cref="UserJobProviderBase"/> implementation;
	/// custom data access for the UserJob table goes here.
	/// </summary>
	public abstract class UserJobProviderBase : UserJobProviderBaseCore
	{
	} // end class
} // end namespace
