/*
 * Returns the first content category matching a key, or null when none matches.
 */
namespace galvaren.Services
{
	[System.CLSCompliant(true)]
	public class ContentCategoryService : galvaren.Services.ContentCategoryServiceBase
	{
		public ContentCategoryService()
		{
		}
        public galvaren.Entities.ContentCategory GetEntityByKey(string key)
        {
            
            galvaren.Entities.ContentCategory entity = null;
            galvaren.Entities.TList<galvaren.Entities.ContentCategory> entitys = GetByCcategoryKey(key);
            // Extra matches are ignored; a null or empty list leaves entity null.
            if (entitys != null && entitys.Count > 0)
                entity = entitys[0];
            return entity;
            
        }
	}
}
