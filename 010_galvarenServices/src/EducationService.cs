namespace galvaren.Services
{
	/// <summary>
	/// The service of the Education table; custom logic goes here.
	/// </summary>
	[System.CLSCompliant(true)]
	public class EducationService : galvaren.Services.EducationServiceBase
	{
		public EducationService()
		{
		}
	}
}
