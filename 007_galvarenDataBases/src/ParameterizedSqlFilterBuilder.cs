using System;
using galvaren.Entities;

namespace galvaren.Data.Bases
{
	/// <summary>
	/// Builds a filter whose values travel as parameters (@Param0, @Param1, ...) typed by their columns,
	/// for the providers' Find.
	/// </summary>
	/// <typeparam name="EntityColumn">The XColumn enumeration.</typeparam>
	[CLSCompliant(true)]
	public class ParameterizedSqlFilterBuilder<EntityColumn> : SqlFilterBuilder<EntityColumn> where EntityColumn : struct
	{
		private SqlFilterParameterCollection parameters = new SqlFilterParameterCollection();

		public ParameterizedSqlFilterBuilder() : base() {}

		public ParameterizedSqlFilterBuilder(bool ignoreCase) : base(ignoreCase) {}

		public ParameterizedSqlFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) {}

		/// <summary>
		/// The parameters appended so far, with the expression that names them.
		/// </summary>
		public SqlFilterParameterCollection GetParameters()
		{
			parameters.FilterExpression = ToString();
			return parameters;
		}

		/// <summary>
		/// Adds a parameter for the value and returns its name.
		/// </summary>
		protected override string Value(EntityColumn column, string value)
		{
			ColumnEnumAttribute attribute = ColumnOf(column);
			string name = "@Param" + parameters.Count;
			parameters.Add(new SqlFilterParameter(name, attribute.DbType, attribute.SystemType, value));
			return name;
		}
	}
}
