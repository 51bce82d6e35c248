#region Using Directives
using System;
using System.Data;
using System.Data.Common;
using Microsoft.Practices.EnterpriseLibrary.Data.Sql;
using galvaren.Entities;
using galvaren.Data;
using galvaren.Data.Bases;
#endregion

namespace galvaren.Data.SqlClient
{
	///<summary>
	/// This class is the abstract data access class employed to access the AdminUser table through its stored procedures.
	///</summary>
	public abstract class SqlAdminUserProviderBase : AdminUserProviderBase
	{
		#region Variable Declarations
		private string _connectionString;
		private bool _useStoredProcedure;
		#endregion

		/// <summary>
		/// Intialize the class with the specified parameters
		/// </summary>
		public SqlAdminUserProviderBase(string connectionString, bool useStoredProcedure, string providerInvariantName)
		{
			_connectionString = connectionString;
			_useStoredProcedure = useStoredProcedure;
		}

		#region _Delete

		/// <summary>
		///		Deletes a row from the AdminUser table.
		/// </summary>
		public override bool Delete(TransactionManager transactionManager, System.Guid adminUserId)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.AdminUser_Delete", _useStoredProcedure);
			database.AddInParameter(commandWrapper, "@AdminUserId", DbType.Guid, adminUserId);

			OnDataRequesting(new CommandEventArgs(commandWrapper, "Delete"));
			int results = Execute(transactionManager, database, commandWrapper);

			// remove from entity cache
			if (DataRepository.Provider.EnableEntityTracking)
				EntityManager.StopTracking(EntityLocator.ConstructKeyFromPkItems(typeof(galvaren.Entities.AdminUser), adminUserId));

			OnDataRequested(new CommandEventArgs(commandWrapper, "Delete"));
			return Convert.ToBoolean(results);
		}

		#endregion

		#region _Find

