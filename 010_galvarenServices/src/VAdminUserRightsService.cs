/*
 * Concrete service class that adds nothing beyond its inherited base.
 */
namespace galvaren.Services
{
	[System.CLSCompliant(true)]
	public class VAdminUserRightsService : galvaren.Services.VAdminUserRightsServiceBase
	{
		public VAdminUserRightsService()
		{
		}
	}
}
