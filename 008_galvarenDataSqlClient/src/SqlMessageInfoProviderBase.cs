using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Security.Permissions;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Microsoft.Practices.EnterpriseLibrary.Data.Sql;
using galvaren.Data;
using galvaren.Data.Bases;
using galvaren.Entities;

namespace galvaren.Data.SqlClient
{
    /// <summary>
    ///     This class is the base class for any <see cref="MessageInfoProviderBase"/> implementation. It exposes properties specific 
    ///		to the SqlClient implementation of DAL to set and get ConnectionString and other properties.
    /// </summary>
    public abstract class SqlMessageInfoProviderBase : MessageInfoProviderBase
    {
        #region Variable Declarations

        /// <summary>
        /// Null until set through the constructor or the property.
        /// </summary>
        private string _connectionString = null;

        private bool _useStoredProcedure;

        private string _providerInvariantName = null;

        #endregion

        #region Constructors

		/// <summary>
		///  Initializes a new instance of the <see cref="SqlMessageInfoProviderBase"/> class.
		/// </summary>
        public SqlMessageInfoProviderBase()
        {
        }

		/// <summary>
		///  Initializes a new instance of the <see cref="SqlMessageInfoProviderBase"/> class.
		/// </summary>
		/// <param name="connectionString">Database connection string</param>
		/// <param name="useStoredProcedure">Sets flag indicating whether to perform database operations using Stored Procedures or using Text Query.</param>
		/// <param name="providerInvariantName">Name of the ADO.NET data provider. For SQL Server data provider its <c>System.Data.SqlClient</c></param>
        public SqlMessageInfoProviderBase(string connectionString, bool useStoredProcedure, string providerInvariantName)
        {
            this._connectionString = connectionString;
            this._providerInvariantName = providerInvariantName;
            
            this._useStoredProcedure = useStoredProcedure;
        }

        #endregion

        #region Properties

		/// <summary>
		///		Gets or sets the ConnectionString
		/// </summary>
		/// <value>The connection string.</value>
		/// <remarks>Gets or sets the connection string.</remarks>
        public string ConnectionString
        {
            // Read each time a method creates its SqlDatabase or SqlBulkCopy, so a change applies
            // from the next call.
            get { return _connectionString; }
            set { _connectionString = value; }
        }

		/// <summary>
		///		Gets or sets a boolean indicating whether the database operations using Stored Procedures or SQL Query Text
		/// </summary>
		/// <value>
		/// <c>true</c> if use stored procedure; otherwise, <c>false</c>.
		/// </value>
		/// <remarks>Gets or sets flag indicating whether to perform database operations using Stored Procedures or using Text Query.</remarks>
        public bool UseStoredProcedure
        {
            get { return _useStoredProcedure; }
            // Read by every data method here except the dynamic Find and BulkInsert.
            set { _useStoredProcedure = value; }
        }

		/// <summary>
		///		Gets or sets the name of the Provider (for e.g. System.Data.SqlClient)
		/// </summary>
		/// <value>The name of the data provider.</value>
		/// <remarks>Gets or sets name of the ADO.NET data provider. For SQL Server data provider its <c>System.Data.SqlClient</c></remarks>
        public string ProviderInvariantName
        {
            get { return _providerInvariantName; }
            set { _providerInvariantName = value; }
        }

        #endregion

        #region Delete Methods

        #region Delete - PK - 
        
		/// <summary> 
		///	Deletes a row from the DataSource.
		/// </summary>
		/// <remarks>
		/// This method is generated from the database's stored procedure.
		/// If the exec stored procedure has an identifier of <c>'dbo.MessageInfo_Delete'</c>, 
		/// this overload is custom-generated.
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object</param>
		/// <param name="messageId">Message主键</param> 
		/// <returns>Returns true if operation is successful.</returns>		
		/// <exception cref="System.Configuration.Provider.ProviderException"></exception>
		/// <exception cref="System.Data.DataException"></exception>
		/// <exception cref="System.Data.SqlClient.SqlException"></exception>
        public override bool Delete(TransactionManager transactionManager, System.Guid messageId)
        {		
		    // Each call builds its own SqlDatabase from the current connection string.
		    Database database = new SqlDatabase(_connectionString);
            DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.MessageInfo_Delete", this._useStoredProcedure);
			database.AddInParameter(commandWrapper, "@MessageId", DbType.Guid, messageId);
            // Raised after all parameters are added, so handlers see the complete command.
            OnDataRequesting(new CommandEventArgs(commandWrapper, "Delete"));
            int results = 0;
            // With a transaction manager the command runs within its transaction; otherwise it
            // runs through database alone.
            if (transactionManager != null)
            {
                results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
            }
            else
            {
                results = Utility.ExecuteNonQuery(database, commandWrapper);
            }
			// This runs whether or not a row was deleted. The key is built from the MessageInfo
			// type and messageId.
			if( DataRepository.Provider.EnableEntityTracking)
			{
				string entityKey = EntityLocator.ConstructKeyFromPkItems(typeof(galvaren.Entities.MessageInfo),messageId);
				EntityManager.StopTracking(entityKey);
			}
			// Raised before the result is checked, so handlers are notified even when no row was
			// deleted.
			OnDataRequested(new CommandEventArgs(commandWrapper, "Delete"));
	        // Zero affected rows gives false, and any other count, including more than one, gives
	        // true.
	        if (results == 0) return false;
			commandWrapper = null;
	        return Convert.ToBoolean(results);					
        }
        #endregion
		
