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
	/// This class is the abstract data access class employed to access the AdminUserRights table through its stored procedures.
	///</summary>
	public abstract class SqlAdminUserRightsProviderBase : AdminUserRightsProviderBase
	{
		#region Variable Declarations
		private string _connectionString;
		private bool _useStoredProcedure;
		#endregion

		/// <summary>
		/// Intialize the class with the specified parameters
		/// </summary>
		public SqlAdminUserRightsProviderBase(string connectionString, bool useStoredProcedure, string providerInvariantName)
		{
			_connectionString = connectionString;
			_useStoredProcedure = useStoredProcedure;
		}

		#region _Delete

		/// <summary>
		///		Deletes a row from the AdminUserRights table.
		/// </summary>
		public override bool Delete(TransactionManager transactionManager, System.Guid adminUserRightsId)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.AdminUserRights_Delete", _useStoredProcedure);
			database.AddInParameter(commandWrapper, "@AdminUserRightsId", DbType.Guid, adminUserRightsId);

			OnDataRequesting(new CommandEventArgs(commandWrapper, "Delete"));
			int results = Execute(transactionManager, database, commandWrapper);

			// remove from entity cache
			if (DataRepository.Provider.EnableEntityTracking)
				EntityManager.StopTracking(EntityLocator.ConstructKeyFromPkItems(typeof(galvaren.Entities.AdminUserRights), adminUserRightsId));

			OnDataRequested(new CommandEventArgs(commandWrapper, "Delete"));
			return Convert.ToBoolean(results);
		}

		#endregion

		#region _Find

		/// <summary>
		/// 	Finds rows of the AdminUserRights table by filter parameters, ordered and paged.
		/// </summary>
		public override TList<AdminUserRights> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy, int start, int pageLength, out int count)
		{
			SqlFilterParameterCollection filters = parameters == null ? new SqlFilterParameterCollection() : parameters.GetParameters();

			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.AdminUserRights_Find_Dynamic", typeof(AdminUserRightsColumn), filters, orderBy, start, pageLength);
			foreach (SqlFilterParameter filter in filters)
				database.AddInParameter(commandWrapper, filter.Name, filter.DbType, filter.GetValue());

			return Read(transactionManager, database, commandWrapper, "Find", 0, int.MaxValue, out count);
		}

		#endregion

		#region _GetAll

		/// <summary>
		/// 	Gets all rows of the AdminUserRights table, from row start, at most pageLength rows.
		/// </summary>
		public override TList<AdminUserRights> GetAll(TransactionManager transactionManager, int start, int pageLength, out int count)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.AdminUserRights_Get_List", _useStoredProcedure);
			return Read(transactionManager, database, commandWrapper, "GetAll", start, pageLength, out count);
		}

		#endregion

		#region _GetPaged

		/// <summary>
		/// 	Gets the rows of the AdminUserRights table the where clause selects, ordered, from row start, at most pageLength rows.
		/// </summary>
		public override TList<AdminUserRights> GetPaged(TransactionManager transactionManager, string whereClause, string orderBy, int start, int pageLength, out int count)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.AdminUserRights_GetPaged", _useStoredProcedure);
			database.AddInParameter(commandWrapper, "@WhereClause", DbType.String, whereClause);
			database.AddInParameter(commandWrapper, "@OrderBy", DbType.String, orderBy);
			database.AddInParameter(commandWrapper, "@PageIndex", DbType.Int32, start);
			database.AddInParameter(commandWrapper, "@PageSize", DbType.Int32, pageLength);
			return Read(transactionManager, database, commandWrapper, "GetPaged", 0, int.MaxValue, out count);
		}

		#endregion

		#region GetByAdminUserRightsId

		/// <summary>
		/// 	Gets the row of the AdminUserRights table whose AdminUserRightsId is the value.
		/// </summary>
		public override galvaren.Entities.AdminUserRights GetByAdminUserRightsId(TransactionManager transactionManager, Guid _adminUserRightsId, int start, int pageLength, out int count)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.AdminUserRights_GetByAdminUserRightsId", _useStoredProcedure);
			database.AddInParameter(commandWrapper, "@AdminUserRightsId", DbType.Guid, _adminUserRightsId);
			TList<AdminUserRights> rows = Read(transactionManager, database, commandWrapper, "GetByAdminUserRightsId", start, pageLength, out count);
			return rows.Count == 0 ? null : rows[0];
		}

		#endregion

		#region GetByAdminUserId

		/// <summary>
		/// 	Gets the rows of the AdminUserRights table whose AdminUserId is the value.
		/// </summary>
		public override galvaren.Entities.TList<galvaren.Entities.AdminUserRights> GetByAdminUserId(TransactionManager transactionManager, System.Nullable<Guid> _adminUserId, int start, int pageLength, out int count)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.AdminUserRights_GetByAdminUserId", _useStoredProcedure);
			database.AddInParameter(commandWrapper, "@AdminUserId", DbType.Guid, _adminUserId == null ? System.DBNull.Value : (object)_adminUserId);
			return Read(transactionManager, database, commandWrapper, "GetByAdminUserId", start, pageLength, out count);
		}

		#endregion

		#region GetByRightsId

		/// <summary>
		/// 	Gets the rows of the AdminUserRights table whose RightsId is the value.
		/// </summary>
		public override galvaren.Entities.TList<galvaren.Entities.AdminUserRights> GetByRightsId(TransactionManager transactionManager, System.Nullable<Guid> _rightsId, int start, int pageLength, out int count)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.AdminUserRights_GetByRightsId", _useStoredProcedure);
			database.AddInParameter(commandWrapper, "@RightsId", DbType.Guid, _rightsId == null ? System.DBNull.Value : (object)_rightsId);
			return Read(transactionManager, database, commandWrapper, "GetByRightsId", start, pageLength, out count);
		}

		#endregion

		#region _Insert

		/// <summary>
		/// 	Inserts the AdminUserRights entity; it is then unchanged.
		/// </summary>
		public override bool Insert(TransactionManager transactionManager, AdminUserRights entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.AdminUserRights_Insert", _useStoredProcedure);
			database.AddInParameter(commandWrapper, "@AdminUserRightsId", DbType.Guid, entity.AdminUserRightsId);
			database.AddInParameter(commandWrapper, "@AdminUserId", DbType.Guid, entity.AdminUserId == null ? System.DBNull.Value : (object)entity.AdminUserId);
			database.AddInParameter(commandWrapper, "@RightsId", DbType.Guid, entity.RightsId == null ? System.DBNull.Value : (object)entity.RightsId);

			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));
			int results = Execute(transactionManager, database, commandWrapper);

			entity.OriginalAdminUserRightsId = entity.AdminUserRightsId;
			entity.AcceptChanges();

			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
			return Convert.ToBoolean(results);
		}

		#endregion

		#region _Update

		/// <summary>
		/// 	Updates the row the AdminUserRights entity was loaded from; it is then unchanged.
		/// </summary>
		public override bool Update(TransactionManager transactionManager, AdminUserRights entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.AdminUserRights_Update", _useStoredProcedure);
			database.AddInParameter(commandWrapper, "@AdminUserRightsId", DbType.Guid, entity.AdminUserRightsId);
			database.AddInParameter(commandWrapper, "@OriginalAdminUserRightsId", DbType.Guid, entity.OriginalAdminUserRightsId);
			database.AddInParameter(commandWrapper, "@AdminUserId", DbType.Guid, entity.AdminUserId == null ? System.DBNull.Value : (object)entity.AdminUserId);
			database.AddInParameter(commandWrapper, "@RightsId", DbType.Guid, entity.RightsId == null ? System.DBNull.Value : (object)entity.RightsId);

			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));
			int results = Execute(transactionManager, database, commandWrapper);

			// remove from entity cache
			if (DataRepository.Provider.EnableEntityTracking)
				EntityManager.StopTracking(entity.EntityTrackingKey);

			entity.OriginalAdminUserRightsId = entity.AdminUserRightsId;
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
		private TList<AdminUserRights> Read(TransactionManager transactionManager, SqlDatabase database, DbCommand commandWrapper, string methodName, int start, int pageLength, out int count)
		{
			TList<AdminUserRights> rows = new TList<AdminUserRights>();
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
