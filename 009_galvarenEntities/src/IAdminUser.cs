using System;

namespace galvaren.Entities 
{
	///<summary>
	/// An object representation of the 'AdminUser' table. [No description found]<br/>
	/// </summary>
	public interface IAdminUser
	{
		#region Properties

		///<summary>
		/// This type supports the framework infrastructure and is not intended to be used directly from your code.
		/// Gets or sets the AdminUserId property. 
		///<br/> This Primary column has a (Guid) data type.
		/// </summary>
		Guid AdminUserId  {set;get;}

		///<summary>
		/// This type supports the framework infrastructure and is not intended to be used directly from your code.
		/// Gets or sets the OriginalAdminUserId property. 
		///</summary>
		Guid OriginalAdminUserId  {set;get;}
	
		///<summary>
		/// Gets or sets the AdminUserName property. 
		/// <br/>This column has a (String) data type.
		///</summary>
		string AdminUserName  {
			set;
			get;
		}

		///<summary>
		/// Gets or sets the AdminUserPassword property. 
		/// <br/>This column has a (String) data type.
		///</summary>
		string AdminUserPassword  {
			set;
			get;
		}

		#endregion
		/// <summary>
		/// Returns object rather than IAdminUser, so callers cast the copy back before using its
		/// members.
		/// </summary>
		object Clone();

		#region Source Foreign Key Property
		
		///<summary>
		/// Represents the collection of AdminUserRights objects for the AdminUserRightsCollection property.
		///</summary>
		TList<AdminUserRights> AdminUserRightsCollection
		{
			// Holds the AdminUser_Rights rows whose nullable AdminUserId matches this AdminUserId.
			// It is settable, so the whole list can be replaced in one assignment.
			get;
			set;
		}
		#endregion
	}
}
