using galvaren.Entities;
using galvaren.Data;

namespace galvaren.Data.Bases
{
	/// <summary>
	/// This class is the base class for any <see cref="VAdminUserRightsProviderBase"/> implementation;
	/// custom data access for the VAdminUserRights view goes here.
	/// </summary>
	public abstract class VAdminUserRightsProviderBase : VAdminUserRightsProviderBaseCore
	{
	} // end class
} // end namespace