        #endregion Delete Methods

		#region Find Methods

		// This method is a custom method. Returns TList<MessageInfo>
		/// <summary> 
		///	Builds a <see cref="TList{MessageInfo}"/> object from a 'Text' Query.
		/// </summary>
		/// <remarks>
		/// Sample Where Clause: <c>string whereClause = "LastName = 'Smith' and FirstName = 'John'";</c>
		/// Sample Where Clause: <c>string whereClause = "AccountName = 'Google' or AccountName = 'Yahoo'";</c>
		/// <para>If "OR" is present in the where clause it uses a different parameter collection than "AND" join.</para>
		/// <para>Multiple criteria with the same column name joined with an "OR" is not supported.</para>
		/// <para>You must return an empty instance of the list even if there are no records in the database.  
		/// If you return null, most of the providers will break except the XmlProviders.  
		/// Check other non-generated List methods that return TList objects.</para>
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="whereClause">Text query condition.</param>
		/// <param name="start">Indicates the starting row number.</param>
		/// <param name="pageLength">Number of rows to be returned.</param>
		/// <param name="count">Output param that returns Total rows for query if available.</param>		
		/// <returns>Returns a typed collection of TList{MessageInfo} class.</returns>
		public override TList<MessageInfo> Find(TransactionManager transactionManager, string whereClause, int start, int pageLength, out int count)
		{
	        count = -1;
			
			// Any semicolon in the clause returns an empty list at once, without touching the
			// database, and count stays -1. A null clause throws here.
			if (whereClause.IndexOf(";") > -1) return new TList<MessageInfo>();
			
			SqlDatabase database = new SqlDatabase(_connectionString);
            DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper((Database)database, "dbo.MessageInfo_Find", this._useStoredProcedure);
	        
			// Check for 'OR' condition
			bool findOR = false;
			// Only the upper-case " OR " with single spaces counts, and a match at position 0 does
			// not, because the test is greater than zero. The split below recognises only the same
			// upper-case " AND " and " OR " separators.
			findOR = whereClause.IndexOf(" OR ") > 0;
			if (findOR) findOR = true;
			
			database.AddInParameter(commandWrapper, "@SearchUsingOR", DbType.Boolean, findOR);
			// Every column parameter starts as DBNull, and only columns named in the clause are
			// overwritten below. Unnamed columns therefore reach the procedure as null. A column
			// named twice keeps the last value set.
			database.AddInParameter(commandWrapper, "@MessageId", DbType.Guid, System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@MsgName", DbType.String, System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@MsgGender", DbType.Boolean, System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@MsgNickname", DbType.String, System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@MsgPhone", DbType.String, System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@MsgEmail", DbType.String, System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@MsgQq", DbType.String, System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@MsgWebsite", DbType.String, System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@MsgTitle", DbType.String, System.DBNull.Value);
			// MsgContent and MsgReplayContent are sent as AnsiString, unlike the other text
			// columns.
			database.AddInParameter(commandWrapper, "@MsgContent", DbType.AnsiString, System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@MsgIsEmail", DbType.Boolean, System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@MsgCreateTime", DbType.DateTime, System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@MsgReplayContent", DbType.AnsiString, System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@MsgReplayTime", DbType.DateTime, System.DBNull.Value);

			
			// parse the where clause
			string whereCondition = whereClause.Replace(" AND ", "|").Replace(" OR ", "|");
			// Lower-casing applies to the values as well as the column names, so every string
			// value reaches the procedure in lower case, as "smith" in the example below.
			string[] searchConditions = whereCondition.ToLower().Split('|');
			char[] equalDelim = {'='};
			char[] trimDelim = {'\''};
			
			// A condition naming an unknown column throws ArgumentException before any database
			// call. A messageid value that is not a valid Guid fails in the Guid constructor.
			foreach(string searchCondition in searchConditions)
			{
			
				// Each branch matches a lower-cased column name followed by a space or '='. The
				// number passed to Remove is that name's length, so renaming a column means
				// changing both. Worked example: " MsgName = 'Smith'" is lowered to " msgname =
				// 'smith'". Trim gives "msgname = 'smith'", Remove(0,7) gives " = 'smith'", and
				// the remaining trims leave smith.
				if(searchCondition.Trim().StartsWith("messageid ") || searchCondition.Trim().StartsWith("messageid="))
					database.SetParameterValue(commandWrapper, "@MessageId", new System.Guid(searchCondition.Trim().Remove(0,9).Trim().TrimStart(equalDelim).Trim().Trim(trimDelim)));
				else if(searchCondition.Trim().StartsWith("msgname ") || searchCondition.Trim().StartsWith("msgname="))
					database.SetParameterValue(commandWrapper, "@MsgName", searchCondition.Trim().Remove(0,7).Trim().TrimStart(equalDelim).Trim().Trim(trimDelim));
				else if(searchCondition.Trim().StartsWith("msggender ") || searchCondition.Trim().StartsWith("msggender="))
					database.SetParameterValue(commandWrapper, "@MsgGender", searchCondition.Trim().Remove(0,9).Trim().TrimStart(equalDelim).Trim().Trim(trimDelim));
				else if(searchCondition.Trim().StartsWith("msgnickname ") || searchCondition.Trim().StartsWith("msgnickname="))
					database.SetParameterValue(commandWrapper, "@MsgNickname", searchCondition.Trim().Remove(0,11).Trim().TrimStart(equalDelim).Trim().Trim(trimDelim));
				else if(searchCondition.Trim().StartsWith("msgphone ") || searchCondition.Trim().StartsWith("msgphone="))
					database.SetParameterValue(commandWrapper, "@MsgPhone", searchCondition.Trim().Remove(0,8).Trim().TrimStart(equalDelim).Trim().Trim(trimDelim));
				else if(searchCondition.Trim().StartsWith("msgemail ") || searchCondition.Trim().StartsWith("msgemail="))
					database.SetParameterValue(commandWrapper, "@MsgEmail", searchCondition.Trim().Remove(0,8).Trim().TrimStart(equalDelim).Trim().Trim(trimDelim));
				else if(searchCondition.Trim().StartsWith("msgqq ") || searchCondition.Trim().StartsWith("msgqq="))
					database.SetParameterValue(commandWrapper, "@MsgQq", searchCondition.Trim().Remove(0,5).Trim().TrimStart(equalDelim).Trim().Trim(trimDelim));
				else if(searchCondition.Trim().StartsWith("msgwebsite ") || searchCondition.Trim().StartsWith("msgwebsite="))
					database.SetParameterValue(commandWrapper, "@MsgWebsite", searchCondition.Trim().Remove(0,10).Trim().TrimStart(equalDelim).Trim().Trim(trimDelim));
				else if(searchCondition.Trim().StartsWith("msgtitle ") || searchCondition.Trim().StartsWith("msgtitle="))
					database.SetParameterValue(commandWrapper, "@MsgTitle", searchCondition.Trim().Remove(0,8).Trim().TrimStart(equalDelim).Trim().Trim(trimDelim));
				else if(searchCondition.Trim().StartsWith("msgcontent ") || searchCondition.Trim().StartsWith("msgcontent="))
					database.SetParameterValue(commandWrapper, "@MsgContent", searchCondition.Trim().Remove(0,10).Trim().TrimStart(equalDelim).Trim().Trim(trimDelim));
				else if(searchCondition.Trim().StartsWith("msgisemail ") || searchCondition.Trim().StartsWith("msgisemail="))
					database.SetParameterValue(commandWrapper, "@MsgIsEmail", searchCondition.Trim().Remove(0,10).Trim().TrimStart(equalDelim).Trim().Trim(trimDelim));
				else if(searchCondition.Trim().StartsWith("msgcreatetime ") || searchCondition.Trim().StartsWith("msgcreatetime="))
					database.SetParameterValue(commandWrapper, "@MsgCreateTime", searchCondition.Trim().Remove(0,13).Trim().TrimStart(equalDelim).Trim().Trim(trimDelim));
				else if(searchCondition.Trim().StartsWith("msgreplaycontent ") || searchCondition.Trim().StartsWith("msgreplaycontent="))
					database.SetParameterValue(commandWrapper, "@MsgReplayContent", searchCondition.Trim().Remove(0,16).Trim().TrimStart(equalDelim).Trim().Trim(trimDelim));
				else if(searchCondition.Trim().StartsWith("msgreplaytime ") || searchCondition.Trim().StartsWith("msgreplaytime="))
					database.SetParameterValue(commandWrapper, "@MsgReplayTime", searchCondition.Trim().Remove(0,13).Trim().TrimStart(equalDelim).Trim().Trim(trimDelim));
				else throw new ArgumentException("Unable to use this part of the where clause in this version of Find: " + searchCondition);

			}

	        IDataReader reader = null;

			// The list is created before the call, so an empty list is returned when no rows
			// match, never null, as the remarks require.
			TList<MessageInfo> tmp = new TList<MessageInfo>();
	        try
	        {
                // OnDataRequesting sees the still empty list and OnDataRequested sees it filled.
                // If execution or Fill throws, OnDataRequested is not raised, but finally still
                // closes the reader.
                OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", tmp));

				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				// Here start and pageLength go to Fill, because this command carries no paging
				// parameters.
				MessageInfoProviderBaseCore.Fill(reader, tmp, start, pageLength);

                // When a second result set is present, the first column of its first row is taken
                // as the total count. Otherwise count stays -1.
                if (reader.NextResult())
                {
                    if (reader.Read())
                    {
                        count = reader.GetInt32(0);
                    }
                }
                
                OnDataRequested(new CommandEventArgs(commandWrapper, "Find", tmp));
            }
            finally
	        {
				if (reader != null) reader.Close();
		        commandWrapper = null;
	        }	
			return tmp;
		}

