using System;

namespace galvaren.Entities 
{
	///<summary>
	/// An object representation of the 'Rights' table. [No description found]<br/>
	/// </summary>
	public interface IRights
	{
		#region Properties

		///<summary>
		/// This type supports the framework infrastructure and is not intended to be used directly from your code.
		/// Gets or sets the RightsId property. 
		///<br/> This Primary column has a (Guid) data type.
		/// </summary>
		Guid RightsId  {set;get;}

		///<summary>
		/// This type supports the framework infrastructure and is not intended to be used directly from your code.
		/// Gets or sets the OriginalRightsId property. 
		///</summary>
		Guid OriginalRightsId  {set;get;}
	
		///<summary>
		/// Gets or sets the RightsName property. 
		/// <br/>This column has a (String) data type.
		///</summary>
		string RightsName  {
			set;
			get;
		}

		///<summary>
		/// Gets or sets the RightsCode property. 
		/// <br/>This column has a (String) data type.
		///</summary>
		string RightsCode  {
			// A free string, independent of RightsName.
			set;
			get;
		}

		///<summary>
		/// Gets or sets the RightsDescription property. 
		/// <br/>This column has a (String) data type.
		///</summary>
		string RightsDescription  {
			set;
			get;
		}

		#endregion
		object Clone();

		#region Source Foreign Key Property
		
		///<summary>
		/// Represents the collection of AdminUserRights objects for the AdminUserRightsCollection property.
		///</summary>
		TList<AdminUserRights> AdminUserRightsCollection
		{
			// Holds the AdminUserRights join rows whose nullable RightsId matches this RightsId.
			// The same rows appear from the user side in IAdminUser.AdminUserRightsCollection.
			get;
			set;
		}
		#endregion
	}
}
