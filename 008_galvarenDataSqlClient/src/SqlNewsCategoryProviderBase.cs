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
	/// This class is the abstract data access class employed to access the NewsCategory table through its stored procedures.
	///</summary>
	public abstract class SqlNewsCategoryProviderBase : NewsCategoryProviderBase
	{
		#region Variable Declarations
		private string _connectionString;
		private bool _useStoredProcedure;
		#endregion

		/// <summary>
		/// Intialize the class with the specified parameters
		/// </summary>
		public SqlNewsCategoryProviderBase(string connectionString, bool useStoredProcedure, string providerInvariantName)
		{
			_connectionString = connectionString;
			_useStoredProcedure = useStoredProcedure;
		}

		#region _Delete

		/// <summary>
		///		Deletes a row from the NewsCategory table.
		/// </summary>
		public override bool Delete(TransactionManager transactionManager, System.Guid ncategoryId)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.NewsCategory_Delete", _useStoredProcedure);
			database.AddInParameter(commandWrapper, "@NcategoryId", DbType.Guid, ncategoryId);

			OnDataRequesting(new CommandEventArgs(commandWrapper, "Delete"));
			int results = Execute(transactionManager, database, commandWrapper);

			// remove from entity cache
			if (DataRepository.Provider.EnableEntityTracking)
				EntityManager.StopTracking(EntityLocator.ConstructKeyFromPkItems(typeof(galvaren.Entities.NewsCategory), ncategoryId));

			OnDataRequested(new CommandEventArgs(commandWrapper, "Delete"));
			return Convert.ToBoolean(results);
		}

		#endregion

		#region _Find

		/// <summary>
		/// 	Finds rows of the NewsCategory table by filter parameters, ordered and paged.
		/// </summary>
		public override TList<NewsCategory> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy, int start, int pageLength, out int count)
		{
			SqlFilterParameterCollection filters = parameters == null ? new SqlFilterParameterCollection() : parameters.GetParameters();

			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.NewsCategory_Find_Dynamic", typeof(NewsCategoryColumn), filters, orderBy, start, pageLength);
			foreach (SqlFilterParameter filter in filters)
				database.AddInParameter(commandWrapper, filter.Name, filter.DbType, filter.GetValue());

			return Read(transactionManager, database, commandWrapper, "Find", 0, int.MaxValue, out count);
		}

		#endregion

		#region _GetAll

		/// <summary>
		/// 	Gets all rows of the NewsCategory table, from row start, at most pageLength rows.
		/// </summary>
		public override TList<NewsCategory> GetAll(TransactionManager transactionManager, int start, int pageLength, out int count)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.NewsCategory_Get_List", _useStoredProcedure);
			return Read(transactionManager, database, commandWrapper, "GetAll", start, pageLength, out count);
		}

		#endregion

		#region _GetPaged

		/// <summary>
		/// 	Gets the rows of the NewsCategory table the where clause selects, ordered, from row start, at most pageLength rows.
		/// </summary>
		public override TList<NewsCategory> GetPaged(TransactionManager transactionManager, string whereClause, string orderBy, int start, int pageLength, out int count)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.NewsCategory_GetPaged", _useStoredProcedure);
			database.AddInParameter(commandWrapper, "@WhereClause", DbType.String, whereClause);
			database.AddInParameter(commandWrapper, "@OrderBy", DbType.String, orderBy);
			database.AddInParameter(commandWrapper, "@PageIndex", DbType.Int32, start);
			database.AddInParameter(commandWrapper, "@PageSize", DbType.Int32, pageLength);
			return Read(transactionManager, database, commandWrapper, "GetPaged", 0, int.MaxValue, out count);
		}

		#endregion

		#region GetByNcategoryId

		/// <summary>
		/// 	Gets the row of the NewsCategory table whose NcategoryId is the value.
		/// </summary>
		public override galvaren.Entities.NewsCategory GetByNcategoryId(TransactionManager transactionManager, System.Guid ncategoryId, int start, int pageLength, out int count)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.NewsCategory_GetByNcategoryId", _useStoredProcedure);
			database.AddInParameter(commandWrapper, "@NcategoryId", DbType.Guid, ncategoryId);
			TList<NewsCategory> rows = Read(transactionManager, database, commandWrapper, "GetByNcategoryId", start, pageLength, out count);
			return rows.Count == 0 ? null : rows[0];
		}

		#endregion

		#region GetByCategoryId

		/// <summary>
		/// 	Gets the rows of the NewsCategory table whose CategoryId is the value.
		/// </summary>
		public override galvaren.Entities.TList<NewsCategory> GetByCategoryId(TransactionManager transactionManager, System.Guid? categoryId, int start, int pageLength, out int count)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.NewsCategory_GetByCategoryId", _useStoredProcedure);
			database.AddInParameter(commandWrapper, "@CategoryId", DbType.Guid, categoryId == null ? System.DBNull.Value : (object)categoryId);
			return Read(transactionManager, database, commandWrapper, "GetByCategoryId", start, pageLength, out count);
		}

		#endregion

		#region GetByNcategoryKey

		/// <summary>
		/// 	Gets the rows of the NewsCategory table whose NcategoryKey is the value.
		/// </summary>
		public override galvaren.Entities.TList<NewsCategory> GetByNcategoryKey(TransactionManager transactionManager, System.String ncategoryKey, int start, int pageLength, out int count)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.NewsCategory_GetByNcategoryKey", _useStoredProcedure);
			database.AddInParameter(commandWrapper, "@NcategoryKey", DbType.AnsiString, ncategoryKey);
			return Read(transactionManager, database, commandWrapper, "GetByNcategoryKey", start, pageLength, out count);
		}

		#endregion

		#region _Insert

		/// <summary>
		/// 	Inserts the NewsCategory entity; it is then unchanged.
		/// </summary>
		public override bool Insert(TransactionManager transactionManager, NewsCategory entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.NewsCategory_Insert", _useStoredProcedure);
			database.AddInParameter(commandWrapper, "@NcategoryId", DbType.Guid, entity.NcategoryId);
			database.AddInParameter(commandWrapper, "@CategoryId", DbType.Guid, entity.CategoryId == null ? System.DBNull.Value : (object)entity.CategoryId);
			database.AddInParameter(commandWrapper, "@NcategoryTitle", DbType.String, entity.NcategoryTitle);
			database.AddInParameter(commandWrapper, "@NcategoryKey", DbType.AnsiString, entity.NcategoryKey);
			database.AddInParameter(commandWrapper, "@NcategoryImage", DbType.AnsiString, entity.NcategoryImage);
			database.AddInParameter(commandWrapper, "@NcategoryDescription", DbType.String, entity.NcategoryDescription);

			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));
			int results = Execute(transactionManager, database, commandWrapper);

			entity.OriginalNcategoryId = entity.NcategoryId;
			entity.AcceptChanges();

			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
			return Convert.ToBoolean(results);
		}

		#endregion

		#region _Update

		/// <summary>
		/// 	Updates the row the NewsCategory entity was loaded from; it is then unchanged.
		/// </summary>
		public override bool Update(TransactionManager transactionManager, NewsCategory entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.NewsCategory_Update", _useStoredProcedure);
			database.AddInParameter(commandWrapper, "@NcategoryId", DbType.Guid, entity.NcategoryId);
			database.AddInParameter(commandWrapper, "@OriginalNcategoryId", DbType.Guid, entity.OriginalNcategoryId);
			database.AddInParameter(commandWrapper, "@CategoryId", DbType.Guid, entity.CategoryId == null ? System.DBNull.Value : (object)entity.CategoryId);
			database.AddInParameter(commandWrapper, "@NcategoryTitle", DbType.String, entity.NcategoryTitle);
			database.AddInParameter(commandWrapper, "@NcategoryKey", DbType.AnsiString, entity.NcategoryKey);
			database.AddInParameter(commandWrapper, "@NcategoryImage", DbType.AnsiString, entity.NcategoryImage);
			database.AddInParameter(commandWrapper, "@NcategoryDescription", DbType.String, entity.NcategoryDescription);

			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));
			int results = Execute(transactionManager, database, commandWrapper);

			// remove from entity cache
			if (DataRepository.Provider.EnableEntityTracking)
				EntityManager.StopTracking(entity.EntityTrackingKey);

			entity.OriginalNcategoryId = entity.NcategoryId;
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
		private TList<NewsCategory> Read(TransactionManager transactionManager, SqlDatabase database, DbCommand commandWrapper, string methodName, int start, int pageLength, out int count)
		{
			TList<NewsCategory> rows = new TList<NewsCategory>();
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