		// This method is a dynamic method. Returns TList<MessageInfo>
		/// <summary> 
		///	Builds a <see cref="TList{MessageInfo}"/> object from a dynamic Parameter Collection joined by an 'Or' operator.
		/// </summary>
		/// <remarks>
		/// <for>MyParameterCollection param = new MyParameterCollection();</for>
		/// <for>param.Add(paramObj1);</for>
		/// <for>param.Add(paramObj2);</for>
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="parameters">A dynamic <see cref="IFilterParameterCollection"/> object. Where Parameters can be of types - string, int, System.DateTime or bool.</param>
		/// <param name="orderBy">The order by expression.</param>
		/// <param name="start">Indicates the starting row number.</param>
		/// <param name="pageLength">Number of rows to be returned.</param>
		/// <param name="count">Output param that returns Total rows for query if available.</param>		
		/// <returns>Returns a typed collection of TList{MessageInfo} class.</returns>
		public override TList<MessageInfo> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy, int start, int pageLength, out int count)
		{
	        SqlFilterParameterCollection collection = null;
			
			// A null collection means an empty filter, not an exception.
			if (parameters == null) collection = new SqlFilterParameterCollection();
			else
				collection = parameters.GetParameters();
				
			SqlDatabase database = new SqlDatabase(_connectionString);
			// The filter collection, orderBy, start and pageLength all go to the command builder
			// here, and _useStoredProcedure is not consulted.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.MessageInfo_Find_Dynamic", typeof(MessageInfoColumn), collection, orderBy, start , pageLength);
												
                for (int j = 0; j < collection.Count; j++)
                {
					// Each filter value is bound with the name and DbType the collection reports.
					database.AddInParameter(commandWrapper, collection[j].Name, collection[j].DbType, collection[j].GetValue());
                }
            

	        IDataReader reader = null;
	
		    TList<MessageInfo> tmp = new TList<MessageInfo>();
	        try
	        {
                OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", tmp));
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				// All returned rows are kept, because start and pageLength were already handed to
				// the command builder rather than to Fill.
				MessageInfoProviderBaseCore.Fill(reader, tmp, 0, int.MaxValue);
                
				// count defaults to the number of rows in this page. It is replaced by the total
				// only when a second result set supplies one.
				count = tmp.Count;

                if (reader.NextResult())
                {
                    if (reader.Read())
                    {
                        count = reader.GetInt32(0);
                    }
                }
                OnDataRequested(new CommandEventArgs(commandWrapper, "Find", tmp));
            }
            finally
	        {
				if (reader != null) reader.Close();
		        commandWrapper = null;
	        }
			return tmp;
		}
		
