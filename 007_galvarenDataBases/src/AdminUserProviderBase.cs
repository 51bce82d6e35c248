using galvaren.Entities;
using galvaren.Data;

namespace galvaren.Data.Bases
{
	/// <summary>
	/// This class is the base class for any <see cref="AdminUserProviderBase"/> implementation;
	/// custom data access for the AdminUser table goes here.
	/// </summary>
	public abstract class AdminUserProviderBase : AdminUserProviderBaseCore
	{
	} // end class
} // end namespace
