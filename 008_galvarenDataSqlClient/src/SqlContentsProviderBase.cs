using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Collections.Generic;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Microsoft.Practices.EnterpriseLibrary.Data.Sql;

using galvaren.Entities;
using galvaren.Data;
using galvaren.Data.Bases;
using galvaren.Data.SqlClient;

namespace galvaren.Data.SqlClient
{
	/// <summary>
	/// SqlClient implementation of ProviderBase.
	/// This class is abstract.
	/// </summary>
	public abstract class SqlContentsProviderBase : ContentsProviderBase
	{
		#region Variables
		/// <summary>
		/// Every data call builds a new SqlDatabase from _connectionString, so a change through
		/// ConnectionString takes effect on the next call.
		/// </summary>
		private string _connectionString;
		private bool _useStoredProcedure;
		private string _providerInvariantName;
		#endregion

		#region Constructor
		/// <summary>
		/// Initializes a new instance of the SqlContentsProviderBase class.
		/// </summary>
		public SqlContentsProviderBase()
		{
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="SqlContentsProviderBase"/> class.
		/// </summary>
		/// <param name="connectionString">The connection string.</param>
		/// <param name="useStoredProcedure">if set to <c>true</c> [use stored procedure].</param>
		/// <param name="providerInvariantName">Name of the provider invariant.</param>
		public SqlContentsProviderBase(string connectionString, bool useStoredProcedure, string providerInvariantName)
		{
			// The parameterless constructor leaves these fields unset, so ConnectionString must be
			// assigned before any data call.
			_connectionString = connectionString;
			_useStoredProcedure = useStoredProcedure;
			_providerInvariantName = providerInvariantName;
		}
		#endregion

		#region Properties
		/// <summary>
		/// Gets or sets the connection string.
		/// </summary>
		/// <value>The connection string.</value>
		public string ConnectionString
		{
			get { return _connectionString; }
			set { _connectionString = value; }
		}
		
		/// <summary>
		/// Gets or sets a value indicating whether to [use stored procedure].
		/// </summary>
		/// <value><c>true</c> if [use stored procedure]; otherwise, <c>false</c>.</value>
		public bool UseStoredProcedure
		{
			get { return _useStoredProcedure; }
			set { _useStoredProcedure = value; }
		}
		
		/// <summary>
		/// Gets or sets the provider invariant name.
		/// </summary>
		/// <value>The provider invariant name.</value>
		public string ProviderInvariantName
		{
			get { return _providerInvariantName; }
			set { _providerInvariantName = value; }
		}
		#endregion

		#region Delete Methods

		/// <summary>
		///	Deletes a row from the 'Contents' table.
		/// </summary>
		/// <remarks>
		///	Required permissions : 'delete'.
		///</remarks>
		/// <returns>Returns true if operation suceeded.</returns>		
		public override bool Delete
			(
				TransactionManager transactionManager,
				System.Guid contentId
			)
		{
			
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper =  StoredProcedureProvider.GetCommandWrapper(database, "dbo.Contents_Delete", _useStoredProcedure);
			database.AddInParameter(commandWrapper, "@ContentId", DbType.Guid, contentId);
			// OnDataRequesting fires before execution. OnDataRequested fires after execution and
			// tracking cleanup, even when no row matched.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Delete"));
				
			int results = 0;
 			// A non-null TransactionManager routes the command through its transaction. Otherwise
 			// the call runs on its own connection from the connection string.
 			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			
			if (DataRepository.Provider.EnableEntityTracking)
			{
				// The tracking key is built from the primary key value alone, so it is removed
				// whether or not a row was deleted.
				string tkey = Entities.EntityLocator.ConstructKeyFromPkItems(typeof(Contents), new Object[]{ contentId });
				Entities.EntityManager.StopTracking(tkey);
			}
			
			OnDataRequested(new CommandEventArgs(commandWrapper, "Delete"));
			
			// Zero affected rows returns false. Any other result, including -1 when counts are
			// suppressed, returns true.
			if ( results == 0 ) 
			{
				return false;
			}
			else
			{
				commandWrapper = null;
				return Convert.ToBoolean( results );
			}
		}
		
		#endregion
		
		#region Find Methods
			
		/// <summary>
		///	Used to retrieve an ADO.NET <see cref="IDataReader" /> for the rows that match the specified criteria.
		/// </summary>
		/// <remarks>
		///	Operators must be capitalized (OR, AND)
		/// Columns names must be wrapped in square brackets ([])
		///	<br/><br/>
		///	Example: "[Name] = 'John Smith' OR [Id] = 5"
		///</remarks>
		/// <param name="whereClause">The criteria used to select the data.</param>
		/// <param name="count">The total number of records in the database that meet this search criteria.</param>
		/// <returns>Returns a typed collection of type <see cref="Contents"/>.</returns>
		public override TList<Contents> Find(TransactionManager transactionManager, string whereClause, int start, int pageLength, out int count)
		{
			count = -1;; //pre-assigned when it doesn't go through try-catch
			SqlDatabase database = null;
			DbCommand commandWrapper = null;
			bool useSearch = false;
			string[] tmps;
			char[] operators = new char[] { '=' };
			char[] splitter = new char[] { '\'' };

			//prechecking
			if (whereClause.IndexOf(";") > -1) return new TList<Contents>();


			// The semicolon check above runs before any database object is built, so a clause
			// containing ';' returns an empty list with count left at -1 and no command is sent.
			database = new SqlDatabase(_connectionString);
			commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.Contents_Find", _useStoredProcedure);
			
			// IndexOf(...) > 0 does not count an " OR " at position 0. A single OR anywhere sets
			// @SearchUsingOR for the whole search, so a clause that mixes AND and OR is sent as
			// one flag.
			if (whereClause.IndexOf(" OR ") > 0) useSearch = true;
			database.AddInParameter(commandWrapper, "@SearchUsingOR", DbType.Boolean, useSearch);
			
			// Every filter parameter starts as DBNull, so a column the clause does not name is
			// sent as null.
			database.AddInParameter(commandWrapper, "@ContentId", System.Data.DbType.Guid, System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@CcategoryId", System.Data.DbType.Guid, System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@ContentTitle", System.Data.DbType.String, System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@ContentDescription", System.Data.DbType.String, System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@ContentDetails", System.Data.DbType.String, System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@ContentImage", System.Data.DbType.AnsiString, System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@ContentKey", System.Data.DbType.AnsiString, System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@ContentVisitCount", System.Data.DbType.Int32, System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@ContentKeyWord", System.Data.DbType.String, System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@ContentIsNew", System.Data.DbType.Boolean, System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@ContentIsHot", System.Data.DbType.Boolean, System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@ContentIsTop", System.Data.DbType.Boolean, System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@ContentIsIndex", System.Data.DbType.AnsiStringFixedLength, System.DBNull.Value);

              whereClause = whereClause.Replace(" AND ", "|");
              whereClause = whereClause.Replace(" OR ", "|");
			// " AND " and " OR " become '|' before lowercasing, so only upper-case operators with
			// single spaces on both sides split the clause; a lower-case "and" stays inside its
			// fragment. Lowercasing makes the column match case-insensitive, and the value passed
			// to the parameter is lowercased too.
			tmps = whereClause.ToLower().Split('|');

			// An empty clause splits into one empty fragment, which matches no column and throws
			// ArgumentException. A null clause fails earlier, at the semicolon check.
			foreach( string tmp in tmps )
			{
				// Each prefix ends in a space or '=', so "contentkey" cannot match a
				// "contentkeyword" fragment. The number passed to Remove in each branch is the
				// length of that column name.
				if( tmp.Trim().StartsWith("contentid ") || tmp.Trim().StartsWith("contentid=") )
				{				
					// new Guid throws FormatException when the value is not a GUID, and the search
					// is never run. The same applies to the category branch.
					database.SetParameterValue(commandWrapper, "@ContentId", new Guid( tmp.Trim().Remove(0,9).Trim().TrimStart(operators).Trim().Trim(splitter)));
				}
				else if( tmp.Trim().StartsWith("ccategoryid ") || tmp.Trim().StartsWith("ccategoryid=") )
				{				
					database.SetParameterValue(commandWrapper, "@CcategoryId", new Guid( tmp.Trim().Remove(0,11).Trim().TrimStart(operators).Trim().Trim(splitter)));
				}
				else if( tmp.Trim().StartsWith("contenttitle ") || tmp.Trim().StartsWith("contenttitle=") )
				{				
					database.SetParameterValue(commandWrapper, "@ContentTitle", tmp.Trim().Remove(0,12).Trim().TrimStart(operators).Trim().Trim(splitter));
				}
				else if( tmp.Trim().StartsWith("contentdescription ") || tmp.Trim().StartsWith("contentdescription=") )
				{				
					database.SetParameterValue(commandWrapper, "@ContentDescription", tmp.Trim().Remove(0,18).Trim().TrimStart(operators).Trim().Trim(splitter));
				}
				else if( tmp.Trim().StartsWith("contentdetails ") || tmp.Trim().StartsWith("contentdetails=") )
				{				
					database.SetParameterValue(commandWrapper, "@ContentDetails", tmp.Trim().Remove(0,14).Trim().TrimStart(operators).Trim().Trim(splitter));
				}
				else if( tmp.Trim().StartsWith("contentimage ") || tmp.Trim().StartsWith("contentimage=") )
				{				
					database.SetParameterValue(commandWrapper, "@ContentImage", tmp.Trim().Remove(0,12).Trim().TrimStart(operators).Trim().Trim(splitter));
				}
				else if( tmp.Trim().StartsWith("contentkey ") || tmp.Trim().StartsWith("contentkey=") )
				{				
					// Example: "ContentKey = 'Abc'" becomes "contentkey = 'abc'". Remove(0,10)
					// leaves " = 'abc'". Trim, TrimStart('=') and Trim give "'abc'", and
					// Trim('\'') gives "abc".
					database.SetParameterValue(commandWrapper, "@ContentKey", tmp.Trim().Remove(0,10).Trim().TrimStart(operators).Trim().Trim(splitter));
				}
				else if( tmp.Trim().StartsWith("contentvisitcount ") || tmp.Trim().StartsWith("contentvisitcount=") )
				{				
					database.SetParameterValue(commandWrapper, "@ContentVisitCount", tmp.Trim().Remove(0,17).Trim().TrimStart(operators).Trim().Trim(splitter));
				}
				else if( tmp.Trim().StartsWith("contentkeyword ") || tmp.Trim().StartsWith("contentkeyword=") )
				{				
					database.SetParameterValue(commandWrapper, "@ContentKeyWord", tmp.Trim().Remove(0,14).Trim().TrimStart(operators).Trim().Trim(splitter));
				}
				else if( tmp.Trim().StartsWith("contentisnew ") || tmp.Trim().StartsWith("contentisnew=") )
				{				
					database.SetParameterValue(commandWrapper, "@ContentIsNew", tmp.Trim().Remove(0,12).Trim().TrimStart(operators).Trim().Trim(splitter));
				}
				else if( tmp.Trim().StartsWith("contentishot ") || tmp.Trim().StartsWith("contentishot=") )
				{				
					database.SetParameterValue(commandWrapper, "@ContentIsHot", tmp.Trim().Remove(0,12).Trim().TrimStart(operators).Trim().Trim(splitter));
				}
				else if( tmp.Trim().StartsWith("contentistop ") || tmp.Trim().StartsWith("contentistop=") )
				{				
					database.SetParameterValue(commandWrapper, "@ContentIsTop", tmp.Trim().Remove(0,12).Trim().TrimStart(operators).Trim().Trim(splitter));
				}
				else if( tmp.Trim().StartsWith("contentisindex ") || tmp.Trim().StartsWith("contentisindex=") )
				{				
					database.SetParameterValue(commandWrapper, "@ContentIsIndex", tmp.Trim().Remove(0,14).Trim().TrimStart(operators).Trim().Trim(splitter));
				}
				
				else
					throw new ArgumentException("Unable to use this part of the where clause in this version of Find: " + tmp);
			}
	
            IDataReader reader = null;
            TList<Contents> rows = new TList<Contents>();

            try
            {
                // OnDataRequested is inside the try, so it fires only when reading completes. On
                // an exception the reader is still closed and the exception propagates.
                OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", rows));

                if (transactionManager != null)
                {
                    reader = Utility.ExecuteReader(transactionManager, commandWrapper);
                }
                else
                {
                    reader = Utility.ExecuteReader(database, commandWrapper);
                }

                // Paging here is applied by Fill to the rows the reader returns. The total comes
                // from a second result set when one exists; otherwise count stays at the -1 set at
                // the top.
                Fill(reader, rows, start, pageLength);
                if (reader.NextResult())
                {
                    if (reader.Read()) count = reader.GetInt32(0);
                }

                OnDataRequested(new CommandEventArgs(commandWrapper, "Find", rows));
            }
            finally
            {
                if (reader != null) reader.Close();
                commandWrapper = null;
            }
            
			return rows;
		}
		
		/// <summary>
		///	Used to retrieve an ADO.NET <see cref="IDataReader" /> for the rows that match the specified criteria.
		/// </summary>
		/// <remarks>
		///	Please use class AdoHelper for converting the string name of enum values 
		/// and other constants to database values. They will be different for each database.
		///<br/><br/>
		/// For example: TransactionManager tm = DataAccess.CreateTransaction() for MS SQL Server
		/// while we see tm = DataAccess.CreateTransaction(IsolationLevel.ReadUncommitted) for Oracle.
		///<br/><br/>
		///	Also use CSharp style casts. For instance
		///<code>
		///	[NorthwindTypes.Region.OrderBy] = (int)RegionEnums.OrderBy.RegionID
		///</code>
		///</remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="parameters">The criteria used to select the data.</param>
		/// <param name="orderBy">A string containing the SortExpression.</param>
		/// <param name="start">The start.</param>
		/// <param name="pageLength">Length of the page.</param>
		/// <param name="count">The total number of records in the database that meet this search criteria.</param>
		/// <returns>Returns a typed collection of type <see cref="Contents"/>.</returns>
		public override TList<Contents> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy, int start, int pageLength, out int count)
		{
			SqlFilterParameterCollection sqlParams = null;
			// A null collection means no filter; an empty collection is passed on to build the
			// command.
			if (parameters == null)
				sqlParams = new SqlFilterParameterCollection();
			else
			sqlParams = parameters.GetParameters();

			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.Contents_Find_Dynamic", typeof(ContentsColumn), sqlParams, orderBy, start, pageLength);
			
			for (int i = 0; i < sqlParams.Count; i++)
			{
				SqlFilterParameter p = sqlParams[i];
				// Each value is bound under the name its filter parameter gives, using the same
				// collection that was handed to GetCommandWrapper above.
				database.AddInParameter(commandWrapper, p.Name, p.DbType, p.GetValue());
			}
			
			TList<Contents> rows = new TList<Contents>();
            IDataReader reader = null;
            try
            {
                OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", rows));

                if (transactionManager != null)
                {
                    reader = Utility.ExecuteReader(transactionManager, commandWrapper);
                }
                else
                {
                    reader = Utility.ExecuteReader(database, commandWrapper);
                }

                // start and pageLength were already given to the command builder, so Fill keeps
                // every row it reads. count falls back to the rows read when there is no second
                // result set.
                Fill(reader, rows, 0, int.MaxValue);
                count = rows.Count;

                if (reader.NextResult())
                {
                    if (reader.Read()) count = reader.GetInt32(0);
                }

                OnDataRequested(new CommandEventArgs(commandWrapper, "Find", rows));
            }
            finally
            {
                if (reader != null) reader.Close();
                commandWrapper = null;
            }
			return rows;
		}
				
