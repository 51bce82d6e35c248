/*
 * Maps the Links table onto Links entities through SQL Server commands named after dbo.Links_*
 * procedures. Each public method builds a fresh SqlDatabase from the stored connection string,
 * gets a command from StoredProcedureProvider and binds parameters. Writes go through Execute,
 * which raises OnDataRequesting before running the command and OnDataRequested after; the row
 * count then becomes the bool result. Reads go through Read, which raises the same two events
 * around its own run, fills a TList through Fill, and takes a total count from a second result set
 * when the command returns one. A non-null TransactionManager routes either helper onto that
 * transaction instead of the database.
 */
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
	/// This class is the abstract data access class employed to access the Links table through its stored procedures.
	///</summary>
	public abstract class SqlLinksProviderBase : LinksProviderBase
	{
		#region Variable Declarations
		/// <summary>
		/// Kept only to build a new SqlDatabase inside each call; no database object is held
		/// between calls.
		/// </summary>
		private string _connectionString;
		/// <summary>
		/// Passed to every GetCommandWrapper call except the one in Find, whose overload builds the
		/// command from the column type, filters, order and paging instead.
		/// </summary>
		private bool _useStoredProcedure;
		#endregion

		/// <summary>
		/// Intialize the class with the specified parameters
		/// </summary>
		public SqlLinksProviderBase(string connectionString, bool useStoredProcedure, string providerInvariantName)
		{
			_connectionString = connectionString;
			_useStoredProcedure = useStoredProcedure;
		}

		#region _Delete

		/// <summary>
		///		Deletes a row from the Links table.
		/// </summary>
		public override bool Delete(TransactionManager transactionManager, System.Guid linkId)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.Links_Delete", _useStoredProcedure);
			database.AddInParameter(commandWrapper, "@LinkId", DbType.Guid, linkId);

			// Handlers see the command with its parameters bound but not yet run.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Delete"));
			// Tracking is stopped after this call whatever it returns, so a delete that matched no
			// row still drops any tracked entity with this key.
			int results = Execute(transactionManager, database, commandWrapper);

			// remove from entity cache
			if (DataRepository.Provider.EnableEntityTracking)
				EntityManager.StopTracking(EntityLocator.ConstructKeyFromPkItems(typeof(galvaren.Entities.Links), linkId));

			OnDataRequested(new CommandEventArgs(commandWrapper, "Delete"));
			// Any nonzero count gives true: one deleted row gives 1 and true, no matching row
			// gives 0 and false.
			return Convert.ToBoolean(results);
		}

		#endregion

		#region _Find

		/// <summary>
		/// 	Finds rows of the Links table by filter parameters, ordered and paged.
		/// </summary>
		public override TList<Links> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy, int start, int pageLength, out int count)
		{
			// A null collection becomes an empty one, so the command builder and the loop below
			// both get a filter list, possibly empty.
			SqlFilterParameterCollection filters = parameters == null ? new SqlFilterParameterCollection() : parameters.GetParameters();

			SqlDatabase database = new SqlDatabase(_connectionString);
			// This overload receives start and pageLength itself, so paging is part of the
			// generated command rather than done on the client.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.Links_Find_Dynamic", typeof(LinksColumn), filters, orderBy, start, pageLength);
			// Filter values are bound as parameters under the filters' own names after the command
			// text is built.
			foreach (SqlFilterParameter filter in filters)
				database.AddInParameter(commandWrapper, filter.Name, filter.DbType, filter.GetValue());

			// Read gets 0 and int.MaxValue so every row the paged command returns is kept; a
			// second result set, if present, supplies the total count.
			return Read(transactionManager, database, commandWrapper, "Find", 0, int.MaxValue, out count);
		}

		#endregion

		#region _GetAll

		/// <summary>
		/// 	Gets all rows of the Links table, from row start, at most pageLength rows.
		/// </summary>
		public override TList<Links> GetAll(TransactionManager transactionManager, int start, int pageLength, out int count)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.Links_Get_List", _useStoredProcedure);
			// Here paging happens on the client through Fill, so the command returns the whole
			// table and only the requested slice is kept.
			return Read(transactionManager, database, commandWrapper, "GetAll", start, pageLength, out count);
		}

		#endregion

		#region _GetPaged

		/// <summary>
		/// 	Gets the rows of the Links table the where clause selects, ordered, from row start, at most pageLength rows.
		/// </summary>
		public override TList<Links> GetPaged(TransactionManager transactionManager, string whereClause, string orderBy, int start, int pageLength, out int count)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.Links_GetPaged", _useStoredProcedure);
			database.AddInParameter(commandWrapper, "@WhereClause", DbType.String, whereClause);
			database.AddInParameter(commandWrapper, "@OrderBy", DbType.String, orderBy);
			// start is sent as a page index, not a row offset, so the procedure decides which rows
			// form that page; Read then keeps them all.
			database.AddInParameter(commandWrapper, "@PageIndex", DbType.Int32, start);
			database.AddInParameter(commandWrapper, "@PageSize", DbType.Int32, pageLength);
			return Read(transactionManager, database, commandWrapper, "GetPaged", 0, int.MaxValue, out count);
		}

		#endregion

		#region GetByLinkId

		/// <summary>
		/// 	Gets the row of the Links table whose LinkId is the value.
		/// </summary>
		public override galvaren.Entities.Links GetByLinkId(TransactionManager transactionManager, System.Guid linkId, int start, int pageLength, out int count)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.Links_GetByLinkId", _useStoredProcedure);
			database.AddInParameter(commandWrapper, "@LinkId", DbType.Guid, linkId);
			// start and pageLength still filter on the client, so a start past the first row skips
			// the single match and the method returns null.
			TList<Links> rows = Read(transactionManager, database, commandWrapper, "GetByLinkId", start, pageLength, out count);
			// An empty result gives null rather than an exception; if several rows came back, only
			// the first is returned.
			return rows.Count == 0 ? null : rows[0];
		}

		#endregion

		#region GetByAdCategoryId

		/// <summary>
		/// 	Gets the rows of the Links table whose AdCategoryId is the value.
		/// </summary>
		public override galvaren.Entities.TList<Links> GetByAdCategoryId(TransactionManager transactionManager, System.Nullable<System.Guid> adCategoryId, int start, int pageLength, out int count)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.Links_GetByAdCategoryId", _useStoredProcedure);
			// A null id is sent as DBNull; the object cast gives both branches of the conditional
			// one type, and a Guid? holding a value boxes as a plain Guid.
			database.AddInParameter(commandWrapper, "@AdCategoryId", DbType.Guid, adCategoryId == null ? System.DBNull.Value : (object)adCategoryId);
			return Read(transactionManager, database, commandWrapper, "GetByAdCategoryId", start, pageLength, out count);
		}

		#endregion

		#region GetByLinkKey

		/// <summary>
		/// 	Gets the rows of the Links table whose LinkKey is the value.
		/// </summary>
		public override galvaren.Entities.TList<Links> GetByLinkKey(TransactionManager transactionManager, string linkKey, int start, int pageLength, out int count)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.Links_GetByLinkKey", _useStoredProcedure);
			// LinkKey is bound as AnsiString, a non-Unicode parameter, while LinkTitle below uses
			// String, a Unicode one.
			database.AddInParameter(commandWrapper, "@LinkKey", DbType.AnsiString, linkKey);
			return Read(transactionManager, database, commandWrapper, "GetByLinkKey", start, pageLength, out count);
		}

		#endregion

		#region GetByLinkTitle

		/// <summary>
		/// 	Gets the rows of the Links table whose LinkTitle is the value.
		/// </summary>
		public override galvaren.Entities.TList<Links> GetByLinkTitle(TransactionManager transactionManager, string linkTitle, int start, int pageLength, out int count)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.Links_GetByLinkTitle", _useStoredProcedure);
			database.AddInParameter(commandWrapper, "@LinkTitle", DbType.String, linkTitle);
			return Read(transactionManager, database, commandWrapper, "GetByLinkTitle", start, pageLength, out count);
		}

		#endregion

		#region _Insert

		/// <summary>
		/// 	Inserts the Links entity; it is then unchanged.
		/// </summary>
		public override bool Insert(TransactionManager transactionManager, Links entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.Links_Insert", _useStoredProcedure);
			// The id comes from the entity, so the caller sets LinkId before the insert; nothing
			// is read back from the database afterwards.
			database.AddInParameter(commandWrapper, "@LinkId", DbType.Guid, entity.LinkId);
			database.AddInParameter(commandWrapper, "@AdCategoryId", DbType.Guid, entity.AdCategoryId == null ? System.DBNull.Value : (object)entity.AdCategoryId);
			database.AddInParameter(commandWrapper, "@LinkTitle", DbType.String, entity.LinkTitle);
			database.AddInParameter(commandWrapper, "@LinkKey", DbType.AnsiString, entity.LinkKey);
			// Each nullable property here follows one pattern: null becomes DBNull, any other
			// value is passed boxed.
			database.AddInParameter(commandWrapper, "@LinkType", DbType.Int32, entity.LinkType == null ? System.DBNull.Value : (object)entity.LinkType);
			database.AddInParameter(commandWrapper, "@LinkValue", DbType.AnsiString, entity.LinkValue);
			database.AddInParameter(commandWrapper, "@LinkUrl", DbType.AnsiString, entity.LinkUrl);
			database.AddInParameter(commandWrapper, "@LinkShowStartTime", DbType.DateTime, entity.LinkShowStartTime == null ? System.DBNull.Value : (object)entity.LinkShowStartTime);
			database.AddInParameter(commandWrapper, "@LinkShowStopTime", DbType.DateTime, entity.LinkShowStopTime == null ? System.DBNull.Value : (object)entity.LinkShowStopTime);
			database.AddInParameter(commandWrapper, "@LinkIsActive", DbType.Boolean, entity.LinkIsActive == null ? System.DBNull.Value : (object)entity.LinkIsActive);
			database.AddInParameter(commandWrapper, "@LinkWidth", DbType.Int32, entity.LinkWidth == null ? System.DBNull.Value : (object)entity.LinkWidth);
			database.AddInParameter(commandWrapper, "@LinkHeight", DbType.Int32, entity.LinkHeight == null ? System.DBNull.Value : (object)entity.LinkHeight);

			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));
			int results = Execute(transactionManager, database, commandWrapper);

			// Recording the current key as the original one lets a later Update bind
			// @OriginalLinkId to the key the row now has; this and AcceptChanges run even when the
			// insert affected no rows.
			entity.OriginalLinkId = entity.LinkId;
			entity.AcceptChanges();

			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
			return Convert.ToBoolean(results);
		}

		#endregion

		#region _Update

		/// <summary>
		/// 	Updates the row the Links entity was loaded from; it is then unchanged.
		/// </summary>
		public override bool Update(TransactionManager transactionManager, Links entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.Links_Update", _useStoredProcedure);
			database.AddInParameter(commandWrapper, "@LinkId", DbType.Guid, entity.LinkId);
			// Both the current and original keys are bound, so the command can locate the row by
			// the key it was loaded with even when LinkId has been edited.
			database.AddInParameter(commandWrapper, "@OriginalLinkId", DbType.Guid, entity.OriginalLinkId);
			database.AddInParameter(commandWrapper, "@AdCategoryId", DbType.Guid, entity.AdCategoryId == null ? System.DBNull.Value : (object)entity.AdCategoryId);
			database.AddInParameter(commandWrapper, "@LinkTitle", DbType.String, entity.LinkTitle);
			database.AddInParameter(commandWrapper, "@LinkKey", DbType.AnsiString, entity.LinkKey);
			database.AddInParameter(commandWrapper, "@LinkType", DbType.Int32, entity.LinkType == null ? System.DBNull.Value : (object)entity.LinkType);
			database.AddInParameter(commandWrapper, "@LinkValue", DbType.AnsiString, entity.LinkValue);
			database.AddInParameter(commandWrapper, "@LinkUrl", DbType.AnsiString, entity.LinkUrl);
			database.AddInParameter(commandWrapper, "@LinkShowStartTime", DbType.DateTime, entity.LinkShowStartTime == null ? System.DBNull.Value : (object)entity.LinkShowStartTime);
			database.AddInParameter(commandWrapper, "@LinkShowStopTime", DbType.DateTime, entity.LinkShowStopTime == null ? System.DBNull.Value : (object)entity.LinkShowStopTime);
			database.AddInParameter(commandWrapper, "@LinkIsActive", DbType.Boolean, entity.LinkIsActive == null ? System.DBNull.Value : (object)entity.LinkIsActive);
			database.AddInParameter(commandWrapper, "@LinkWidth", DbType.Int32, entity.LinkWidth == null ? System.DBNull.Value : (object)entity.LinkWidth);
			database.AddInParameter(commandWrapper, "@LinkHeight", DbType.Int32, entity.LinkHeight == null ? System.DBNull.Value : (object)entity.LinkHeight);

			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));
			// The entity's tracking entry is dropped after this call returns, before its original
			// key is reset below.
			int results = Execute(transactionManager, database, commandWrapper);

			// remove from entity cache
			if (DataRepository.Provider.EnableEntityTracking)
				EntityManager.StopTracking(entity.EntityTrackingKey);

			// Resetting the original key keeps it equal to the stored key, so a second Update on
			// the same entity finds the row under its new id.
			entity.OriginalLinkId = entity.LinkId;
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
			// With a transaction manager the command runs on that transaction and the database
			// argument goes unused; otherwise it runs directly on database.
			if (transactionManager != null)
				return Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			return Utility.ExecuteNonQuery(database, commandWrapper);
		}

		/// <summary>
		/// Runs the command in the transaction, if any, and fills a list from its rows (from row start,
		/// at most pageLength); count is the number of rows, or the total the command gives after them.
		/// </summary>
		private TList<Links> Read(TransactionManager transactionManager, SqlDatabase database, DbCommand commandWrapper, string methodName, int start, int pageLength, out int count)
		{
			// The list is created before the first event so handlers of both events receive the
			// same instance that Fill populates.
			TList<Links> rows = new TList<Links>();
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
				// A second result set with at least one row overrides count with its first column,
				// e.g. a page of 10 rows followed by a result holding 57 gives 57; without one,
				// count stays 10.
				if (reader.NextResult() && reader.Read())
					count = Convert.ToInt32(reader.GetValue(0));

				OnDataRequested(new CommandEventArgs(commandWrapper, methodName, rows));
			}
			finally
			{
				// The reader is closed on every path, including when Fill or a handler throws; it
				// is still null if the command itself failed to execute.
				if (reader != null)
					reader.Close();
			}
			return rows;
		}

		#endregion
	}
}
