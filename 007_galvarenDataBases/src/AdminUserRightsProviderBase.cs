using System.Data.SqlClient;
using System.Xml.Serialization;

namespace galvaren.Data.Bases
{	
	#region AdminUserRightsProviderBase
	
	///<summary>
	/// This class is the base class for any <see cref="AdminUserRightsProviderBaseCore"/> implementation.
	/// It exposes methods to retrieve and deep load AdminUserRights objects.
	///</summary>
	public abstract class AdminUserRightsProviderBase : AdminUserRightsProviderBaseCore
	{
	}
	
	#endregion
}
