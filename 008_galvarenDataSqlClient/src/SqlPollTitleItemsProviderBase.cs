using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using galvaren.Data;
using galvaren.Data.Bases;
using galvaren.Entities;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Microsoft.Practices.EnterpriseLibrary.Data.Sql;

namespace galvaren.Data.SqlClient
{
	///<summary>
	/// This class is the base class for any <see cref="PollTitleItemsProviderBase"/> implementation.
	///</summary>
	public abstract class SqlPollTitleItemsProviderBase : PollTitleItemsProviderBase
	{
		#region Constructs

		/// <summary>
		/// Initializes a new instance of the SqlPollTitleItemsProviderBase class.
		/// </summary>
		public SqlPollTitleItemsProviderBase()
		{
		}

		/// <summary>
		/// Initializes a new instance of the SqlPollTitleItemsProviderBase class.
		/// </summary>
		/// <param name="connectionString">The connection string.</param>
		/// <param name="useStoredProcedure">Specifies if Stored Procedures are used.</param>	
		/// <param name="providerInvariantName">The provider invariant name.</param>	
		public SqlPollTitleItemsProviderBase(string connectionString, bool useStoredProcedure, string providerInvariantName)
		{
			this._connectionString = connectionString;
			this._useStoredProcedure = useStoredProcedure;
			this._providerInvariantName = providerInvariantName;
		}
		#endregion

		#region Properties

		private string _connectionString = null;
   
		/// <summary>
		/// Gets or sets the database connection string.
		/// </summary>
		/// <value>The database connection string.</value>
		public string ConnectionString
		{
            get {return _connectionString; }
			set	{_connectionString = value; }
		}
				
		private bool _useStoredProcedure = false;
		
		/// <summary>
		/// Gets or sets whether we use a stored procedure or not.
		/// </summary>
		/// <value>Use a stored procedure.</value>
		public bool UseStoredProcedure
		{
			get { return _useStoredProcedure; }
			set	{ _useStoredProcedure = value; }
		}		
		
		private string _providerInvariantName = null;
		
		/// <summary>
		/// Gets or sets the database provider invariant name.
		/// </summary>
		/// <value>The database provider invariant name.</value>
		public string ProviderInvariantName
		{
			get { return _providerInvariantName; }
			set	{ _providerInvariantName = value; }
		}
						
		#endregion

		#region Delete Methods

		///<summary>
		/// Deletes a row from the DataSource.
		///</summary>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="pollTitleItemId">. Primary Key.</param>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool Delete(TransactionManager transactionManager, System.Guid pollTitleItemId)
		{
			// Each call builds its own SqlDatabase from the connection string, so changing
			// ConnectionString affects later calls only.
			Database database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.PollTitleItems_Delete", _useStoredProcedure);

			database.AddInParameter(commandWrapper, "@PollTitleItemId", DbType.Guid, pollTitleItemId);
				
			// Handlers see the command before it executes. OnDataRequested below is reached only
			// if execution does not throw.
			OnDataRequesting(new CommandEventArgs( commandWrapper,"Delete"));

			int results = 0;

			// Create Instance of Connection and Command Object
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}

			// This runs whether or not a row was deleted. The key is built from the entity type
			// plus pollTitleItemId.
			if (DataRepository.Provider.EnableEntityTracking)
			{
				string pkData = EntityLocator.ConstructKeyFromPkItems(typeof(PollTitleItems), pollTitleItemId);
				EntityManager.StopTracking(pkData);
			}

			OnDataRequested(new CommandEventArgs(commandWrapper, "Delete")); 

			commandWrapper = null;
			// Any nonzero affected-row count gives true and 0 gives false. The -1 that ADO.NET
			// returns when row counts are switched off also gives true.
			return (Convert.ToBoolean(results));
		}
		#endregion Delete Methods

		#region Find Methods