		/// <summary>
		/// 	Finds rows of the AdminUser table by filter parameters, ordered and paged.
		/// </summary>
		public override TList<AdminUser> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy, int start, int pageLength, out int count)
		{
			SqlFilterParameterCollection filters = parameters == null ? new SqlFilterParameterCollection() : parameters.GetParameters();

			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.AdminUser_Find_Dynamic", typeof(AdminUserColumn), filters, orderBy, start, pageLength);
			foreach (SqlFilterParameter filter in filters)
				database.AddInParameter(commandWrapper, filter.Name, filter.DbType, filter.GetValue());

			return Read(transactionManager, database, commandWrapper, "Find", 0, int.MaxValue, out count);
		}

		#endregion

		#region _GetAll

		/// <summary>
		/// 	Gets all rows of the AdminUser table, from row start, at most pageLength rows.
		/// </summary>
		public override TList<AdminUser> GetAll(TransactionManager transactionManager, int start, int pageLength, out int count)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.AdminUser_Get_List", _useStoredProcedure);
			return Read(transactionManager, database, commandWrapper, "GetAll", start, pageLength, out count);
		}

		#endregion

		#region _GetPaged

		/// <summary>
		/// 	Gets the rows of the AdminUser table the where clause selects, ordered, from row start, at most pageLength rows.
		/// </summary>
		public override TList<AdminUser> GetPaged(TransactionManager transactionManager, string whereClause, string orderBy, int start, int pageLength, out int count)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.AdminUser_GetPaged", _useStoredProcedure);
			database.AddInParameter(commandWrapper, "@WhereClause", DbType.String, whereClause);
			database.AddInParameter(commandWrapper, "@OrderBy", DbType.String, orderBy);
			database.AddInParameter(commandWrapper, "@PageIndex", DbType.Int32, start);
			database.AddInParameter(commandWrapper, "@PageSize", DbType.Int32, pageLength);
			return Read(transactionManager, database, commandWrapper, "GetPaged", 0, int.MaxValue, out count);
		}

		#endregion

		#region GetByAdminUserId

		/// <summary>
		/// 	Gets the row of the AdminUser table whose AdminUserId is the value.
		/// </summary>
		public override AdminUser GetByAdminUserId(TransactionManager transactionManager, System.Guid adminUserId, int start, int pageLength, out int count)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.AdminUser_GetByAdminUserId", _useStoredProcedure);
			database.AddInParameter(commandWrapper, "@AdminUserId", DbType.Guid, adminUserId);
			TList<AdminUser> rows = Read(transactionManager, database, commandWrapper, "GetByAdminUserId", start, pageLength, out count);
			return rows.Count == 0 ? null : rows[0];
		}

		#endregion

		#region _Insert

		/// <summary>
		/// 	Inserts the AdminUser entity; it is then unchanged.
		/// </summary>
		public override bool Insert(TransactionManager transactionManager, AdminUser entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.AdminUser_Insert", _useStoredProcedure);
			database.AddInParameter(commandWrapper, "@AdminUserId", DbType.Guid, entity.AdminUserId);
			database.AddInParameter(commandWrapper, "@AdminUserName", DbType.String, entity.AdminUserName);
			database.AddInParameter(commandWrapper, "@AdminUserPassword", DbType.AnsiString, entity.AdminUserPassword);

			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));
			int results = Execute(transactionManager, database, commandWrapper);

			entity.OriginalAdminUserId = entity.AdminUserId;
			entity.AcceptChanges();

			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
			return Convert.ToBoolean(results);
		}

		#endregion

		#region _Update

		/// <summary>
		/// 	Updates the row the AdminUser entity was loaded from; it is then unchanged.
		/// </summary>
		public override bool Update(TransactionManager transactionManager, AdminUser entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.AdminUser_Update", _useStoredProcedure);
			database.AddInParameter(commandWrapper, "@AdminUserId", DbType.Guid, entity.AdminUserId);
			database.AddInParameter(commandWrapper, "@OriginalAdminUserId", DbType.Guid, entity.OriginalAdminUserId);
			database.AddInParameter(commandWrapper, "@AdminUserName", DbType.String, entity.AdminUserName);
			database.AddInParameter(commandWrapper, "@AdminUserPassword", DbType.AnsiString, entity.AdminUserPassword);

			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));
			int results = Execute(transactionManager, database, commandWrapper);

			// remove from entity cache
			if (DataRepository.Provider.EnableEntityTracking)
				EntityManager.StopTracking(entity.EntityTrackingKey);

			entity.OriginalAdminUserId = entity.AdminUserId;
			entity.AcceptChanges();

			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
			return Convert.ToBoolean(results);
		}

		#endregion

		#region Execute

		/// <summary>
		/// Runs the command in the transaction, if any; returns the number of rows it touched.
		/// </summary>
		private static int Execute(TransactionManager transactionManager, SqlDatabase database, DbCommand commandWrapper)
		{
			if (transactionManager != null)
				return Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			return Utility.ExecuteNonQuery(database, commandWrapper);
		}

		/// <summary>
		/// Runs the command in the transaction, if any, and fills a list from its rows (from row start,
		/// at most pageLength); count is the number of rows, or the total the command gives after them.
		/// </summary>
		private TList<AdminUser> Read(TransactionManager transactionManager, SqlDatabase database, DbCommand commandWrapper, string methodName, int start, int pageLength, out int count)
		{
			TList<AdminUser> rows = new TList<AdminUser>();
			IDataReader reader = null;
			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, methodName, rows));

				if (transactionManager != null)
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				else
					reader = Utility.ExecuteReader(database, commandWrapper);

				Fill(reader, rows, start, pageLength);

				count = rows.Count;
				if (reader.NextResult() && reader.Read())
					count = Convert.ToInt32(reader.GetValue(0));

				OnDataRequested(new CommandEventArgs(commandWrapper, methodName, rows));
			}
			finally
			{
				if (reader != null)
					reader.Close();
			}
			return rows;
		}

		#endregion
	}
}