		#endregion

		#region Get By Index Methods
		
		#region GetAll

		/// <summary> 
		///	Gets All rows from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="start">Indicates the starting row number.</param>
		/// <param name="pageLength">Number of rows to be returned.</param>
		/// <param name="count">Output param that returns Total rows for query if available.</param>
		/// <returns>Returns a typed collection of TList{MessageInfo} class.</returns>		
		/// <exception cref="System.Configuration.Provider.ProviderException"></exception>
		/// <exception cref="System.Data.DataException"></exception>
		/// <exception cref="System.Data.SqlClient.SqlException"></exception>
        public override TList<MessageInfo> GetAll(TransactionManager transactionManager, int start, int pageLength, out int count)
        {			
	        Database database = new SqlDatabase(_connectionString);
            DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.MessageInfo_Get_List", _useStoredProcedure);
	        
	        IDataReader reader = null;
	        
			TList<MessageInfo> tmp = new TList<MessageInfo>();
	        try
	        {
                OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", tmp));
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				MessageInfoProviderBaseCore.Fill(reader, tmp, start, pageLength);
                
				// count is -1 unless a second result set supplies a total. GetAll passes no
				// parameters.
				count = -1;
				
                if (reader.NextResult())
                {
                    if (reader.Read())
                    {
                        count = reader.GetInt32(0);
                    }
                }
                OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", tmp));
            }
            finally
	        {
				if (reader != null) reader.Close();
		        commandWrapper = null;
	        }
			return tmp;
        }
        #endregion
        
		#region GetPaged