		/// <summary>
		/// Returns rows meeting the whereclause condition from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="whereClause">Specifies the condition for the rows returned by a query (Name1 = 'Value1' OR Name2 = 'Value2')</param>
		/// <param name="start">Gets the starting index of the rows.
		/// <br/><br/>For example, in a table with 50 rows, 
		/// the statement <c>start=10</c> indicates that your result set contains rows starting from the 10th row.</param>
		/// <param name="pageLength">Gets the number of rows to be returned.
		/// <br/>For example, in a table with 50 rows,
		/// the statment <c>pagelength=20</c> indicates that your result will contain 20 rows.</param>
		/// <param name="count">Number of rows that match the specify where clause.</param>
		/// <returns>Returns a typed collection of PollTitleItems objects.</returns>
		public override TList<PollTitleItems> Find(TransactionManager transactionManager, string whereClause, int start, int pageLength, out int count)
		{
			// Count stays -1 when the clause contains ';', since that case returns an empty list
			// before any query runs. It also stays -1 when no second result set carries a total.
			count = -1;
			
			
			// make sure the search clause doesn't contain muliple queries
			if(whereClause.IndexOf(";") > -1)
				return new TList<PollTitleItems>();
			
			// create the database instance
			
			Database database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.PollTitleItems_Find", _useStoredProcedure);
			// Determine whether the where clause uses the OR statement
			// note: this is not an optimal solution, but seemingly the OR check needs to be done even when the use of ORs
			// is not appropriate, for instance when searching for a term within an entire word
			bool isUsingOrStatement = false;
			// This only detects " OR " after position 0. A match turns the whole search into OR
			// mode, even when the clause also holds AND.
			if (whereClause.IndexOf(" OR ") > 0) 
				isUsingOrStatement = true;

			// create the parameter
			database.AddInParameter(commandWrapper, "@SearchUsingOR", DbType.Boolean, isUsingOrStatement);
			
			// All four filters start as DBNull. Only the columns named in the clause get a value.
			database.AddInParameter(commandWrapper, "@PollTitleId", DbType.Guid, DBNull.Value);
			database.AddInParameter(commandWrapper, "@PollTitleItemId", DbType.Guid, DBNull.Value);
			database.AddInParameter(commandWrapper, "@PollTitleItemName", DbType.String, DBNull.Value);
			database.AddInParameter(commandWrapper, "@PollTitleItemCount", DbType.Int32, DBNull.Value);
			
			// replace AND and OR statements because of the specific structure of the query
			whereClause = whereClause.Replace(" AND ", "|").Replace(" OR ", "|");
			
			// Segments are lower-cased before matching, so column names match in any case and
			// string values, including a PollTitleItemName value, reach the parameter in lower
			// case. Only the upper-case separators " AND " and " OR " become '|' above, because
			// the Replace runs before ToLower.
			string[] FilterItems = whereClause.ToLower().Split(new char[] { '|' });

			foreach (string s in FilterItems)
			{
				// A name followed by a space or by '=' is accepted, as in "polltitleid = ..." or
				// "polltitleid=...". If a column appears twice, the later segment overwrites the
				// earlier value.
				if (s.Trim().StartsWith("polltitleid ") || s.Trim().StartsWith("polltitleid=")) 
				{
					// Remove(0,11) drops the 11-character "polltitleid"; the rest is trimmed,
					// stripped of a leading '=' and of single quotes. For example, "polltitleid =
					// 'x'" becomes "x". A value that is not a well-formed Guid makes the Guid
					// constructor throw FormatException.
					database.SetParameterValue(commandWrapper, "@PollTitleId", new System.Guid( s.Trim().Remove(0,11).Trim().TrimStart(new char[] { '=' }).Trim().Trim(new char[] { '\'' })) );
					continue;
				}
				if (s.Trim().StartsWith("polltitleitemid ") || s.Trim().StartsWith("polltitleitemid=")) 
				{
					// Remove(0,15) drops "polltitleitemid". Guid parsing is the same as for
					// PollTitleId.
					database.SetParameterValue(commandWrapper, "@PollTitleItemId", new System.Guid( s.Trim().Remove(0,15).Trim().TrimStart(new char[] { '=' }).Trim().Trim(new char[] { '\'' })) );
					continue;
				}
				if (s.Trim().StartsWith("polltitleitemname ") || s.Trim().StartsWith("polltitleitemname=")) 
				{
					// Remove(0,17) drops "polltitleitemname". The value is passed on as it stands,
					// already lower-cased.
					database.SetParameterValue(commandWrapper, "@PollTitleItemName", s.Trim().Remove(0,17).Trim().TrimStart(new char[] { '=' }).Trim().Trim(new char[] { '\'' }) );
					continue;
				}
				if (s.Trim().StartsWith("polltitleitemcount ") || s.Trim().StartsWith("polltitleitemcount=")) 
				{
					// Remove(0,18) drops "polltitleitemcount". The value stays a string on an
					// Int32 parameter, and the parameter converts it.
					database.SetParameterValue(commandWrapper, "@PollTitleItemCount", s.Trim().Remove(0,18).Trim().TrimStart(new char[] { '=' }).Trim().Trim(new char[] { '\'' }) );
					continue;
				}
				// Any other segment throws, including an empty one. An empty whereClause splits
				// into one empty segment, so it throws here too.
				throw new ArgumentException("Unable to use this part of the where clause in this version of Find: " + s);
			}
			
			IDataReader reader = null;
			TList<PollTitleItems> rows = new TList<PollTitleItems>();
			
			try
			{ 
				OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", rows));
				
				// Create Instance of Connection and Command Object
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				

				// Load data into the Entity Collections _rows and return back the count of totals rows
				// Fill Collection
				Fill(reader, rows, start, pageLength);
				
                // Load the count value from stored procedure's output parameter
				if (reader.NextResult())
					if (reader.Read())					
                    	count = reader.GetInt32(0);
					
				OnDataRequested(new CommandEventArgs(commandWrapper, "Find", rows)); 
			}
			finally
			{
				// Closing the reader in finally releases it even when Fill or NextResult throws.
				if (reader != null) reader.Close();

				commandWrapper = null;
			}
			
			return rows;
		}

