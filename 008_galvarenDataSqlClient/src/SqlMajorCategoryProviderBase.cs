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
	/// This class is the abstract data access class employed to access the MajorCategory table through its stored procedures.
	///</summary>
	public abstract class SqlMajorCategoryProviderBase : MajorCategoryProviderBase
	{
		#region Variable Declarations
		private string _connectionString;
		private bool _useStoredProcedure;
		#endregion

		/// <summary>
		/// Intialize the class with the specified parameters
		/// </summary>
		public SqlMajorCategoryProviderBase(string connectionString, bool useStoredProcedure, string providerInvariantName)
		{
			_connectionString = connectionString;
			_useStoredProcedure = useStoredProcedure;
		}

		#region _Delete

		/// <summary>
		///		Deletes a row from the MajorCategory table.
		/// </summary>
		public override bool Delete(TransactionManager transactionManager, System.Guid majorCategoryId)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.MajorCategory_Delete", _useStoredProcedure);
			database.AddInParameter(commandWrapper, "@MajorCategoryId", DbType.Guid, majorCategoryId);

			OnDataRequesting(new CommandEventArgs(commandWrapper, "Delete"));
			int results = Execute(transactionManager, database, commandWrapper);

			// remove from entity cache
			if (DataRepository.Provider.EnableEntityTracking)
				EntityManager.StopTracking(EntityLocator.ConstructKeyFromPkItems(typeof(galvaren.Entities.MajorCategory), majorCategoryId));

			OnDataRequested(new CommandEventArgs(commandWrapper, "Delete"));
			return Convert.ToBoolean(results);
		}

		#endregion

		#region _Find

		/// <summary>
		/// 	Finds rows of the MajorCategory table by filter parameters, ordered and paged.
		/// </summary>
		public override TList<MajorCategory> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy, int start, int pageLength, out int count)
		{
			SqlFilterParameterCollection filters = parameters == null ? new SqlFilterParameterCollection() : parameters.GetParameters();

			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.MajorCategory_Find_Dynamic", typeof(MajorCategoryColumn), filters, orderBy, start, pageLength);
			foreach (SqlFilterParameter filter in filters)
				database.AddInParameter(commandWrapper, filter.Name, filter.DbType, filter.GetValue());

			return Read(transactionManager, database, commandWrapper, "Find", 0, int.MaxValue, out count);
		}

		#endregion

		#region _GetAll

		/// <summary>
		/// 	Gets all rows of the MajorCategory table, from row start, at most pageLength rows.
		/// </summary>
		public override TList<MajorCategory> GetAll(TransactionManager transactionManager, int start, int pageLength, out int count)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.MajorCategory_Get_List", _useStoredProcedure);
			return Read(transactionManager, database, commandWrapper, "GetAll", start, pageLength, out count);
		}

		#endregion

		#region _GetPaged

		/// <summary>
		/// 	Gets the rows of the MajorCategory table the where clause selects, ordered, from row start, at most pageLength rows.
		/// </summary>
		public override TList<MajorCategory> GetPaged(TransactionManager transactionManager, string whereClause, string orderBy, int start, int pageLength, out int count)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.MajorCategory_GetPaged", _useStoredProcedure);
			database.AddInParameter(commandWrapper, "@WhereClause", DbType.String, whereClause);
			database.AddInParameter(commandWrapper, "@OrderBy", DbType.String, orderBy);
			database.AddInParameter(commandWrapper, "@PageIndex", DbType.Int32, start);
			database.AddInParameter(commandWrapper, "@PageSize", DbType.Int32, pageLength);
			return Read(transactionManager, database, commandWrapper, "GetPaged", 0, int.MaxValue, out count);
		}

		#endregion

		#region GetByMajorCategoryId

		/// <summary>
		/// 	Gets the row of the MajorCategory table whose MajorCategoryId is the value.
		/// </summary>
		public override galvaren.Entities.MajorCategory GetByMajorCategoryId(TransactionManager transactionManager, System.Guid majorCategoryId, int start, int pageLength, out int count)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.MajorCategory_GetByMajorCategoryId", _useStoredProcedure);
			database.AddInParameter(commandWrapper, "@MajorCategoryId", DbType.Guid, majorCategoryId);
			TList<MajorCategory> rows = Read(transactionManager, database, commandWrapper, "GetByMajorCategoryId", start, pageLength, out count);
			return rows.Count == 0 ? null : rows[0];
		}

		#endregion

		#region _Insert

		/// <summary>
		/// 	Inserts the MajorCategory entity; it is then unchanged.
		/// </summary>
		public override bool Insert(TransactionManager transactionManager, MajorCategory entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.MajorCategory_Insert", _useStoredProcedure);
			database.AddInParameter(commandWrapper, "@MajorCategoryId", DbType.Guid, entity.MajorCategoryId);
			database.AddInParameter(commandWrapper, "@MajorCategoryName", DbType.String, entity.MajorCategoryName);
			database.AddInParameter(commandWrapper, "@MajorCategoryRemark", DbType.String, entity.MajorCategoryRemark);

			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));
			int results = Execute(transactionManager, database, commandWrapper);

			entity.OriginalMajorCategoryId = entity.MajorCategoryId;
			entity.AcceptChanges();

			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
			return Convert.ToBoolean(results);
		}

		#endregion

		#region _Update

		/// <summary>
		/// 	Updates the row the MajorCategory entity was loaded from; it is then unchanged.
		/// </summary>
		public override bool Update(TransactionManager transactionManager, MajorCategory entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.MajorCategory_Update", _useStoredProcedure);
			database.AddInParameter(commandWrapper, "@MajorCategoryId", DbType.Guid, entity.MajorCategoryId);
			database.AddInParameter(commandWrapper, "@OriginalMajorCategoryId", DbType.Guid, entity.OriginalMajorCategoryId);
			database.AddInParameter(commandWrapper, "@MajorCategoryName", DbType.String, entity.MajorCategoryName);
			database.AddInParameter(commandWrapper, "@MajorCategoryRemark", DbType.String, entity.MajorCategoryRemark);

			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));
			int results = Execute(transactionManager, database, commandWrapper);

			// remove from entity cache
			if (DataRepository.Provider.EnableEntityTracking)
				EntityManager.StopTracking(entity.EntityTrackingKey);

			entity.OriginalMajorCategoryId = entity.MajorCategoryId;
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
		private TList<MajorCategory> Read(TransactionManager transactionManager, SqlDatabase database, DbCommand commandWrapper, string methodName, int start, int pageLength, out int count)
		{
			TList<MajorCategory> rows = new TList<MajorCategory>();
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