		/// <summary> 
		/// 	Gets the Paged rows from the DataSource.
		/// </summary>
		/// <remarks>
		/// if <c>WhereClause</c> or <c>OrderBy</c> parameter value for SQL Query has single quote characters (\'),
		/// the single quote characters must be replaced with two single quote characters(\'\').
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="whereClause">The WHERE SQL clause that specifies conditions for the rows returned by a query. Can be empty or null.</param>
		/// <param name="orderBy">The ORDER BY SQL clause that specified the sort order of the rows within the cursor. Can be empty or null.</param>
		/// <param name="start">Indicates the starting row number.</param>
		/// <param name="pageLength">Number of rows to be returned.</param>
		/// <param name="count">Output param that returns Total rows for query if available.</param>
		/// <returns>Returns a typed collection of TList{MessageInfo} class.</returns>		
		/// <exception cref="System.Configuration.Provider.ProviderException"></exception>
		/// <exception cref="System.Data.DataException"></exception>
		/// <exception cref="System.Data.SqlClient.SqlException"></exception>
        public override TList<MessageInfo> GetPaged(TransactionManager transactionManager, string whereClause, string orderBy, int start, int pageLength, out int count)
        {	
			Database database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.MessageInfo_GetPaged", _useStoredProcedure);
			 
			if (commandWrapper.CommandType == CommandType.Text &&
				commandWrapper.CommandText != null)
			{
				// This applies only to text commands. Every occurrence of SqlUtil.PAGE_INDEX gets
				// the same 8 hex characters appended, so references within one command text still
				// match each other but differ between calls. "N" formatting yields 32 hex digits
				// with no hyphens, and the first 8 are kept.
				commandWrapper.CommandText = commandWrapper.CommandText.Replace(SqlUtil.PAGE_INDEX, SqlUtil.PAGE_INDEX + Guid.NewGuid().ToString("N").Substring(0, 8));
			}

			database.AddInParameter(commandWrapper, "@WhereClause", DbType.String, whereClause);
	        database.AddInParameter(commandWrapper, "@OrderBy", DbType.String, orderBy);
	        // start is passed unchanged as @PageIndex.
	        database.AddInParameter(commandWrapper, "@PageIndex", DbType.Int32,  start);
	        database.AddInParameter(commandWrapper, "@PageSize", DbType.Int32,  pageLength);
	               
	        IDataReader reader = null;

			TList<MessageInfo> tmp = new TList<MessageInfo>();
	        try
	        {
                OnDataRequesting(new CommandEventArgs(commandWrapper, "GetPaged", tmp));
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				// Every returned row is kept, because start and pageLength were already sent as
				// @PageIndex and @PageSize. count likewise defaults to the rows returned.
				MessageInfoProviderBaseCore.Fill(reader, tmp, 0, int.MaxValue);
				
                count = tmp.Count;

                if (reader.NextResult())
                {
                    if (reader.Read())
                    {
                        count = reader.GetInt32(0);
                    }
                }
                OnDataRequested(new CommandEventArgs(commandWrapper, "GetPaged", tmp));
            }
            catch (Exception)
            {
                // Rethrows unchanged with the original stack trace, and finally still closes the
                // reader.
                throw;
            }
            finally
	        {
				if (reader != null) reader.Close();
		        commandWrapper = null;
	        }
			
			return tmp;
        }
        #endregion
        
		#region GetByMessageId
		
		/// <summary> 
		///	Gets rows from the datasource based on the MESSAGEID index.<br/>
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="messageId">Message主键</param>
		/// <param name="start">Indicates the starting row number.</param>
		/// <param name="pageLength">Number of rows to be returned</param>
		/// <param name="count">Output param that returns Total rows for query if available</param>
		/// <remarks>This method is generated from the database's stored procedure.
		/// If the exec stored procedure has an identifier of <c>'dbo.MessageInfo_GetByMessageId'</c>, 
		/// this overload is custom-generated.</remarks>
		/// <returns>A <see cref="MessageInfo"/> class object.</returns>
		/// <exception cref="System.Configuration.Provider.ProviderException"></exception>
		/// <exception cref="System.Data.DataException"></exception>
		/// <exception cref="System.Data.SqlClient.SqlException"></exception>
		public override MessageInfo GetByMessageId(TransactionManager transactionManager, System.Guid messageId, int start, int pageLength, out int count)
		{		
			Database database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.MessageInfo_GetByMessageId", _useStoredProcedure);
			database.AddInParameter(commandWrapper, "@MessageId", DbType.Guid, messageId);
			IDataReader reader = null;
			TList<MessageInfo> tmp = new TList<MessageInfo>();
			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByMessageId", tmp));
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				MessageInfoProviderBaseCore.Fill(reader, tmp, start, pageLength);
				
				count = -1;
				if (reader.NextResult())
				{
					if (reader.Read())
					{
						count = reader.GetInt32(0);
					}
				}
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByMessageId", tmp));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			
			// One row yields the entity, none yields null, and more than one throws DataException.
			// Because start and pageLength are applied by Fill, a start past the only row also
			// yields null.
			if(tmp.Count == 1)
			{
				return tmp[0];
			}
			else if(tmp.Count == 0)
			{
				return null;
			}
			else
			{
				throw new DataException("Cannot find the unique instance of the class.");
			}				
		}		
		#endregion
		
