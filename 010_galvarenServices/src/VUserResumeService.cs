namespace galvaren.Services
{
	/// <summary>
	/// The service of the VUserResume view; custom logic goes here.
	/// </summary>
	[System.CLSCompliant(true)]
	public class VUserResumeService : galvaren.Services.VUserResumeServiceBase
	{
		public VUserResumeService()
		{
		}
	}
}
