namespace galvaren.Services
{
	/// <summary>
	/// The service of the WorkExperience table; custom logic goes here.
	/// </summary>
	[System.CLSCompliant(true)]
	public class WorkExperienceService : galvaren.Services.WorkExperienceServiceBase
	{
		public WorkExperienceService()
		{
		}
	}
}
