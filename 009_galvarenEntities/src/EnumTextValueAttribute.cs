using System;

namespace galvaren.Entities
{
	/// <summary>
	/// Gives a member of an enumeration the text that stands for it, such as the name of a database column.
	/// </summary>
	[AttributeUsage(AttributeTargets.Field, AllowMultiple = false)]
	public class EnumTextValueAttribute : Attribute
	{
		private string text;

		/// <summary>
		/// Initializes a new instance of the <see cref="EnumTextValueAttribute"/> class.
		/// </summary>
		public EnumTextValueAttribute(string text)
		{
			this.text = text;
		}
	}
}
