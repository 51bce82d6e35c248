namespace galvaren.Services
{
	/// <summary>
	/// The service of the AdminUser table; custom logic goes here.
	/// </summary>
	[System.CLSCompliant(true)]
	public class AdminUserService : galvaren.Services.AdminUserServiceBase
	{
		public AdminUserService()
		{
		}
	}
}
