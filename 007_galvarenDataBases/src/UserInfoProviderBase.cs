using galvaren.Entities;
using galvaren.Data;

namespace galvaren.Data.Bases
{
	/// <summary>
	/// This class is the base class for any <see cref="UserInfoProviderBase"/> implementation;
	/// custom data access for the UserInfo table goes here.
	/// </summary>
	public abstract class UserInfoProviderBase : UserInfoProviderBaseCore
	{
	} // end class
} // end namespace