        #endregion
        
		#region Insert Methods

        #region BulkInsert
        /// <summary>
        ///	Bulk inserts a collection of MessageInfo objects into the database using ADO.Net <see cref="SqlBulkCopy"/> class.
        /// </summary>
        /// <remarks>Bulk insert using <see cref="SqlBulkCopy"/> is only supported when connected to a SQL Server 2000 or higher database.</remarks>
        /// <param name="transactionManager">A <see cref="TransactionManager"/> object</param>
        /// <param name="entities">A <see cref="TList`MessageInfo"/> item.</param>		
        public override void BulkInsert(TransactionManager transactionManager, TList<MessageInfo> entities)
        {
            SqlBulkCopy bulkCopy = null;
            
            // An open transaction's connection and transaction are reused, so the copy joins that
            // transaction. Otherwise the copy opens its own connection from the connection string,
            // outside any transaction.
            if (transactionManager != null && transactionManager.IsOpen)
            {
                SqlConnection connection = transactionManager.TransactionObject.Connection as SqlConnection;
                SqlTransaction transaction = transactionManager.TransactionObject as SqlTransaction;
            
                // CheckConstraints makes the server check table constraints on the copied rows.
                bulkCopy = new SqlBulkCopy(connection, SqlBulkCopyOptions.CheckConstraints, transaction);
            }
            else
            {
                bulkCopy = new SqlBulkCopy(this._connectionString, SqlBulkCopyOptions.CheckConstraints);
            }
            
            // Timeout is in seconds.
            bulkCopy.BulkCopyTimeout = 360;
            bulkCopy.DestinationTableName = "MessageInfo";
            
            DataTable dataTable = new DataTable();
            
            // These DataTable column names, such as "MessageID" and "MsgQQ", differ in case from
            // the parameter names used elsewhere. The mappings below pair them by name.
            DataColumn MessageIdDataColumn = dataTable.Columns.Add("MessageID", typeof(System.Guid));
			MessageIdDataColumn.AllowDBNull = false;			
			
            DataColumn MsgNameDataColumn = dataTable.Columns.Add("MsgName", typeof(string));
			MsgNameDataColumn.AllowDBNull = true;			
						
            DataColumn MsgGenderDataColumn = dataTable.Columns.Add("MsgGender", typeof(bool));
			MsgGenderDataColumn.AllowDBNull = true;			
						
            DataColumn MsgNicknameDataColumn = dataTable.Columns.Add("MsgNickname", typeof(string));
			MsgNicknameDataColumn.AllowDBNull = true;			
						
            DataColumn MsgPhoneDataColumn = dataTable.Columns.Add("MsgPhone", typeof(string));
			MsgPhoneDataColumn.AllowDBNull = true;			
						
            DataColumn MsgEmailDataColumn = dataTable.Columns.Add("MsgEmail", typeof(string));
			MsgEmailDataColumn.AllowDBNull = true;			
						
            DataColumn MsgQQDataColumn = dataTable.Columns.Add("MsgQQ", typeof(string));
			MsgQQDataColumn.AllowDBNull = true;			
						
            DataColumn MsgWebsiteDataColumn = dataTable.Columns.Add("MsgWebsite", typeof(string));
			MsgWebsiteDataColumn.AllowDBNull = true;			
						
            DataColumn MsgTitleDataColumn = dataTable.Columns.Add("MsgTitle", typeof(string));
			MsgTitleDataColumn.AllowDBNull = true;			
						
            DataColumn MsgContentDataColumn = dataTable.Columns.Add("MsgContent", typeof(string));
			MsgContentDataColumn.AllowDBNull = true;			
						
            DataColumn MsgIsEmailDataColumn = dataTable.Columns.Add("MsgIsEmail", typeof(bool));
			MsgIsEmailDataColumn.AllowDBNull = true;			
						
            DataColumn MsgCreateTimeDataColumn = dataTable.Columns.Add("MsgCreateTime", typeof(System.DateTime));
			MsgCreateTimeDataColumn.AllowDBNull = true;			
						
            DataColumn MsgReplayContentDataColumn = dataTable.Columns.Add("MsgReplayContent", typeof(string));
			MsgReplayContentDataColumn.AllowDBNull = true;			
						
            DataColumn MsgReplayTimeDataColumn = dataTable.Columns.Add("MsgReplayTime", typeof(System.DateTime));
			MsgReplayTimeDataColumn.AllowDBNull = true;			
						
		
            // Each mapping uses the same name for source and destination, so columns are matched
            // by name, not by position.
            bulkCopy.ColumnMappings.Add("MessageID", "MessageID");
            bulkCopy.ColumnMappings.Add("MsgName", "MsgName");
            bulkCopy.ColumnMappings.Add("MsgGender", "MsgGender");
            bulkCopy.ColumnMappings.Add("MsgNickname", "MsgNickname");
            bulkCopy.ColumnMappings.Add("MsgPhone", "MsgPhone");
            bulkCopy.ColumnMappings.Add("MsgEmail", "MsgEmail");
            bulkCopy.ColumnMappings.Add("MsgQQ", "MsgQQ");
            bulkCopy.ColumnMappings.Add("MsgWebsite", "MsgWebsite");
            bulkCopy.ColumnMappings.Add("MsgTitle", "MsgTitle");
            bulkCopy.ColumnMappings.Add("MsgContent", "MsgContent");
            bulkCopy.ColumnMappings.Add("MsgIsEmail", "MsgIsEmail");
            bulkCopy.ColumnMappings.Add("MsgCreateTime", "MsgCreateTime");
            bulkCopy.ColumnMappings.Add("MsgReplayContent", "MsgReplayContent");
            bulkCopy.ColumnMappings.Add("MsgReplayTime", "MsgReplayTime");
                        
			foreach (MessageInfo entity in entities)
			{
				// Only entities in the Added state are copied, and others are skipped without
				// error. An empty list, or one with no Added entities, still reaches WriteToServer
				// with an empty table.
				if (entity.EntityState == EntityState.Added)
				{
					DataRow row = dataTable.NewRow();
				
                    row["MessageID"] = entity.MessageId;
                    row["MsgName"] = entity.MsgName;
					// Nullable fields without a value are written as DBNull.
					if (entity.MsgGender.HasValue)
                    	row["MsgGender"] = entity.MsgGender;
					else
						row["MsgGender"] = DBNull.Value;
                    row["MsgNickname"] = entity.MsgNickname;
                    row["MsgPhone"] = entity.MsgPhone;
                    row["MsgEmail"] = entity.MsgEmail;
                    row["MsgQQ"] = entity.MsgQq;
                    row["MsgWebsite"] = entity.MsgWebsite;
                    row["MsgTitle"] = entity.MsgTitle;
                    row["MsgContent"] = entity.MsgContent;
					if (entity.MsgIsEmail.HasValue)
                    	row["MsgIsEmail"] = entity.MsgIsEmail;
					else
						row["MsgIsEmail"] = DBNull.Value;
					if (entity.MsgCreateTime.HasValue)
                    	row["MsgCreateTime"] = entity.MsgCreateTime;
					else
						row["MsgCreateTime"] = DBNull.Value;
                    row["MsgReplayContent"] = entity.MsgReplayContent;
					if (entity.MsgReplayTime.HasValue)
                    	row["MsgReplayTime"] = entity.MsgReplayTime;
					else
						row["MsgReplayTime"] = DBNull.Value;
                    dataTable.Rows.Add(row);
				}//if
			}//foreach
	        
            try
            {
                bulkCopy.WriteToServer(dataTable);
            }
            finally
            {
                // The copy is closed whether or not the write throws.
                bulkCopy.Close();
            }

            // Changes are accepted only after the write returns, so if it throws, every entity
            // keeps its Added state.
            foreach (MessageInfo entity in entities)
            {
                if (entity.EntityState == EntityState.Added)
                    entity.AcceptChanges();
            }//foreach
        }
        #endregion
		
