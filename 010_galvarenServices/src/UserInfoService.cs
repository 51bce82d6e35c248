namespace galvaren.Services
{
	/// <summary>
	/// The service of the UserInfo table; custom logic goes here.
	/// </summary>
	[System.CLSCompliant(true)]
	public class UserInfoService : galvaren.Services.UserInfoServiceBase
	{
		public UserInfoService()
		{
		}
	}
}
