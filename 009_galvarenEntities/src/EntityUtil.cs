using System;

namespace galvaren.Entities
{
	/// <summary>
	/// Helpers shared by the entities.
	/// </summary>
	public static class EntityUtil
	{
		/// <summary>
		/// Converts a value to the type, Guids and nullable types included.
		/// </summary>
		/// <param name="value">The value to convert.</param>
		/// <param name="conversionType">The type to convert to.</param>
		public static object ChangeType(object value, Type conversionType)
		{
			if (value == null || value is DBNull)
				return null;
			Type type = Nullable.GetUnderlyingType(conversionType) ?? conversionType;
			if (type.IsInstanceOfType(value))
				return value;
			if (type == typeof(Guid))
				return new Guid(value.ToString());
			return Convert.ChangeType(value, type);
		}
	}
}
