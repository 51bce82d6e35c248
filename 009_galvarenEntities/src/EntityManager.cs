using System;
using System.Collections.Generic;

namespace galvaren.Entities
{
	/// <summary>
	/// Creates entities through the configured <see cref="IEntityFactory"/> and, when tracking is on,
	/// keeps one instance per row so that a row loaded twice gives the same object.
	/// </summary>
	public static class EntityManager
	{
		private static readonly Dictionary<string, WeakReference> tracked = new Dictionary<string, WeakReference>();
		private static readonly Dictionary<Type, IEntityFactory> factories = new Dictionary<Type, IEntityFactory>();

		/// <summary>
		/// Returns the tracked entity of that key, or a new one made by the factory (then tracked, if tracking is on).
		/// </summary>
		/// <param name="key">The entity tracking key.</param>
		/// <param name="typeString">The name of the entity type.</param>
		/// <param name="entityFactoryType">The <see cref="IEntityFactory"/> type that creates entities.</param>
		/// <param name="isTracking">Whether tracking is on.</param>
		public static T LocateOrCreate<T>(string key, string typeString, Type entityFactoryType, bool isTracking) where T : class, IEntity, new()
		{
			T entity = LocateEntity<T>(key, isTracking);
			if (entity != null)
				return entity;

			entity = (T)FactoryOf(entityFactoryType).CreateEntity(typeString, typeof(T));
			entity.EntityTrackingKey = key;
			if (isTracking)
			{
				lock (tracked)
					tracked[key] = new WeakReference(entity);
				entity.IsEntityTracked = true;
			}
			return entity;
		}

		/// <summary>
		/// Returns the tracked entity of that key, else null.
		/// </summary>
		public static T LocateEntity<T>(string key, bool isTracking) where T : class, IEntity
		{
			if (!isTracking || key == null)
				return null;
			lock (tracked)
			{
				WeakReference reference;
				if (tracked.TryGetValue(key, out reference))
					return reference.Target as T;
			}
			return null;
		}

		/// <summary>
		/// Forgets the entity of that key.
		/// </summary>
		public static void StopTracking(string key)
		{
			if (key == null)
				return;
			lock (tracked)
				tracked.Remove(key);
		}

		/// <summary>
		/// Creates a view row through the factory.
		/// </summary>
		public static T CreateViewEntity<T>(string typeString, Type entityFactoryType)
		{
			return (T)FactoryOf(entityFactoryType).CreateViewEntity(typeString, typeof(T));
		}

		private static IEntityFactory FactoryOf(Type entityFactoryType)
		{
			lock (factories)
			{
				IEntityFactory factory;
				if (!factories.TryGetValue(entityFactoryType, out factory))
				{
					factory = (IEntityFactory)Activator.CreateInstance(entityFactoryType);
					factories[entityFactoryType] = factory;
				}
				return factory;
			}
		}
	}
}
