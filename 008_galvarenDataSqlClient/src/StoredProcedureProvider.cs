using System;
using System.Data;
using System.Data.Common;
using System.Text;
using Microsoft.Practices.EnterpriseLibrary.Data;
using galvaren.Entities;

namespace galvaren.Data.SqlClient
{
	/// <summary>
	/// Makes the commands the providers run: a call of a stored procedure of the database,
	/// or, for the _Find_Dynamic names, a query built from filter parameters.
	/// </summary>
	public static class StoredProcedureProvider
	{
		/// <summary>
		/// The command that calls the stored procedure of that name ("dbo.News_Get_List").
		/// The procedures in the database are the only SQL the providers have, so they are called
		/// whatever useStoredProcedure says.
		/// </summary>
		public static DbCommand GetCommandWrapper(Database database, string commandName, bool useStoredProcedure)
		{
			return database.GetStoredProcCommand(commandName);
		}

		/// <summary>
		/// The query a _Find_Dynamic name ("dbo.News_Find_Dynamic") stands for: the columns of the enumeration
		/// from the table or view named before "_Find_Dynamic", filtered by the parameters' expression, ordered,
		/// from row start at most pageLength rows; then the number of rows the filter selects.
		/// The caller adds the parameters the expression names.
		/// </summary>
		public static DbCommand GetCommandWrapper(Database database, string commandName, Type columnEnum, SqlFilterParameterCollection filters, string orderBy, int start, int pageLength)
		{
			// For "dbo.News_Find_Dynamic" this gives "dbo.News", then "News". A name without
			// "_Find_Dynamic" makes LastIndexOf return -1, and Substring then throws
			// ArgumentOutOfRangeException.
			string table = commandName.Substring(0, commandName.LastIndexOf("_Find_Dynamic", StringComparison.Ordinal));
			if (table.StartsWith("dbo.", StringComparison.Ordinal))
				table = table.Substring(4);

			StringBuilder columns = new StringBuilder();
			// Enum.GetNames lists members in the order of their values, so the SELECT list follows
			// the enumeration's numbering, not the declaration order.
			foreach (string name in Enum.GetNames(columnEnum))
			{
				if (columns.Length > 0)
					columns.Append(", ");
				columns.Append(ColumnEnumAttribute.Of(columnEnum, name).Name);
			}

			string where = String.IsNullOrEmpty(filters.FilterExpression) ? "" : " WHERE " + filters.FilterExpression;
			StringBuilder query = new StringBuilder("SELECT ").Append(columns).Append(" FROM ").Append(table).Append(where);
			// OFFSET/FETCH needs an ORDER BY. ORDER BY (SELECT NULL) meets that rule but gives the
			// rows no defined order, so pages can overlap without an orderBy.
			if (!String.IsNullOrEmpty(orderBy))
				query.Append(" ORDER BY ").Append(orderBy);
			else
				query.Append(" ORDER BY (SELECT NULL)");
			// A negative start reads from row 0, and a negative pageLength fetches every row. For
			// example, start 20 with pageLength 10 gives rows 21 to 30.
			query.Append(" OFFSET ").Append(Math.Max(start, 0)).Append(" ROWS FETCH NEXT ").Append(pageLength < 0 ? int.MaxValue : pageLength).Append(" ROWS ONLY");
			// This second result set counts every row the same WHERE selects, ignoring paging, so
			// a pager can show the total.
			query.Append("; SELECT COUNT(*) FROM ").Append(table).Append(where);
			return database.GetSqlStringCommand(query.ToString());
		}
	}
}
