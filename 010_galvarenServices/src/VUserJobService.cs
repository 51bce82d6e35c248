namespace galvaren.Services
{
	/// <summary>
	/// The service of the VUserJob view; custom logic goes here.
	/// </summary>
	[System.CLSCompliant(true)]
	public class VUserJobService : galvaren.Services.VUserJobServiceBase
	{
		public VUserJobService()
		{
		}
	}
}
