using System;
using System.Reflection;

namespace galvaren.Entities
{
	/// <summary>
	/// The default <see cref="IEntityFactory"/>: creates the type of that name from the entity assembly,
	/// or the default type when the assembly has none.
	/// </summary>
	public class EntityFactory : IEntityFactory
	{
		private Assembly currentEntityAssembly = typeof(EntityFactory).Assembly;

		/// <summary>
		/// Creates an entity of the type named typeString.
		/// </summary>
		public IEntity CreateEntity(string typeString, Type defaultType)
		{
			return (IEntity)CreateViewEntity(typeString, defaultType);
		}

		/// <summary>
		/// Creates a view row of the type named typeString.
		/// </summary>
		public object CreateViewEntity(string typeString, Type defaultType)
		{
			Type type = currentEntityAssembly.GetType(defaultType.Namespace + "." + typeString, false) ?? defaultType;
			return Activator.CreateInstance(type);
		}

		/// <summary>
		/// The assembly the entity types are taken from.
		/// </summary>
		public Assembly CurrentEntityAssembly
		{
			get { return currentEntityAssembly; }
			set { currentEntityAssembly = value; }
		}
	}
}
