using System;

namespace galvaren.Entities 
{
	///<summary>
	/// An object representation of the 'AdminUser_Rights' table. [No description found]<br/>
	/// </summary>
	public interface IAdminUserRights
	{
		#region Properties

		///<summary>
		/// This type supports the framework infrastructure and is not intended to be used directly from your code.
		/// Gets or sets the AdminUserRightsId property. 
		///<br/> This Primary column has a (Guid) data type.
		/// </summary>
		Guid AdminUserRightsId  {set;get;}

		///<summary>
		/// This type supports the framework infrastructure and is not intended to be used directly from your code.
		/// Gets or sets the OriginalAdminUserRightsId property. 
		///</summary>
		Guid OriginalAdminUserRightsId  {set;get;}
	
		///<summary>
		/// Gets or sets the AdminUserId property. 
		/// <br/>This column has a (nullable Guid) data type.
		///</summary>
		Guid? AdminUserId  {
			// Nullable, although the AdminUser key is a plain Guid, so a rights row can exist with
			// no owning user.
			set;
			get;
		}

		///<summary>
		/// Gets or sets the RightsId property. 
		/// <br/>This column has a (nullable Guid) data type.
		///</summary>
		Guid? RightsId  {
			// Links to the Rights key and is also nullable, so either end of this join row may be
			// absent.
			set;
			get;
		}

		#endregion
		object Clone();
	}
}
