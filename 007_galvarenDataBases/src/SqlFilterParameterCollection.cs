using System.Collections.Generic;

namespace galvaren.Data
{
	/// <summary>
	/// The parameters of a filter expression, with the expression.
	/// </summary>
	public class SqlFilterParameterCollection : List<SqlFilterParameter>, IFilterParameterCollection
	{
		private string filterExpression = string.Empty;

		/// <summary>
		/// The WHERE expression (without WHERE) that names the parameters; empty for no filter.
		/// </summary>
		public string FilterExpression
		{
			get { return filterExpression; }
			set { filterExpression = value; }
		}

		/// <summary>
		/// The collection itself.
		/// </summary>
		public SqlFilterParameterCollection GetParameters()
		{
			return this;
		}
	}
}
