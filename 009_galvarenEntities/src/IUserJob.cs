using System;

namespace galvaren.Entities 
{
	///<summary>
	/// An object representation of the 'UserJob' table. [No description found]<br/>
	/// </summary>
	public interface IUserJob
	{
		#region Properties

		///<summary>
		/// This type supports the framework infrastructure and is not intended to be used directly from your code.
		/// Gets or sets the UserJobId property. 
		///<br/> This Primary column has a (Guid) data type.
		/// </summary>
		Guid UserJobId  {set;get;}

		///<summary>
		/// This type supports the framework infrastructure and is not intended to be used directly from your code.
		/// Gets or sets the OriginalUserJobId property. 
		///</summary>
		Guid OriginalUserJobId  {set;get;}
	
		///<summary>
		/// Gets or sets the UserId property. 
		/// <br/>This column has a (Guid) data type.
		///</summary>
		Guid UserId  {
			// Non-nullable, unlike most links here, so a new row holds Guid.Empty until a user is
			// assigned.
			set;
			get;
		}

		///<summary>
		/// Gets or sets the JobId property. 
		/// <br/>This column has a (Guid) data type.
		///</summary>
		Guid JobId  {
			// Also non-nullable, and defaults to Guid.Empty like UserId.
			set;
			get;
		}

		///<summary>
		/// Gets or sets the CreateTime property. 
		/// <br/>This column has a (nullable DateTime) data type.
		///</summary>
		DateTime? CreateTime  {
			// Nullable, so rows may lack a creation time.
			set;
			get;
		}

		#endregion
		object Clone();
	}
}
