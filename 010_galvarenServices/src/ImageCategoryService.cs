namespace galvaren.Services
{
	/// <summary>
	/// The service of the ImageCategory table; custom logic goes here.
	/// </summary>
	[System.CLSCompliant(true)]
	public class ImageCategoryService : galvaren.Services.ImageCategoryServiceBase
	{
		public ImageCategoryService()
		{
		}
	}
}