		#endregion		
		
		#region GetAll
		/// <summary>
		///	Retrieves all rows from the 'Contents' table and retrives the total count of rows in the DataSource
		/// </summary>
		/// <param name="count">out parameter to get total records for query</param>	
		/// <remarks>
		///	Squential execution of this pattern will only be faster
		///	if SET NOCOUNT option is OFF in Sql Server.
		///	That may still not safeguard against data consistency
		///	during paging if there is a possibility of data changes.
		///
		///	The tradeoff is between performance and consistency
		///	and the choice always depends on the business requirement.
		///</remarks>
		public override TList<Contents> GetAll
			(
				TransactionManager transactionManager,
				int start,
				int pageLength, 
				out int count)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper =  StoredProcedureProvider.GetCommandWrapper(database, "dbo.Contents_Get_List", _useStoredProcedure);
			
			IDataReader reader = null;
            TList<Contents> rows = new TList<Contents>();
            try
            {
                OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", rows));

                if (transactionManager != null)
                {
                    reader = Utility.ExecuteReader(transactionManager, commandWrapper);
                }
                else
                {
                    reader = Utility.ExecuteReader(database, commandWrapper);
                }

                Fill(reader, rows, start, pageLength);
                // -1 remains when the procedure returns no second result set with a total.
                count = -1;
                if (reader.NextResult())
                {
                    if (reader.Read()) count = reader.GetInt32(0);
                }

                OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", rows));
            }
            finally
            {
                if (reader != null) reader.Close();
                commandWrapper = null;
            }
			
