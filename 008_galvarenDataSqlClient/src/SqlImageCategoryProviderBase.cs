using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Microsoft.Practices.EnterpriseLibrary.Data.Sql;
using galvaren.Entities;
using galvaren.Data.Bases;

namespace galvaren.Data.SqlClient
{
	///<summary>
	/// This class is the SQL Server implementation of the <see cref="ImageCategoryProviderBase"/> class.
	///</summary>
	public abstract class SqlImageCategoryProviderBase : galvaren.Data.Bases.ImageCategoryProviderBase
	{
		#region Variable Declarations
        private string _connectionString;
		private bool _useStoredProcedure;
        private string _providerInvariantName;
        #endregion

        #region Constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="SqlImageCategoryProviderBase"/> class.
        /// </summary>
        public SqlImageCategoryProviderBase() { }
	    
	    /// <summary>
	    /// Initializes a new instance of the <see cref="SqlImageCategoryProviderBase"/> class.
	    /// </summary>
	    /// <param name="connectionString">The connection string.</param>
	    /// <param name="useStoredProcedure">if set to <c>true</c> [use stored procedure].</param>
	    /// <param name="providerInvariantName">Name of the provider invariant.</param>
		public SqlImageCategoryProviderBase(string connectionString, bool useStoredProcedure, string providerInvariantName)
		{
            this._connectionString = connectionString;
			this._useStoredProcedure = useStoredProcedure;
            this._providerInvariantName = providerInvariantName;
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
        /// Gets or sets a value indicating whether [use stored procedure].
        /// </summary>
        /// <value><c>true</c> if [use stored procedure]; otherwise, <c>false</c>.</value>
        public bool UseStoredProcedure
        {
            get { return _useStoredProcedure; }
            set { _useStoredProcedure = value; }
        }

        /// <summary>
        /// Gets or sets the name of the provider invariant.
        /// </summary>
        /// <value>The name of the provider invariant.</value>
        public string ProviderInvariantName
        {
            get { return _providerInvariantName; }
            set { _providerInvariantName = value; }
        }
        #endregion

		#region Methods
		
			#region DeleteICB
		
		/// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="icategoryId">. Primary Key.</param>
		public override bool Delete(TransactionManager transactionManager, System.Guid icategoryId)
		{
			// Each call builds its database object from the current ConnectionString, so a changed
			// string takes effect on the next call.
			Database database  = new SqlDatabase(this._connectionString);
			
			DbCommand commandWrapper;
			commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.ImageCategory_Delete", this._useStoredProcedure);
			database.AddInParameter(commandWrapper, "@IcategoryId", DbType.Guid, icategoryId);
			// Listeners see the command before it runs. If execution throws, OnDataRequested is
			// not raised.
			this.OnDataRequesting(new CommandEventArgs(commandWrapper, "Delete"));
			
			int results = default(int);
			
			// Without a transaction manager the command runs on its own connection from the
			// database object.
			if(transactionManager != null)
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			else
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			// Tracking for this key is stopped whatever the row count, including when no row was
			// deleted.
			if(DataRepository.Provider.EnableEntityTracking)
				EntityManager.StopTracking( EntityLocator.ConstructKeyFromPkItems(typeof(ImageCategory), icategoryId));
			
			
			
			
			this.OnDataRequested(new CommandEventArgs(commandWrapper, "Delete"));
			
			// Zero affected rows means nothing was deleted. Any other value, negative included,
			// converts to true.
			if(results == 0)
				return false;
			
			commandWrapper = null;
			
			return Convert.ToBoolean(results);
		}
			
			#endregion
			
			#region Find

        /// <summary>
        /// Returns rows meeting the whereClause condition from the DataSource.
        /// </summary>
        /// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
        /// <param name="whereClause">Specifies a condition to filter the results set and constrain the number of rows returned from the View. The statement's conditions can contain either constants.</param>
        /// <param name="start">Gets or sets the row number (zero-based) to start reading. (Pass 0 to read from the beginning.)</param>
        /// <param name="pageLength">Gets or sets the number of rows to read. (Pass int.MaxValue to read all rows.)</param>
        /// <param name="count">out. Gets or sets the total number of rows for this filter and count.</param>
        /// <returns>A <see cref="TList"/> of <see cref="ImageCategory"/> records.</returns>
        public override TList<ImageCategory> Find(TransactionManager transactionManager, string whereClause, int start, int pageLength, out int count)
        {
            count = -1;
            // A clause containing a semicolon is refused without running any query: the result is
            // an empty list and count stays -1.
            if (whereClause.IndexOf(";") > -1) return new TList<ImageCategory>();
            
            Database database  = new SqlDatabase(_connectionString);
            
            DbCommand commandWrapper;
            
            
            commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.ImageCategory_Find", this._useStoredProcedure);
            
            bool searchUsingOR = false;
            
            // One flag covers the whole clause, so a single upper-case " OR " puts every term
            // under OR. A match at position 0 does not set it, because the test is greater than
            // zero.
            if (whereClause.IndexOf(" OR ") > 0) searchUsingOR = true;
            
            database.AddInParameter(commandWrapper, "@SearchUsingOR", DbType.Boolean, searchUsingOR);
                    
            // Every filter parameter is first added as DBNull, so columns absent from the clause
            // are still sent to the procedure as null.
            database.AddInParameter(commandWrapper, "@IcategoryId", DbType.Guid, DBNull.Value);
            database.AddInParameter(commandWrapper, "@CategoryId", DbType.Guid, DBNull.Value);
            database.AddInParameter(commandWrapper, "@IcategoryTitle", DbType.String, DBNull.Value);
            database.AddInParameter(commandWrapper, "@IcategoryKey", DbType.AnsiString, DBNull.Value);
            database.AddInParameter(commandWrapper, "@IcategoryDescription", DbType.String, DBNull.Value);
                
            // Only upper-case AND and OR with one space on each side split the clause into terms.
            // Lower-case connectors stay inside a single term.
            whereClause = whereClause.Replace(" AND ", "|").Replace(" OR ", "|");
            
            // Lower-casing happens before the values are extracted, so string values go to the
            // procedure lower-cased too. For example, "IcategoryTitle = 'Sky' AND CategoryId =
            // 'x'" gives the terms "icategorytitle = 'sky'" and "categoryid = 'x'".
            string[] parameters = whereClause.ToLower().Split('|');
            char[] split = {'='};
            char[] trimable = {'\''};
            
            foreach(string param in parameters)
            {
                // A prefix must be followed by a space or '=' to match, so a column name cannot
                // match just the start of a longer name.
                if (param.Trim().StartsWith("icategoryid ") || param.Trim().StartsWith("icategoryid="))
                {
                    // Remove(0, 11) drops the 11 characters of "icategoryid". Then one leading '='
                    // and the surrounding quotes are trimmed, so "icategoryid = 'abc'" leaves
                    // "abc". A value that is not a GUID makes the Guid constructor throw
                    // FormatException.
                    database.SetParameterValue(commandWrapper, "@IcategoryId", new Guid(param.Trim().Remove(0, 11).Trim().TrimStart(split).Trim().Trim(trimable)));
                    continue;
                }
                
                if (param.Trim().StartsWith("categoryid ") || param.Trim().StartsWith("categoryid="))
                {
                    // 10 is the length of "categoryid". A term starting with "icategoryid" was
                    // already handled above, so it never reaches this test.
                    database.SetParameterValue(commandWrapper, "@CategoryId", new Guid(param.Trim().Remove(0, 10).Trim().TrimStart(split).Trim().Trim(trimable)));
                    continue;
                }
                
                if (param.Trim().StartsWith("icategorytitle ") || param.Trim().StartsWith("icategorytitle="))
                {
                    // 14 is the length of "icategorytitle". Only '=' is stripped as an operator,
                    // and any other operator text stays in the value.
                    database.SetParameterValue(commandWrapper, "@IcategoryTitle", param.Trim().Remove(0, 14).Trim().TrimStart(split).Trim().Trim(trimable));
                    continue;
                }
                
                if (param.Trim().StartsWith("icategorykey ") || param.Trim().StartsWith("icategorykey="))
                {
                    // 12 is the length of "icategorykey".
                    database.SetParameterValue(commandWrapper, "@IcategoryKey", param.Trim().Remove(0, 12).Trim().TrimStart(split).Trim().Trim(trimable));
                    continue;
                }
                
                if (param.Trim().StartsWith("icategorydescription ") || param.Trim().StartsWith("icategorydescription="))
                {
                    // 20 is the length of "icategorydescription".
                    database.SetParameterValue(commandWrapper, "@IcategoryDescription", param.Trim().Remove(0, 20).Trim().TrimStart(split).Trim().Trim(trimable));
                    continue;
                }
                
                // Any term matching no known column aborts the call before the command runs or any
                // event is raised.
                throw new ArgumentException("Unable to use this part of the where clause in this version of Find: " + param);
            }

            IDataReader reader = null;
            TList<ImageCategory> rows = new TList<ImageCategory>();
            
            try
            {
                this.OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", rows));
                if (transactionManager != null)
                {
                    reader = Utility.ExecuteReader(transactionManager, commandWrapper);
                }
                else
                {
                    reader = Utility.ExecuteReader(database, commandWrapper);
                }
                // Paging is applied while reading the first result set. The total, if the command
                // sends one, is the first column of the second result set, and count stays -1
                // otherwise.
                Fill(reader, rows, start, pageLength);
                if (reader.NextResult()) 
                {
                    if (reader.Read()) 
                    {
                        count = reader.GetInt32(0);
                    }
                }
                this.OnDataRequested(new CommandEventArgs(commandWrapper, "Find", rows));
            }
            finally
            {
                if (!(reader == null)) reader.Close();
                commandWrapper = null;
            }
            return rows;
        }

        /// <summary>
        /// Retrieves a page of records based on the passed in IFilterParameterCollection.
        /// </summary>
        /// <remarks>WARNING: There is a performance penalty when using these FilterBuilder methods and in particular this Find method.</remarks>
        /// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
        /// <param name="parameters">A collection of IFilterParameter objects that are used to build the filter and represent strong typed 
        /// filter parameters access to the underlying data store query via .Net reflection. <br/>
        /// Whenever a IFilterParameterCollection instance is passed to the Find method it means that its contents had been validated at a different layer.
        /// </param>
        /// <param name="orderBy">Specifies the sort criteria for the rows in the cursor; formatted as ORDER BY clause with columns and <see cref="SortDirection"/> construct.. 
        /// <example>User.UserID Desc, User.UserName ASC</example>.
        /// </param>
        /// <param name="start">Gets or sets the row number (zero-based) to start reading. (Pass 0 to read from the beginning.)</param>
        /// <param name="pageLength">Gets or sets the number of rows to read. (Pass int.MaxValue to read all rows.)</param>
        /// <param name="count">out. Gets or sets the total number of rows for this filter and count.</param>
        /// <returns>A TList of ImageCategory records.</returns>
        public override TList<ImageCategory> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy, int start, int pageLength, out int count)
        {
            #region Derive the parameter collection passed in
            
            SqlFilterParameterCollection sqlFilterParams = null;
            
            // A null collection becomes an empty one, so the loop below adds no parameters and the
            // command runs unfiltered.
            if (parameters == null) 
				sqlFilterParams = new SqlFilterParameterCollection(); 
			else 
				sqlFilterParams = parameters.GetParameters();
            #endregion
            
            Database database  = new SqlDatabase(_connectionString);
            
            // Start and pageLength go to the command builder rather than to Fill. Rows returned
            // are read in full at the Fill call below.
            DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.ImageCategory_Find_Dynamic", typeof(ImageCategoryColumn), sqlFilterParams, orderBy, start , pageLength);
            
            for (int i = 0; i < sqlFilterParams.Count; i++)
            {
                SqlFilterParameter param = sqlFilterParams[i];
                database.AddInParameter(commandWrapper, param.Name, param.DbType, param.GetValue());
            }
            
            TList<ImageCategory> rows = new TList<ImageCategory>();
            IDataReader reader = null;
            
            try 
            {
                this.OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", rows));
                if (transactionManager != null)
                {
                    reader = Utility.ExecuteReader(transactionManager, commandWrapper);
                }
                else
                {
                    reader = Utility.ExecuteReader(database, commandWrapper);
                }
                Fill(reader, rows, 0, int.MaxValue);
                // If the command returns no second result set, count is the number of rows on this
                // page.
                count = rows.Count;
                if (reader.NextResult())
                {
                    if (reader.Read())
                    {
                        count = reader.GetInt32(0);
                    }
                }

                this.OnDataRequested(new CommandEventArgs(commandWrapper, "Find", rows));
            } 
            finally
            {
                if (!(reader == null)) reader.Close();
                commandWrapper = null;
            }
            
            return rows;
        }
			#endregion
			
		
			#region GetAllICB
		
