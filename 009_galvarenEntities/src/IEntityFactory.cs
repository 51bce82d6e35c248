using System;
using System.Reflection;

namespace galvaren.Entities
{
	/// <summary>
	/// IEntityFactory is an enterprise application framework for creating Entities.  This
	/// an optional Entities feature, but is included by default.  This allows the ability to the
	/// Entity instances are dependancy injected at runtime using inversion of control.  This provides
	/// the ability for the actual data access framework to create alternate Userd Defined Types (UDTs).
	/// if the underlying user data store changes their structure.
	/// </summary>
	public interface IEntityFactory
	{
		/// <summary>
		/// Method to create an IEntity instance
		/// </summary>
		/// <param name="typeString">string typeString</param>
		/// <param name="defaultType">Type defaultType</param>
		IEntity CreateEntity(string typeString, Type defaultType);
		
		/// <summary>
		/// Method to create an view type instance. This is a none-entity type.
		/// </summary>
		/// <param name="typeString">string typeString</param>
		/// <param name="defaultType">Type defaultType</param>
		object CreateViewEntity(string typeString, Type defaultType);

		/// <summary>
		/// Gets or sets a value indicating the current Assembly for the Entities
		/// </summary>
		Assembly CurrentEntityAssembly {get; set;}
	}
}