			return rows;
		}
		
		/// <summary>
		///	Retrieves a page of rows from the 'Contents' table and retrives the total count of rows in the DataSource
		/// </summary>
		/// <param name="count">output parameter to get total records for query</param>	
		/// <remarks>
		///	Squential execution of this pattern will only be faster
		///	if SET NOCOUNT option is OFF in Sql Server.
		///	That may still not safeguard against data consistency
		///	during paging if there is a possibility of data changes.
		///
		///	The tradeoff is between performance and consistency
		///	and the choice always depends on the business requirement.
		///</remarks>
		public override TList<Contents> GetPaged(TransactionManager transactionManager, string whereClause, string orderBy, int start, int pageLength, out int count)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper =  StoredProcedureProvider.GetCommandWrapper(database, "dbo.Contents_GetPaged", _useStoredProcedure);

			if (commandWrapper.CommandType == CommandType.Text && commandWrapper.CommandText != null)
			{
				// Only for text commands: SqlUtil.PAGE_INDEX gets the first 8 hex digits of a new
				// GUID ("N" format has no hyphens) appended, so each call uses a distinct name
				// there.
				commandWrapper.CommandText = commandWrapper.CommandText.Replace(SqlUtil.PAGE_INDEX, SqlUtil.PAGE_INDEX + Guid.NewGuid().ToString("N").Substring(0, 8));
			}