		/// <summary>
		/// Returns all rows from the ImageCategory table.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count"> out parameter to get total records for query</param>
		/// <returns>A <see cref="TList"/> of <see cref="ImageCategory"/> class.</returns>
		public override TList<ImageCategory> GetAll(TransactionManager transactionManager, int start, int pageLength, out int count)
		{
			
			Database database  = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.ImageCategory_Get_List", this._useStoredProcedure);
			IDataReader reader = null;
			TList<ImageCategory> rows = new TList<ImageCategory>();
			
			try
			{
				this.OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", rows));
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				Fill(reader, rows, start, pageLength);
				// Set after Fill and left at -1 when the procedure sends no total.
				count = -1;
				if (reader.NextResult())
				{
					if (reader.Read())
					{
						count = reader.GetInt32(0);
					}
				} 
				this.OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", rows));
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
        /// Gets a page of records based on the specified <c>whereClause</c>.
        /// </summary>
        /// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
        /// <param name="whereClause">Specifies a condition to filter the results set and constrain the number of rows returned from the View. The statement's conditions can contain either constants.</param>
        /// <param name="orderBy">Specifies the sort criteria for the rows in the cursor.</param>
        /// <param name="start">Row number at which to start reading.</param>
        /// <param name="pageLength">Number of rows to return.</param>
        /// <param name="count">out. Gets or sets the total number of rows for this filter and count.</param>
        /// <returns>A <see cref="TList"/> of <see cref="ImageCategory"/> class.</returns>
        public override TList<ImageCategory> GetPaged(TransactionManager transactionManager, string whereClause, string orderBy, int start, int pageLength, out int count)
        {
            Database database  = new SqlDatabase(_connectionString);
            DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.ImageCategory_GetPaged", this._useStoredProcedure);
            
            // Only text commands are changed. Every occurrence of SqlUtil.PAGE_INDEX gets the
            // first 8 hex digits of a new GUID appended (format "N" has no hyphens), for example
            // "3f2a9c1e", so each call uses a different name.
            if(commandWrapper.CommandType == CommandType.Text && commandWrapper.CommandText != null)
            	commandWrapper.CommandText = commandWrapper.CommandText.Replace(SqlUtil.PAGE_INDEX, SqlUtil.PAGE_INDEX + Guid.NewGuid().ToString("N").Substring(0, 8));
            	
            database.AddInParameter(commandWrapper, "@WhereClause", DbType.String, whereClause);
            database.AddInParameter(commandWrapper, "@OrderBy", DbType.String, orderBy);
            // The start value is sent as @PageIndex, and paging is left to the command. This is
            // why Fill below reads every row returned.
            database.AddInParameter(commandWrapper, "@PageIndex", DbType.Int32, start);
            database.AddInParameter(commandWrapper, "@PageSize", DbType.Int32, pageLength);
            IDataReader reader = null;
            TList<ImageCategory> rows = new TList<ImageCategory>();
            
            try
            {
                this.OnDataRequesting(new CommandEventArgs(commandWrapper, "GetPaged", rows));
                 if (transactionManager != null)
                {
                    reader = Utility.ExecuteReader(transactionManager, commandWrapper);
                }
                else
                {
            	      reader = Utility.ExecuteReader(database, commandWrapper);
                }
                Fill(reader, rows, 0, int.MaxValue);
                // If the command returns no second result set, count falls back to the number of
                // rows read.
                count = rows.Count;
                if (reader.NextResult())
                {
                    if (reader.Read())
                    {
                        count = reader.GetInt32(0);
                    }	
                }
                this.OnDataRequested(new CommandEventArgs(commandWrapper, "GetPaged", rows));
            }
            catch (System.Exception )
            {
                throw;
            }
            finally
            {
                if (!(reader == null)) reader.Close();
                commandWrapper = null;
            }
            return rows;
        }
			#endregion
			
		
			#region GetByIcategoryId
		
		/// <summary>
		/// Gets a row from the ImageCategory table using the UNIQUE INDEX key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="icategoryId">. Primary Key.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count"> out parameter to get total records for query</param>
		/// <returns>A <see cref="ImageCategory"/> class.</returns>
      	public override ImageCategory GetByIcategoryId(TransactionManager transactionManager, System.Guid icategoryId, int start, int pageLength, out int count)
		{
			Database database  = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.ImageCategory_GetByIcategoryId", this._useStoredProcedure);
			database.AddInParameter(commandWrapper, "@IcategoryId", DbType.Guid, icategoryId);
			IDataReader reader = null;
			TList<ImageCategory> rows = new TList<ImageCategory>();
			
			try
			{
				this.OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIcategoryId", rows));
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
					if (reader.Read())
					{
						count = reader.GetInt32(0);
					}
				}
				this.OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIcategoryId", rows));
			}
			finally
			{
				if (!(reader == null)) reader.Close();
				commandWrapper = null;
			}
			
			// Exactly one row returns the entity and no row returns null. More than one row
			// throws. Because Fill applies start and pageLength, a pageLength of 1 hides any
			// duplicate.
			if (rows.Count == 1)
				return rows[0];
			if (rows.Count == 0)
				return null;
				
			throw new System.Data.DataException("Cannot find the unique instance of the class.");
		}
		
			#endregion
			
		
			#region GetByCategoryId
		
		/// <summary>
		/// Gets rows from the datasource based on the CategoryId index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="categoryId">. Nullable. Null value is allowed, if AllowDbNull property from the database for the column is set to true.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count"> out parameter to get total records for query</param>
		/// <returns>A <see cref="TList"/> of <see cref="ImageCategory"/> class.</returns>
		public override TList<ImageCategory> GetByCategoryId(TransactionManager transactionManager, System.Nullable<System.Guid> categoryId, int start, int pageLength, out int count)
		{
			Database database  = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.ImageCategory_GetByCategoryId", this._useStoredProcedure);
			database.AddInParameter(commandWrapper, "@CategoryId", DbType.Guid, categoryId);
			IDataReader reader = null;
			TList<ImageCategory> rows = new TList<ImageCategory>();
			
			try
			{
				this.OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByCategoryId", rows));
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
					if (reader.Read())
					{
						count = reader.GetInt32(0);
					}
				}
				this.OnDataRequested(new CommandEventArgs(commandWrapper, "GetByCategoryId", rows));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			
			return rows;
		}
		
			#endregion
			
		
			#region GetByIcategoryKey
		
		/// <summary>
		/// Gets rows from the datasource based on the IX_ImageCategory_ICategoryKey index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="icategoryKey"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count"> out parameter to get total records for query</param>
		/// <returns>A <see cref="TList"/> of <see cref="ImageCategory"/> class.</returns>
		public override TList<ImageCategory> GetByIcategoryKey(TransactionManager transactionManager, System.String icategoryKey, int start, int pageLength, out int count)
		{
			Database database  = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.ImageCategory_GetByIcategoryKey", this._useStoredProcedure);
			// As in Insert, the key is passed as non-Unicode text.
			database.AddInParameter(commandWrapper, "@IcategoryKey", DbType.AnsiString, icategoryKey);
			IDataReader reader = null;
			TList<ImageCategory> rows = new TList<ImageCategory>();
			
			try
			{
				this.OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIcategoryKey", rows));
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
					if (reader.Read())
					{
						count = reader.GetInt32(0);
					}
				}
				this.OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIcategoryKey", rows));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			
			return rows;
		}
		
			#endregion
			
		#endregion
			
		/// <summary>
		/// Bulk inserts the specified transaction manager.
		/// </summary>
		/// <param name="transactionManager">The transaction manager.</param>
		/// <param name="entities">The entities.</param>
		public override void BulkInsert(TransactionManager transactionManager, galvaren.Entities.TList<galvaren.Entities.ImageCategory> entities) 
		{
			// Bulk upload only fuctions on SqlClient, so we have to cast our connection and transaction objects to <see cref="SqlClient.SqlConnection"/> and <see cref="SqlClient.SqlTransaction"/>
			// so that they can be used in a more strongly typed manner.
			SqlBulkCopy sbc = null;
			// The caller's transaction is used only when it is open. Otherwise the copy opens its
			// own connection and is not part of that transaction.
			if((transactionManager != null) && (transactionManager.IsOpen))
			{
				// These 'as' casts yield null when the transaction manager does not hold SqlClient
				// objects.
				SqlConnection conn = transactionManager.TransactionObject.Connection as SqlConnection;
				SqlTransaction transaction = transactionManager.TransactionObject as SqlTransaction;
				//create the SqlBulkCopy object using our existing connection and transaction objects
				sbc = new SqlBulkCopy(conn, SqlBulkCopyOptions.CheckConstraints, transaction);
			}
			else
			{
				sbc= new SqlBulkCopy(this._connectionString, SqlBulkCopyOptions.CheckConstraints);
			}
			// The timeout is in seconds, so the copy may run for six minutes.
			sbc.BulkCopyTimeout = 360;
			//set the destination table
			sbc.DestinationTableName = "ImageCategory";
			
			#region Create Table Columns
			// The column names here must match the mapping names below, which are also the
			// destination column names.
			DataTable table = new DataTable();
			
			DataColumn column;
			DataRow row;
			
			
			// Create column ICategoryID.
			column = new DataColumn("ICategoryID", typeof(System.Guid));
			column.AllowDBNull = false;
			table.Columns.Add(column);
			
			
			// Create column CategoryID.
			column = new DataColumn("CategoryID", typeof(System.Guid));
			column.AllowDBNull = true;
			table.Columns.Add(column);
			
			
			// Create column ICategoryTitle.
			column = new DataColumn("ICategoryTitle", typeof(System.String));
			column.AllowDBNull = true;
			table.Columns.Add(column);
			
			
			// Create column ICategoryKey.
			column = new DataColumn("ICategoryKey", typeof(System.String));
			column.AllowDBNull = true;
			table.Columns.Add(column);
			
			
			// Create column ICategoryDescription.
			column = new DataColumn("ICategoryDescription", typeof(System.String));
			column.AllowDBNull = true;
			table.Columns.Add(column);
			#endregion
			#region Create Column Mappings
            sbc.ColumnMappings.Add("ICategoryID", "ICategoryID");
            sbc.ColumnMappings.Add("CategoryID", "CategoryID");
            sbc.ColumnMappings.Add("ICategoryTitle", "ICategoryTitle");
            sbc.ColumnMappings.Add("ICategoryKey", "ICategoryKey");
            sbc.ColumnMappings.Add("ICategoryDescription", "ICategoryDescription");
			#endregion
			
			
			foreach (ImageCategory entity in entities)
			{
				// Only entities in the Added state are copied. An empty or fully unchanged list
				// still sends an empty table.
				if (entity.EntityState != EntityState.Added) continue;
				#region Append Rows

				row = table.NewRow();
				row["ICategoryID"] = entity.IcategoryId;
				// A CategoryId without a value is stored as DBNull, which the column allows.
				row["CategoryID"] = entity.CategoryId.HasValue ? (object)entity.CategoryId : System.DBNull.Value;
				row["ICategoryTitle"] = entity.IcategoryTitle;
				row["ICategoryKey"] = entity.IcategoryKey;
				row["ICategoryDescription"] = entity.IcategoryDescription;
				table.Rows.Add(row);
				#endregion

			}
			try
			{
				sbc.WriteToServer(table);
			}
			finally
			{
				// Closing in finally releases the connection even when the write fails.
				sbc.Close();
			}
			// Changes are accepted only after WriteToServer returns, so a failed copy leaves the
			// Added entities unchanged. The state check repeats the filter above so that the same
			// set is accepted.
			foreach (ImageCategory entity in entities)
			{
				if (entity.EntityState != EntityState.Added) continue;
				entity.AcceptChanges();
			}
		}
		
		#region Custom Methods
			#region Insert
	
		/// <summary>
		/// Inserts a ImageCategory object using a stored procedure.
		/// </summary>
		/// <remarks>
		/// Inserts a <see cref="ImageCategory"/> object using a stored procedure.
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The <c>ImageCategory</c> object to insert.</param>
		/// <returns>True if operation is successful else false.</returns>		
		public override bool Insert(TransactionManager transactionManager, ImageCategory entity)
		{
			Database database  = new SqlDatabase(_connectionString);
			DbCommand commandWrapper;
			commandWrapper = StoredProcedureProvider.GetCommandWrapper(database,"dbo.ImageCategory_Insert", this._useStoredProcedure);
			database.AddInParameter(commandWrapper, "@IcategoryId", DbType.Guid, entity.IcategoryId);
			// A null CategoryId is sent as DBNull.
			database.AddInParameter(commandWrapper, "@CategoryId", DbType.Guid, entity.CategoryId == null ? (object)DBNull.Value : entity.CategoryId);
			database.AddInParameter(commandWrapper, "@IcategoryTitle", DbType.String, entity.IcategoryTitle);
			// The key is sent as non-Unicode text, while title and description are sent as
			// Unicode.
			database.AddInParameter(commandWrapper, "@IcategoryKey", DbType.AnsiString, entity.IcategoryKey);
			database.AddInParameter(commandWrapper, "@IcategoryDescription", DbType.String, entity.IcategoryDescription);
			int results = 0;
			
			
			this.OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));
			
