using System;

namespace galvaren.Data
{
	/// <summary>
	/// Names the type of a child property in the XChildEntityTypes enumerations.
	/// </summary>
	[AttributeUsage(AttributeTargets.Field)]
	public class ChildEntityTypeAttribute : Attribute
	{
		private Type entityType;

		public ChildEntityTypeAttribute(Type entityType)
		{
			this.entityType = entityType;
		}
	}
}
