namespace galvaren.Services
{
	/// <summary>
	/// The service of the UserJob table; custom logic goes here.
	/// </summary>
	[System.CLSCompliant(true)]
	public class UserJobService : galvaren.Services.UserJobServiceBase
	{
		public UserJobService()
		{
		}
	}
}
