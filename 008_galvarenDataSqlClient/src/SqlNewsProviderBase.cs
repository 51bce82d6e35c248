/*
 * Implements the SQL Server side of the News data provider. Each operation other than BulkInsert
 * builds a new SqlDatabase from the stored connection string and asks StoredProcedureProvider for
 * a command for a named News procedure. It then adds typed parameters and runs the command either
 * through the caller's TransactionManager or directly on the database. Read operations fill a
 * TList<News> through the inherited Fill method and take a total count from an optional second
 * result set. Every operation except BulkInsert raises OnDataRequesting before executing and
 * OnDataRequested afterwards. Insert, Update and BulkInsert call AcceptChanges on the entities
 * they wrote; Delete and Update also stop entity tracking when it is enabled.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Data.SqlClient;
using Microsoft.Practices.EnterpriseLibrary.Data.Sql;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data;
using System.Data.SqlTypes;

using galvaren.Entities;
using galvaren.Data;
using galvaren.Data.Bases;

#endregion

namespace galvaren.Data.SqlClient
{
	///<summary>
	/// This class is the abstract data access class employeed to access data in Db.
	///</summary>
	public abstract class SqlNewsProviderBase : NewsProviderBase
	{	
		#region Variable Declarations
		/// <summary>
		/// Every operation except BulkInsert builds a new SqlDatabase from this string on each
		/// call, even when a transaction manager is supplied. BulkInsert reads it only when no open
		/// transaction is given.
		/// </summary>
		private string _connectionString;
		/// <summary>
		/// Passed to StoredProcedureProvider.GetCommandWrapper by every operation except the
		/// filter-collection Find, whose overload of GetCommandWrapper does not take it.
		/// </summary>
		private bool _useStoredProcedure;
		/// <summary>
		/// Only stored and exposed through its property; no method in this class reads it.
		/// </summary>
		private string _providerInvariantName;
		#endregion
		
		/// <summary>
		/// Leaves the fields at their defaults (null strings and false), so ConnectionString has to
		/// be assigned through the property before the data methods are used.
		/// </summary>
		public SqlNewsProviderBase()
		{
		}

		/// <summary>
		/// Intialize the class the the specified parameters
		/// </summary>
		/// <param name="connectionString"></param>
		/// <param name="useStoredProcedure"></param>
		/// <param name="providerInvariantName"></param>
		public SqlNewsProviderBase(string connectionString, bool useStoredProcedure, string providerInvariantName)
		{
			// The three values are stored exactly as given, with no validation of the connection
			// string or the provider name.
			_connectionString = connectionString;
			_useStoredProcedure = useStoredProcedure;
			_providerInvariantName = providerInvariantName;
		}
		
		/// <summary>
		/// Gets or Sets the ConnectionString property for the provider
		/// </summary>
		public string ConnectionString
		{
			get {return _connectionString;}
			// Each data method reads the field when it builds its database object, so a new value
			// takes effect on the next call.
			set {_connectionString = value;}
		}

		/// <summary>
		/// Gets or Sets the UseStoreProdure property for the provider.
		/// </summary>
		public bool UseStoredProcedure
		{
			get {return _useStoredProcedure;}
			// Read on every call, so changing it alters how the next command is obtained; calls
			// already in progress are unaffected.
			set {_useStoredProcedure = value;}
		}

		/// <summary>
		/// Exposes _providerInvariantName; no member of this class uses the value.
		/// </summary>
		public string ProviderInvariantName
		{
			get {return _providerInvariantName;}
			set {_providerInvariantName = value;}
		}
		
		#region _Delete
		
		/// <summary>
		///		Deletes a row from the News table. Using a transaction.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="newsId">Primary Key.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Delete(TransactionManager transactionManager, System.Guid newsId)
		{
			// With a transaction manager this database object is used only to build the command
			// and add its parameters, because execution then goes through the manager instead.
			SqlDatabase database = new SqlDatabase(_connectionString);
			// The stored-procedure flag is passed along, so the provider can choose how the delete
			// command is built.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.News_Delete", this._useStoredProcedure);
			
			// The primary key is the only parameter, so only rows with this NewsId can be
			// affected.
			database.AddInParameter(commandWrapper, "@NewsId", DbType.Guid, newsId);

			// Listeners receive the fully parameterised command before it runs.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Delete"));
			
			// Holds the affected-row count returned by whichever execution path is taken below.
			int results = 0;
			
			// A non-null manager runs the command on its connection and transaction; a null
			// manager runs it directly through the SqlDatabase.
			if(transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			
			// remove from entity cache    
			if (DataRepository.Provider.EnableEntityTracking)
			{
				// The cache key is built from the entity type and the key value. Tracking is
				// stopped whether or not a row was actually deleted, because this runs before
				// results is checked.
				string cacheKey = EntityLocator.ConstructKeyFromPkItems(typeof(galvaren.Entities.News), newsId);
				EntityManager.StopTracking(cacheKey);
			}			
			
			// Raised before the result check, so listeners are notified even when no row matched
			// the key.
			OnDataRequested(new CommandEventArgs(commandWrapper, "Delete"));

			
			// Zero affected rows, for example an unknown NewsId, gives false.
			if(results == 0)
			{
				return false;
			}
			
			// free DbCommand resource			
			commandWrapper = null;

			// Any nonzero count converts to true, e.g. 1 for one deleted row. A count of -1, which
			// ADO.NET returns when row counting is switched off, also gives true.
			return Convert.ToBoolean(results);
		}
		
		#endregion
		
		#region _Find
		
		/// <summary>
		/// 	Finds Rows in the News table.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="whereClause">Search conditions</param>
		/// <param name="start">Number of rows to skip</param>
		/// <param name="pageLength">Number of rows to return</param>
		/// <param name="count">Out. Number of rows found</param>
		/// <returns>Returns a typed collection of News objects.</returns>
		public override TList<News> Find(TransactionManager transactionManager, string whereClause, int start, int pageLength, out int count)
			{
				// count stays -1 unless a second result set supplies a total; this includes the
				// early return just below.
				count = -1;
				// A clause containing a semicolon returns an empty list without running anything.
				// A null whereClause throws a NullReferenceException here.
				if(whereClause.IndexOf(";") > -1)
					return new TList<News>();

				SqlDatabase database = new SqlDatabase(_connectionString);
				// The stored-procedure flag is passed along; paging is not sent to the command but
				// applied later through Fill.
				DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.News_Find", this._useStoredProcedure);
				// OR mode is chosen when an upper-case, space-padded " OR " appears after position
				// 0. There is only one flag, so a clause mixing AND and OR still sends true.
				bool searchUsingOR = false;
				if(whereClause.IndexOf(" OR ") > 0)
					searchUsingOR = true;
				
				// The OR flag is the only parameter that carries a value from the start.
				database.AddInParameter(commandWrapper, "@SearchUsingOR", DbType.Boolean, searchUsingOR);
				// Each column parameter starts as DBNull; the loop below sets only the columns
				// named in the clause, so every other column is sent as DBNull.
				database.AddInParameter(commandWrapper, "@NewsId", DbType.Guid, System.DBNull.Value);
				database.AddInParameter(commandWrapper, "@NcategoryId", DbType.Guid, System.DBNull.Value);
				database.AddInParameter(commandWrapper, "@NewsTitle", DbType.String, System.DBNull.Value);
				database.AddInParameter(commandWrapper, "@NewsDescription", DbType.String, System.DBNull.Value);
				database.AddInParameter(commandWrapper, "@NewsKey", DbType.AnsiString, System.DBNull.Value);
				database.AddInParameter(commandWrapper, "@NewsImage", DbType.AnsiString, System.DBNull.Value);
				database.AddInParameter(commandWrapper, "@NewsAuthor", DbType.String, System.DBNull.Value);
				database.AddInParameter(commandWrapper, "@NewsFrom", DbType.AnsiString, System.DBNull.Value);
				database.AddInParameter(commandWrapper, "@NewsUrl", DbType.AnsiString, System.DBNull.Value);
				database.AddInParameter(commandWrapper, "@NewsIsTop", DbType.Boolean, System.DBNull.Value);
				database.AddInParameter(commandWrapper, "@NewsIsIndex", DbType.Boolean, System.DBNull.Value);
				database.AddInParameter(commandWrapper, "@NewsInsertTime", DbType.DateTime, System.DBNull.Value);
				database.AddInParameter(commandWrapper, "@NewsPublishtime", DbType.DateTime, System.DBNull.Value);
				database.AddInParameter(commandWrapper, "@NewsContent", DbType.AnsiString, System.DBNull.Value);
				database.AddInParameter(commandWrapper, "@NewsVisitCount", DbType.Int32, System.DBNull.Value);
				database.AddInParameter(commandWrapper, "@NewsKeyWord", DbType.String, System.DBNull.Value);
				database.AddInParameter(commandWrapper, "@NewsIsNew", DbType.Boolean, System.DBNull.Value);
				database.AddInParameter(commandWrapper, "@NewsIsHot", DbType.Boolean, System.DBNull.Value);

				// parse search values
				whereClause = whereClause.Replace(" AND ", "|").Replace(" OR ", "|");
				// The preceding Replace turns only upper-case " AND " and " OR " into '|', before
				// anything is lowered. The lowering here affects the values as well as the names.
				// E.g. "NewsTitle = 'Hi' AND NewsIsTop = 1" becomes the pairs "newstitle = 'hi'"
				// and "newsistop = 1".
				string[] pairs = whereClause.ToLower().Split('|');
				// Holds only '=', which strips the equals sign left behind once the column name
				// has been removed.
				char[] spaceDelim = new char[]{'='};
				// Strips the single quotes that surround a string value.
				char[] singleQuoteDelim = new char[]{'\''};
				
				// Each pair must start with a known column name followed by a space or '='. That
				// test keeps "newskey" from matching "newskeyword = ...", which falls through to
				// its own branch. An empty clause produces one empty pair, which matches no branch
				// and throws.
				foreach(string pair in pairs)
				{
					if (pair.Trim().StartsWith("newsid ") || pair.Trim().StartsWith("newsid="))
					{
						// Remove(0, 6) drops the six letters of "newsid". The rest is trimmed,
						// stripped of '=' and quotes, and parsed with new Guid, which throws
						// FormatException for text that is not a Guid.
						database.SetParameterValue(commandWrapper, "@NewsId", new System.Guid(pair.Trim().Remove(0, 6).Trim().TrimStart(spaceDelim).Trim().Trim(singleQuoteDelim)));
					}
					else if (pair.Trim().StartsWith("ncategoryid ") || pair.Trim().StartsWith("ncategoryid="))
					{
						// Same pattern with 11 characters, the length of "ncategoryid". In every
						// branch the Remove count must equal the length of the prefix tested above
						// it.
						database.SetParameterValue(commandWrapper, "@NcategoryId", new System.Guid(pair.Trim().Remove(0, 11).Trim().TrimStart(spaceDelim).Trim().Trim(singleQuoteDelim)));
					}
					else if (pair.Trim().StartsWith("newstitle ") || pair.Trim().StartsWith("newstitle="))
					{
						// Trace: removing 9 characters from "newstitle='hello'" leaves "='hello'";
						// TrimStart('=') gives "'hello'"; trimming quotes gives "hello". Only '='
						// is stripped, so "newstitle like 'x'" would keep "like 'x" as its value.
						database.SetParameterValue(commandWrapper, "@NewsTitle", (pair.Trim().Remove(0, 9).Trim().TrimStart(spaceDelim).Trim().Trim(singleQuoteDelim)));
					}
					else if (pair.Trim().StartsWith("newsdescription ") || pair.Trim().StartsWith("newsdescription="))
					{
						database.SetParameterValue(commandWrapper, "@NewsDescription", (pair.Trim().Remove(0, 15).Trim().TrimStart(spaceDelim).Trim().Trim(singleQuoteDelim)));
					}
					else if (pair.Trim().StartsWith("newskey ") || pair.Trim().StartsWith("newskey="))
					{
						// Seven characters for "newskey"; the space-or-equals test above keeps
						// this branch from catching newskeyword pairs.
						database.SetParameterValue(commandWrapper, "@NewsKey", (pair.Trim().Remove(0, 7).Trim().TrimStart(spaceDelim).Trim().Trim(singleQuoteDelim)));
					}
					else if (pair.Trim().StartsWith("newsimage ") || pair.Trim().StartsWith("newsimage="))
					{
						database.SetParameterValue(commandWrapper, "@NewsImage", (pair.Trim().Remove(0, 9).Trim().TrimStart(spaceDelim).Trim().Trim(singleQuoteDelim)));
					}
					else if (pair.Trim().StartsWith("newsauthor ") || pair.Trim().StartsWith("newsauthor="))
					{
						database.SetParameterValue(commandWrapper, "@NewsAuthor", (pair.Trim().Remove(0, 10).Trim().TrimStart(spaceDelim).Trim().Trim(singleQuoteDelim)));
					}
					else if (pair.Trim().StartsWith("newsfrom ") || pair.Trim().StartsWith("newsfrom="))
					{
						database.SetParameterValue(commandWrapper, "@NewsFrom", (pair.Trim().Remove(0, 8).Trim().TrimStart(spaceDelim).Trim().Trim(singleQuoteDelim)));
					}
					else if (pair.Trim().StartsWith("newsurl ") || pair.Trim().StartsWith("newsurl="))
					{
						database.SetParameterValue(commandWrapper, "@NewsUrl", (pair.Trim().Remove(0, 7).Trim().TrimStart(spaceDelim).Trim().Trim(singleQuoteDelim)));
					}
					else if (pair.Trim().StartsWith("newsistop ") || pair.Trim().StartsWith("newsistop="))
					{
						// Boolean, date and number values are set as the raw lower-cased string.
						// Conversion to the parameter's declared DbType happens only when the
						// command executes.
						database.SetParameterValue(commandWrapper, "@NewsIsTop", (pair.Trim().Remove(0, 9).Trim().TrimStart(spaceDelim).Trim().Trim(singleQuoteDelim)));
					}
					else if (pair.Trim().StartsWith("newsisindex ") || pair.Trim().StartsWith("newsisindex="))
					{
						database.SetParameterValue(commandWrapper, "@NewsIsIndex", (pair.Trim().Remove(0, 11).Trim().TrimStart(spaceDelim).Trim().Trim(singleQuoteDelim)));
					}
					else if (pair.Trim().StartsWith("newsinserttime ") || pair.Trim().StartsWith("newsinserttime="))
					{
						// Fourteen characters, the length of "newsinserttime"; the value string is
						// converted to DateTime only at execution.
						database.SetParameterValue(commandWrapper, "@NewsInsertTime", (pair.Trim().Remove(0, 14).Trim().TrimStart(spaceDelim).Trim().Trim(singleQuoteDelim)));
					}
					else if (pair.Trim().StartsWith("newspublishtime ") || pair.Trim().StartsWith("newspublishtime="))
					{
						database.SetParameterValue(commandWrapper, "@NewsPublishtime", (pair.Trim().Remove(0, 15).Trim().TrimStart(spaceDelim).Trim().Trim(singleQuoteDelim)));
					}
					else if (pair.Trim().StartsWith("newscontent ") || pair.Trim().StartsWith("newscontent="))
					{
						database.SetParameterValue(commandWrapper, "@NewsContent", (pair.Trim().Remove(0, 11).Trim().TrimStart(spaceDelim).Trim().Trim(singleQuoteDelim)));
					}
					else if (pair.Trim().StartsWith("newsvisitcount ") || pair.Trim().StartsWith("newsvisitcount="))
					{
						// Fourteen characters for "newsvisitcount"; the string is converted to
						// Int32 only when the command runs.
						database.SetParameterValue(commandWrapper, "@NewsVisitCount", (pair.Trim().Remove(0, 14).Trim().TrimStart(spaceDelim).Trim().Trim(singleQuoteDelim)));
					}
					else if (pair.Trim().StartsWith("newskeyword ") || pair.Trim().StartsWith("newskeyword="))
					{
						database.SetParameterValue(commandWrapper, "@NewsKeyWord", (pair.Trim().Remove(0, 11).Trim().TrimStart(spaceDelim).Trim().Trim(singleQuoteDelim)));
					}
					else if (pair.Trim().StartsWith("newsisnew ") || pair.Trim().StartsWith("newsisnew="))
					{
						database.SetParameterValue(commandWrapper, "@NewsIsNew", (pair.Trim().Remove(0, 9).Trim().TrimStart(spaceDelim).Trim().Trim(singleQuoteDelim)));
					}
					else if (pair.Trim().StartsWith("newsishot ") || pair.Trim().StartsWith("newsishot="))
					{
						// Any pair that matches none of these branches reaches the
						// ArgumentException naming that pair, so the whole call fails rather than
						// silently dropping a condition.
						database.SetParameterValue(commandWrapper, "@NewsIsHot", (pair.Trim().Remove(0, 9).Trim().TrimStart(spaceDelim).Trim().Trim(singleQuoteDelim)));
					}
					else throw new ArgumentException("Unable to use this part of the where clause in this version of Find: " + pair);
				}

				IDataReader reader = null;

				// The same list instance goes into both events, so a Requesting handler holds the
				// empty list that Fill later populates.
				TList<News> rows = new TList<News>();
					
				try
				{
					OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", rows));
					
					// With a manager the reader runs inside its transaction; without one it runs
					// on a connection obtained through the SqlDatabase.
					if(transactionManager != null)
					{
						reader = Utility.ExecuteReader(transactionManager, commandWrapper);
					}
					else
					{
						reader = Utility.ExecuteReader(database, commandWrapper);
					}
					
					// start and pageLength go to Fill rather than to the procedure, which receives
					// no paging parameters.
					Fill(reader, rows, start, pageLength);
					
					// A second result set that contains a row supplies the total in its first
					// column as Int32; otherwise count keeps -1.
					if (reader.NextResult() && reader.Read())
					{
						count = reader.GetInt32(0);
					}

					OnDataRequested(new CommandEventArgs(commandWrapper, "Find", rows));
				}
				finally
				{
					// Runs even when execution or Fill throws. If ExecuteReader itself failed,
					// reader is still null and is skipped.
					if (reader != null)
						reader.Close();
					
					// free DbCommand resource
					commandWrapper = null;
				}
				
				return rows;
			}
		
		/// <summary>
		/// 	Finds Rows in the News table.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="parameters">IFilterParameterCollection</param>
		/// <param name="orderBy">Sort expressions</param>
		/// <param name="start">Number of rows to skip. Specify 0 for SQL Everywhere compatibility. Specify -1 for non-MSSQL compatibility.</param>
		/// <param name="pageLength">Number of rows to return</param>
		/// <param name="count">Out. Number of rows found.</param>
		/// <returns>Returns a typed collection of News objects.</returns>
		public override TList<News> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy, int start, int pageLength, out int count)
		{
			// A null collection is replaced by an empty SqlFilterParameterCollection, so the loop
			// below adds nothing and the command runs without filters.
			SqlFilterParameterCollection sqlFilterCollection = null;
			
			if (parameters == null)
				sqlFilterCollection = new SqlFilterParameterCollection();
			else
				sqlFilterCollection = parameters.GetParameters();
			
			SqlDatabase database = new SqlDatabase(_connectionString);
			// This overload builds the command from the column type, the filters, the sort
			// expression and the paging window, and it does not take the stored-procedure flag.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.News_Find_Dynamic", typeof(NewsColumn), sqlFilterCollection , orderBy , start , pageLength);
			
			// Parameters are added after the command is built, one per filter entry, each under
			// that entry's own Name and DbType, with the value from GetValue.
			for (int i = 0; i < sqlFilterCollection.Count; i++)
				database.AddInParameter(commandWrapper, sqlFilterCollection[i].Name, sqlFilterCollection[i].DbType, sqlFilterCollection[i].GetValue());
			
			TList<News> rows = new TList<News>();
			IDataReader reader = null;
					
			try
			{
				// Handlers see the command with its filter parameters already attached.
				OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", rows));
				
				if(transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				// Every returned row is read (start 0, no length limit) because start and
				// pageLength were already handed to the command builder.
				Fill(reader, rows, 0, int.MaxValue);
				
				// Without a second result set the count falls back to the number of rows read;
				// e.g. 25 rows and no total gives 25.
				count = rows.Count;
	
				if (reader.NextResult() && reader.Read())
				{
					// A total from the second result set replaces the row count, so count can
					// exceed rows.Count when the command returned only one page.
					count = reader.GetInt32(0);
				}
								
				OnDataRequested(new CommandEventArgs(commandWrapper, "Find", rows));									
			}
			finally
			{
				if (reader != null)
					reader.Close();
				
				// free DbCommand resource				
				commandWrapper = null;			
			}
			
			return rows;
		}
		
		#endregion
		#region _GetAll
		
		/// <summary>
		///	Gets All Rows from the News table.<br/>
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="start">Number of rows to skip</param>
		/// <param name="pageLength">Number of rows to return</param>
		/// <param name="count">Out. Number of rows found.</param>
		/// <returns>Returns a typed collection of News objects.</returns>
		public override TList<News> GetAll(TransactionManager transactionManager, int start, int pageLength, out int count)
				{
			SqlDatabase database = new SqlDatabase(_connectionString);
			// The procedure gets no parameters; start and pageLength act only through Fill.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.News_Get_List", this._useStoredProcedure);
			IDataReader reader = null;
			
			TList<News> rows = new TList<News>();
			
			try
			{
				// The event receives the still-empty list, which Fill populates afterwards.
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", rows));
				
				// get the results
				if(transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				Fill(reader, rows, start, pageLength);
				
				// There is no Total Count in the result
				count = -1;

				// The -1 set just above is replaced only when a second result set with at least
				// one row comes back.
				if (reader.NextResult() && reader.Read())
				{
					count = reader.GetInt32(0);
				}

				OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", rows));
			}
			finally
			{
				if (reader != null)
					reader.Close();
				
				// free DbCommand resource
				commandWrapper = null;			
			}
			
			return rows;
				}
				
		#endregion
		
		#region _GetPaged
		
		/// <summary>
		/// 	Gets Rows in the News table. 
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="whereClause">A 'where' clause. E.g.: 'ProductKey' = 'Key1' AND 'Category' = 'SomeCategory'</param>
		/// <param name="orderBy">An 'order by' clause. E.g.: 'ProductKey ASC'.</param>
		/// <param name="start">Number of rows to skip</param>
		/// <param name="pageLength">Number of rows to return</param>
		/// <param name="count">Out. Number of rows found</param>
		/// <returns>Returns a typed collection of News objects.</returns>
		public override TList<News> GetPaged(TransactionManager transactionManager, string whereClause, string orderBy, int start, int pageLength, out int count)
				{
			// The stored-procedure flag decides the command type, and the token rewrite below
			// applies only to the text form.
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.News_GetPaged", this._useStoredProcedure);
			
			// Only text commands with non-null text have the page-index token rewritten; a
			// procedure command is left as it is.
			if (commandWrapper.CommandType == CommandType.Text && commandWrapper.CommandText != null)
			{	// Replace special tokens
				// Appends the first eight hex digits of a new Guid to each occurrence of
				// SqlUtil.PAGE_INDEX. The name then differs from call to call, while all
				// occurrences within one command stay identical.
				commandWrapper.CommandText = commandWrapper.CommandText.Replace(SqlUtil.PAGE_INDEX, SqlUtil.PAGE_INDEX + Guid.NewGuid().ToString("N").Substring(0, 8));
			}
			
			// whereClause and orderBy are sent as plain string parameters; none of the column
			// parsing done by the string Find happens here.
			database.AddInParameter(commandWrapper, "@WhereClause", DbType.String, whereClause);
			database.AddInParameter(commandWrapper, "@OrderBy", DbType.String, orderBy);
			// start is sent as @PageIndex and pageLength as @PageSize, so choosing the page is
			// left to the command.
			database.AddInParameter(commandWrapper, "@PageIndex", DbType.Int32, start);
			database.AddInParameter(commandWrapper, "@PageSize", DbType.Int32, pageLength);
			IDataReader reader = null;
			
			TList<News> rows = new TList<News>();
			
			try
			{
				// Handlers see all four parameters, including the page values.
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetPaged", rows));
				
				// get the results
				if(transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				// Reads every returned row, because the command already selected the page.
				Fill(reader, rows, 0, int.MaxValue);				
				
				// Defaults to the number of rows read when no second result set carries a total.
				count = rows.Count;
	
				if (reader.NextResult() && reader.Read())
				{
					count = reader.GetInt32(0);
				}

				OnDataRequested(new CommandEventArgs(commandWrapper, "GetPaged", rows));
			}
			catch(Exception)
			{
				// Rethrows the exception unchanged with its original stack; the finally block
				// still closes the reader.
				throw;
			}
			finally
			{
				if (reader != null)
					reader.Close();
				
				// free DbCommand resource
				commandWrapper = null;			
			}
			
			return rows;
				}
				
		#endregion

		#region GetByNewsId
		/// <summary>
		/// 	Gets rows from the datasource based on the NewsId index.
		/// </summary>
		/// <param name="newsId"></param>
		/// <returns>Returns an instance of the Entity class.</returns>
		public override News GetByNewsId(TransactionManager transactionManager, System.Guid newsId, int start, int pageLength, out int count)
				{
			SqlDatabase database = new SqlDatabase(_connectionString);
			// Looks the row up by primary key through the News_GetByNewsId command.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.News_GetByNewsId", this._useStoredProcedure);
			database.AddInParameter(commandWrapper, "@NewsId", DbType.Guid, newsId);
			
			IDataReader reader = null;
			TList<News> rows = new TList<News>();
					
				try
				{
				// The event name matches the method name, so listeners can tell the lookups apart.
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByNewsId", rows));
					
					// get the results
					if(transactionManager != null)
					{
						reader = Utility.ExecuteReader(transactionManager, commandWrapper);
					}
					else
					{
						reader = Utility.ExecuteReader(database, commandWrapper);
					}
					
					// The paging arguments are passed to Fill here as well, even though at most
					// one row is expected.
					Fill(reader, rows, start, pageLength);
				
				// There is no Total Count in the result
					count = -1;
					
					// A total from a second result set replaces the -1; otherwise count stays -1.
					if (reader.NextResult() && reader.Read())
					{
						count = reader.GetInt32(0);
					}
					
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByNewsId", rows));
			}
			finally
			{
				if (reader != null)
					reader.Close();
				
				// free DbCommand resource
				commandWrapper = null;
				}
			
			// One row returns that entity, no rows return null, and more than one row throws a
			// DataException.
			if (rows.Count == 1)
			{
				#region ValidateRecordCount
				return rows[0];
				#endregion
			}
			else if (rows.Count == 0)
			{
				return null;
			}
			else
			{
				#region generate exception
				throw new DataException("Cannot find the unique instance of the class.");
				#endregion
			}
		}
		#endregion GetByNewsId
		
		#region GetByNewsTitle
		/// <summary>
		/// 	Gets rows from the datasource based on the NewsTitle index.
		/// </summary>
		/// <param name="newsTitle"></param>
		/// <returns>Returns a typed collection of News objects.</returns>
		public override TList<News> GetByNewsTitle(TransactionManager transactionManager, string newsTitle, int start, int pageLength, out int count)
				{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.News_GetByNewsTitle", this._useStoredProcedure);
			// The title is matched as sent; unlike the string Find, this method does not
			// lower-case it.
			database.AddInParameter(commandWrapper, "@NewsTitle", DbType.String, newsTitle);
			
			IDataReader reader = null;
			TList<News> rows = new TList<News>();
					
				try
				{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByNewsTitle", rows));
					
					// get the results
					if(transactionManager != null)
					{
						reader = Utility.ExecuteReader(transactionManager, commandWrapper);
					}
					else
					{
						reader = Utility.ExecuteReader(database, commandWrapper);
					}
					
					// Paging is applied through Fill; the procedure receives only the title.
					Fill(reader, rows, start, pageLength);
				
				// There is no Total Count in the result
					count = -1;
					
					if (reader.NextResult() && reader.Read())
					{
						count = reader.GetInt32(0);
					}
					
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByNewsTitle", rows));
			}
			finally
			{
				if (reader != null)
					reader.Close();
				
				// free DbCommand resource
				commandWrapper = null;
				}
			return rows;
		}
		#endregion GetByNewsTitle
		
		#region GetByNcategoryId
		/// <summary>
		/// 	Gets rows from the datasource based on the NCategoryID index.
		/// </summary>
		/// <param name="ncategoryId"></param>
		/// <returns>Returns a typed collection of News objects.</returns>
		public override TList<News> GetByNcategoryId(TransactionManager transactionManager, System.Nullable<System.Guid> ncategoryId, int start, int pageLength, out int count)
				{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.News_GetByNcategoryId", this._useStoredProcedure);
			// The nullable Guid is passed as it is. When it has no value it boxes to a null
			// reference, not to DBNull.Value as in Insert.
			database.AddInParameter(commandWrapper, "@NcategoryId", DbType.Guid, ncategoryId);
			
			IDataReader reader = null;
			TList<News> rows = new TList<News>();
					
				try
				{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByNcategoryId", rows));
					
					// get the results
					if(transactionManager != null)
					{
						reader = Utility.ExecuteReader(transactionManager, commandWrapper);
					}
					else
					{
						reader = Utility.ExecuteReader(database, commandWrapper);
					}
					
					// Rows for the category are paged through Fill using start and pageLength.
					Fill(reader, rows, start, pageLength);
				
				// There is no Total Count in the result
					count = -1;
					
					if (reader.NextResult() && reader.Read())
					{
						count = reader.GetInt32(0);
					}
					
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByNcategoryId", rows));
			}
			finally
			{
				if (reader != null)
					reader.Close();
				
				// free DbCommand resource
				commandWrapper = null;
				}
			return rows;
		}
		#endregion GetByNcategoryId
		
		#region GetByNewsKey
		/// <summary>
		/// 	Gets rows from the datasource based on the NewsKey index.
		/// </summary>
		/// <param name="newsKey"></param>
		/// <returns>Returns a typed collection of News objects.</returns>
		public override TList<News> GetByNewsKey(TransactionManager transactionManager, string newsKey, int start, int pageLength, out int count)
				{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.News_GetByNewsKey", this._useStoredProcedure);
			// Sent as AnsiString, the same non-Unicode type used for NewsKey in Insert, Update and
			// Find.
			database.AddInParameter(commandWrapper, "@NewsKey", DbType.AnsiString, newsKey);
			
			IDataReader reader = null;
			TList<News> rows = new TList<News>();
					
				try
				{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByNewsKey", rows));
					
					// get the results
					if(transactionManager != null)
					{
						reader = Utility.ExecuteReader(transactionManager, commandWrapper);
					}
					else
					{
						reader = Utility.ExecuteReader(database, commandWrapper);
					}
					
					Fill(reader, rows, start, pageLength);
				
				// There is no Total Count in the result
					count = -1;
					
					if (reader.NextResult() && reader.Read())
					{
						count = reader.GetInt32(0);
					}
					
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByNewsKey", rows));
			}
			finally
			{
				if (reader != null)
					reader.Close();
				
				// free DbCommand resource
				commandWrapper = null;
				}
			return rows;
		}
		#endregion GetByNewsKey
		
		#region GetByNewsKeyWord
		/// <summary>
		/// 	Gets rows from the datasource based on the NewsKeyWord index.
		/// </summary>
		/// <param name="newsKeyWord"></param>
		/// <returns>Returns a typed collection of News objects.</returns>
		public override TList<News> GetByNewsKeyWord(TransactionManager transactionManager, string newsKeyWord, int start, int pageLength, out int count)
				{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.News_GetByNewsKeyWord", this._useStoredProcedure);
			// Sent as Unicode String, the same type used for NewsKeyWord in Insert and Update.
			database.AddInParameter(commandWrapper, "@NewsKeyWord", DbType.String, newsKeyWord);
			
			IDataReader reader = null;
			TList<News> rows = new TList<News>();
					
				try
				{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByNewsKeyWord", rows));
					
					// get the results
					if(transactionManager != null)
					{
						reader = Utility.ExecuteReader(transactionManager, commandWrapper);
					}
					else
					{
						reader = Utility.ExecuteReader(database, commandWrapper);
					}
					
					Fill(reader, rows, start, pageLength);
				
				// There is no Total Count in the result
					count = -1;
					
					if (reader.NextResult() && reader.Read())
					{
						count = reader.GetInt32(0);
					}
					
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByNewsKeyWord", rows));
			}
			finally
			{
				if (reader != null)
					reader.Close();
				
				// free DbCommand resource
				commandWrapper = null;
				}
			return rows;
		}
		#endregion GetByNewsKeyWord
		
		#region GetByNewsIsNew
		/// <summary>
		/// 	Gets rows from the datasource based on the NewsIsNew index.
		/// </summary>
		/// <param name="newsIsNew"></param>
		/// <returns>Returns a typed collection of News objects.</returns>
		public override TList<News> GetByNewsIsNew(TransactionManager transactionManager, System.Nullable<bool> newsIsNew, int start, int pageLength, out int count)
				{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.News_GetByNewsIsNew", this._useStoredProcedure);
			// The nullable bool is passed unchanged; a missing value boxes to a null reference
			// rather than DBNull.Value.
			database.AddInParameter(commandWrapper, "@NewsIsNew", DbType.Boolean, newsIsNew);
			
			IDataReader reader = null;
			TList<News> rows = new TList<News>();
					
				try
				{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByNewsIsNew", rows));
					
					// get the results
					if(transactionManager != null)
					{
						reader = Utility.ExecuteReader(transactionManager, commandWrapper);
					}
					else
					{
						reader = Utility.ExecuteReader(database, commandWrapper);
					}
					
					Fill(reader, rows, start, pageLength);
				
				// There is no Total Count in the result
					count = -1;
					
					if (reader.NextResult() && reader.Read())
					{
						count = reader.GetInt32(0);
					}
					
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByNewsIsNew", rows));
			}
			finally
			{
				if (reader != null)
					reader.Close();
				
				// free DbCommand resource
				commandWrapper = null;
				}
			return rows;
		}
		#endregion GetByNewsIsNew
		
		#region GetByNewsIsHot
		/// <summary>
		/// 	Gets rows from the datasource based on the NewsIsHot index.
		/// </summary>
		/// <param name="newsIsHot"></param>
		/// <returns>Returns a typed collection of News objects.</returns>
		public override TList<News> GetByNewsIsHot(TransactionManager transactionManager, System.Nullable<bool> newsIsHot, int start, int pageLength, out int count)
				{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.News_GetByNewsIsHot", this._useStoredProcedure);
			// Same nullable-bool handling as the NewsIsNew lookup.
			database.AddInParameter(commandWrapper, "@NewsIsHot", DbType.Boolean, newsIsHot);
			
			IDataReader reader = null;
			TList<News> rows = new TList<News>();
					
				try
				{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByNewsIsHot", rows));
					
					// get the results
					if(transactionManager != null)
					{
						reader = Utility.ExecuteReader(transactionManager, commandWrapper);
					}
					else
					{
						reader = Utility.ExecuteReader(database, commandWrapper);
					}
					
					Fill(reader, rows, start, pageLength);
				
				// There is no Total Count in the result
					count = -1;
					
					if (reader.NextResult() && reader.Read())
					{
						count = reader.GetInt32(0);
					}
					
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByNewsIsHot", rows));
			}
			finally
			{
				if (reader != null)
					reader.Close();
				
				// free DbCommand resource
				commandWrapper = null;
				}
			return rows;
		}
		#endregion GetByNewsIsHot
		
		#region GetByNewsIsIndex
		/// <summary>
		/// 	Gets rows from the datasource based on the NewsIsIndex index.
		/// </summary>
		/// <param name="newsIsIndex"></param>
		/// <returns>Returns a typed collection of News objects.</returns>
		public override TList<News> GetByNewsIsIndex(TransactionManager transactionManager, System.Nullable<bool> newsIsIndex, int start, int pageLength, out int count)
				{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.News_GetByNewsIsIndex", this._useStoredProcedure);
			// Same nullable-bool handling as the other flag lookups.
			database.AddInParameter(commandWrapper, "@NewsIsIndex", DbType.Boolean, newsIsIndex);
			
			IDataReader reader = null;
			TList<News> rows = new TList<News>();
					
				try
				{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByNewsIsIndex", rows));
					
					// get the results
					if(transactionManager != null)
					{
						reader = Utility.ExecuteReader(transactionManager, commandWrapper);
					}
					else
					{
						reader = Utility.ExecuteReader(database, commandWrapper);
					}
					
					Fill(reader, rows, start, pageLength);
				
				// There is no Total Count in the result
					count = -1;
					
					if (reader.NextResult() && reader.Read())
					{
						count = reader.GetInt32(0);
					}
					
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByNewsIsIndex", rows));
			}
			finally
			{
				if (reader != null)
					reader.Close();
				
				// free DbCommand resource
				commandWrapper = null;
				}
			return rows;
		}
		#endregion GetByNewsIsIndex
		
		#region GetByNewsIsTop
		/// <summary>
		/// 	Gets rows from the datasource based on the NewsIsTop index.
		/// </summary>
		/// <param name="newsIsTop"></param>
		/// <returns>Returns a typed collection of News objects.</returns>
		public override TList<News> GetByNewsIsTop(TransactionManager transactionManager, System.Nullable<bool> newsIsTop, int start, int pageLength, out int count)
				{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.News_GetByNewsIsTop", this._useStoredProcedure);
			// Same nullable-bool handling as the other flag lookups; paging again goes through
			// Fill.
			database.AddInParameter(commandWrapper, "@NewsIsTop", DbType.Boolean, newsIsTop);
			
			IDataReader reader = null;
			TList<News> rows = new TList<News>();
					
				try
				{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByNewsIsTop", rows));
					
					// get the results
					if(transactionManager != null)
					{
						reader = Utility.ExecuteReader(transactionManager, commandWrapper);
					}
					else
					{
						reader = Utility.ExecuteReader(database, commandWrapper);
					}
					
					Fill(reader, rows, start, pageLength);
				
				// There is no Total Count in the result
					count = -1;
					
					if (reader.NextResult() && reader.Read())
					{
						count = reader.GetInt32(0);
					}
					
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByNewsIsTop", rows));
			}
			finally
			{
				if (reader != null)
					reader.Close();
				
				// free DbCommand resource
				commandWrapper = null;
				}
			return rows;
		}
		#endregion GetByNewsIsTop
		
		#region _BulkInsert
		/// <summary>
		/// 	Performs bulk insert of the TList&lt;News&gt; collection.
		/// 	Only entities in the Added state are inserted.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entities">TList&lt;News&gt; collection of entities</param>
		public override void BulkInsert(TransactionManager transactionManager, TList<News> entities)
		{
			// The copy object is created by one of the two branches below and closed in the
			// finally block after the write.
			SqlBulkCopy bulkCopy = null;
			
			// An open transaction manager lends its connection and SqlTransaction, so the copy
			// joins that transaction. A null or closed manager makes SqlBulkCopy open its own
			// connection from the connection string.
			if (transactionManager != null && transactionManager.IsOpen)
			{
				// The as casts yield null when the manager holds a connection or transaction of
				// another provider type.
				SqlConnection sqlConn = transactionManager.TransactionObject.Connection as SqlConnection;
				SqlTransaction sqlTranx = transactionManager.TransactionObject as SqlTransaction;
				// CheckConstraints makes the server enforce the table's constraints during the
				// copy.
				bulkCopy = new SqlBulkCopy(sqlConn, SqlBulkCopyOptions.CheckConstraints, sqlTranx);
			}
			else
			{
				bulkCopy = new SqlBulkCopy(_connectionString, SqlBulkCopyOptions.CheckConstraints);
			}
			
			// The timeout is in seconds for the whole copy, so 360 allows six minutes.
			bulkCopy.BulkCopyTimeout = 360; 
			// Unqualified table name, unlike the dbo-qualified procedure names used by the other
			// operations.
			bulkCopy.DestinationTableName = "News";
			
			// An in-memory staging table whose column names and CLR types mirror the News table;
			// SqlBulkCopy reads its rows.
			DataTable dataTable = new DataTable();
			
			//create the columns by explicitly specify DataType of each column. 
			DataColumn NewsID = dataTable.Columns.Add("NewsID", typeof(System.Guid));            
            // Only the key column is marked non-nullable; every other staging column accepts
            // DBNull.
            NewsID.AllowDBNull = false;
            
			DataColumn NCategoryID = dataTable.Columns.Add("NCategoryID", typeof(System.Guid));            
            NCategoryID.AllowDBNull = true;
            
			DataColumn NewsTitle = dataTable.Columns.Add("NewsTitle", typeof(System.String));            
            NewsTitle.AllowDBNull = true;
            
			DataColumn NewsDescription = dataTable.Columns.Add("NewsDescription", typeof(System.String));            
            NewsDescription.AllowDBNull = true;
            
			DataColumn NewsKey = dataTable.Columns.Add("NewsKey", typeof(System.String));            
            NewsKey.AllowDBNull = true;
            
			DataColumn NewsImage = dataTable.Columns.Add("NewsImage", typeof(System.String));            
            NewsImage.AllowDBNull = true;
            
			DataColumn NewsAuthor = dataTable.Columns.Add("NewsAuthor", typeof(System.String));            
            NewsAuthor.AllowDBNull = true;
            
			DataColumn NewsFrom = dataTable.Columns.Add("NewsFrom", typeof(System.String));            
            NewsFrom.AllowDBNull = true;
            
			DataColumn NewsUrl = dataTable.Columns.Add("NewsUrl", typeof(System.String));            
            NewsUrl.AllowDBNull = true;
            
			DataColumn NewsIsTop = dataTable.Columns.Add("NewsIsTop", typeof(System.Boolean));            
            NewsIsTop.AllowDBNull = true;
            
			DataColumn NewsIsIndex = dataTable.Columns.Add("NewsIsIndex", typeof(System.Boolean));            
            NewsIsIndex.AllowDBNull = true;
            
			DataColumn NewsInsertTime = dataTable.Columns.Add("NewsInsertTime", typeof(System.DateTime));            
            NewsInsertTime.AllowDBNull = true;
            
			DataColumn NewsPublishtime = dataTable.Columns.Add("NewsPublishtime", typeof(System.DateTime));            
            NewsPublishtime.AllowDBNull = true;
            
			DataColumn NewsContent = dataTable.Columns.Add("NewsContent", typeof(System.String));            
            NewsContent.AllowDBNull = true;
            
			DataColumn NewsVisitCount = dataTable.Columns.Add("NewsVisitCount", typeof(System.Int32));            
            NewsVisitCount.AllowDBNull = true;
            
			DataColumn NewsKeyWord = dataTable.Columns.Add("NewsKeyWord", typeof(System.String));            
            NewsKeyWord.AllowDBNull = true;
            
			DataColumn NewsIsNew = dataTable.Columns.Add("NewsIsNew", typeof(System.Boolean));            
            NewsIsNew.AllowDBNull = true;
            
			DataColumn NewsIsHot = dataTable.Columns.Add("NewsIsHot", typeof(System.Boolean));            
            NewsIsHot.AllowDBNull = true;
            
			
			//Specify the column mappings
			//Format is: Source Column, Destination Column
			bulkCopy.ColumnMappings.Add("NewsID", "NewsID");
			// Once any mapping exists, SqlBulkCopy copies only mapped columns, so a new column
			// needs both a DataColumn above and a mapping here.
			bulkCopy.ColumnMappings.Add("NCategoryID", "NCategoryID");
			bulkCopy.ColumnMappings.Add("NewsTitle", "NewsTitle");
			bulkCopy.ColumnMappings.Add("NewsDescription", "NewsDescription");
			bulkCopy.ColumnMappings.Add("NewsKey", "NewsKey");
			bulkCopy.ColumnMappings.Add("NewsImage", "NewsImage");
			bulkCopy.ColumnMappings.Add("NewsAuthor", "NewsAuthor");
			bulkCopy.ColumnMappings.Add("NewsFrom", "NewsFrom");
			bulkCopy.ColumnMappings.Add("NewsUrl", "NewsUrl");
			bulkCopy.ColumnMappings.Add("NewsIsTop", "NewsIsTop");
			bulkCopy.ColumnMappings.Add("NewsIsIndex", "NewsIsIndex");
			bulkCopy.ColumnMappings.Add("NewsInsertTime", "NewsInsertTime");
			bulkCopy.ColumnMappings.Add("NewsPublishtime", "NewsPublishtime");
			bulkCopy.ColumnMappings.Add("NewsContent", "NewsContent");
			bulkCopy.ColumnMappings.Add("NewsVisitCount", "NewsVisitCount");
			bulkCopy.ColumnMappings.Add("NewsKeyWord", "NewsKeyWord");
			bulkCopy.ColumnMappings.Add("NewsIsNew", "NewsIsNew");
			bulkCopy.ColumnMappings.Add("NewsIsHot", "NewsIsHot");
			
			// Only entities in the Added state are staged; others are skipped without error. An
			// empty list, or one with no Added entities, still sends an empty table.
			foreach (News entity in entities)
			{
				if (entity.EntityState != EntityState.Added)
				{
					continue;
				}

				DataRow row = dataTable.NewRow();

				row["NewsID"] = entity.NewsId;
				// Nullable properties without a value become DBNull.Value; string properties
				// further down are assigned directly.
				row["NCategoryID"] = (entity.NcategoryId == null) ? System.DBNull.Value : (object)(entity.NcategoryId);
				row["NewsTitle"] = entity.NewsTitle;
				row["NewsDescription"] = entity.NewsDescription;
				row["NewsKey"] = entity.NewsKey;
				row["NewsImage"] = entity.NewsImage;
				row["NewsAuthor"] = entity.NewsAuthor;
				row["NewsFrom"] = entity.NewsFrom;
				row["NewsUrl"] = entity.NewsUrl;
				row["NewsIsTop"] = (entity.NewsIsTop == null) ? System.DBNull.Value : (object)(entity.NewsIsTop);
				row["NewsIsIndex"] = (entity.NewsIsIndex == null) ? System.DBNull.Value : (object)(entity.NewsIsIndex);
				row["NewsInsertTime"] = (entity.NewsInsertTime == null) ? System.DBNull.Value : (object)(entity.NewsInsertTime);
				row["NewsPublishtime"] = (entity.NewsPublishtime == null) ? System.DBNull.Value : (object)(entity.NewsPublishtime);
				row["NewsContent"] = entity.NewsContent;
				row["NewsVisitCount"] = (entity.NewsVisitCount == null) ? System.DBNull.Value : (object)(entity.NewsVisitCount);
				row["NewsKeyWord"] = entity.NewsKeyWord;
				row["NewsIsNew"] = (entity.NewsIsNew == null) ? System.DBNull.Value : (object)(entity.NewsIsNew);
				row["NewsIsHot"] = (entity.NewsIsHot == null) ? System.DBNull.Value : (object)(entity.NewsIsHot);
				
				// The row joins the staging table only after all of its columns are set.
				dataTable.Rows.Add(row);
			}
			
			try
			{
				// All staged rows are sent in one operation. If this throws, the exception
				// propagates after the finally block, the AcceptChanges loop never runs, and the
				// entities stay Added.
				bulkCopy.WriteToServer(dataTable);
			}
			finally
			{
				// Runs whether or not the write succeeded, so the copy object is always closed.
				bulkCopy.Close();
			}
			
			// Second pass after a successful copy, selecting Added entities with the same test as
			// the staging loop.
			foreach (News entity in entities)
			{
				if (entity.EntityState != EntityState.Added)
				{
					continue;
				}
				// Runs only for entities that passed the Added check, matching the rows that were
				// written.
				entity.AcceptChanges();
			}
		}
		#endregion
		
		#region _Insert
		/// <summary>
		/// 	Inserts a News object into the datasource using a transaction.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">An instance of the News class to be saved.</param>
		/// <returns>Returns a bool indicating success or failure.</returns>
		public override bool Insert(TransactionManager transactionManager, News entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.News_Insert", this._useStoredProcedure);
		
			// The key is sent from the entity, and no output parameter reads a generated key back.
			database.AddInParameter(commandWrapper, "@NewsId", DbType.Guid, entity.NewsId);
			// Nullable value-type properties become DBNull.Value when they have no value; string
			// properties are passed directly.
			database.AddInParameter(commandWrapper, "@NcategoryId", DbType.Guid, entity.NcategoryId == null ? System.DBNull.Value : (object)entity.NcategoryId);
			database.AddInParameter(commandWrapper, "@NewsTitle", DbType.String, entity.NewsTitle);
			database.AddInParameter(commandWrapper, "@NewsDescription", DbType.String, entity.NewsDescription);
			database.AddInParameter(commandWrapper, "@NewsKey", DbType.AnsiString, entity.NewsKey);
			database.AddInParameter(commandWrapper, "@NewsImage", DbType.AnsiString, entity.NewsImage);
			database.AddInParameter(commandWrapper, "@NewsAuthor", DbType.String, entity.NewsAuthor);
			database.AddInParameter(commandWrapper, "@NewsFrom", DbType.AnsiString, entity.NewsFrom);
			database.AddInParameter(commandWrapper, "@NewsUrl", DbType.AnsiString, entity.NewsUrl);
			database.AddInParameter(commandWrapper, "@NewsIsTop", DbType.Boolean, entity.NewsIsTop == null ? System.DBNull.Value : (object)entity.NewsIsTop);
			database.AddInParameter(commandWrapper, "@NewsIsIndex", DbType.Boolean, entity.NewsIsIndex == null ? System.DBNull.Value : (object)entity.NewsIsIndex);
			database.AddInParameter(commandWrapper, "@NewsInsertTime", DbType.DateTime, entity.NewsInsertTime == null ? System.DBNull.Value : (object)entity.NewsInsertTime);
			database.AddInParameter(commandWrapper, "@NewsPublishtime", DbType.DateTime, entity.NewsPublishtime == null ? System.DBNull.Value : (object)entity.NewsPublishtime);
			database.AddInParameter(commandWrapper, "@NewsContent", DbType.AnsiString, entity.NewsContent);
			database.AddInParameter(commandWrapper, "@NewsVisitCount", DbType.Int32, entity.NewsVisitCount == null ? System.DBNull.Value : (object)entity.NewsVisitCount);
			database.AddInParameter(commandWrapper, "@NewsKeyWord", DbType.String, entity.NewsKeyWord);
			database.AddInParameter(commandWrapper, "@NewsIsNew", DbType.Boolean, entity.NewsIsNew == null ? System.DBNull.Value : (object)entity.NewsIsNew);
			database.AddInParameter(commandWrapper, "@NewsIsHot", DbType.Boolean, entity.NewsIsHot == null ? System.DBNull.Value : (object)entity.NewsIsHot);
			// Holds the affected-row count, which decides the return value.
			int results = 0;

			// Handlers receive the entity, but changes made to it now no longer reach the command,
			// because its parameters were already added.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));
			
			if(transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			
			// update original key
			entity.OriginalNewsId = entity.NewsId;
		
			// The original key is copied from NewsId just before this, so a later Update sends the
			// current key as @OriginalNewsId. AcceptChanges runs whatever results was, so a
			// zero-row insert shows up only in the return value.
			entity.AcceptChanges();
			
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));

			// A nonzero affected count gives true and 0 gives false.
			return Convert.ToBoolean(results);
		}		
		#endregion
		#region _Update
		
		/// <summary>
		///		Updates a News object in the datasource using a transaction.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">An object of the News class to be updated</param>
		/// <returns>Returns a bool indicating success or failure.</returns>
		public override bool Update(TransactionManager transactionManager, News entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.News_Update", this._useStoredProcedure);
		
			database.AddInParameter(commandWrapper, "@NewsId", DbType.Guid, entity.NewsId);
			// Both the current and the original key are sent; OriginalNewsId is brought up to date
			// only after the command has run.
			database.AddInParameter(commandWrapper, "@OriginalNewsId", DbType.Guid, entity.OriginalNewsId);
			database.AddInParameter(commandWrapper, "@NcategoryId", DbType.Guid, entity.NcategoryId == null ? System.DBNull.Value : (object)entity.NcategoryId);
			database.AddInParameter(commandWrapper, "@NewsTitle", DbType.String, entity.NewsTitle);
			database.AddInParameter(commandWrapper, "@NewsDescription", DbType.String, entity.NewsDescription);
			database.AddInParameter(commandWrapper, "@NewsKey", DbType.AnsiString, entity.NewsKey);
			database.AddInParameter(commandWrapper, "@NewsImage", DbType.AnsiString, entity.NewsImage);
			database.AddInParameter(commandWrapper, "@NewsAuthor", DbType.String, entity.NewsAuthor);
			database.AddInParameter(commandWrapper, "@NewsFrom", DbType.AnsiString, entity.NewsFrom);
			database.AddInParameter(commandWrapper, "@NewsUrl", DbType.AnsiString, entity.NewsUrl);
			database.AddInParameter(commandWrapper, "@NewsIsTop", DbType.Boolean, entity.NewsIsTop == null ? System.DBNull.Value : (object)entity.NewsIsTop);
			database.AddInParameter(commandWrapper, "@NewsIsIndex", DbType.Boolean, entity.NewsIsIndex == null ? System.DBNull.Value : (object)entity.NewsIsIndex);
			database.AddInParameter(commandWrapper, "@NewsInsertTime", DbType.DateTime, entity.NewsInsertTime == null ? System.DBNull.Value : (object)entity.NewsInsertTime);
			database.AddInParameter(commandWrapper, "@NewsPublishtime", DbType.DateTime, entity.NewsPublishtime == null ? System.DBNull.Value : (object)entity.NewsPublishtime);
			database.AddInParameter(commandWrapper, "@NewsContent", DbType.AnsiString, entity.NewsContent);
			database.AddInParameter(commandWrapper, "@NewsVisitCount", DbType.Int32, entity.NewsVisitCount == null ? System.DBNull.Value : (object)entity.NewsVisitCount);
			database.AddInParameter(commandWrapper, "@NewsKeyWord", DbType.String, entity.NewsKeyWord);
			database.AddInParameter(commandWrapper, "@NewsIsNew", DbType.Boolean, entity.NewsIsNew == null ? System.DBNull.Value : (object)entity.NewsIsNew);
			database.AddInParameter(commandWrapper, "@NewsIsHot", DbType.Boolean, entity.NewsIsHot == null ? System.DBNull.Value : (object)entity.NewsIsHot);
			int results = 0;
			
			// Handlers see every parameter, including the original key.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));

			if(transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}

			// Remove cache
			if (DataRepository.Provider.EnableEntityTracking)
				EntityManager.StopTracking(entity.EntityTrackingKey);
				
			// update original key
			entity.OriginalNewsId = entity.NewsId;
		
			// Tracking is dropped when enabled and the original key is reset before this.
			// AcceptChanges then runs regardless of results, so a zero-row update is visible only
			// through the return value.
			entity.AcceptChanges();
			
			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
			
			// The affected-row count becomes the result: 1 gives true, 0 gives false.
			return Convert.ToBoolean(results);
		}
		#endregion _Update
	}
}
