using System;
using System.ComponentModel;

namespace galvaren.Entities
{
	/// <summary>
	/// The bindable list that <see cref="TList{T}"/> and <see cref="VList{T}"/> share.
	/// </summary>
	[Serializable]
	public abstract class ListBase<T> : BindingList<T>
	{
		/// <summary>
		/// Finds the first item whose property of that name (the case of the name does not matter,
		/// so the column name serves too) holds the value.
		/// </summary>
		/// <param name="propertyName">The name of the property, such as "UserJobID".</param>
		/// <param name="value">The value to look for.</param>
		/// <returns>The first item found, else null.</returns>
		public virtual T Find(string propertyName, object value)
		{
			PropertyDescriptor property = TypeDescriptor.GetProperties(typeof(T)).Find(propertyName, true);
			if (property == null)
				throw new ArgumentException("No property named " + propertyName + " in " + typeof(T).Name, "propertyName");

			foreach (T item in this)
			{
				if (object.Equals(property.GetValue(item), value))
					return item;
			}
			return default(T);
		}
	}
}