		/// <summary>
		///	Inserts a MessageInfo object into the datasource using a stored procedure. 
		/// </summary>
		/// <remarks>Please use this method judiciously and only when you do not want to persist the changes 
		/// made to the object to the database immediately. Once you call this method on the object you cannot call 
		/// the <see cref="Update(MessageInfo entity)"/> method. The Insert() method must be called to 
		/// insert the object into the datasource.</remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object</param>
		/// <param name="entity">MessageInfo Object</param>
		/// <returns>Returns true if operation is successful.</returns>
		/// <exception cref="System.Configuration.Provider.ProviderException"></exception>
		/// <exception cref="System.Data.DataException"></exception>
		/// <exception cref="System.Data.SqlClient.SqlException"></exception>
		public override bool Insert(TransactionManager transactionManager, MessageInfo entity)
		{
	        Database database = new SqlDatabase(_connectionString);
	        DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.MessageInfo_Insert", _useStoredProcedure);
 			
			// The caller's MessageId is sent as given, and no key is generated here. Nullable
			// fields without a value are sent as DBNull.
			database.AddInParameter(commandWrapper, "@MessageId", DbType.Guid, entity.MessageId);
			database.AddInParameter(commandWrapper, "@MsgName", DbType.String, entity.MsgName);
			database.AddInParameter(commandWrapper, "@MsgGender", DbType.Boolean, (entity.MsgGender.HasValue ? (object) entity.MsgGender  : System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@MsgNickname", DbType.String, entity.MsgNickname);
			database.AddInParameter(commandWrapper, "@MsgPhone", DbType.String, entity.MsgPhone);
			database.AddInParameter(commandWrapper, "@MsgEmail", DbType.String, entity.MsgEmail);
			database.AddInParameter(commandWrapper, "@MsgQq", DbType.String, entity.MsgQq);
			database.AddInParameter(commandWrapper, "@MsgWebsite", DbType.String, entity.MsgWebsite);
			database.AddInParameter(commandWrapper, "@MsgTitle", DbType.String, entity.MsgTitle);
			database.AddInParameter(commandWrapper, "@MsgContent", DbType.AnsiString, entity.MsgContent);
			database.AddInParameter(commandWrapper, "@MsgIsEmail", DbType.Boolean, (entity.MsgIsEmail.HasValue ? (object) entity.MsgIsEmail  : System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@MsgCreateTime", DbType.DateTime, (entity.MsgCreateTime.HasValue ? (object) entity.MsgCreateTime  : System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@MsgReplayContent", DbType.AnsiString, entity.MsgReplayContent);
			database.AddInParameter(commandWrapper, "@MsgReplayTime", DbType.DateTime, (entity.MsgReplayTime.HasValue ? (object) entity.MsgReplayTime  : System.DBNull.Value));
			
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
			// This runs after the command whatever results holds. A later Update then passes this
			// key as the original one, and AcceptChanges clears the entity's pending state.
			entity.OriginalMessageId = entity.MessageId;
			entity.AcceptChanges();

	        OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));	
			// Any nonzero affected-row count gives true, and zero gives false.
			return Convert.ToBoolean(results);		
		}
		
		#endregion

		#region Update Methods

        #region Update - By Primary Key(s)

		/// <summary>
		/// 	Updates an existing row in the datasource using a stored procedure.
		/// </summary>
		/// <remarks>
		/// This method is generated from the database's stored procedure.
		/// If the exec stored procedure has an identifier of <c>'dbo.MessageInfo_Update'</c>, 
		/// this overload is custom-generated.
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object</param>
		/// <param name="entity">Entity name</param>
		/// <returns>
		/// Return false if concurrencyPropertyName is not null and data was changed in database/another object instance.
		/// </returns>
		/// <exception cref="System.Configuration.Provider.ProviderException"></exception>
		/// <exception cref="System.Data.DataException"></exception>
		/// <exception cref="System.Data.SqlClient.SqlException"></exception>
		public override bool Update(TransactionManager transactionManager, MessageInfo entity)
		{
	        Database database = new SqlDatabase(_connectionString);
	        DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.MessageInfo_Update", _useStoredProcedure);
 			
			database.AddInParameter(commandWrapper, "@MessageId", DbType.Guid, entity.MessageId);
			// The key as last saved goes in @OriginalMessageId and the current key in @MessageId,
			// so the two may differ when the key was changed.
			database.AddInParameter(commandWrapper, "@OriginalMessageId", DbType.Guid, entity.OriginalMessageId);
			database.AddInParameter(commandWrapper, "@MsgName", DbType.String, entity.MsgName);
			database.AddInParameter(commandWrapper, "@MsgGender", DbType.Boolean, (entity.MsgGender.HasValue ? (object) entity.MsgGender : System.DBNull.Value) );
			database.AddInParameter(commandWrapper, "@MsgNickname", DbType.String, entity.MsgNickname);
			database.AddInParameter(commandWrapper, "@MsgPhone", DbType.String, entity.MsgPhone);
			database.AddInParameter(commandWrapper, "@MsgEmail", DbType.String, entity.MsgEmail);
			database.AddInParameter(commandWrapper, "@MsgQq", DbType.String, entity.MsgQq);
			database.AddInParameter(commandWrapper, "@MsgWebsite", DbType.String, entity.MsgWebsite);
			database.AddInParameter(commandWrapper, "@MsgTitle", DbType.String, entity.MsgTitle);
			database.AddInParameter(commandWrapper, "@MsgContent", DbType.AnsiString, entity.MsgContent);
			database.AddInParameter(commandWrapper, "@MsgIsEmail", DbType.Boolean, (entity.MsgIsEmail.HasValue ? (object) entity.MsgIsEmail : System.DBNull.Value) );
			database.AddInParameter(commandWrapper, "@MsgCreateTime", DbType.DateTime, (entity.MsgCreateTime.HasValue ? (object) entity.MsgCreateTime : System.DBNull.Value) );
			database.AddInParameter(commandWrapper, "@MsgReplayContent", DbType.AnsiString, entity.MsgReplayContent);
			database.AddInParameter(commandWrapper, "@MsgReplayTime", DbType.DateTime, (entity.MsgReplayTime.HasValue ? (object) entity.MsgReplayTime : System.DBNull.Value) );
			
			int results = 0;
            OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			// If we are tracking this object in the EntityManager then stop tracking it
			if (DataRepository.Provider.EnableEntityTracking)
				EntityManager.StopTracking(entity.EntityTrackingKey);
			
			// The original key and accepted state are reset even when no row was affected, so the
			// next Update passes the new key as the original.
			entity.OriginalMessageId = entity.MessageId;
			entity.AcceptChanges();
            OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
	        return Convert.ToBoolean(results);		
		}
		#endregion

		#endregion
    }
} // end namespace
