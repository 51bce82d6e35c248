namespace galvaren.Services
{
	/// <summary>
	/// The service of the Images table; custom logic goes here.
	/// </summary>
	[System.CLSCompliant(true)]
	public class ImagesService : galvaren.Services.ImagesServiceBase
	{
		public ImagesService()
		{
		}
	}
}
