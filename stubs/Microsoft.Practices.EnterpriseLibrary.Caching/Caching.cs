// Stand-in for Microsoft.Practices.EnterpriseLibrary.Caching (Enterprise Library, not served by any registry):
// only the types that galvaren.Entities.IEntityCacheItem names; nothing calls their members.
namespace Microsoft.Practices.EnterpriseLibrary.Caching
{
	/// <summary>
	/// Priority of an item in the cache.
	/// </summary>
	public enum CacheItemPriority
	{
		None = 0,
		Low = 1,
		Normal = 2,
		High = 3,
		NotRemovable = 4
	}

	/// <summary>
	/// Tells whether a cached item has expired.
	/// </summary>
	public interface ICacheItemExpiration
	{
	}

	/// <summary>
	/// Called when an item is taken out of the cache.
	/// </summary>
	public interface ICacheItemRefreshAction
	{
	}
}
