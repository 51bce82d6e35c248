using System;

namespace galvaren.Entities 
{
	///<summary>
	/// An object representation of the 'UserInfo' table. [No description found]<br/>
	/// </summary>
	public interface IUserInfo
	{
		#region Properties

		///<summary>
		/// This type supports the framework infrastructure and is not intended to be used directly from your code.
		/// Gets or sets the UserId property. 
		///<br/> This Primary column has a (Guid) data type.
		/// </summary>
		Guid UserId  {set;get;}

		///<summary>
		/// This type supports the framework infrastructure and is not intended to be used directly from your code.
		/// Gets or sets the OriginalUserId property. 
		///</summary>
		Guid OriginalUserId  {set;get;}
	
		///<summary>
		/// Gets or sets the UserName property. 
		/// <br/>This column has a (String) data type.
		///</summary>
		string UserName  {
			set;
			get;
		}

		///<summary>
		/// Gets or sets the UserPassword property. 
		/// <br/>This column has a (String) data type.
		///</summary>
		string UserPassword  {
			set;
			get;
		}

		///<summary>
		/// Gets or sets the UserPwdQuestion property. 
		/// <br/>This column has a (String) data type.
		///</summary>
		string UserPwdQuestion  {
			set;
			get;
		}

		///<summary>
		/// Gets or sets the UserPwdAnswer property. 
		/// <br/>This column has a (String) data type.
		///</summary>
		string UserPwdAnswer  {
			set;
			get;
		}

		#endregion
		/// <summary>
		/// Returns object, so cast the copy back to the user type.
		/// </summary>
		object Clone();

		#region Source Foreign Key Property
		
		///<summary>
		/// Represents the collection of UserJob objects for the UserJobCollection property.
		///</summary>
		TList<UserJob> UserJobCollection
		{
			// Holds the UserJob join rows whose non-nullable UserId equals this UserId. Together
			// with IJobInfo.UserJobCollection, this links many users to many jobs.
			get;
			set;
		}
		#endregion
	}
}
