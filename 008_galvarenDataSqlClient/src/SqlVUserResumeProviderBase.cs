#region Using Directives
using System;
using System.Data;
using System.Data.Common;
using Microsoft.Practices.EnterpriseLibrary.Data.Sql;

using galvaren.Data;
using galvaren.Data.Bases;
using galvaren.Entities;
#endregion

namespace galvaren.Data.SqlClient
{
	///<summary>
	/// This class is the abstract data access class employed to read the V_UserResume view.
	///</summary>
	public abstract class SqlVUserResumeProviderBase : VUserResumeProviderBase
	{
		#region Private Members
		private string _connectionString;
		private bool _useStoredProcedure;
		#endregion

		public SqlVUserResumeProviderBase(string connectionString, bool useStoredProcedure, string providerInvariantName)
		{
			_connectionString = connectionString;
			_useStoredProcedure = useStoredProcedure;
		}

		#region Get Methods

		/// <summary>
		/// Gets all rows of the view, from row start, at most pageLength rows.
		/// </summary>
		public override VList<VUserResume> GetAll(TransactionManager transactionManager, int start, int pageLength, out int count)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand dbCommand = StoredProcedureProvider.GetCommandWrapper(database, "V_UserResume_Get_List", _useStoredProcedure);
			return Read(transactionManager, database, dbCommand, start, pageLength, out count);
		}

		/// <summary>
		/// Gets the rows of the view the where clause selects, ordered, from row start, at most pageLength rows.
		/// </summary>
		public override VList<VUserResume> Get(TransactionManager transactionManager, string whereClause, string orderBy, int start, int pageLength, out int count)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand dbCommand = StoredProcedureProvider.GetCommandWrapper(database, "V_UserResume_Get", _useStoredProcedure);
			database.AddInParameter(dbCommand, "@WhereClause", DbType.String, whereClause);
			database.AddInParameter(dbCommand, "@OrderBy", DbType.String, orderBy);
			return Read(transactionManager, database, dbCommand, start, pageLength, out count);
		}

		/// <summary>
		/// Finds the rows of the view by filter parameters, ordered, from row start, at most pageLength rows.
		/// </summary>
		public override VList<VUserResume> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy, int start, int pageLength, out int count)
		{
			SqlFilterParameterCollection filters = parameters == null ? new SqlFilterParameterCollection() : parameters.GetParameters();

			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand dbCommand = StoredProcedureProvider.GetCommandWrapper(database, "V_UserResume_Find_Dynamic", typeof(VUserResumeColumn), filters, orderBy, start, pageLength);
			foreach (SqlFilterParameter filter in filters)
				database.AddInParameter(dbCommand, filter.Name, filter.DbType, filter.GetValue());
			return Read(transactionManager, database, dbCommand, 0, int.MaxValue, out count);
		}

		#endregion

		/// <summary>
		/// Runs the command in the transaction, if any, and fills a list from its rows (from row start,
		/// at most pageLength); count is the number of rows, or the total the command gives after them.
		/// </summary>
		private VList<VUserResume> Read(TransactionManager transactionManager, SqlDatabase database, DbCommand dbCommand, int start, int pageLength, out int count)
		{
			VList<VUserResume> rows = new VList<VUserResume>();
			IDataReader reader = null;
			try
			{
				if (transactionManager != null)
					reader = Utility.ExecuteReader(transactionManager, dbCommand);
				else
					reader = Utility.ExecuteReader(database, dbCommand);

				Fill(reader, rows, start, pageLength);
				count = rows.Count;
				if (reader.NextResult() && reader.Read())
					count = Convert.ToInt32(reader.GetValue(0));
			}
			finally
			{
				if (reader != null)
					reader.Close();
			}
			return rows;
		}
	}
}
