namespace galvaren.Services
{
	/// <summary>
	/// The service of the News table; custom logic goes here.
	/// </summary>
	[System.CLSCompliant(true)]
	public class NewsService : galvaren.Services.NewsServiceBase
	{
		public NewsService()
		{
		}

		/// <summary>
		/// The news of the news category of that key (empty when no category has the key).
		/// </summary>
		public galvaren.Entities.TList<galvaren.Entities.News> GetByGetByNcategoryKey(string ncategoryKey)
		{
			galvaren.Entities.TList<galvaren.Entities.NewsCategory> categories = new NewsCategoryService().GetByNcategoryKey(ncategoryKey);
			if (categories == null || categories.Count == 0)
				return new galvaren.Entities.TList<galvaren.Entities.News>();
			return GetByNcategoryId(categories[0].NcategoryId);
		}
	}
}