		/// <summary>
		/// Returns rows meeting the whereclause condition from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="parameters">A <see cref="System.Collections.Specialized.StringDictionary"/> parameter specific to Database (example: a hashtable).</param>
		/// <param name="orderBy">Specifies the sort criteria for the rows in the DataSource.</param>
		/// <param name="start">Gets the starting index of the rows.
		/// <br/><br/>For example, in a table with 50 rows, 
		/// the statement <c>start=10</c> indicates that your result set contains rows starting from the 10th row.</param>
		/// <param name="pageLength">Gets the number of rows to be returned.
		/// <br/>For example, in a table with 50 rows,
		/// the statment <c>pagelength=20</c> indicates that your result will contain 20 rows.</param>
		/// <param name="count">Number of rows that match the specify where clause.</param>
		/// <returns>Returns a typed collection of PollTitleItems objects.</returns>
		public override TList<PollTitleItems> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy, int start, int pageLength, out int count)
		{
		    SqlFilterParameterCollection filters = null; 
		    
		    if (parameters == null)
		        filters = new SqlFilterParameterCollection();
		    else
                filters = (SqlFilterParameterCollection)parameters.GetParameters();

            Database database = new SqlDatabase(_connectionString);
			// Start and pageLength go into building the command, so Fill below takes every row the
			// command returns.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.PollTitleItems_Find_Dynamic", typeof(PollTitleItemsColumn), filters, orderBy, start , pageLength );

			
            for (int i = 0; i < filters.Count; i++)
            {
                SqlFilterParameter filter = filters[i];
                // Each filter becomes one input parameter under its own Name, in collection order.
                database.AddInParameter(commandWrapper, filter.Name, filter.DbType, filter.GetValue());
            }

			TList<PollTitleItems> rows = new TList<PollTitleItems>();
			IDataReader reader = null;
			
			try
			{ 
				OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", rows));
				
				// Create Instance of Connection and Command Object
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}

                // Load data into the Entity Collections and return back the count of totals rows
                // Fill Collection
                Fill(reader, rows, 0, int.MaxValue); 
                // Count defaults to the rows read and is overwritten by the total from a second
                // result set, if any.
                count = rows.Count;

                // Load the count value from stored procedure's output parameter
				if (reader.NextResult())
					if (reader.Read())	
                    	count = reader.GetInt32(0);
                    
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

		#region Get By Index Functions

		/// <summary>
		///	Retrieves all rows from the DataSource.
		/// </summary>
		/// <remarks>Operates by retrieving all rows from 'PollTitleItems').</remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="start">Gets the starting index of the rows.
		/// <br/><br/>For example, in a table with 50 rows, 
		/// the statement <c>start=10</c> indicates that your result set contains rows starting from the 10th row.</param>
		/// <param name="pageLength">Gets the number of rows to be returned.
		/// <br/>For example, in a table with 50 rows,
		/// the statment <c>pagelength=20</c> indicates that your result will contain 20 rows.</param>
		/// <param name="count">Number of rows that match the specify where clause.</param>
		/// <returns>A generic list of PollTitleItems objects.</returns>
		public override TList<PollTitleItems> GetAll(TransactionManager transactionManager, int start, int pageLength, out int count)
		{
			Database database = new SqlDatabase(_connectionString); 
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.PollTitleItems_Get_List", _useStoredProcedure);

			IDataReader reader = null; 
			TList<PollTitleItems> rows = new TList<PollTitleItems>();
			
			 
			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", rows));
				
				
				// Create Instance of Connection and Command Object
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				// Load data into the Entity Collections _rows and return back the count of totals rows
				// Fill Collection
				Fill(reader, rows, start, pageLength);
				// Count is -1 when no second result set supplies a total.
				count = -1;
				
                // Load the count value from stored procedure's output parameter
				if (reader.NextResult())
					if (reader.Read())	
                    	count = reader.GetInt32(0);			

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
		/// 	Gets rows from the datasource based on the current EntityState
		///		via a stored procedure, one page of data at a time.
		/// </summary>
		/// <remarks>Ideal for databinding to larger collections based on user input of the Search terms</remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="whereClause">Contains the Where Clause without the actual word 'WHERE'</param>
		/// <param name="orderBy">Contains the Order By Clause without the actual words 'ORDER BY'</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">Number of total rows.</param>
		/// <returns>A <see cref="TList&lt;PollTitleItems&gt;"/> class.</returns>
		public override TList<PollTitleItems> GetPaged(TransactionManager transactionManager, string whereClause, string orderBy, int start, int pageLength, out int count)
		{
			Database database = new SqlDatabase(_connectionString); 
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.PollTitleItems_GetPaged", _useStoredProcedure);
			// Replace the Page Index Token if it is inside a Stored Procedure
			if (commandWrapper.CommandType == CommandType.Text && commandWrapper.CommandText != null)
			{
				// This only applies to text commands. A new Guid's first 8 hex characters are
				// appended to every occurrence of the page-index token, so each call's token has a
				// distinct name, e.g. the token followed by "3f2a9c1b".
				commandWrapper.CommandText = commandWrapper.CommandText.Replace(SqlUtil.PAGE_INDEX, SqlUtil.PAGE_INDEX + System.Guid.NewGuid().ToString("N").Substring(0, 8));
			}
			database.AddInParameter(commandWrapper, "@WhereClause", DbType.String, whereClause);
			database.AddInParameter(commandWrapper, "@OrderBy", DbType.String, orderBy);
			// Paging is passed to the query as @PageIndex/@PageSize. Fill below therefore reads
			// every returned row, from 0 up to int.MaxValue.
			database.AddInParameter(commandWrapper, "@PageIndex", DbType.Int32, start);
			database.AddInParameter(commandWrapper, "@PageSize", DbType.Int32, pageLength);

			IDataReader reader = null;
			TList<PollTitleItems> rows = new TList<PollTitleItems>();
			
			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetPaged", rows));
				
				// Create Instance of Connection and Command Object
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				// Load data into the Entity Collections _rows and return back the count of totals rows
				// Fill Collection
				Fill(reader, rows, 0, int.MaxValue);
				// Count falls back to the number of rows on this page and is replaced by the total
				// from the second result set when one is present.
				count = rows.Count;

                // Load the count value from stored procedure's output parameter
				if (reader.NextResult())
					if (reader.Read())	
                    	count = reader.GetInt32(0);			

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

		/// <summary>
		/// 	Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="pollTitleItemId">. Primary Key.</param>
		/// <param name="start">Row number at which to start reading.
		/// <remarks>Returned for pass-through only, not used in queries.</remarks></param>
		/// <param name="pageLength">Number of rows to return.
		/// <remarks>Returned for pass-through only, not used in queries.</remarks></param>
		/// <param name="count">out parameter to get total records for query</param>
		/// <returns>
		/// 	Returns an instance of the <see cref="PollTitleItems"/> class.
		/// </returns>
		public override PollTitleItems GetByPollTitleItemId(TransactionManager transactionManager, System.Guid pollTitleItemId, int start, int pageLength, out int count)
		{
			Database database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.PollTitleItems_GetByPollTitleItemId", _useStoredProcedure);
			database.AddInParameter(commandWrapper, "@PollTitleItemId", DbType.Guid, pollTitleItemId);


			IDataReader reader = null; 
			TList<PollTitleItems> rows = new TList<PollTitleItems>();
			
			 
			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByPollTitleItemId", rows));
				
				// Create Instance of Connection and Command Object
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				// Load data into the Entity Collections _rows and return back the count of totals rows
				// Fill Collection
				Fill(reader, rows, start, pageLength);
				// Count is -1 unless a second result set supplies a total.
				count = -1;
				
                // Load the count value from stored procedure's output parameter
				if (reader.NextResult())
					if (reader.Read())	
                    	count = reader.GetInt32(0);			

				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByPollTitleItemId", rows));
			}
			finally
			{
				if (reader != null) reader.Close();

				commandWrapper = null;
			}
			
			// Exactly one row returns that row and zero rows return null. More than one row
			// throws, because the key is meant to be unique.
			if (rows.Count == 1)
				return rows[0];
			
			// no rows found
			if (rows.Count == 0)
				return null;
			
			// multiple rows found
			throw new DataException("Cannot find the unique instance of the class.");
			
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the FK_PollTitleItems_PollTitle index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="pollTitleId"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">out parameter to get total records for query</param>
		/// <returns>Returns a typed collection of PollTitleItems objects.</returns>
		public override TList<PollTitleItems> GetByPollTitleId(TransactionManager transactionManager, Nullable<System.Guid> pollTitleId, int start, int pageLength, out int count)
		{
			Database database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.PollTitleItems_GetByPollTitleId", _useStoredProcedure);
			database.AddInParameter(commandWrapper, "@PollTitleId", DbType.Guid, pollTitleId);

			IDataReader reader = null;
			TList<PollTitleItems> rows = new TList<PollTitleItems>();
			
			 
			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByPollTitleId", rows));
				
				// Create Instance of Connection and Command Object
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				// Load data into the Entity Collections _rows and return back the count of totals rows
				// Fill Collection
				Fill(reader, rows, start, pageLength);
				// Count is -1 unless a second result set supplies a total.
				count = -1;
				
                // Load the count value from stored procedure's output parameter
				if (reader.NextResult())
					if (reader.Read())	
                    	count = reader.GetInt32(0);			

				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByPollTitleId", rows));
			}
			finally
			{
				if (reader != null) reader.Close();

				commandWrapper = null;
			}
			
			return rows;
			
		}
				
		#endregion
		
		#region Custom Insert Methods
		#endregion Custom Insert Methods

		#region Custom Update Methods
		#endregion Custom Update Methods
		
		#region Custom Delete Methods
		#endregion Custom Delete Methods
		

		#region BulkInsert Methods
		/// <summary>
		/// 	Bulk inserts all added rows from the TList class.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entities">List of <see cref="PollTitleItems"/> class.</param>
		public override void BulkInsert(TransactionManager transactionManager, TList<PollTitleItems> entities)
		{
			SqlBulkCopy bulkCopy = null;

			// The open transaction's connection and transaction are reused so the copy joins it.
			// Otherwise SqlBulkCopy opens its own connection from the connection string, outside
			// any transaction.
			if (transactionManager != null && transactionManager.IsOpen)
			{
				SqlConnection connection = transactionManager.TransactionObject.Connection as SqlConnection;
				SqlTransaction trans = transactionManager.TransactionObject as SqlTransaction;
				bulkCopy = new SqlBulkCopy(connection, SqlBulkCopyOptions.CheckConstraints, trans);
			}
			else
			{
				bulkCopy = new SqlBulkCopy(_connectionString, SqlBulkCopyOptions.CheckConstraints);
			}

            // The timeout is in seconds, so this allows 6 minutes per WriteToServer.
            bulkCopy.BulkCopyTimeout = 360;
			bulkCopy.DestinationTableName = "PollTitleItems";
			
			// Column names and AllowDBNull mirror the destination table. Only PollTitleID and
			// PollTitleItemName may hold DBNull.
			DataTable dataTable = new DataTable();
			dataTable.Columns.Add("PollTitleID", typeof(System.Guid));
			dataTable.Columns["PollTitleID"].AllowDBNull = true;
			dataTable.Columns.Add("PollTitleItemID", typeof(System.Guid));
			dataTable.Columns["PollTitleItemID"].AllowDBNull = false;
			dataTable.Columns.Add("PollTitleItemName", typeof(System.String));
			dataTable.Columns["PollTitleItemName"].AllowDBNull = true;
			dataTable.Columns.Add("PollTitleItemCount", typeof(System.Int32));
			dataTable.Columns["PollTitleItemCount"].AllowDBNull = false;

			// Source and destination columns are mapped by name, so renaming a DataTable column
			// requires the same change here.
			bulkCopy.ColumnMappings.Add("PollTitleID", "PollTitleID" );
			bulkCopy.ColumnMappings.Add("PollTitleItemID", "PollTitleItemID" );
			bulkCopy.ColumnMappings.Add("PollTitleItemName", "PollTitleItemName" );
			bulkCopy.ColumnMappings.Add("PollTitleItemCount", "PollTitleItemCount" );
			
			foreach (PollTitleItems entity in entities)
			{
				// Only Added entities are copied. Modified, deleted or unchanged ones are left
				// out, and their state is untouched.
				if (entity.EntityState != EntityState.Added )
				{
					continue;
				}
				
				DataRow dr = dataTable.NewRow();
				
				// A null PollTitleId must become DBNull.Value, because a DataRow does not accept a
				// plain null.
				dr["PollTitleID"] = entity.PollTitleId == null ? DBNull.Value : (object)entity.PollTitleId;
				dr["PollTitleItemID"] = entity.PollTitleItemId;
				dr["PollTitleItemName"] = entity.PollTitleItemName == null ? DBNull.Value : (object)entity.PollTitleItemName;
				dr["PollTitleItemCount"] = entity.PollTitleItemCount;
				dataTable.Rows.Add(dr);
			}
			
			try
			{
				// The copy is closed even when the write fails.
				bulkCopy.WriteToServer(dataTable);
			}
			finally
			{
				bulkCopy.Close();
			}
			
			// States are accepted only after the whole table was written. If WriteToServer throws,
			// no entity leaves the Added state, and the batch can be sent again.
			foreach (PollTitleItems entity in entities)
			{
				// accept the changes
				if (entity.EntityState != EntityState.Added )
				{
					continue;
				}
				
				entity.AcceptChanges();
			}

		}
		#endregion BulkInsert Methods

		#region Insert Methods

		///<summary>
		/// Inserts a PollTitleItems record. 
		///</summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">PollTitleItems entity</param>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool Insert(TransactionManager transactionManager, PollTitleItems entity)
		{
			Database database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.PollTitleItems_Insert", _useStoredProcedure);
			// A null PollTitleId is sent as DBNull.Value. The other values are passed as they
			// stand.
			database.AddInParameter(commandWrapper, "@PollTitleId", DbType.Guid, entity.PollTitleId == null ? DBNull.Value : (object) (entity.PollTitleId));
database.AddInParameter(commandWrapper, "@PollTitleItemId", DbType.Guid, entity.PollTitleItemId);
database.AddInParameter(commandWrapper, "@PollTitleItemName", DbType.String, entity.PollTitleItemName);
database.AddInParameter(commandWrapper, "@PollTitleItemCount", DbType.Int32, entity.PollTitleItemCount);

			int results = 0;


			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));
						
			// Create Instance of Connection and Command Object
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}

            // After an insert, the original key equals the current one. A later Update sends it as
            // @OriginalPollTitleItemId.
            entity.OriginalPollTitleItemId = entity.PollTitleItemId;

			// AcceptChanges runs regardless of the affected-row count. The return value is the
			// only sign that no row was written.
			entity.AcceptChanges();
			
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity)); 

			return (Convert.ToBoolean(results));
		}
		#endregion Insert Methods
		
		#region Update Methods
   
		///<summary>
		/// Updates a PollTitleItems record. 
		///</summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">PollTitleItems entity</param>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool Update(TransactionManager transactionManager, PollTitleItems entity)
		{
			Database database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.PollTitleItems_Update", _useStoredProcedure);
			database.AddInParameter(commandWrapper, "@PollTitleId", DbType.Guid, entity.PollTitleId == null ? DBNull.Value : (object) (entity.PollTitleId));
database.AddInParameter(commandWrapper, "@PollTitleItemId", DbType.Guid, entity.PollTitleItemId);
// Both the current and the original key are sent, so an update can carry a changed PollTitleItemId
// alongside the key the row was loaded with.
database.AddInParameter(commandWrapper, "@OriginalPollTitleItemId", DbType.Guid, entity.OriginalPollTitleItemId);
database.AddInParameter(commandWrapper, "@PollTitleItemName", DbType.String, entity.PollTitleItemName);
database.AddInParameter(commandWrapper, "@PollTitleItemCount", DbType.Int32, entity.PollTitleItemCount);

			int results = 0;

			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));
			
			// Create Instance of Connection and Command Object
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager,commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database,commandWrapper);
			}

			// Tracking stops under the entity's existing key before AcceptChanges and the key
			// reset below.
			if (DataRepository.Provider.EnableEntityTracking)
				EntityManager.StopTracking(entity.EntityTrackingKey);

			// The original key is reset to the current one, so the next Update sends the key just
			// written.
			entity.OriginalPollTitleItemId = entity.PollTitleItemId;
			
			entity.AcceptChanges();
			
			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity)); 

			return (Convert.ToBoolean(results));
		}
		#endregion
	}
}
