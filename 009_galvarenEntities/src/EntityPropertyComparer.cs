using System;
using System.Collections;
using System.ComponentModel;

namespace galvaren.Entities
{
	/// <summary>
	/// Compares two entities by the value of one of their properties.
	/// </summary>
	public class EntityPropertyComparer : IComparer
	{
		private string propertyName;

		/// <summary>
		/// Initializes a new instance of the <see cref="EntityPropertyComparer"/> class.
		/// </summary>
		/// <param name="propertyName">The property to compare by.</param>
		public EntityPropertyComparer(string propertyName)
		{
			this.propertyName = propertyName;
		}

		/// <summary>
		/// Compares the property of both entities; null comes first.
		/// </summary>
		public int Compare(object x, object y)
		{
			return Comparer.Default.Compare(ValueOf(x), ValueOf(y));
		}

		private object ValueOf(object entity)
		{
			if (entity == null)
				return null;
			return TypeDescriptor.GetProperties(entity).Find(propertyName, true).GetValue(entity);
		}
	}
}