			if(transactionManager != null)
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			else
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			
			// The current key becomes the original key, so a later Update can find the row. This
			// and AcceptChanges run even when no row was inserted.
			entity.OriginalIcategoryId = entity.IcategoryId;
			
			entity.AcceptChanges();
			
			this.OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
			return Convert.ToBoolean(results);
		}
		#endregion

		#region Update
		
		/// <summary>
		/// Update a ImageCategory object using a stored procedure.
		/// </summary>
		/// <remarks>
		/// Updates a <see cref="ImageCategory"/> object using a stored procedure.
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The <c>ImageCategory</c> object to update.</param>
		/// <returns>True if operation is successful else false.</returns>
		public override bool Update(TransactionManager transactionManager, ImageCategory entity)
		{
			Database database  = new SqlDatabase(_connectionString);
			DbCommand commandWrapper;
			commandWrapper = StoredProcedureProvider.GetCommandWrapper(database,"dbo.ImageCategory_Update", this._useStoredProcedure);
			database.AddInParameter(commandWrapper, "@IcategoryId", DbType.Guid, entity.IcategoryId);
			// Both the current and the original key are sent, so an update can change the primary
			// key. The original key then has to match the stored row.
			database.AddInParameter(commandWrapper, "@OriginalIcategoryId", DbType.Guid, entity.OriginalIcategoryId);
			database.AddInParameter(commandWrapper, "@CategoryId", DbType.Guid, entity.CategoryId == null ? (object)DBNull.Value : entity.CategoryId);
			database.AddInParameter(commandWrapper, "@IcategoryTitle", DbType.String, entity.IcategoryTitle);
			database.AddInParameter(commandWrapper, "@IcategoryKey", DbType.AnsiString, entity.IcategoryKey);
			database.AddInParameter(commandWrapper, "@IcategoryDescription", DbType.String, entity.IcategoryDescription);
			int results = 0;
			
			this.OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));
			if(transactionManager != null)
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			else
				results = Utility.ExecuteNonQuery(database, commandWrapper);    
			
			if(DataRepository.Provider.EnableEntityTracking)
				EntityManager.StopTracking(entity.EntityTrackingKey);
			// The entity's own key is untracked first, before the original key is updated to match
			// the current key.
			entity.OriginalIcategoryId = entity.IcategoryId;
			
			entity.AcceptChanges();
			
			this.OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
			return Convert.ToBoolean(results);
		}
		#endregion	
		#endregion

	}
	
}