			database.AddInParameter(commandWrapper, "@WhereClause", DbType.String, whereClause);
			database.AddInParameter(commandWrapper, "@OrderBy", DbType.String, orderBy);
			// start is sent as the page index, not as a row offset.
			database.AddInParameter(commandWrapper, "@PageIndex", DbType.Int32, start);
			database.AddInParameter(commandWrapper, "@PageSize", DbType.Int32, pageLength);

			IDataReader reader = null;
            TList<Contents> rows = new TList<Contents>();
            try
            {
                OnDataRequesting(new CommandEventArgs(commandWrapper, "GetPaged", rows));

                if (transactionManager != null)
                {
                    reader = Utility.ExecuteReader(transactionManager, commandWrapper);
                }
                else
                {
                    reader = Utility.ExecuteReader(database, commandWrapper);
                }

                // The procedure returns only the requested page, so Fill keeps everything. count
                // is the page size read unless a second result set supplies the total.
                Fill(reader, rows, 0, int.MaxValue);
                count = rows.Count;

                if (reader.NextResult())
                {
                    if (reader.Read()) 
						count = reader.GetInt32(0);
                }

                OnDataRequested(new CommandEventArgs(commandWrapper, "GetPaged", rows));
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                if (reader != null) reader.Close();
                commandWrapper = null;
            }
			
