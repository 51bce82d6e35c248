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
	/// This class is the abstract data access class employed to access the WorkExperience table through its stored procedures.
	///</summary>
	public abstract class SqlWorkExperienceProviderBase : WorkExperienceProviderBase
	{
		#region Variable Declarations
		private string _connectionString;
		private bool _useStoredProcedure;
		#endregion

		/// <summary>
		/// Intialize the class with the specified parameters
		/// </summary>
		public SqlWorkExperienceProviderBase(string connectionString, bool useStoredProcedure, string providerInvariantName)
		{
			_connectionString = connectionString;
			_useStoredProcedure = useStoredProcedure;
		}

		#region _Delete

		/// <summary>
		///		Deletes a row from the WorkExperience table.
		/// </summary>
		public override bool Delete(TransactionManager transactionManager, System.Guid experienceId)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.WorkExperience_Delete", _useStoredProcedure);
			database.AddInParameter(commandWrapper, "@ExperienceId", DbType.Guid, experienceId);

			OnDataRequesting(new CommandEventArgs(commandWrapper, "Delete"));
			int results = Execute(transactionManager, database, commandWrapper);

			// remove from entity cache
			if (DataRepository.Provider.EnableEntityTracking)
				EntityManager.StopTracking(EntityLocator.ConstructKeyFromPkItems(typeof(galvaren.Entities.WorkExperience), experienceId));

			OnDataRequested(new CommandEventArgs(commandWrapper, "Delete"));
			return Convert.ToBoolean(results);
		}

		#endregion

		#region _Find

		/// <summary>
		/// 	Finds rows of the WorkExperience table by filter parameters, ordered and paged.
		/// </summary>
		public override TList<WorkExperience> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy, int start, int pageLength, out int count)
		{
			SqlFilterParameterCollection filters = parameters == null ? new SqlFilterParameterCollection() : parameters.GetParameters();

			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.WorkExperience_Find_Dynamic", typeof(WorkExperienceColumn), filters, orderBy, start, pageLength);
			foreach (SqlFilterParameter filter in filters)
				database.AddInParameter(commandWrapper, filter.Name, filter.DbType, filter.GetValue());

			return Read(transactionManager, database, commandWrapper, "Find", 0, int.MaxValue, out count);
		}

		#endregion

		#region _GetAll

		/// <summary>
		/// 	Gets all rows of the WorkExperience table, from row start, at most pageLength rows.
		/// </summary>
		public override TList<WorkExperience> GetAll(TransactionManager transactionManager, int start, int pageLength, out int count)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.WorkExperience_Get_List", _useStoredProcedure);
			return Read(transactionManager, database, commandWrapper, "GetAll", start, pageLength, out count);
		}

		#endregion

		#region _GetPaged

		/// <summary>
		/// 	Gets the rows of the WorkExperience table the where clause selects, ordered, from row start, at most pageLength rows.
		/// </summary>
		public override TList<WorkExperience> GetPaged(TransactionManager transactionManager, string whereClause, string orderBy, int start, int pageLength, out int count)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.WorkExperience_GetPaged", _useStoredProcedure);
			database.AddInParameter(commandWrapper, "@WhereClause", DbType.String, whereClause);
			database.AddInParameter(commandWrapper, "@OrderBy", DbType.String, orderBy);
			database.AddInParameter(commandWrapper, "@PageIndex", DbType.Int32, start);
			database.AddInParameter(commandWrapper, "@PageSize", DbType.Int32, pageLength);
			return Read(transactionManager, database, commandWrapper, "GetPaged", 0, int.MaxValue, out count);
		}

		#endregion

		#region GetByExperienceId

		/// <summary>
		/// 	Gets the row of the WorkExperience table whose ExperienceId is the value.
		/// </summary>
		public override galvaren.Entities.WorkExperience GetByExperienceId(TransactionManager transactionManager, System.Guid experienceId, int start, int pageLength, out int count)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.WorkExperience_GetByExperienceId", _useStoredProcedure);
			database.AddInParameter(commandWrapper, "@ExperienceId", DbType.Guid, experienceId);
			TList<WorkExperience> rows = Read(transactionManager, database, commandWrapper, "GetByExperienceId", start, pageLength, out count);
			return rows.Count == 0 ? null : rows[0];
		}

		#endregion

		#region GetByUserResumeId

		/// <summary>
		/// 	Gets the rows of the WorkExperience table whose UserResumeId is the value.
		/// </summary>
		public override galvaren.Entities.TList<galvaren.Entities.WorkExperience> GetByUserResumeId(TransactionManager transactionManager, System.Nullable<System.Guid> userResumeId, int start, int pageLength, out int count)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.WorkExperience_GetByUserResumeId", _useStoredProcedure);
			database.AddInParameter(commandWrapper, "@UserResumeId", DbType.Guid, userResumeId == null ? System.DBNull.Value : (object)userResumeId);
			return Read(transactionManager, database, commandWrapper, "GetByUserResumeId", start, pageLength, out count);
		}

		#endregion

		#region _Insert

		/// <summary>
		/// 	Inserts the WorkExperience entity; it is then unchanged.
		/// </summary>
		public override bool Insert(TransactionManager transactionManager, WorkExperience entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.WorkExperience_Insert", _useStoredProcedure);
			database.AddInParameter(commandWrapper, "@ExperienceId", DbType.Guid, entity.ExperienceId);
			database.AddInParameter(commandWrapper, "@UserResumeId", DbType.Guid, entity.UserResumeId == null ? System.DBNull.Value : (object)entity.UserResumeId);
			database.AddInParameter(commandWrapper, "@WorkCompanyName", DbType.String, entity.WorkCompanyName);
			database.AddInParameter(commandWrapper, "@WorkDate", DbType.String, entity.WorkDate);
			database.AddInParameter(commandWrapper, "@WorkJobTitle", DbType.String, entity.WorkJobTitle);
			database.AddInParameter(commandWrapper, "@WorkLocation", DbType.String, entity.WorkLocation);
			database.AddInParameter(commandWrapper, "@WorkResponsibilities", DbType.AnsiString, entity.WorkResponsibilities);

			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));
			int results = Execute(transactionManager, database, commandWrapper);

			entity.OriginalExperienceId = entity.ExperienceId;
			entity.AcceptChanges();

			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
			return Convert.ToBoolean(results);
		}

		#endregion

		#region _Update

		/// <summary>
		/// 	Updates the row the WorkExperience entity was loaded from; it is then unchanged.
		/// </summary>
		public override bool Update(TransactionManager transactionManager, WorkExperience entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.WorkExperience_Update", _useStoredProcedure);
			database.AddInParameter(commandWrapper, "@ExperienceId", DbType.Guid, entity.ExperienceId);
			database.AddInParameter(commandWrapper, "@OriginalExperienceId", DbType.Guid, entity.OriginalExperienceId);
			database.AddInParameter(commandWrapper, "@UserResumeId", DbType.Guid, entity.UserResumeId == null ? System.DBNull.Value : (object)entity.UserResumeId);
			database.AddInParameter(commandWrapper, "@WorkCompanyName", DbType.String, entity.WorkCompanyName);
			database.AddInParameter(commandWrapper, "@WorkDate", DbType.String, entity.WorkDate);
			database.AddInParameter(commandWrapper, "@WorkJobTitle", DbType.String, entity.WorkJobTitle);
			database.AddInParameter(commandWrapper, "@WorkLocation", DbType.String, entity.WorkLocation);
			database.AddInParameter(commandWrapper, "@WorkResponsibilities", DbType.AnsiString, entity.WorkResponsibilities);

			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));
			int results = Execute(transactionManager, database, commandWrapper);

			// remove from entity cache
			if (DataRepository.Provider.EnableEntityTracking)
				EntityManager.StopTracking(entity.EntityTrackingKey);

			entity.OriginalExperienceId = entity.ExperienceId;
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
		private TList<WorkExperience> Read(TransactionManager transactionManager, SqlDatabase database, DbCommand commandWrapper, string methodName, int start, int pageLength, out int count)
		{
			TList<WorkExperience> rows = new TList<WorkExperience>();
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
