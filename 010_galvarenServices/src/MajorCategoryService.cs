namespace galvaren.Services
{
	/// <summary>
	/// The service of the MajorCategory table; custom logic goes here.
	/// </summary>
	[System.CLSCompliant(true)]
	public class MajorCategoryService : galvaren.Services.MajorCategoryServiceBase
	{
		public MajorCategoryService()
		{
		}
	}
}
