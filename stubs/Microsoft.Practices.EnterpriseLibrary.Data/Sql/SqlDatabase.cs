// Stand-in for Microsoft.Practices.EnterpriseLibrary.Data.Sql.SqlDatabase (Enterprise Library, not served by any registry):
// the SQL Server database of the providers, here the MariaDB that stands in for it (see Database).
namespace Microsoft.Practices.EnterpriseLibrary.Data.Sql
{
	/// <summary>
	/// The database that galvaren's providers create from their connection string.
	/// </summary>
	public class SqlDatabase : Database
	{
		public SqlDatabase(string connectionString)
			: base(connectionString)
		{
		}
	}
}
