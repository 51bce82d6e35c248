using System;

namespace galvaren.Entities
{
	/// <summary>
	/// Thrown when a service is asked to write an entity (or a list) that is not valid.
	/// </summary>
	public class EntityNotValidException : Exception
	{
		private object entity;

		public EntityNotValidException(object entity, string operation)
			: this(entity, operation, null)
		{
		}

		public EntityNotValidException(object entity, string operation, string errors)
			: base(operation + " of an entity that is not valid. " + errors)
		{
			this.entity = entity;
		}
	}
}