			return rows;

		}
		#endregion
		
		#region GetByContentId
		
		/// <summary>
		///	Retrieves a row from the 'Contents' table using the SqlDataReader
		/// </summary>	
		public override Contents GetByContentId(TransactionManager transactionManager, System.Guid contentId, int start, int pageLength, out int count)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper =  StoredProcedureProvider.GetCommandWrapper(database, "dbo.Contents_GetByContentId", _useStoredProcedure);
			
			database.AddInParameter(commandWrapper, "@ContentId", System.Data.DbType.Guid, contentId);
			IDataReader reader = null;
            TList<Contents> rows = new TList<Contents>();
            try
            {
                OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByContentId", rows));

                if (transactionManager != null)
                {
                    reader = Utility.ExecuteReader(transactionManager, commandWrapper);
                }
                else
                {
                    reader = Utility.ExecuteReader(database, commandWrapper);
                }

                // start and pageLength still apply here, so Fill can drop the only matching row
                // and the method then returns null.
                Fill(reader, rows, start, pageLength);
                count = -1;

                if (reader.NextResult())
                {
                    if (reader.Read()) count = reader.GetInt32(0);
                }

                OnDataRequested(new CommandEventArgs(commandWrapper, "GetByContentId", rows));
            }
            finally
            {
                if (reader != null) reader.Close();
                commandWrapper = null;
            }

			// One row gives the entity, none gives null, and more than one throws DataException.
			if (rows.Count == 1)
			{
				return rows[0];
			}
			else if (rows.Count == 0)
            {
                return null;
			}
			else
			{
				throw new DataException("Cannot find the unique instance of the class.");
			}

		}
		
		#endregion
		
		#region GetByCcategoryId
		
		/// <summary>
		///	Retrieves a row from the 'Contents' table using the SqlDataReader
		/// </summary>	
		public override TList<Contents> GetByCcategoryId(TransactionManager transactionManager, System.Nullable<System.Guid> ccategoryId, int start, int pageLength, out int count)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper =  StoredProcedureProvider.GetCommandWrapper(database, "dbo.Contents_GetByCcategoryId", _useStoredProcedure);
			
			// A null ccategoryId is passed as the parameter value as it stands.
			database.AddInParameter(commandWrapper, "@CcategoryId", System.Data.DbType.Guid, ccategoryId);
			IDataReader reader = null;
            TList<Contents> rows = new TList<Contents>();
            try
            {
                OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByCcategoryId", rows));

                if (transactionManager != null)
                {
                    reader = Utility.ExecuteReader(transactionManager, commandWrapper);
                }
                else
                {
                    reader = Utility.ExecuteReader(database, commandWrapper);
                }

                Fill(reader, rows, start, pageLength);
                count = -1;

                if (reader.NextResult())
                {
                    if (reader.Read()) count = reader.GetInt32(0);
                }

                OnDataRequested(new CommandEventArgs(commandWrapper, "GetByCcategoryId", rows));
            }
            finally
            {
                if (reader != null) reader.Close();
                commandWrapper = null;
            }

			return rows;

		}
		
		#endregion
		
		#region GetByContentKey
		
		/// <summary>
		///	Retrieves a row from the 'Contents' table using the SqlDataReader
		/// </summary>	
		public override TList<Contents> GetByContentKey(TransactionManager transactionManager, string contentKey, int start, int pageLength, out int count)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper =  StoredProcedureProvider.GetCommandWrapper(database, "dbo.Contents_GetByContentKey", _useStoredProcedure);
			
			database.AddInParameter(commandWrapper, "@ContentKey", System.Data.DbType.AnsiString, contentKey);
			IDataReader reader = null;
            TList<Contents> rows = new TList<Contents>();
            try
            {
                OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByContentKey", rows));

                if (transactionManager != null)
                {
                    reader = Utility.ExecuteReader(transactionManager, commandWrapper);
                }
                else
                {
                    reader = Utility.ExecuteReader(database, commandWrapper);
                }

                Fill(reader, rows, start, pageLength);
                count = -1;

                if (reader.NextResult())
                {
                    if (reader.Read()) count = reader.GetInt32(0);
                }

                OnDataRequested(new CommandEventArgs(commandWrapper, "GetByContentKey", rows));
            }
            finally
            {
                if (reader != null) reader.Close();
                commandWrapper = null;
            }
			
			return rows;

		}
		
		#endregion
		
		#region GetByContentIsTop
		
		/// <summary>
		///	Retrieves a row from the 'Contents' table using the SqlDataReader
		/// </summary>	
		public override TList<Contents> GetByContentIsTop(TransactionManager transactionManager, System.Nullable<bool> contentIsTop, int start, int pageLength, out int count)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper =  StoredProcedureProvider.GetCommandWrapper(database, "dbo.Contents_GetByContentIsTop", _useStoredProcedure);
			
			// A null contentIsTop is passed as the parameter value as it stands.
			database.AddInParameter(commandWrapper, "@ContentIsTop", System.Data.DbType.Boolean, contentIsTop);
			IDataReader reader = null;
            TList<Contents> rows = new TList<Contents>();
            try
            {
                OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByContentIsTop", rows));

                if (transactionManager != null)
                {
                    reader = Utility.ExecuteReader(transactionManager, commandWrapper);
                }
                else
                {
                    reader = Utility.ExecuteReader(database, commandWrapper);
                }

                Fill(reader, rows, start, pageLength);
                count = -1;

                if (reader.NextResult())
                {
                    if (reader.Read()) count = reader.GetInt32(0);
                }

                OnDataRequested(new CommandEventArgs(commandWrapper, "GetByContentIsTop", rows));
            }
            finally
            {
                if (reader != null) reader.Close();
                commandWrapper = null;
            }
			
			return rows;

		}
		
		#endregion
		
		#region GetByContentIsIndex
		
		/// <summary>
		///	Retrieves a row from the 'Contents' table using the SqlDataReader
		/// </summary>	
		public override TList<Contents> GetByContentIsIndex(TransactionManager transactionManager, string contentIsIndex, int start, int pageLength, out int count)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper =  StoredProcedureProvider.GetCommandWrapper(database, "dbo.Contents_GetByContentIsIndex", _useStoredProcedure);
			
			// contentIsIndex is bound as a fixed-length ANSI string, matching the Char(1) column
			// used in the bulk copy.
			database.AddInParameter(commandWrapper, "@ContentIsIndex", System.Data.DbType.AnsiStringFixedLength, contentIsIndex);
			IDataReader reader = null;
            TList<Contents> rows = new TList<Contents>();
            try
            {
                OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByContentIsIndex", rows));

                if (transactionManager != null)
                {
                    reader = Utility.ExecuteReader(transactionManager, commandWrapper);
                }
                else
                {
                    reader = Utility.ExecuteReader(database, commandWrapper);
                }

                Fill(reader, rows, start, pageLength);
                count = -1;

                if (reader.NextResult())
                {
                    if (reader.Read()) count = reader.GetInt32(0);
                }

                OnDataRequested(new CommandEventArgs(commandWrapper, "GetByContentIsIndex", rows));
            }
            finally
            {
                if (reader != null) reader.Close();
                commandWrapper = null;
            }
			
			return rows;

		}
		
		#endregion
		#region BulkInsert
		/// <summary>
		/// Bulk copy operation 
		/// </summary>
		/// <param name="transactionManager">The transaction manager.</param>
		/// <param name="entities">The entities.</param>
		public override void BulkInsert(TransactionManager transactionManager, TList<Contents> entities)
		{
			// Create the destination table
			// Create a bulk copy connection
			SqlBulkCopy bulkCopy = null;
			// With an open TransactionManager, the copy runs on its connection and inside its
			// transaction, so the rows commit or roll back with the rest of that unit of work. A
			// manager that is not open falls back to a separate connection.
			if (transactionManager != null && transactionManager.IsOpen)
			{
				SqlConnection sc = transactionManager.TransactionObject.Connection as SqlConnection;
				SqlTransaction st = transactionManager.TransactionObject as SqlTransaction;
				bulkCopy = new SqlBulkCopy(sc, SqlBulkCopyOptions.CheckConstraints, st);
			}
			else
			{
				bulkCopy = new SqlBulkCopy(_connectionString, SqlBulkCopyOptions.CheckConstraints);
			}
			
			// Set the destination table name
			bulkCopy.BulkCopyTimeout = 360;
			// BulkCopyTimeout above is in seconds, so 360 allows six minutes for the write.
			bulkCopy.DestinationTableName = "Contents";
			DataTable dt = new DataTable();
			DataColumn c;
			// Create the destination table structure
			
			// Column [ContentID] UniqueIdentifier  NOT NULL 
			c = dt.Columns.Add("ContentID", typeof(System.Guid));
			c.AllowDBNull = false;
			
			// Column [CCategoryID] UniqueIdentifier  NULL 
			c = dt.Columns.Add("CCategoryID", typeof(System.Guid));
			c.AllowDBNull = true;
			
			// Column [ContentTitle] NVarChar (200) NULL 
			c = dt.Columns.Add("ContentTitle", typeof(System.String));
			c.AllowDBNull = true;
			
			// Column [ContentDescription] NVarChar (200) NULL 
			c = dt.Columns.Add("ContentDescription", typeof(System.String));
			c.AllowDBNull = true;
			
			// Column [ContentDetails] NText NULL 
			c = dt.Columns.Add("ContentDetails", typeof(System.String));
			c.AllowDBNull = true;
			
			// Column [ContentImage] VarChar (200) NULL 
			c = dt.Columns.Add("ContentImage", typeof(System.String));
			c.AllowDBNull = true;
			
			// Column [ContentKey] VarChar (32) NULL 
			c = dt.Columns.Add("ContentKey", typeof(System.String));
			c.AllowDBNull = true;
			
			// Column [ContentVisitCount] Int NULL 
			c = dt.Columns.Add("ContentVisitCount", typeof(System.Int32));
			c.AllowDBNull = true;
			
			// Column [ContentKeyWord] VarChar (500) NULL 
			c = dt.Columns.Add("ContentKeyWord", typeof(System.String));
			c.AllowDBNull = true;
			
			// Column [ContentIsNew] Bit NULL 
			c = dt.Columns.Add("ContentIsNew", typeof(System.Boolean));
			c.AllowDBNull = true;
			
			// Column [ContentIsHot] Bit NULL 
			c = dt.Columns.Add("ContentIsHot", typeof(System.Boolean));
			c.AllowDBNull = true;
			
			// Column [ContentIsTop] Bit NULL 
			c = dt.Columns.Add("ContentIsTop", typeof(System.Boolean));
			c.AllowDBNull = true;
			
			// Column [ContentIsIndex] Char (1) NULL 
			c = dt.Columns.Add("ContentIsIndex", typeof(System.String));
			c.AllowDBNull = true;
			
			// Map the columns.
			bulkCopy.ColumnMappings.Add("ContentID", "ContentID");
			bulkCopy.ColumnMappings.Add("CCategoryID", "CCategoryID");
			bulkCopy.ColumnMappings.Add("ContentTitle", "ContentTitle");
			bulkCopy.ColumnMappings.Add("ContentDescription", "ContentDescription");
			bulkCopy.ColumnMappings.Add("ContentDetails", "ContentDetails");
			bulkCopy.ColumnMappings.Add("ContentImage", "ContentImage");
			bulkCopy.ColumnMappings.Add("ContentKey", "ContentKey");
			bulkCopy.ColumnMappings.Add("ContentVisitCount", "ContentVisitCount");
			bulkCopy.ColumnMappings.Add("ContentKeyWord", "ContentKeyWord");
			bulkCopy.ColumnMappings.Add("ContentIsNew", "ContentIsNew");
			bulkCopy.ColumnMappings.Add("ContentIsHot", "ContentIsHot");
			bulkCopy.ColumnMappings.Add("ContentIsTop", "ContentIsTop");
			bulkCopy.ColumnMappings.Add("ContentIsIndex", "ContentIsIndex");
			
			foreach(Contents entity in entities)
			{
				// Only entities in the Added state are copied; others are skipped without error.
				// An empty list writes an empty table.
				if (entity.EntityState != EntityState.Added)
				{
					continue;
				}
				DataRow dr = dt.NewRow();
				
				dr["ContentID"] = entity.ContentId;
				// Nullable values with no value are written as DBNull rather than a boxed empty
				// Nullable.
				dr["CCategoryID"] = entity.CcategoryId.HasValue ? (object)entity.CcategoryId : System.DBNull.Value;
				dr["ContentTitle"] = entity.ContentTitle;
				dr["ContentDescription"] = entity.ContentDescription;
				dr["ContentDetails"] = entity.ContentDetails;
				dr["ContentImage"] = entity.ContentImage;
				dr["ContentKey"] = entity.ContentKey;
				dr["ContentVisitCount"] = entity.ContentVisitCount.HasValue ? (object)entity.ContentVisitCount : System.DBNull.Value;
				dr["ContentKeyWord"] = entity.ContentKeyWord;
				dr["ContentIsNew"] = entity.ContentIsNew.HasValue ? (object)entity.ContentIsNew : System.DBNull.Value;
				dr["ContentIsHot"] = entity.ContentIsHot.HasValue ? (object)entity.ContentIsHot : System.DBNull.Value;
				dr["ContentIsTop"] = entity.ContentIsTop.HasValue ? (object)entity.ContentIsTop : System.DBNull.Value;
				dr["ContentIsIndex"] = entity.ContentIsIndex;
				
				dt.Rows.Add(dr);
			}
			
			try
			{
				// If WriteToServer throws, the finally block closes the copier and the exception
				// propagates. The second loop then never runs, so no entity is marked accepted.
				bulkCopy.WriteToServer(dt);
			}
			finally
			{
				bulkCopy.Close();
			}
			
			// The Added check must be repeated here: AcceptChanges runs only on the entities that
			// were copied, and only after the whole write has succeeded.
			foreach(Contents entity in entities)
			{
				if (entity.EntityState != EntityState.Added)
				{
					continue;
				}
				
				entity.AcceptChanges();
			}
		}
		
		#endregion
		#region Insert Methods
		
		/// <summary>
		///	Inserts a <see cref="Contents"/> object into the database using a transaction.
		/// </summary>
		/// <remarks>
		///	Please use class AdoHelper for converting the string name of enum values 
		/// and other constants to database values. They will be different for each database.
		///<br/><br/>
		/// For example: TransactionManager tm = DataAccess.CreateTransaction() while we 
		///  see tm = DataAccess.CreateTransaction(IsolationLevel.ReadUncommitted) for Oracle.
		///<br/><br/>
		///	Also use CSharp style casts. For instance
		///<code>
		///	[CultureTypes.Culture.Name] = (int)CultureEnums.Name.US_English
		///</code>
		///</remarks>
		///<returns>Returns true if operation suceeded.</returns>
		///<param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		///<param name="entity">A <see cref="Contents"/> object contents wihout the id is added.</param>
		///	<exception cref="System.Data.Common.DbException">An error occured during the update transaction. FK/PK violation.</exception>
		public override bool Insert
			(
				TransactionManager transactionManager, 
				Contents entity
			)
		{
			
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.Contents_Insert", _useStoredProcedure);
			
			database.AddInParameter(commandWrapper, "@ContentId", System.Data.DbType.Guid, entity.ContentId);
			database.AddInParameter(commandWrapper, "@CcategoryId", System.Data.DbType.Guid, entity.CcategoryId.HasValue ? (object)entity.CcategoryId : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@ContentTitle", System.Data.DbType.String, entity.ContentTitle);
			database.AddInParameter(commandWrapper, "@ContentDescription", System.Data.DbType.String, entity.ContentDescription);
			database.AddInParameter(commandWrapper, "@ContentDetails", System.Data.DbType.String, entity.ContentDetails);
			database.AddInParameter(commandWrapper, "@ContentImage", System.Data.DbType.AnsiString, entity.ContentImage);
			database.AddInParameter(commandWrapper, "@ContentKey", System.Data.DbType.AnsiString, entity.ContentKey);
			database.AddInParameter(commandWrapper, "@ContentVisitCount", System.Data.DbType.Int32, entity.ContentVisitCount.HasValue ? (object)entity.ContentVisitCount : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@ContentKeyWord", System.Data.DbType.String, entity.ContentKeyWord);
			database.AddInParameter(commandWrapper, "@ContentIsNew", System.Data.DbType.Boolean, entity.ContentIsNew.HasValue ? (object)entity.ContentIsNew : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@ContentIsHot", System.Data.DbType.Boolean, entity.ContentIsHot.HasValue ? (object)entity.ContentIsHot : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@ContentIsTop", System.Data.DbType.Boolean, entity.ContentIsTop.HasValue ? (object)entity.ContentIsTop : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@ContentIsIndex", System.Data.DbType.AnsiStringFixedLength, entity.ContentIsIndex);
				
			int results = 0;
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));
				
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			
			// OriginalContentId records the key now stored in the row. Update sends it as
			// @OriginalContentId, so a later change to ContentId still addresses this row.
			entity.OriginalContentId = entity.ContentId;
			
			entity.AcceptChanges();

			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
			
			// ExecuteNonQuery reports -1 when row counts are suppressed, and any nonzero result
			// converts to true. Only 0 gives false.
			return Convert.ToBoolean( results );
		}
		#endregion
		#region Update Methods
		
		/// <summary>
		///	Updates an existing row in the 'Contents' table. 
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">A <see cref="Contents"/> object.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Update
			(
				TransactionManager transactionManager, 
				Contents entity
			)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.Contents_Update", _useStoredProcedure);
		
			database.AddInParameter(commandWrapper, "@ContentId", System.Data.DbType.Guid, entity.ContentId);
			// The row is located by the original key, which lets ContentId itself be changed by an
			// update.
			database.AddInParameter(commandWrapper, "@OriginalContentId", System.Data.DbType.Guid, entity.OriginalContentId);
			database.AddInParameter(commandWrapper, "@CcategoryId", System.Data.DbType.Guid, entity.CcategoryId.HasValue ? (object)entity.CcategoryId : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@ContentTitle", System.Data.DbType.String, entity.ContentTitle);
			database.AddInParameter(commandWrapper, "@ContentDescription", System.Data.DbType.String, entity.ContentDescription);
			database.AddInParameter(commandWrapper, "@ContentDetails", System.Data.DbType.String, entity.ContentDetails);
			database.AddInParameter(commandWrapper, "@ContentImage", System.Data.DbType.AnsiString, entity.ContentImage);
			database.AddInParameter(commandWrapper, "@ContentKey", System.Data.DbType.AnsiString, entity.ContentKey);
			database.AddInParameter(commandWrapper, "@ContentVisitCount", System.Data.DbType.Int32, entity.ContentVisitCount.HasValue ? (object)entity.ContentVisitCount : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@ContentKeyWord", System.Data.DbType.String, entity.ContentKeyWord);
			database.AddInParameter(commandWrapper, "@ContentIsNew", System.Data.DbType.Boolean, entity.ContentIsNew.HasValue ? (object)entity.ContentIsNew : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@ContentIsHot", System.Data.DbType.Boolean, entity.ContentIsHot.HasValue ? (object)entity.ContentIsHot : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@ContentIsTop", System.Data.DbType.Boolean, entity.ContentIsTop.HasValue ? (object)entity.ContentIsTop : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@ContentIsIndex", System.Data.DbType.AnsiStringFixedLength, entity.ContentIsIndex);
				
			int results=0;
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));

			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			
			if (DataRepository.Provider.EnableEntityTracking)
			{
				// The entity is dropped from tracking before its key is reset below, so no cached
				// instance stays under the old key.
				EntityManager.StopTracking(entity.EntityTrackingKey);
			}
			
			// The new key becomes the original, so the next Update addresses the row as it now
			// stands.
			entity.OriginalContentId = entity.ContentId;
			
			entity.AcceptChanges();

			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
			
			return Convert.ToBoolean( results);
		}
		
		#endregion		
	} // end class
} // end namespace
