using System;
using System.Text;

namespace galvaren.Entities
{
	/// <summary>
	/// Builds the keys under which the <see cref="EntityManager"/> keeps entities.
	/// </summary>
	public static class EntityLocator
	{
		/// <summary>
		/// The key of an entity: its type name and its primary key values, joined by "|",
		/// as the providers' Fill methods build EntityTrackingKey.
		/// </summary>
		/// <param name="type">The entity type.</param>
		/// <param name="pkItems">The primary key values.</param>
		public static string ConstructKeyFromPkItems(Type type, params object[] pkItems)
		{
			StringBuilder key = new StringBuilder(type.Name);
			foreach (object item in pkItems)
				key.Append("|").Append(item);
			return key.ToString();
		}
	}
}
