namespace galvaren.Services
{
	/// <summary>
	/// The service of the Rights table; custom logic goes here.
	/// </summary>
	[System.CLSCompliant(true)]
	public class RightsService : galvaren.Services.RightsServiceBase
	{
		public RightsService()
		{
		}
	}
}
