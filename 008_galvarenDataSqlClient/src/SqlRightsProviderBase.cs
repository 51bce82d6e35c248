#region Using Directives
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using galvaren.Data.Bases;
using galvaren.Entities;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Microsoft.Practices.EnterpriseLibrary.Data.Sql;

using Database = Microsoft.Practices.EnterpriseLibrary.Data.Database;
#endregion

namespace galvaren.Data.SqlClient
{
	/// <summary>
	/// This class is the datasource for the Rights implementation of the database.
	/// </summary>
	public abstract class SqlRightsProviderBase : RightsProviderBase
	{
		#region Private members

		private string _connectionString;
		private bool _useStoredProcedure;
		private string _providerInvariantName;
		#endregion
		#region Constructors
		/// <summary>
		/// Creates a new <see cref="SqlRightsProviderBase"/> instance.
		/// </summary>
		public SqlRightsProviderBase(){}

        /// <summary>
        /// Creates a new <see cref="SqlRightsProviderBase"/> instance.
        /// </summary>
        /// <param name="connectionString">Connection string.</param>
        /// <param name="useStoredProcedure">Specify if stored procedures must be used or not.</param>
        /// <param name="providerInvariantName">The ADO.NET data provider.</param>
        public SqlRightsProviderBase(string connectionString, bool useStoredProcedure, string providerInvariantName)
		{
			_connectionString = connectionString;
			_useStoredProcedure = useStoredProcedure;
			_providerInvariantName = providerInvariantName;
		}
        #endregion
        
        #region Properties
		
		/// <summary>
		/// Connection string to be used to connect to the database.
		/// </summary>
		public string ConnectionString
		{
			get { return _connectionString; }
			// Read on every call, not cached, so changing it affects only later operations.
			set { _connectionString = value; }
		}
		
		/// <summary>		
		/// Gets or sets a value indicating whether a stored procedures must be used to access the database.
		/// </summary>
		public bool UseStoredProcedure
		{
			get { return _useStoredProcedure; }
			// Each command is built with the current value, so a change applies from the next call
			// on.
			set { _useStoredProcedure = value; }
		}
		
		
		/// <summary>
		/// Gets or sets the ADO.NET data provider to use when connecting to the database.
		/// </summary>
		
		public string ProviderInvariantName
		{
			get { return _providerInvariantName; }
			set { _providerInvariantName = value; }		
		}
		
		#endregion
		

		#region DeleteByRightsId

		/// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <remarks>
		/// Deletes based on primary key(s).
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="rightsId">. Primary Key.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Delete(TransactionManager transactionManager, System.Guid rightsId)
		{
			// A new SqlDatabase is built on each call, so a change to ConnectionString takes
			// effect on the next call.
			Database database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.Rights_Delete", _useStoredProcedure); 
			database.AddInParameter(commandWrapper, "@RightsId", System.Data.DbType.Guid, rightsId);
			
			OnDataRequesting( new CommandEventArgs( commandWrapper, "Delete"));

			int results = 0;

			if (transactionManager != null)
			{
				// execute using the transactionmanager
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				// execute using the database
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}

			string key;

			// Tracking stops even when no row was deleted. It uses a key built from the Rights
			// type and the id.
			if (DataRepository.Provider.EnableEntityTracking)
			{
				key = EntityLocator.ConstructKeyFromPkItems(typeof(Rights), rightsId); 
				EntityManager.StopTracking(key);
			}

			// Not raised if execution throws, whereas OnDataRequesting has already fired.
			OnDataRequested(new CommandEventArgs( commandWrapper, "Delete"));
			
			// A return of -1, as happens when the procedure sets NOCOUNT ON, is non-zero, so the
			// method still reports true.
			if (results == 0)
			{
                return false;
            }
            commandWrapper = null;

			return System.Convert.ToBoolean(results);
		}
		#endregion	
		
		#region	Find

