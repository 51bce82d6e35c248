#region Using Directives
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
#endregion
namespace galvaren.Data.SqlClient
{
	/// <summary>
	/// This class is the base class for any <see cref="PollTitlesProviderBase"/> implementation.
	/// It exposes methods to map Stored Procedures to methods,
	/// which is useful when you make use of Stored Procedures in your data abstraction layer.
	///	It handles paging, batch updates and such using stored procedures as a datasource.
	/// </summary>
	/// <remarks>
	/// In order to be able to use this class to it's fullest, your Stored Procedures must follow a small set
	/// of guidelines. The methods are named according to a specific standard and all that functionality must
	/// be defined in a stored procedure. 
	/// </remarks>
	public abstract class SqlPollTitlesProviderBase
		: PollTitlesProviderBase
	{
		#region Private members
		
		/// <summary>
		/// Every data method builds its SqlDatabase from this value, so it has to be set, through
		/// the constructor or the ConnectionString property, before the first call.
		/// </summary>
		private string _connectionString;
		/// <summary>
		/// Passed to every StoredProcedureProvider.GetCommandWrapper call except the dynamic Find.
		/// It decides how the named procedure is turned into a command.
		/// </summary>
		private bool _useStoredProcedure;
		private string _providerInvariantName;
		
		#endregion
	
		#region Constructors
	
		/// <summary>
		/// Create a new provider without a connection string.
		/// </summary>
		public SqlPollTitlesProviderBase()
		{

		}
	
		/// <summary>
		/// Create a new provider using the specified connection string.  
		/// </summary>
		/// <param name="connectionString">Sql connection string.</param>
		/// <param name="useStoredProcedure">Specifies if the provider should use stored procedures, the default is true.</param>
		/// <param name="providerInvariantName">Provider InvariantName. Default is System.Data.SqlClient.</param>
		/// <seealso cref="System.Data.SqlClient.SqlClientFactory"/>
		public SqlPollTitlesProviderBase(string connectionString, bool useStoredProcedure, string providerInvariantName)
		{
			_connectionString = connectionString;
			_useStoredProcedure = useStoredProcedure;
			_providerInvariantName = providerInvariantName;
		}
		#endregion
	
		#region Properties
	
		/// <summary>
		/// Sets the ConnectionString for internal use.
		/// </summary>
		/// <value>Sql connection string.</value>
		public string ConnectionString 
		{
			set 
			{ 
				_connectionString = value;
			}
			get 
			{  
				return _connectionString;
			} 
		}

		/// <summary>
		/// Sets the UseStoreProcedure for internal use to the specified value.
		/// </summary>
		/// <value>Specifies if the provider should use stored procedures, the default is true.</value>
		public bool UseStoredProcedure 
		{
			set 
			{ 
				_useStoredProcedure = value;
			}
			get 
			{  
				return _useStoredProcedure;
			} 
		}

		/// <summary>
		/// Gets the ProviderInvariantName for internal use.
		/// </summary>
		/// <value>Provider InvariantName. Default is System.Data.SqlClient.</value>
		public string ProviderInvariantName 
		{
			set 
			{ 
				_providerInvariantName = value;
			}
			get 
			{  
				return _providerInvariantName;
			} 
		}

		#endregion

		#region Delete Methods

		/// <summary>
		///	This method wrap the '<c>PollTitles_Delete</c>' stored procedure.
		/// </summary>
		/// <param name="transactionManager">A <see cref="galvaren.Data.TransactionManager"/> object.</param>
		/// <param name="pollTitleId">Key field of the PollTitles table.</param>
		/// <returns>Returns <c>true</c> if successful; otherwise, <c>false</c>.</returns>
		/// <remarks>
		///	Deletes a record from the PollTitles table using a stored procedure. 
		/// </remarks>
		/// <seealso cref="galvaren.Data.TransactionManager"/>
		public override bool  Delete(TransactionManager transactionManager, Guid pollTitleId)
		{		
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.PollTitles_Delete", _useStoredProcedure);
			database.AddInParameter(commandWrapper, "@PollTitleId", DbType.Guid, pollTitleId);
			// Listeners see the fully parameterised command before it runs. OnDataRequested below
			// fires only if execution did not throw.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Delete"));

			int results = 0;
			if (transactionManager == null)
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);	
			}
			else
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}	
			
			// The tracking key is built from the entity type and the primary key, the same inputs
			// the tracker uses. That lets the deleted row be dropped from tracking without an
			// entity instance.
			if (DataRepository.Provider.EnableEntityTracking)
			{
				string key = galvaren.Entities.EntityLocator.ConstructKeyFromPkItems(typeof(PollTitles), pollTitleId);
				EntityManager.StopTracking(key);
			}
			OnDataRequested(new CommandEventArgs(commandWrapper, "Delete"));

			// results is the affected row count. Zero means no row matched the key.
			if (results == 0)
			{
				return false;
			}
			commandWrapper = null;
			// Any nonzero count converts to true, including the -1 that ExecuteNonQuery returns
			// when row counts are not reported.
			return (bool)Convert.ToBoolean(results);
		}	
		#endregion
			
		#region Find, GetAll, GetPaged Methods
		
		/// <summary>
		///	This method wrap the '<c>PollTitles_Find</c>' stored procedure.
		///	Writes or converts the data in the specified SqlDataReader to a collection of PollTitles objects.
		/// </summary>
		/// <param name="transactionManager">A <see cref="galvaren.Data.TransactionManager"/> object.</param>
		/// <param name="whereClause">Specifies the conditions that columns must meet to be included in the results returned from the Find method. Formatted as you would format a Transact-SQL WHERE clause, but do not include the keyword WHERE. For example: WHERE Name = 'John Doe' translates to  "Name = 'John Doe'"</param>		
		/// <param name="pageLength">Number of rows in a "page" of data. Set this to zero or -1 to ignore this parameter.</param>
		/// <returns>Returns a typed collection of PollTitles objects.</returns>
		/// <seealso cref="galvaren.Data.TransactionManager"/>
		public override TList<PollTitles> Find(TransactionManager transactionManager, string whereClause, int start, int pageLength, out int count)
		{		
			// count is assigned before the early return so the out parameter always holds a value.
			// -1 stays as the result whenever no total-count result set comes back.
			count = -1;
			// Prevent sql injection in where clause using a semi-colon delimiter
			if ( whereClause.IndexOf(";") > -1 )
				return new TList<PollTitles>();
			
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.PollTitles_Find", _useStoredProcedure);
			
			// check to see if we are searching using OR
			bool searchUsingOR = false;
			// One " OR " anywhere switches the whole search to OR mode. The check is case
			// sensitive, and it runs before the connectors are replaced, because after replacement
			// the information is gone.
			if (whereClause.IndexOf(" OR ") > 0)
				searchUsingOR = true;
			
			database.AddInParameter(commandWrapper, "@SearchUsingOR", DbType.Boolean, searchUsingOR );
						
			
			// Every filter parameter starts as DBNull. Only the columns named in the where clause
			// are overwritten below, so the procedure receives exactly one parameter per column
			// whatever the clause contains.
			database.AddInParameter(commandWrapper, "@PollTitleId", DbType.Guid, System.DBNull.Value);
				
			
			database.AddInParameter(commandWrapper, "@PollCategoryId", DbType.Guid, System.DBNull.Value);
				
			
			database.AddInParameter(commandWrapper, "@PollTitleTitle", DbType.String, System.DBNull.Value);
				
			
			database.AddInParameter(commandWrapper, "@PollTitleKey", DbType.AnsiString, System.DBNull.Value);
				
			
			database.AddInParameter(commandWrapper, "@PollTitleDescription", DbType.String, System.DBNull.Value);
				
			
			database.AddInParameter(commandWrapper, "@PollTitleIsNeed", DbType.Boolean, System.DBNull.Value);
				
			
			database.AddInParameter(commandWrapper, "@PollTitleIsCheck", DbType.Boolean, System.DBNull.Value);
						
			
			// replace any " AND " that might exist
			whereClause  = whereClause.Replace(" AND ", "|").Replace(" OR ", "|");
			
			string[] sqlParamName = whereClause.ToLower().Split('|');
			char[] paramDelimiter = { '=' };
			char[] valueDelimiter = { '\'' };
			foreach ( string param in sqlParamName )
			{
				// Each fragment has to start with the exact column name followed by a space or
				// '='. The separate checks keep a longer name that shares the prefix from being
				// taken for this column.
				if (param.Trim().StartsWith("polltitleid ") || param.Trim().StartsWith("polltitleid="))
				{
					// The number removed is the length of the lowercase column name, 11 for
					// "polltitleid". For "polltitleid = '…'" the chain strips the name, then the
					// spaces, then the '=' sign, then the spaces again, then the single quotes,
					// leaving the bare value. new Guid throws a FormatException when that value is
					// not a GUID.
					database.SetParameterValue(commandWrapper, "@PollTitleId", new Guid(param.Trim().Remove(0, 11).Trim().TrimStart(paramDelimiter).Trim().Trim(valueDelimiter)));
					continue;
				}
					
				if (param.Trim().StartsWith("pollcategoryid ") || param.Trim().StartsWith("pollcategoryid="))
				{
					// 14 is the length of "pollcategoryid". The value goes through the same strip
					// sequence and must parse as a GUID.
					database.SetParameterValue(commandWrapper, "@PollCategoryId", new Guid(param.Trim().Remove(0, 14).Trim().TrimStart(paramDelimiter).Trim().Trim(valueDelimiter)));
					continue;
				}
					
				if (param.Trim().StartsWith("polltitletitle ") || param.Trim().StartsWith("polltitletitle="))
				{
					// 14 is the length of "polltitletitle". The trimmed text is passed as a string
					// with no further conversion.
					database.SetParameterValue(commandWrapper, "@PollTitleTitle", param.Trim().Remove(0, 14).Trim().TrimStart(paramDelimiter).Trim().Trim(valueDelimiter));
					continue;
				}
					
				if (param.Trim().StartsWith("polltitlekey ") || param.Trim().StartsWith("polltitlekey="))
				{
					// 12 is the length of "polltitlekey".
					database.SetParameterValue(commandWrapper, "@PollTitleKey", param.Trim().Remove(0, 12).Trim().TrimStart(paramDelimiter).Trim().Trim(valueDelimiter));
					continue;
				}
					
				if (param.Trim().StartsWith("polltitledescription ") || param.Trim().StartsWith("polltitledescription="))
				{
					// 20 is the length of "polltitledescription".
					database.SetParameterValue(commandWrapper, "@PollTitleDescription", param.Trim().Remove(0, 20).Trim().TrimStart(paramDelimiter).Trim().Trim(valueDelimiter));
					continue;
				}
					
				if (param.Trim().StartsWith("polltitleisneed ") || param.Trim().StartsWith("polltitleisneed="))
				{
					// 15 is the length of "polltitleisneed". The text is passed as is to a Boolean
					// parameter, so conversion happens when the command runs.
					database.SetParameterValue(commandWrapper, "@PollTitleIsNeed", param.Trim().Remove(0, 15).Trim().TrimStart(paramDelimiter).Trim().Trim(valueDelimiter));
					continue;
				}
					
				if (param.Trim().StartsWith("polltitleischeck ") || param.Trim().StartsWith("polltitleischeck="))
				{
					// 16 is the length of "polltitleischeck".
					database.SetParameterValue(commandWrapper, "@PollTitleIsCheck", param.Trim().Remove(0, 16).Trim().TrimStart(paramDelimiter).Trim().Trim(valueDelimiter));
					continue;
				}
				 					
				// Every fragment has to name one of the seven columns, or the call throws. An
				// empty clause splits into one empty fragment, which matches nothing and so throws
				// here as well.
				throw new ArgumentException("Unable to use this part of the where clause in this version of Find: " + param);
				
			}
			
			
			
			IDataReader reader = null;
			TList<PollTitles> rows = new TList<PollTitles>();
							
			try {
				OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", rows));
				if (transactionManager == null)
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
			
				// The total count, when supplied, comes in a second result set after the rows.
				// Fill has to consume the first set before NextResult can move to it.
				PollTitlesProviderBaseCore.Fill(reader, rows, start, pageLength);
				// get results
				if(reader.NextResult())
				{
					// read out the total count
					if(reader.Read())
					{
						count = reader.GetInt32(0);
					}
				}
				OnDataRequested(new CommandEventArgs(commandWrapper, "Find", rows));
			
			} finally {
				
				// The reader is closed even when Fill or the count read throws, which releases the
				// underlying connection.
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			return rows;
		}
		
		
		/// <summary>
		///	This method wrap the '<c>PollTitles_Find_Dynamic</c>' stored procedure.
		///	Writes or converts the data in the specified SqlDataReader to a collection of PollTitles objects.
		/// </summary>
		/// <param name="transactionManager">A <see cref="galvaren.Data.TransactionManager"/> object.</param>		
		/// <param name="parameters">The IFilterParameterCollection can be used to create a dynamic parameterized filter.</param>
		/// <param name="pageLength">Number of rows in a "page" of data. Set this to zero or -1 to ignore this parameter.</param>
		/// <param name="orderBy">Specifies the sort criteria for the rows in the result set.</param>
		/// <returns>Returns a typed collection of PollTitles objects.</returns>
		/// <seealso cref="galvaren.Data.TransactionManager"/>
		public override TList<PollTitles> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy, int start, int pageLength, out int count)
		{
			SqlFilterParameterCollection sqlParams = null;
			// A null filter collection becomes an empty one, so the command builder and the loop
			// below always have a collection to work with.
			if (parameters == null)
				sqlParams = new SqlFilterParameterCollection();
			else
				sqlParams = parameters.GetParameters();
				
			SqlDatabase database = new SqlDatabase(_connectionString); 
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.PollTitles_Find_Dynamic", typeof(PollTitlesColumn), sqlParams, orderBy, start, pageLength);
			// Parameters are added after the command text is generated. Their names have to match
			// the ones that text refers to.
			for (int idx = 0; idx < sqlParams.Count; idx++) 
			{
				SqlFilterParameter sqlParam = sqlParams[idx];
				database.AddInParameter(commandWrapper, sqlParam.Name, sqlParam.DbType, sqlParam.GetValue());
			}
			TList<PollTitles> rows = new TList<PollTitles>();					
			IDataReader reader = null;
			try 
			{
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", rows));
			if (transactionManager == null)
			{
				reader = Utility.ExecuteReader(database, commandWrapper);
			}
			else
			{
				reader = Utility.ExecuteReader(transactionManager, commandWrapper);
			}
			// generic function called that does not use column names
			PollTitlesProviderBaseCore.Fill(reader, rows, 0, int.MaxValue);
			count = rows.Count;
			// get ResultSet
			if(reader.NextResult())
			{
				// read out total count
				if(reader.Read())
				{
					count = reader.GetInt32(0);
				}
			}
			OnDataRequested(new CommandEventArgs(commandWrapper, "Find", rows));
			}
			finally {
				if (reader != null)
				{
					reader.Close();
				}
				commandWrapper = null;
			}
			return rows;
		}
		
		/// <summary>
		///		This method wrap the '<c>PollTitles_Get_List</c>' stored procedure.
		/// </summary>
		/// <param name="transactionManager">A <see cref="galvaren.Data.TransactionManager"/> object.</param>
		/// <param name="pageLength">Number of rows in a "page" of data. Set this to zero or -1 to ignore this parameter.</param>
		/// <returns>Returns TList<PollTitles>.</returns>
		/// <remarks>
		///		Gets all records.
		/// </remarks>
		/// <seealso cref="galvaren.Data.TransactionManager"/>
		public override TList<PollTitles> GetAll(TransactionManager transactionManager, int start, int pageLength, out int count)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.PollTitles_Get_List", _useStoredProcedure);
			
			IDataReader reader = null;
			TList<PollTitles> rows = new TList<PollTitles>();
				
			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", rows));
				if (transactionManager == null)
				{
					reader = Utility.ExecuteReader(database, commandWrapper);	
				}
				else
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
			
				PollTitlesProviderBaseCore.Fill(reader, rows, start, pageLength);
				count = -1;
				
				if(reader.NextResult())
				{
					// read out the total count
					if(reader.Read())
					{
						count = reader.GetInt32(0);
					}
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
		///		This method wrap the '<c>PollTitles_GetPaged</c>' stored procedure.
		/// </summary>
		/// <param name="transactionManager">A <see cref="galvaren.Data.TransactionManager"/> object.</param>
		/// <param name="whereClause">Specifies the conditions that columns must meet to be included in the results returned. Formatted as you would format a Transact-SQL WHERE clause, but do not include the keyword WHERE. For example: WHERE Name = 'John Doe' translates to  "Name = 'John Doe'"</param>
		/// <param name="orderBy">Specifies the sort criteria for the rows in the result set</param>
		/// <param name="pageLength">Number of rows in a "page" of data. Set this to zero or -1 to ignore this parameter.</param>
		/// <param name="start">
		///		Default is 0, which indicates the first record (primary key) in the table.
		///		For example, you could set this to a value you keep in the session when you are paging in a web app.
		///	</param>
		/// <returns>Returns a typed collection of PollTitles objects.</returns>
		public override TList<PollTitles> GetPaged(TransactionManager transactionManager, string whereClause, string orderBy, int start, int pageLength, out int count)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.PollTitles_GetPaged", _useStoredProcedure);
			
			if (commandWrapper.CommandType == CommandType.Text && commandWrapper.CommandText != null) {
				// This only applies when the command is plain text. Each occurrence of
				// SqlUtil.PAGE_INDEX gets the first 8 hex digits of a new GUID appended, for
				// example PAGE_INDEX + "3f2a9c1b". The name therefore differs from one call to the
				// next.
				commandWrapper.CommandText = commandWrapper.CommandText.Replace(SqlUtil.PAGE_INDEX, SqlUtil.PAGE_INDEX + Guid.NewGuid().ToString("N").Substring(0, 8));
			}
			database.AddInParameter(commandWrapper, "@WhereClause", DbType.String, whereClause);
			database.AddInParameter(commandWrapper, "@OrderBy", DbType.String, orderBy);	
			database.AddInParameter(commandWrapper, "@PageIndex", DbType.Int32, start);
			database.AddInParameter(commandWrapper, "@PageSize", DbType.Int32, pageLength);
			
			IDataReader reader = null;
			TList<PollTitles> rows = new TList<PollTitles>();
				
			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetPaged", rows));
				if (transactionManager == null)
				{
					reader = Utility.ExecuteReader(database, commandWrapper);	
				}
				else
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
			
				// All rows from the reader are kept because the procedure has already paged them
				// using @PageIndex and @PageSize. Passing start and pageLength here as well would
				// page the result a second time.
				PollTitlesProviderBaseCore.Fill(reader, rows, 0, int.MaxValue);
				// The number of rows read is only the fallback. A second result set, when present,
				// replaces it with the total across all pages.
				count = rows.Count;
				
				if(reader.NextResult())
				{
					// read out RowTotal
					if(reader.Read())
					{
						count = reader.GetInt32(0);
					}
				}	
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetPaged", rows));
			}
			catch(Exception)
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
		
		#region Get By Index Functions
		
		/// <summary>
		///	This method wrap the '<c>PollTitles_GetByPollTitleId</c>' procedure.
		/// </summary>
		/// <param name="transactionManager">A <see cref="galvaren.Data.TransactionManager"/> object.</param>
		/// <param name="pollTitleId">Key field of the PollTitles table.</param>
		/// <returns>Returns a PollTitles object.</returns>
		/// <remarks><para>Encapsulates the 'PollTitles_GetByPollTitleId' stored procedure.
		/// </para></remarks>
		/// <seealso cref="galvaren.Data.TransactionManager"/>
		public override PollTitles GetByPollTitleId(TransactionManager transactionManager, System.Guid pollTitleId, int start, int pageLength, out int count)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.PollTitles_GetByPollTitleId", _useStoredProcedure);

			database.AddInParameter(commandWrapper, "@PollTitleId", DbType.Guid, pollTitleId);
			IDataReader reader = null;
			TList<PollTitles> rows = new TList<PollTitles>();
			
			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByPollTitleId", rows));
				if (transactionManager == null)
				{
					reader = Utility.ExecuteReader(database, commandWrapper);	
				}
				else
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
			
				PollTitlesProviderBaseCore.Fill(reader, rows, start, pageLength);
				count = -1;
				
				if(reader.NextResult())
				{
					// read out the total count
					if(reader.Read())
					{
						count = reader.GetInt32(0);
					}
				}
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByPollTitleId", rows));
			}
			finally
			{
				if (reader != null) 
					reader.Close();
				commandWrapper = null;
			}
			// This lookup is by key, so exactly one row yields the entity and zero rows yield
			// null. More than one row breaks the key's uniqueness and is reported with the
			// DataException below.
			if ( rows.Count == 1 )
			{
				return rows[0];
			}
			// Bail out now
			if ( rows.Count == 0)
			{
				return null;
			}

			// Rows.Count > 1, problem
			throw new DataException("Cannot find the unique instance of the class.");		
		}
		
		/// <summary>
		///	This method wrap the '<c>PollTitles_GetByPollCategoryId</c>' stored procedure.
		/// </summary>
		/// <param name="transactionManager">A <see cref="galvaren.Data.TransactionManager"/> object.</param>
		/// <param name="pollCategoryId"> A <c>System.Nullable<System.Guid></c> object.</param>
		/// <remarks><para>Encapsulates the 'PollTitles_GetByPollCategoryId' stored procedure.
		/// </para></remarks>
		/// <returns>Returns a <see cref="TList"/> object.</returns>
		/// <seealso cref="galvaren.Data.TransactionManager"/>
		public override TList<PollTitles> GetByPollCategoryId(TransactionManager transactionManager, System.Nullable<System.Guid> pollCategoryId, int start, int pageLength, out int count)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.PollTitles_GetByPollCategoryId", _useStoredProcedure);

			// A null Nullable is passed through directly as the parameter value.
			database.AddInParameter(commandWrapper, "@PollCategoryId", DbType.Guid, pollCategoryId);
			IDataReader reader = null;
			TList<PollTitles> rows = new TList<PollTitles>();
			
			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByPollCategoryId", rows));
				if (transactionManager == null)
				{
					reader = Utility.ExecuteReader(database, commandWrapper);	
				}
				else
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
			
				PollTitlesProviderBaseCore.Fill(reader, rows, start, pageLength);
				count = -1;
				
				if(reader.NextResult())
				{
					// read out the total count
					if(reader.Read())
					{
						count = reader.GetInt32(0);
					}
				}
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByPollCategoryId", rows));
			}
			finally
			{
				if (reader != null) 
					reader.Close();
				commandWrapper = null;
			}			
			return rows;
		}
		
		/// <summary>
		///	This method wrap the '<c>PollTitles_GetByPollTitleKey</c>' stored procedure.
		/// </summary>
		/// <param name="transactionManager">A <see cref="galvaren.Data.TransactionManager"/> object.</param>
		/// <param name="pollTitleKey"> A <c>string(50)</c> object.</param>
		/// <remarks><para>Encapsulates the 'PollTitles_GetByPollTitleKey' stored procedure.
		/// </para></remarks>
		/// <returns>Returns a <see cref="TList"/> object.</returns>
		/// <seealso cref="galvaren.Data.TransactionManager"/>
		public override TList<PollTitles> GetByPollTitleKey(TransactionManager transactionManager, System.String pollTitleKey, int start, int pageLength, out int count)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.PollTitles_GetByPollTitleKey", _useStoredProcedure);

			database.AddInParameter(commandWrapper, "@PollTitleKey", DbType.AnsiString, pollTitleKey);
			IDataReader reader = null;
			TList<PollTitles> rows = new TList<PollTitles>();
			
			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByPollTitleKey", rows));
				if (transactionManager == null)
				{
					reader = Utility.ExecuteReader(database, commandWrapper);	
				}
				else
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
			
				PollTitlesProviderBaseCore.Fill(reader, rows, start, pageLength);
				count = -1;
				
				if(reader.NextResult())
				{
					// read out the total count
					if(reader.Read())
					{
						count = reader.GetInt32(0);
					}
				}
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByPollTitleKey", rows));
			}
			finally
			{
				if (reader != null) 
					reader.Close();
				commandWrapper = null;
			}			
			return rows;
		}
		
		/// <summary>
		///	This method wrap the '<c>PollTitles_GetByPollTitleTitle</c>' stored procedure.
		/// </summary>
		/// <param name="transactionManager">A <see cref="galvaren.Data.TransactionManager"/> object.</param>
		/// <param name="pollTitleTitle"> A <c>string</c> object.</param>
		/// <remarks><para>Encapsulates the 'PollTitles_GetByPollTitleTitle' stored procedure.
		/// </para></remarks>
		/// <returns>Returns a <see cref="TList"/> object.</returns>
		/// <seealso cref="galvaren.Data.TransactionManager"/>
		public override TList<PollTitles> GetByPollTitleTitle(TransactionManager transactionManager, System.String pollTitleTitle, int start, int pageLength, out int count)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.PollTitles_GetByPollTitleTitle", _useStoredProcedure);

			database.AddInParameter(commandWrapper, "@PollTitleTitle", DbType.String, pollTitleTitle);
			IDataReader reader = null;
			TList<PollTitles> rows = new TList<PollTitles>();
			
			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByPollTitleTitle", rows));
				if (transactionManager == null)
				{
					reader = Utility.ExecuteReader(database, commandWrapper);	
				}
				else
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
			
				PollTitlesProviderBaseCore.Fill(reader, rows, start, pageLength);
				count = -1;
				
				if(reader.NextResult())
				{
					// read out the total count
					if(reader.Read())
					{
						count = reader.GetInt32(0);
					}
				}
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByPollTitleTitle", rows));
			}
			finally
			{
				if (reader != null) 
					reader.Close();
				commandWrapper = null;
			}			
			return rows;
		}
		
		/// <summary>
		///	This method wrap the '<c>PollTitles_GetByPollTitleIsNeed</c>' stored procedure.
		/// </summary>
		/// <param name="transactionManager">A <see cref="galvaren.Data.TransactionManager"/> object.</param>
		/// <param name="pollTitleIsNeed"> A <c>System.Nullable<System.Boolean></c> object.</param>
		/// <remarks><para>Encapsulates the 'PollTitles_GetByPollTitleIsNeed' stored procedure.
		/// </para></remarks>
		/// <returns>Returns a <see cref="TList"/> object.</returns>
		/// <seealso cref="galvaren.Data.TransactionManager"/>
		public override TList<PollTitles> GetByPollTitleIsNeed(TransactionManager transactionManager, System.Nullable<System.Boolean> pollTitleIsNeed, int start, int pageLength, out int count)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.PollTitles_GetByPollTitleIsNeed", _useStoredProcedure);

			database.AddInParameter(commandWrapper, "@PollTitleIsNeed", DbType.Boolean, pollTitleIsNeed);
			IDataReader reader = null;
			TList<PollTitles> rows = new TList<PollTitles>();
			
			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByPollTitleIsNeed", rows));
				if (transactionManager == null)
				{
					reader = Utility.ExecuteReader(database, commandWrapper);	
				}
				else
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
			
				PollTitlesProviderBaseCore.Fill(reader, rows, start, pageLength);
				count = -1;
				
				if(reader.NextResult())
				{
					// read out the total count
					if(reader.Read())
					{
						count = reader.GetInt32(0);
					}
				}
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByPollTitleIsNeed", rows));
			}
			finally
			{
				if (reader != null) 
					reader.Close();
				commandWrapper = null;
			}			
			return rows;
		}
		
		/// <summary>
		///	This method wrap the '<c>PollTitles_GetByPollTitleIsCheck</c>' stored procedure.
		/// </summary>
		/// <param name="transactionManager">A <see cref="galvaren.Data.TransactionManager"/> object.</param>
		/// <param name="pollTitleIsCheck"> A <c>System.Nullable<System.Boolean></c> object.</param>
		/// <remarks><para>Encapsulates the 'PollTitles_GetByPollTitleIsCheck' stored procedure.
		/// </para></remarks>
		/// <returns>Returns a <see cref="TList"/> object.</returns>
		/// <seealso cref="galvaren.Data.TransactionManager"/>
		public override TList<PollTitles> GetByPollTitleIsCheck(TransactionManager transactionManager, System.Nullable<System.Boolean> pollTitleIsCheck, int start, int pageLength, out int count)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.PollTitles_GetByPollTitleIsCheck", _useStoredProcedure);

			database.AddInParameter(commandWrapper, "@PollTitleIsCheck", DbType.Boolean, pollTitleIsCheck);
			IDataReader reader = null;
			TList<PollTitles> rows = new TList<PollTitles>();
			
			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByPollTitleIsCheck", rows));
				if (transactionManager == null)
				{
					reader = Utility.ExecuteReader(database, commandWrapper);	
				}
				else
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
			
				PollTitlesProviderBaseCore.Fill(reader, rows, start, pageLength);
				count = -1;
				
				if(reader.NextResult())
				{
					// read out the total count
					if(reader.Read())
					{
						count = reader.GetInt32(0);
					}
				}
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByPollTitleIsCheck", rows));
			}
			finally
			{
				if (reader != null) 
					reader.Close();
				commandWrapper = null;
			}			
			return rows;
		}
		

		#endregion
	
		#region BulkInsert
	
		/// <summary>
		/// Bulk Inserts rows into the table using the <see cref="System.Data.SqlClient.SqlBulkCopy"/> object.
		/// </summary>
		/// <param name="transactionManager">A <see cref="galvaren.Data.TransactionManager"/> object.</param>		
		/// <param name="entities">
		///		A <see cref="TList{T}"/> of '<see cref="PollTitles"/>' class type.
		/// </param>
		public override void BulkInsert(TransactionManager transactionManager, TList<PollTitles> entities)
		{
			SqlBulkCopy bulkCopy = null;
			
			// An open transaction is reused through its own connection, so the copied rows commit
			// or roll back together with the rest of that transaction. Without one, SqlBulkCopy
			// opens its own connection from the connection string.
			if (transactionManager != null && transactionManager.IsOpen)
			
			{
				SqlConnection conn = transactionManager.TransactionObject.Connection as SqlConnection;
				SqlTransaction _transaction = transactionManager.TransactionObject as SqlTransaction;
				// CheckConstraints makes the server enforce the table's check and foreign key
				// constraints during the copy. A violating row fails the whole WriteToServer call.
				bulkCopy = new SqlBulkCopy(conn, SqlBulkCopyOptions.CheckConstraints, _transaction);
			}
			else
			{
				bulkCopy = new SqlBulkCopy(_connectionString, SqlBulkCopyOptions.CheckConstraints);
			}
			
			// The timeout is in seconds, so a copy running longer than 6 minutes is aborted.
			bulkCopy.BulkCopyTimeout = 360;
			bulkCopy.DestinationTableName = "PollTitles";
			
			// First, we create a table that mimics the DB design
			System.Data.DataTable dataTable = new System.Data.DataTable();
			
			DataColumn column;
			DataRow row;
            
			// These names must match the destination table's columns. The mappings below pair each
			// DataTable column with the table column of the same name.
			column = dataTable.Columns.Add("PollTitleID", typeof(System.Guid));
			column.AllowDBNull = false;
			
			column = dataTable.Columns.Add("PollCategoryID", typeof(System.Guid));
			column.AllowDBNull = true;
			
			column = dataTable.Columns.Add("PollTitleTitle", typeof(System.String));
			column.AllowDBNull = true;
			
			column = dataTable.Columns.Add("PollTitleKey", typeof(System.String));
			column.AllowDBNull = true;
			
			column = dataTable.Columns.Add("PollTitleDescription", typeof(System.String));
			column.AllowDBNull = true;
			
			column = dataTable.Columns.Add("PollTitleIsNeed", typeof(System.Boolean));
			column.AllowDBNull = true;
			
			column = dataTable.Columns.Add("PollTitleIsCheck", typeof(System.Boolean));
			column.AllowDBNull = true;
			
            bulkCopy.ColumnMappings.Add("PollTitleID", "PollTitleID");
            bulkCopy.ColumnMappings.Add("PollCategoryID", "PollCategoryID");
            bulkCopy.ColumnMappings.Add("PollTitleTitle", "PollTitleTitle");
            bulkCopy.ColumnMappings.Add("PollTitleKey", "PollTitleKey");
            bulkCopy.ColumnMappings.Add("PollTitleDescription", "PollTitleDescription");
            bulkCopy.ColumnMappings.Add("PollTitleIsNeed", "PollTitleIsNeed");
            bulkCopy.ColumnMappings.Add("PollTitleIsCheck", "PollTitleIsCheck");
            
			// Then we fill the DataTable with our objects
			foreach (PollTitles entity in entities)
			{
				// Only entities in the Added state are copied. Unchanged, modified or deleted
				// entities in the list are ignored here.
				if(entity.EntityState == EntityState.Added)
				{
					row = dataTable.NewRow();
			
					row["PollTitleID"] = entity.PollTitleId;
					// Nullable values without a value become DBNull, because a DataRow cell does
					// not take a null Nullable as a database null.
					row["PollCategoryID"] = entity.PollCategoryId.HasValue ? (object) entity.PollCategoryId : System.DBNull.Value;
					row["PollTitleTitle"] = entity.PollTitleTitle;
					row["PollTitleKey"] = entity.PollTitleKey;
					row["PollTitleDescription"] = entity.PollTitleDescription;
					row["PollTitleIsNeed"] = entity.PollTitleIsNeed.HasValue ? (object) entity.PollTitleIsNeed : System.DBNull.Value;
					row["PollTitleIsCheck"] = entity.PollTitleIsCheck.HasValue ? (object) entity.PollTitleIsCheck : System.DBNull.Value;
					dataTable.Rows.Add(row);
				}
			}

			// Close runs even when the copy fails, which releases the connection SqlBulkCopy
			// opened for itself.
			try
			{
				bulkCopy.WriteToServer(dataTable);
			}
			finally
			{
				bulkCopy.Close();
			}
			// This second pass runs only after WriteToServer returns, so a failed copy throws
			// first and leaves every entity still marked Added.
			foreach (PollTitles entity in entities)
			{
				if(entity.EntityState == EntityState.Added)
					{
							entity.AcceptChanges();
					}
				}
		}
		#endregion
		
		#region Insert Methods
	
		/// <summary>
		///	Inserts a galvaren.Entities.PollTitles object using a SqlCommand object.
		/// </summary>
		/// <param name="transactionManager">A <see cref="galvaren.Data.TransactionManager"/> object.</param>
		/// <param name="entity">PollTitles object.</param>
		/// <remarks>After inserting into the datasource, the galvaren.Entities.PollTitles object.</remarks>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool Insert(TransactionManager transactionManager, PollTitles entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.PollTitles_Insert", _useStoredProcedure);
			database.AddInParameter(commandWrapper, "@PollTitleId", DbType.Guid, entity.PollTitleId);
			// A missing Nullable value is sent as DBNull rather than as a null reference.
			database.AddInParameter(commandWrapper, "@PollCategoryId", DbType.Guid, entity.PollCategoryId.HasValue ? (object) entity.PollCategoryId : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@PollTitleTitle", DbType.String, entity.PollTitleTitle);
			// The key is sent as AnsiString, the same type Find uses for @PollTitleKey.
			database.AddInParameter(commandWrapper, "@PollTitleKey", DbType.AnsiString, entity.PollTitleKey);
			database.AddInParameter(commandWrapper, "@PollTitleDescription", DbType.String, entity.PollTitleDescription);
			database.AddInParameter(commandWrapper, "@PollTitleIsNeed", DbType.Boolean, entity.PollTitleIsNeed.HasValue ? (object) entity.PollTitleIsNeed : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@PollTitleIsCheck", DbType.Boolean, entity.PollTitleIsCheck.HasValue ? (object) entity.PollTitleIsCheck : System.DBNull.Value);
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
			// The original key is aligned with the key just written. A later Update then passes
			// @OriginalPollTitleId equal to the stored row's key.
			entity.OriginalPollTitleId = entity.PollTitleId;
			// AcceptChanges runs whatever results holds. The entity is marked unchanged even when
			// no row was inserted, and the return value is the only signal.
			entity.AcceptChanges();
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));			
				
			return (bool) Convert.ToBoolean(results);
		}
		
		#endregion
		
		#region Update Methods
	
		/// <summary>
		///	Updates a galvaren.Entities.PollTitles object using a CommandProcedure object.
		/// </summary>
		/// <param name="transactionManager">A <see cref="galvaren.Data.TransactionManager"/> object.</param>
		/// <param name="entity">PollTitles object.</param>
		/// <remarks>After updating the datasource, the galvaren.Entities.PollTitles object. This version has no timestamp/concurrency column(s) in the where clause.</remarks>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool Update(TransactionManager transactionManager, PollTitles entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.PollTitles_Update", _useStoredProcedure);
			database.AddInParameter(commandWrapper, "@PollTitleId", DbType.Guid, entity.PollTitleId);
			// Both the current and the original key are sent. The procedure can then find the row
			// even when PollTitleId itself was changed on the entity.
			database.AddInParameter(commandWrapper, "@OriginalPollTitleId", DbType.Guid, entity.OriginalPollTitleId);
			database.AddInParameter(commandWrapper, "@PollCategoryId", DbType.Guid, entity.PollCategoryId.HasValue ? (object) entity.PollCategoryId : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@PollTitleTitle", DbType.String, entity.PollTitleTitle);
			database.AddInParameter(commandWrapper, "@PollTitleKey", DbType.AnsiString, entity.PollTitleKey);
			database.AddInParameter(commandWrapper, "@PollTitleDescription", DbType.String, entity.PollTitleDescription);
			database.AddInParameter(commandWrapper, "@PollTitleIsNeed", DbType.Boolean, entity.PollTitleIsNeed.HasValue ? (object) entity.PollTitleIsNeed : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@PollTitleIsCheck", DbType.Boolean, entity.PollTitleIsCheck.HasValue ? (object) entity.PollTitleIsCheck : System.DBNull.Value);
			int results = 0;
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));			
			if (transactionManager == null)
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}			
			
			// The updated entity is removed from tracking by its own key, so a cached copy is not
			// handed out in place of the new values.
			if (DataRepository.Provider.EnableEntityTracking)
			EntityManager.StopTracking(entity.EntityTrackingKey);
						
			// After a successful round trip the new key becomes the original key for the next
			// update.
			entity.OriginalPollTitleId = entity.PollTitleId;
			entity.AcceptChanges();
			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));			
			
			return (bool) Convert.ToBoolean(results);
		}
		
		#endregion
	}
}
