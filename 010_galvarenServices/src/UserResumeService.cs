namespace galvaren.Services
{
	/// <summary>
	/// The service of the UserResume table; custom logic goes here.
	/// </summary>
	[System.CLSCompliant(true)]
	public class UserResumeService : galvaren.Services.UserResumeServiceBase
	{
		public UserResumeService()
		{
		}
	}
}