		/// <summary>
		/// Finds rows from the DataSource based on the passed in where clause.
		/// </summary>
		/// <remarks>
		/// <para>
		/// This implementation creates a parameterized query. 
		/// It builds the parameters from the sql like where clause.
		/// The whereClause is split based on AND or OR conditions (depending upon the first condition that it sees)
		/// It works only in cases where the database column names are the same as in the whereClause 
		/// and the second part (value part) of the clause does contain single quotes quotes around it like
		/// where rightsName = 'sample' AND rightsdescription = 'unknown value of rightsName' etc
		/// </para>
		/// <para>Generally, this method should be only used in derived classes for custom implementations
		/// .The DataRepository should use more efficient methods.
		/// </para>
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name='whereClause'>SQL like query. Example : FirstName = 'Charles'</param>		
		/// <param name="start">Indicates the number of rows to skip before returning rowset.</param>
		/// <param name="pageLength">Indicates the maximum number of rows to return.</param>
		/// <param name="count">out parameter to get total records for query</param>
		/// <returns>Entity Collection.</returns>
		/// <exception cref="System.ArgumentException">If a part of the whereClause does not refer 
		/// to a known column then an ArgumentException is thrown.</exception>
		public override TList<Rights> Find(TransactionManager transactionManager, string whereClause, int start, int pageLength, out int count)
		{
	        // Assigned first so the early return and the path with no second result set both leave
	        // count at -1.
	        count = -1;
	        
			// A clause containing ';' gets an empty list before any command is built. count stays
			// -1.
			if (whereClause.IndexOf(";") > -1) return new TList<Rights>();

            Database database = new SqlDatabase(_connectionString);
            DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.Rights_Find", _useStoredProcedure);

			bool searchUsingOR = false;
			// Any upper-case " OR " switches the whole search to OR, even when AND also appears,
			// because all conditions share the one @SearchUsingOR flag. A clause that starts with
			// "OR " at index 0 is not detected.
			if (whereClause.IndexOf(" OR ") > 0) searchUsingOR = true;	

			database.AddInParameter(commandWrapper, "@SearchUsingOR", System.Data.DbType.Boolean, searchUsingOR);
			// Every search parameter starts as DBNull. Only columns named in the clause get a
			// value.
			database.AddInParameter(commandWrapper, "@RightsId", System.Data.DbType.Guid, System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@RightsName", System.Data.DbType.String, System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@RightsCode", System.Data.DbType.AnsiString, System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@RightsDescription", System.Data.DbType.String, System.DBNull.Value);
			
			// parse the where clause
			whereClause = whereClause.Replace(" AND ", "|").Replace(" OR ","|");
			// Lowering happens after the split, so column names match in any case, but values are
			// also sent lower-cased. For example, RightsName = 'Admin' searches for "admin".
			string[] parts = whereClause.ToLower().Split('|');	
			foreach (string s in parts)
			{
				// The trailing space or '=' makes the column name match exactly rather than as a
				// prefix of a longer word.
				if (s.Trim().StartsWith("rightsid ") || s.Trim().StartsWith("rightsid=")) 
				{
					// Remove(0,8) strips "rightsid". Then '=' and every leading or trailing quote
					// are trimmed, so "rightsid = 'x'" becomes "x". A value that is not a GUID
					// makes the Guid constructor throw FormatException.
					database.SetParameterValue(commandWrapper, "@RightsId", new Guid(s.Trim().Remove(0,8).Trim().TrimStart('=').Trim().Trim('\'')) );
				}
				else if (s.Trim().StartsWith("rightsname ") || s.Trim().StartsWith("rightsname=")) 
				{
					// 10 is the length of "rightsname". If a column is named twice, the later
					// value overwrites the earlier one.
					database.SetParameterValue(commandWrapper, "@RightsName", s.Trim().Remove(0,10).Trim().TrimStart('=').Trim().Trim('\'') );
				}
				else if (s.Trim().StartsWith("rightscode ") || s.Trim().StartsWith("rightscode=")) 
				{
					// 10 is the length of "rightscode".
					database.SetParameterValue(commandWrapper, "@RightsCode", s.Trim().Remove(0,10).Trim().TrimStart('=').Trim().Trim('\'') );
				}
				else if (s.Trim().StartsWith("rightsdescription ") || s.Trim().StartsWith("rightsdescription=")) 
				{
					// 17 is the length of "rightsdescription". The value is not checked again, so
					// it must stay in step with that prefix.
					database.SetParameterValue(commandWrapper, "@RightsDescription", s.Trim().Remove(0,17).Trim().TrimStart('=').Trim().Trim('\'') );
				}
				else throw new ArgumentException("Unable to use this part of the where clause in this version of Find: " + s);
				
			}
			
            IDataReader reader = null;
            TList<Rights> rows = new TList<Rights>();

            try
            {
                // The empty list is passed before execution, and Fill populates the same instance
                // afterwards.
                OnDataRequesting( new CommandEventArgs( commandWrapper, "Find", rows ));

			    // execute command
			    if (transactionManager != null)
			    {
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
			    }
			    else
			    {
					reader = Utility.ExecuteReader(database, commandWrapper);
			    }

			    Fill(reader, rows, start, pageLength);
			    
			    // get the result of TotalCount
				if (reader.NextResult())
				{
					// The total comes from an optional second result set. Without one, count keeps
					// its earlier value.
					if (reader.Read()) count = reader.GetInt32(0);
				}
			    OnDataRequested( new CommandEventArgs( commandWrapper, "Find", rows ));
            }
            finally
            {
                // The reader is null if ExecuteReader threw, so it is closed only when one was
                // opened.
                if (reader != null) reader.Close();
                commandWrapper = null;
            }
			
			return rows;
		}

		#endregion

		#region Find Overloaded

		/// <summary>
		/// Finds rows from the DataSource based on the passed in filter parameters.
		/// </summary>
		/// <remark>This method creates a query using the SqlFilterParameters instance.</remark>
		/// <remarks>
		/// <para>Generally, this method should be only used in derived classes for custom implementations
		/// .The DataRepository should use more efficient methods.
		/// </para>
		/// </remarks>		
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="parameters">Instance of FilterParameters class. Can be set to null</param>
		/// <param name="orderBy">Column Name to Order By.Can be set to null</param>
		/// <param name="start">Indicates the number of rows to skip before returning rowset.</param>
		/// <param name="pageLength">Indicates the maximum number of rows to return.</param>
		/// <param name="count">out parameter to get total records for query</param>
		/// <returns>Collection.</returns>
		public override TList<Rights> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy, int start, int pageLength, out int count)
		{	
			SqlFilterParameterCollection filterParameter = null;
			// A null filter becomes an empty collection, so the loop below adds no parameters.
			if (parameters == null)
				filterParameter = new SqlFilterParameterCollection();
			else
				filterParameter = parameters.GetParameters();
				
			Database database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.Rights_Find_Dynamic", typeof(RightsColumn), filterParameter, orderBy, start, pageLength);
			
			for (int i=0; i < filterParameter.Count; i++)
			{
				SqlFilterParameter sqlParam = filterParameter[i];
				// Parameters are added from the same collection that was given to
				// GetCommandWrapper, so their names match the ones the generated command uses.
				database.AddInParameter(commandWrapper, sqlParam.Name, sqlParam.DbType, sqlParam.GetValue());
			}
            TList<Rights> rows = new TList<Rights>();
            IDataReader reader = null; 
            
            try
            {
                OnDataRequesting( new CommandEventArgs( commandWrapper, "Find", rows ));

                // execute command
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				// Paging is built into the command by GetCommandWrapper, so Fill takes every row
				// it returns.
				Fill(reader, rows, 0, int.MaxValue);
				// If no second result set comes back, count stays at the number of rows read.
				count = rows.Count;				

				// get the result of TotalCount
				if (reader.NextResult())
				{
					if (reader.Read()) count = reader.GetInt32(0);
				}

                OnDataRequested( new CommandEventArgs( commandWrapper, "Find", rows ));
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
		/// Gets All rows from the DataSource.
		/// </summary>
		/// <remarks>
		/// <para>
		/// The DataSource is Executed using StoredProcedures or Dynamic SQL.
		/// </para>
		/// <para>Generally, this method should be only used in derived classes for custom implementations
		/// .The DataRepository should use more efficient methods.
		/// </para>
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="start">Indicates the number of rows to skip before returning rowset.</param>
		/// <param name="pageLength">Indicates the maximum number of rows to return.</param>
		/// <param name="count">out parameter to get total records for query</param>
		/// <returns>Collection of <see cref="Rights"/> class.</returns> 
		public override TList<Rights> GetAll(TransactionManager transactionManager, int start, int pageLength, out int count)
		{
            Database database = new SqlDatabase(_connectionString);
            DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.Rights_Get_List", _useStoredProcedure);
            
            IDataReader reader = null;
            TList<Rights> rows = new TList<Rights>();
			
            try
            {
                OnDataRequesting( new CommandEventArgs( commandWrapper, "GetAll", rows ));
				
			    // get data from db
			    if (transactionManager != null)
			    {
				    reader = Utility.ExecuteReader(transactionManager, commandWrapper); 
			    }
			    else
			    {
				    reader = Utility.ExecuteReader(database, commandWrapper); 
			    }
			    
			    // fill all records
			    Fill(reader, rows, start, pageLength);
			    
			    // Set only after Fill succeeds. If an exception occurs, the out value is not
			    // returned.
			    count = -1;
			    // get the result of TotalCount
				if (reader.NextResult())
				{
					if (reader.Read()) count = reader.GetInt32(0);
				}

                OnDataRequested( new CommandEventArgs( commandWrapper, "GetAll", rows ));
                
            }
            finally
            {
                if (reader != null) reader.Close();
                commandWrapper = null;
            }
			
			return rows;

		}
				#endregion
				


		#region GetPaged

		/// <summary>
		/// Gets rows from the datasource based on the specified WHERE clause, ORDER BY clause and page boundaries.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="whereClause">Specifies the condition for the rows returned by a query (Name LIKE '%mani%')</param>		
		/// <param name="orderBy">Specifies the sort criteria for the rows in the result set. Ex: "CategoryID DESC, Name ASC"</param>		
		/// <param name="start">Indicates the number of rows to skip before returning rowset.</param>
		/// <param name="pageLength">Indicates the maximum number of rows to return.</param>
		/// <param name="count">out parameter to get total records for query</param>
		/// <returns>Collection of <see cref="Rights"/> class.</returns>
		/// <remarks>
		/// <para>
		/// The DataSource is Executed using StoredProcedures or Dynamic SQL.
		/// </para>
		/// <para>Generally, this method should be only used in derived classes for custom implementations
		/// .The DataRepository should use more efficient methods.
		/// </para>
		/// </remarks>
		public override TList<Rights> GetPaged(TransactionManager transactionManager, string whereClause, string orderBy, int start, int pageLength, out int count)
		{
            Database database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.Rights_GetPaged", _useStoredProcedure);
			if (commandWrapper.CommandType == System.Data.CommandType.Text && commandWrapper.CommandText != null)
			{
				// For text commands, the PAGE_INDEX token gets a suffix of the first 8 of the 32
				// hex digits of a new GUID, for example "3f2a9c1b". Each execution therefore uses
				// a distinct name.
				commandWrapper.CommandText = commandWrapper.CommandText.Replace(SqlUtil.PAGE_INDEX, SqlUtil.PAGE_INDEX + Guid.NewGuid().ToString("N").Substring(0, 8));
			}
			database.AddInParameter(commandWrapper, "@WhereClause", System.Data.DbType.String, whereClause);
			database.AddInParameter(commandWrapper, "@OrderBy", System.Data.DbType.String, orderBy);
			database.AddInParameter(commandWrapper, "@PageIndex", System.Data.DbType.Int32 , start);
			database.AddInParameter(commandWrapper, "@PageSize", System.Data.DbType.Int32 , pageLength);
  
            IDataReader reader = null;
            TList<Rights> rows = new TList<Rights>();

            try
            {
                OnDataRequesting( new CommandEventArgs( commandWrapper, "GetPaged", rows ));

			    // get data from database
			    if (transactionManager != null)
			    {
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
			    }
			    else
			    {
					reader = Utility.ExecuteReader(database, commandWrapper);
			    }
				
				// start and pageLength already go to the command as @PageIndex and @PageSize, so
				// every returned row is taken. Passing them to Fill as well would skip and limit a
				// second time.
				Fill(reader, rows, 0, int.MaxValue);
				// If no second result set comes back, count stays at the number of rows read.
				count = rows.Count;				

				// get the result of TotalCount
				if (reader.NextResult())
				{
					if (reader.Read()) count = reader.GetInt32(0);
				}

                OnDataRequested( new CommandEventArgs( commandWrapper, "GetPaged", rows ));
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
		
		#region GetByRightsId

		/// <summary>
		/// Gets rows from the datasource based on the RIGHTS_PK primary key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="rightsId">key.
		/// The Rights ID, It's used as global Reference Tables accrost the system so it look like a code, but all this code are stored in DB.
		/// </param>
		/// <param name="start">Indicates the number of rows to skip before returning rowset.</param>
		/// <param name="pageLength">Indicates the maximum number of rows to return.</param>
		/// <param name="count">out parameter to get total records for query</param>
		/// <returns>Returns an instance of <see cref="galvaren.Entities.Rights"/> class.</returns>
		/// <remarks>
		/// <para>	
		/// The DataSource is Executed using StoredProcedures or Dynamic SQL.
		/// </para>
		/// <para>Generally, this method should be only used in derived classes for custom implementations
		/// .The DataRepository should use more efficient methods.
		/// </para>
		/// </remarks>
		public override Rights GetByRightsId(TransactionManager transactionManager, System.Guid rightsId, int start, int pageLength, out int count)
		{
            Database database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.Rights_GetByRightsId", _useStoredProcedure);
			database.AddInParameter(commandWrapper, "@RightsId", System.Data.DbType.Guid, rightsId);
			
            IDataReader reader = null;
            TList<Rights> rows = new TList<Rights>();
            
            try
            {
                OnDataRequesting( new CommandEventArgs( commandWrapper, "GetByRightsId", rows ));
				
			    // get data from database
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
				// get the result of TotalCount
				if (reader.NextResult())
				{
					if (reader.Read()) count = reader.GetInt32(0);
				}

                OnDataRequested( new CommandEventArgs( commandWrapper, "GetByRightsId", rows ));
            }
            finally
            {
                if (reader != null) reader.Close();
                commandWrapper = null;
            }
			
			// Fill applies start and pageLength first. A start of 1 or more therefore skips the
			// single matching row, and the method returns null.
			if (rows.Count == 1)
				return rows[0];
			else if (rows.Count == 0)
				return null;
			else
				throw new DataException("Cannot find the unique instance of the class.");

		}
				#endregion
				
				#region GetByRightsCode

		/// <summary>
		/// Gets rows from the datasource based on the RightsCode column.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="rightsCode">The Rights code to look for.</param>
		/// <param name="start">Indicates the number of rows to skip before returning rowset.</param>
		/// <param name="pageLength">Indicates the maximum number of rows to return.</param>
		/// <param name="count">out parameter to get total records for query</param>
		/// <returns>Collection of <see cref="Rights"/> class.</returns>
		/// <remarks>
		/// <para>	
		/// The DataSource is Executed using StoredProcedures or Dynamic SQL.
		/// </para>
		/// <para>Generally, this method should be only used in derived classes for custom implementations
		/// .The DataRepository should use more efficient methods.
		/// </para>
		/// </remarks>
		public override TList<Rights> GetByRightsCode(TransactionManager transactionManager, System.String rightsCode, int start, int pageLength, out int count)
		{
            Database database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.Rights_GetByRightsCode", _useStoredProcedure);
			database.AddInParameter(commandWrapper, "@RightsCode", System.Data.DbType.AnsiString, rightsCode);
			
            IDataReader reader = null;
            TList<Rights> rows = new TList<Rights>();
            
            try
            {
                OnDataRequesting( new CommandEventArgs( commandWrapper, "GetByRightsCode", rows ));
				
			    // get data from database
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
				// get the result of TotalCount
				if (reader.NextResult())
				{
					if (reader.Read()) count = reader.GetInt32(0);
				}

                OnDataRequested( new CommandEventArgs( commandWrapper, "GetByRightsCode", rows ));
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
		/// Bulk inserts a collection of <see cref="Rights"/> 
		/// into the DataSource using optimized SQL Bulk Copy operation.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object</param>
		/// <param name="entities">A collection of <c>Rights</c> to insert.</param>
		/// <remarks>		
		/// During concurrency collision, only the database changes will be committed.
		/// The original collection will not retrieve values from the database.
		/// </remarks>		
		public override void BulkInsert(TransactionManager transactionManager, TList<Rights> entities)
		{
            //create the SqlBulkCopy object
            SqlBulkCopy bulkCopy = null;

			// The transaction's connection and transaction are used only while the manager is
			// open. Otherwise the copy uses its own connection and commits on its own.
			if(transactionManager != null && transactionManager.IsOpen)
			{
				SqlConnection connection = transactionManager.TransactionObject.Connection as SqlConnection;
				SqlTransaction transaction = transactionManager.TransactionObject as SqlTransaction;
				// With CheckConstraints, the table's check constraints are enforced. SqlBulkCopy
				// skips them when this option is not given.
				bulkCopy = new SqlBulkCopy(connection, SqlBulkCopyOptions.CheckConstraints, transaction);
			}
			else
			{
				bulkCopy = new SqlBulkCopy(_connectionString, SqlBulkCopyOptions.CheckConstraints);
			}

            // Timeout in seconds, so 360 gives six minutes for the whole copy.
            bulkCopy.BulkCopyTimeout = 360;
            // The table name is unqualified, so it resolves through the connection user's default
            // schema.
            bulkCopy.DestinationTableName = "Rights";
			
            //create the DataTable used as an in-memory representation of the DataSource
            //required my the WriteToServer(DataTable) method
            DataTable dataTable = new DataTable();
			
            //create DataColumns and map them to the appropriate DataSource column.
            DataColumn column = null;
            column = dataTable.Columns.Add("RightsID", typeof(System.Guid));
            column.AllowDBNull = false;
            
			column = dataTable.Columns.Add("RightsName", typeof(System.String));
			column.AllowDBNull = true;
			
			column = dataTable.Columns.Add("RightsCode", typeof(System.String));
			column.AllowDBNull = true;
			
			column = dataTable.Columns.Add("RightsDescription", typeof(System.String));
			column.AllowDBNull = true;
			
			// add the the column mappings. They're mapped so that order is not important.
			bulkCopy.ColumnMappings.Add("RightsID", "RightsID");
			bulkCopy.ColumnMappings.Add("RightsName", "RightsName");
			bulkCopy.ColumnMappings.Add("RightsCode", "RightsCode");
			bulkCopy.ColumnMappings.Add("RightsDescription", "RightsDescription");
						
			foreach (Rights entity in entities)
			{
				// Only entities in the Added state are copied. Unchanged, modified and deleted
				// ones are skipped, and an empty table writes nothing.
				if ( entity.EntityState == EntityState.Added )
				{
					// add the appropriate DataRows to the DataTable
					DataRow row = dataTable.NewRow();

					row["RightsID"] = entity.RightsId;
					row["RightsName"] = entity.RightsName;
					row["RightsCode"] = entity.RightsCode;
					row["RightsDescription"] = entity.RightsDescription;

					dataTable.Rows.Add(row);

				}
			}
			
            //send the data to the DataSource by calling the ADO.NET SqlBulkCopy.WriteToServer(DataTable) method
            try
            {
                bulkCopy.WriteToServer(dataTable);
            }
            finally
            {
                // Close releases the bulk copy. A connection it opened from the connection string
                // is closed with it, while a transaction's connection stays open.
                bulkCopy.Close();
            }
			
			// Reached only if WriteToServer succeeded. If it throws, the entities stay Added and
			// can be retried.
			foreach (Rights entity in entities)
			{
				if ( entity.EntityState == EntityState.Added )
					entity.AcceptChanges();
			}
		}		




		#endregion



		#region Insert Methods
		
		/// <summary>
		/// Inserts a <see cref="Rights"/> object into the database.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>		
		/// <param name="entity"><see cref="Rights"/> instance.</param>
		/// <returns>Returns true if operation suceeded.</returns>		
		public override bool Insert(TransactionManager transactionManager, Rights entity)
		{
			Database database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.Rights_Insert", _useStoredProcedure); 
			database.AddInParameter(commandWrapper, "@RightsId", System.Data.DbType.Guid, entity.RightsId);
			database.AddInParameter(commandWrapper, "@RightsName", System.Data.DbType.String, entity.RightsName);
			database.AddInParameter(commandWrapper, "@RightsCode", System.Data.DbType.AnsiString, entity.RightsCode);
			database.AddInParameter(commandWrapper, "@RightsDescription", System.Data.DbType.String, entity.RightsDescription);
			int results = 0;

            OnDataRequesting( new CommandEventArgs( commandWrapper, "Insert", entity));

			if(transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}	
						
			// The original key is synced to RightsId so that a later Update sends it as
			// @OriginalRightsId and finds this row even after RightsId changes.
			entity.OriginalRightsId = entity.RightsId;

			// Runs even when no row was affected. The returned bool is then the only sign of
			// failure.
			entity.AcceptChanges();

			OnDataRequested(new CommandEventArgs( commandWrapper, "Insert", entity));

			return System.Convert.ToBoolean(results);
		}
		
		
  		#endregion
		
		
		#region Update Methods
		
		/// <summary>
		/// Updates the Data Source.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object</param>
		/// <param name="entity">Rights</param>
		/// <returns>Returns a flag indicating success.</returns>
        public override bool Update(TransactionManager transactionManager, Rights entity)
		{
			Database database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.Rights_Update", _useStoredProcedure);
			database.AddInParameter(commandWrapper, "@RightsId", System.Data.DbType.Guid, entity.RightsId);
			// The old key goes alongside the new one, so an update can change RightsId itself.
			database.AddInParameter(commandWrapper, "@OriginalRightsId", System.Data.DbType.Guid, entity.OriginalRightsId);
			database.AddInParameter(commandWrapper, "@RightsName", System.Data.DbType.String, entity.RightsName);
			database.AddInParameter(commandWrapper, "@RightsCode", System.Data.DbType.AnsiString, entity.RightsCode);
			database.AddInParameter(commandWrapper, "@RightsDescription", System.Data.DbType.String, entity.RightsDescription);

            OnDataRequesting( new CommandEventArgs( commandWrapper, "Update", entity));
            int results = 0;
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			// Tracking stops under the entity's tracking key before the original key is reset
			// below.
			if (DataRepository.Provider.EnableEntityTracking)
                EntityManager.StopTracking(entity.EntityTrackingKey);			
			// After an update the original key follows the new key, so the next update targets the
			// row under its current id.
			entity.OriginalRightsId = entity.RightsId;

			entity.AcceptChanges();

			OnDataRequested( new CommandEventArgs( commandWrapper, "Update", entity));

			return System.Convert.ToBoolean(results);
		}			 
		
		#endregion 
		
	} // end class
} // end namespace
