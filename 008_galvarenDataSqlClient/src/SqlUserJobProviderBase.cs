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
	/// This class is the abstract data access class employed to access the UserJob table through its stored procedures.
	///</summary>
	public abstract class SqlUserJobProviderBase : UserJobProviderBase
	{
		#region Variable Declarations
		private string _connectionString;
		private bool _useStoredProcedure;
		#endregion

		/// <summary>
		/// Intialize the class with the specified parameters
		/// </summary>
		public SqlUserJobProviderBase(string connectionString, bool useStoredProcedure, string providerInvariantName)
		{
			_connectionString = connectionString;
			_useStoredProcedure = useStoredProcedure;
		}

		#region _Delete

		/// <summary>
		///		Deletes a row from the UserJob table.
		/// </summary>
		public override bool Delete(TransactionManager transactionManager, System.Guid userJobId)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.UserJob_Delete", _useStoredProcedure);
			database.AddInParameter(commandWrapper, "@UserJobId", DbType.Guid, userJobId);

			OnDataRequesting(new CommandEventArgs(commandWrapper, "Delete"));
			int results = Execute(transactionManager, database, commandWrapper);

			// remove from entity cache
			if (DataRepository.Provider.EnableEntityTracking)
				EntityManager.StopTracking(EntityLocator.ConstructKeyFromPkItems(typeof(galvaren.Entities.UserJob), userJobId));

			OnDataRequested(new CommandEventArgs(commandWrapper, "Delete"));
			return Convert.ToBoolean(results);
		}

		#endregion

		#region _Find

		/// <summary>
		/// 	Finds rows of the UserJob table by filter parameters, ordered and paged.
		/// </summary>
		public override TList<UserJob> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy, int start, int pageLength, out int count)
		{
			SqlFilterParameterCollection filters = parameters == null ? new SqlFilterParameterCollection() : parameters.GetParameters();

			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.UserJob_Find_Dynamic", typeof(UserJobColumn), filters, orderBy, start, pageLength);
			foreach (SqlFilterParameter filter in filters)
				database.AddInParameter(commandWrapper, filter.Name, filter.DbType, filter.GetValue());

			return Read(transactionManager, database, commandWrapper, "Find", 0, int.MaxValue, out count);
		}

		#endregion

		#region _GetAll

		/// <summary>
		/// 	Gets all rows of the UserJob table, from row start, at most pageLength rows.
		/// </summary>
		public override TList<UserJob> GetAll(TransactionManager transactionManager, int start, int pageLength, out int count)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.UserJob_Get_List", _useStoredProcedure);
			return Read(transactionManager, database, commandWrapper, "GetAll", start, pageLength, out count);
		}

		#endregion

		#region _GetPaged

		/// <summary>
		/// 	Gets the rows of the UserJob table the where clause selects, ordered, from row start, at most pageLength rows.
		/// </summary>
		public override TList<UserJob> GetPaged(TransactionManager transactionManager, string whereClause, string orderBy, int start, int pageLength, out int count)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.UserJob_GetPaged", _useStoredProcedure);
			database.AddInParameter(commandWrapper, "@WhereClause", DbType.String, whereClause);
			database.AddInParameter(commandWrapper, "@OrderBy", DbType.String, orderBy);
			database.AddInParameter(commandWrapper, "@PageIndex", DbType.Int32, start);
			database.AddInParameter(commandWrapper, "@PageSize", DbType.Int32, pageLength);
			return Read(transactionManager, database, commandWrapper, "GetPaged", 0, int.MaxValue, out count);
		}

		#endregion

		#region GetByUserJobId

		/// <summary>
		/// 	Gets the row of the UserJob table whose UserJobId is the value.
		/// </summary>
		public override UserJob GetByUserJobId(TransactionManager transactionManager, System.Guid userJobId, int start, int pageLength, out int count)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.UserJob_GetByUserJobId", _useStoredProcedure);
			database.AddInParameter(commandWrapper, "@UserJobId", DbType.Guid, userJobId);
			TList<UserJob> rows = Read(transactionManager, database, commandWrapper, "GetByUserJobId", start, pageLength, out count);
			return rows.Count == 0 ? null : rows[0];
		}

		#endregion

		#region GetByJobId

		/// <summary>
		/// 	Gets the rows of the UserJob table whose JobId is the value.
		/// </summary>
		public override TList<UserJob> GetByJobId(TransactionManager transactionManager, System.Guid jobId, int start, int pageLength, out int count)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.UserJob_GetByJobId", _useStoredProcedure);
			database.AddInParameter(commandWrapper, "@JobId", DbType.Guid, jobId);
			return Read(transactionManager, database, commandWrapper, "GetByJobId", start, pageLength, out count);
		}

		#endregion

		#region GetByUserId

		/// <summary>
		/// 	Gets the rows of the UserJob table whose UserId is the value.
		/// </summary>
		public override TList<UserJob> GetByUserId(TransactionManager transactionManager, System.Guid userId, int start, int pageLength, out int count)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.UserJob_GetByUserId", _useStoredProcedure);
			database.AddInParameter(commandWrapper, "@UserId", DbType.Guid, userId);
			return Read(transactionManager, database, commandWrapper, "GetByUserId", start, pageLength, out count);
		}

		#endregion

		#region _Insert

		/// <summary>
		/// 	Inserts the UserJob entity; it is then unchanged.
		/// </summary>
		public override bool Insert(TransactionManager transactionManager, UserJob entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.UserJob_Insert", _useStoredProcedure);
			database.AddInParameter(commandWrapper, "@UserJobId", DbType.Guid, entity.UserJobId);
			database.AddInParameter(commandWrapper, "@UserId", DbType.Guid, entity.UserId);
			database.AddInParameter(commandWrapper, "@JobId", DbType.Guid, entity.JobId);
			database.AddInParameter(commandWrapper, "@CreateTime", DbType.DateTime, entity.CreateTime == null ? System.DBNull.Value : (object)entity.CreateTime);

			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));
			int results = Execute(transactionManager, database, commandWrapper);

			entity.OriginalUserJobId = entity.UserJobId;
			entity.AcceptChanges();

			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
			return Convert.ToBoolean(results);
		}

		#endregion

		#region _Update

		/// <summary>
		/// 	Updates the row the UserJob entity was loaded from; it is then unchanged.
		/// </summary>
		public override bool Update(TransactionManager transactionManager, UserJob entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.UserJob_Update", _useStoredProcedure);
			database.AddInParameter(commandWrapper, "@UserJobId", DbType.Guid, entity.UserJobId);
			database.AddInParameter(commandWrapper, "@OriginalUserJobId", DbType.Guid, entity.OriginalUserJobId);
			database.AddInParameter(commandWrapper, "@UserId", DbType.Guid, entity.UserId);
			database.AddInParameter(commandWrapper, "@JobId", DbType.Guid, entity.JobId);
			database.AddInParameter(commandWrapper, "@CreateTime", DbType.DateTime, entity.CreateTime == null ? System.DBNull.Value : (object)entity.CreateTime);

			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));
			int results = Execute(transactionManager, database, commandWrapper);

			// remove from entity cache
			if (DataRepository.Provider.EnableEntityTracking)
				EntityManager.StopTracking(entity.EntityTrackingKey);

			entity.OriginalUserJobId = entity.UserJobId;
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
		private TList<UserJob> Read(TransactionManager transactionManager, SqlDatabase database, DbCommand commandWrapper, string methodName, int start, int pageLength, out int count)
		{
			TList<UserJob> rows = new TList<UserJob>();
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
