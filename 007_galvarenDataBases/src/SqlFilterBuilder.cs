using System;
using System.Text;
using galvaren.Entities;

namespace galvaren.Data.Bases
{
	/// <summary>
	/// Builds the WHERE expression (without WHERE) of a filter on the columns of an XColumn enumeration,
	/// each clause joined to the ones before by the <see cref="Junction"/> in effect when it is appended.
	/// </summary>
	/// <typeparam name="EntityColumn">The XColumn enumeration.</typeparam>
	[CLSCompliant(true)]
	public class SqlFilterBuilder<EntityColumn> where EntityColumn : struct
	{
		private StringBuilder expression = new StringBuilder();
		private bool ignoreCase;
		private string junction;

		/// <summary>
		/// By default, text compares case-sensitively and clauses are joined with AND.
		/// </summary>
		public SqlFilterBuilder() : this(false, true) {}

		public SqlFilterBuilder(bool ignoreCase) : this(ignoreCase, true) {}

		/// <param name="ignoreCase">Compare text upper-cased on both sides.</param>
		/// <param name="useAnd">Join clauses with AND (else OR).</param>
		public SqlFilterBuilder(bool ignoreCase, bool useAnd)
		{
			this.ignoreCase = ignoreCase;
			this.junction = useAnd ? SqlUtil.AND : SqlUtil.OR;
		}

		/// <summary>
		/// The word (<see cref="SqlUtil.AND"/> or <see cref="SqlUtil.OR"/>) that joins the next clause to the ones before.
		/// </summary>
		public string Junction
		{
			get { return junction; }
			set { junction = value; }
		}

		/// <summary>
		/// Appends "column = value", or "column LIKE value" when the value holds * wildcards, which match any text.
		/// </summary>
		public virtual void Append(EntityColumn column, string value)
		{
			// A null value becomes IS NULL, because "= NULL" matches no row in SQL. Only * is
			// mapped to %: for example, "ab*" becomes LIKE 'ab%'. Any % or _ already in the value
			// passes through and keeps its LIKE meaning.
			if (value == null)
			{
				AppendJunction();
				expression.Append(ColumnName(column)).Append(" IS NULL");
			}
			else if (value.IndexOf('*') >= 0)
				AppendClause(column, "LIKE", value.Replace('*', '%'));
			else
				AppendClause(column, "=", value);
		}

		/// <summary>
		/// Appends "column = value", the value taken as it is.
		/// </summary>
		public void AppendEquals(EntityColumn column, string value)
		{
			// This always uses "=", even when the value holds *. A null value throws in Value; use
			// Append to get IS NULL.
			AppendClause(column, "=", value);
		}

		/// <summary>
		/// Appends "column IS NOT NULL".
		/// </summary>
		public void AppendIsNotNull(EntityColumn column)
		{
			AppendJunction();
			expression.Append(ColumnName(column)).Append(" IS NOT NULL");
		}

		public void AppendGreaterThan(EntityColumn column, string value)
		{
			AppendClause(column, ">", value);
		}

		public void AppendGreaterThanOrEqual(EntityColumn column, string value)
		{
			AppendClause(column, ">=", value);
		}

		public void AppendLessThan(EntityColumn column, string value)
		{
			AppendClause(column, "<", value);
		}

		public void AppendLessThanOrEqual(EntityColumn column, string value)
		{
			AppendClause(column, "<=", value);
		}

		/// <summary>
		/// The expression built so far.
		/// </summary>
		public override string ToString()
		{
			return expression.ToString();
		}

		/// <summary>
		/// The text that stands for the value in the expression: here a quoted literal.
		/// </summary>
		protected virtual string Value(EntityColumn column, string value)
		{
			// Single quotes are doubled, so O'Brien becomes 'O''Brien'.
			return "'" + value.Replace("'", "''") + "'";
		}

		/// <summary>
		/// The attribute that describes the column.
		/// </summary>
		protected static ColumnEnumAttribute ColumnOf(EntityColumn column)
		{
			// The column is looked up by the name of its enumeration member.
			return ColumnEnumAttribute.Of(typeof(EntityColumn), column.ToString());
		}

		private void AppendClause(EntityColumn column, string op, string value)
		{
			AppendJunction();
			// UPPER is added only for columns whose SystemType is string, giving for example
			// UPPER(LinkTitle) = UPPER('abc'). Other columns compare as they are.
			bool upper = ignoreCase && ColumnOf(column).SystemType == typeof(string);
			string left = ColumnName(column), right = Value(column, value);
			if (upper)
			{
				left = "UPPER(" + left + ")";
				right = "UPPER(" + right + ")";
			}
			expression.Append(left).Append(' ').Append(op).Append(' ').Append(right);
		}

		private void AppendJunction()
		{
			// The first clause gets no junction. The junction is read when each clause is
			// appended, so changing Junction affects only later clauses. No parentheses are added,
			// so when AND and OR are mixed, SQL's rule that AND binds first applies.
			if (expression.Length > 0)
				expression.Append(' ').Append(junction).Append(' ');
		}

		private static string ColumnName(EntityColumn column)
		{
			return ColumnOf(column).Name;
		}
	}
}
