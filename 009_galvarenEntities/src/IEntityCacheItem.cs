using System;
using Microsoft.Practices.EnterpriseLibrary.Caching;

namespace galvaren.Entities
{
	/// <summary>
	/// Interface for cache items
	/// </summary>
	internal interface IEntityCacheItem
	{
		/// <summary>
		/// Gets or sets the cache duration of the instance.
		/// </summary>
		TimeSpan EntityCacheDuration {get; set;}
		
		/// <summary>
		/// Enterprise Library priority, consulted when the cache scavenges items to free space.
		/// </summary>
		CacheItemPriority EntityCacheItemPriority {get; set;}
		
		ICacheItemExpiration EntityCacheItemExpiration {get; set;}
		
		ICacheItemRefreshAction EntityCacheItemRefreshAction {get; set;}
	}
}
