using System;
using System.Data;
using System.Globalization;

namespace galvaren.Data
{
	/// <summary>
	/// A parameter of a filter expression: its name, its database type and its value as the page gave it.
	/// </summary>
	public class SqlFilterParameter
	{
		private string name;
		private DbType dbType;
		private Type systemType;
		private object value;

		/// <summary>
		/// Initializes a new instance of the <see cref="SqlFilterParameter"/> class.
		/// </summary>
		/// <param name="name">The parameter name, such as "@Param0".</param>
		/// <param name="dbType">The database type of the column.</param>
		/// <param name="systemType">The .NET type of the column.</param>
		/// <param name="value">The value.</param>
		public SqlFilterParameter(string name, DbType dbType, Type systemType, object value)
		{
			this.name = name;
			this.dbType = dbType;
			this.systemType = systemType;
			this.value = value;
		}

		/// <summary>
		/// The parameter name.
		/// </summary>
		public string Name
		{
			get { return name; }
		}

		/// <summary>
		/// The database type of the column.
		/// </summary>
		public DbType DbType
		{
			get { return dbType; }
		}

		/// <summary>
		/// The value in the type of the column: a text value such as "true" or a Guid's text is converted.
		/// </summary>
		public object GetValue()
		{
			string text = value as string;
			if (text == null || systemType == typeof(string))
				return value;
			if (systemType == typeof(Guid))
				return new Guid(text);
			return Convert.ChangeType(text, systemType, CultureInfo.InvariantCulture);
		}
	}
}
