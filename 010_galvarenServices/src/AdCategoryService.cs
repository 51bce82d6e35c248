namespace galvaren.Services
{
	/// <summary>
	/// The service of the AdCategory table; custom logic goes here.
	/// </summary>
	[System.CLSCompliant(true)]
	public class AdCategoryService : galvaren.Services.AdCategoryServiceBase
	{
		public AdCategoryService()
		{
		}

		/// <summary>
		/// The ad category of that key, else null.
		/// </summary>
		public galvaren.Entities.AdCategory GetEntityByKey(string key)
		{
			galvaren.Entities.AdCategory entity = null;
			galvaren.Entities.TList<galvaren.Entities.AdCategory> entitys = GetByAdCategoryKey(key);
			if (entitys != null && entitys.Count > 0)
				entity = entitys[0];
			return entity;
		}
	}
}
