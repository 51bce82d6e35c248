#region Using Directives
using System;
using System.Data;
using System.Data.SqlTypes;
using System.Data.Common;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Microsoft.Practices.EnterpriseLibrary.Data.Sql;
using galvaren.Data;
using galvaren.Entities;
using galvaren.Data.Bases;
#endregion

namespace galvaren.Data.SqlClient
{	
	///<summary>
	/// This class is the base class for any <see cref="AdCategoryProviderBase"/> implementation.
	/// It exposes methods to retrieve, insert, updates, delete 
	///	<see cref="AdCategory"/>
	///</summary>
	public abstract class SqlAdCategoryProviderBase : AdCategoryProviderBase
	{
		#region Private Variables
		/// <summary>
		/// The parameterless constructor leaves the connection string null, so it must be set
		/// before any data method runs.
		/// </summary>
		private string _connectionString = null;
		private bool _useStoredProcedure = false;
		private string _providerInvariantName;
		#endregion
		
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the SqlAdCategoryProviderBase class.
		/// </summary>
		public SqlAdCategoryProviderBase() : base()
		{
		}
		
		/// <summary>
		/// Intializes the SqlAdCategoryProviderBase with the appropriate data.
		/// </summary>
		/// <param name="connectionString">The connection string.</param>
		/// <param name="useStoredProcedure">True to use Stored Procedures.</param>
		public SqlAdCategoryProviderBase(string connectionString, bool useStoredProcedure, string providerInvariantName)
		{
			_connectionString = connectionString;
			_useStoredProcedure = useStoredProcedure;
			_providerInvariantName = providerInvariantName;
		}
		#endregion
		
		#region Properties
		///<summary>
		/// Sets or gets the ConnectionString for the provider.
		///</summary>
		public string ConnectionString 
		{ 
			get { return _connectionString; } 
			set { _connectionString = value; }
		}
	
		///<summary>
		/// Indicates if the provider should use stored procedures. 
		///</summary>
		public bool UseStoredProcedure 
		{ 
			get { return _useStoredProcedure; } 
			set { _useStoredProcedure = value; }
		}
		
		///<summary>
		/// Indicates the name of the provider to load.
		///</summary>
		public string ProviderInvariantName
		{
			get { return _providerInvariantName; }
			set {_providerInvariantName = value; }
		}
		#endregion
		
		#region Delete Methods

		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="adCategoryId">. Primary Key.</param>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool Delete(TransactionManager transactionManager, System.Guid adCategoryId)
		{	
			// A new SqlDatabase is built from the current connection string on each call, so a
			// change through ConnectionString takes effect on the next call.
			SqlDatabase database = new SqlDatabase(_connectionString);

			// The flag decides whether the command is the named stored procedure or its text
			// equivalent.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo"+"."+"AdCategory_Delete", _useStoredProcedure);
			database.AddInParameter(commandWrapper, "@AdCategoryId", DbType.Guid, adCategoryId);
			// Listeners see the fully parameterized command before it executes, and again in
			// OnDataRequested after it completes.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Delete"));
			
			int results = 0;
						
			if (transactionManager != null)
			{
				// With a transaction manager the command runs on its connection and transaction;
				// otherwise the database opens its own connection.
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
				
			// Tracking is stopped by the primary key whether or not a row was actually deleted.
			if(DataRepository.Provider.EnableEntityTracking)
			{
				string entityKey = EntityLocator.ConstructKeyFromPkItems(typeof(AdCategory), adCategoryId);
				EntityManager.StopTracking(entityKey);
			}
			
			OnDataRequested(new CommandEventArgs( commandWrapper, "Delete"));
			// Zero affected rows reports false. Any other value, including a negative one,
			// converts to true below.
			if (results == 0)
			{
				return false;
			}

			commandWrapper = null;
			return Convert.ToBoolean(results);
		}
		#endregion Delete Methods
		
		#region Find Methods
		
		/// <summary>
		///  Returns a typed collection of AdCategory objects.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="whereClause">A <see cref="System.String"/> instance that contains the WHERE clause.</param>
		/// <param name="start">Records are returned starting at this index.</param>
		/// <param name="pageLength">Specifies how many records to return.</param>
		/// <param name="count">Number of total records in query.</param>
		/// <returns>A <see cref="TList{AdCategory}"/> instance.</returns>	
		public override TList<AdCategory> Find(TransactionManager transactionManager, string whereClause, int start, int pageLength, out int count)
		{
			count = -1;
			// whereClause must not be null, or IndexOf throws. Any semicolon yields an empty list
			// at once, with count left at -1 and no command built.
			if (whereClause.IndexOf(";") > -1) return new TList<AdCategory>();
			
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo"+"."+"AdCategory_Find", _useStoredProcedure);
			// Parse the where clause to check if there is an OR condition
			bool findUsingOperatorForOR=false;
			// A single upper-case " OR " anywhere after the first character sets @SearchUsingOR
			// for the whole query. Mixed AND/OR clauses are therefore sent as one flag, not as a
			// grouping.
			if (whereClause.IndexOf(" OR ") > 0)
				findUsingOperatorForOR = true;
			database.AddInParameter(commandWrapper, "@SearchUsingOR", DbType.Boolean, findUsingOperatorForOR);
			// Every column parameter starts as DBNull. The loop below then only calls
			// SetParameterValue, and columns not named in the clause stay DBNull.
			database.AddInParameter(commandWrapper, "@AdCategoryId", DbType.Guid, DBNull.Value);
			database.AddInParameter(commandWrapper, "@AdCategoryTile", DbType.String, DBNull.Value);
			database.AddInParameter(commandWrapper, "@AdCategoryKey", DbType.AnsiString, DBNull.Value);
			database.AddInParameter(commandWrapper, "@AdCategoryImage", DbType.AnsiString, DBNull.Value);
			
			// Only upper-case " AND " and " OR " split conditions, because the split happens
			// before ToLower. A lower-case "and" stays inside one condition and makes it
			// unparseable.
			whereClause = whereClause.Replace(" AND ","|").Replace(" OR ","|");
			// Lowercasing applies to the values too. For example "AdCategoryKey = 'Abc' AND
			// AdCategoryTile='X'" becomes "adcategorykey = 'abc'" and "adcategorytile='x'", so
			// values reach the parameters in lower case.
			string[] conditions = whereClause.ToLower().Split('|');
			char[] eqSymb = {'='};
			char[] quotes = {'\''};
			foreach(string condition in conditions)
				{
					// The name must be followed by a space or '=', so a longer name that merely
					// starts with "adcategoryid" does not match. An empty whereClause or an empty
					// segment matches nothing and reaches the ArgumentException.
					if(condition.Trim().StartsWith("adcategoryid ") || condition.Trim().StartsWith("adcategoryid="))
					{
						// Remove(0,12) drops the 12-character "adcategoryid"; the other branches
						// drop 14, 13 and 15 characters for their names. For example "adcategoryid
						// = 'x'" becomes "= 'x'", then "'x'", then "x". An operator other than '='
						// would stay in the value, and text that is not a GUID makes the Guid
						// constructor throw FormatException.
						database.SetParameterValue(commandWrapper,"@AdCategoryId",new System.Guid(condition.Trim().Remove(0,12).Trim().TrimStart(eqSymb).Trim().Trim(quotes)));
					}
					else if(condition.Trim().StartsWith("adcategorytile ") || condition.Trim().StartsWith("adcategorytile="))
					{
						database.SetParameterValue(commandWrapper,"@AdCategoryTile",condition.Trim().Remove(0,14).Trim().TrimStart(eqSymb).Trim().Trim(quotes));
					}
					else if(condition.Trim().StartsWith("adcategorykey ") || condition.Trim().StartsWith("adcategorykey="))
					{
						database.SetParameterValue(commandWrapper,"@AdCategoryKey",condition.Trim().Remove(0,13).Trim().TrimStart(eqSymb).Trim().Trim(quotes));
					}
					else if(condition.Trim().StartsWith("adcategoryimage ") || condition.Trim().StartsWith("adcategoryimage="))
					{
						database.SetParameterValue(commandWrapper,"@AdCategoryImage",condition.Trim().Remove(0,15).Trim().TrimStart(eqSymb).Trim().Trim(quotes));
					}
					else
						throw new ArgumentException("Unable to use this part of the where clause in this version of Find: " + condition);
				}
			IDataReader reader = null;
			
			TList<AdCategory> tmpCollection = new TList<AdCategory>();
			try
			{
				this.OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", tmpCollection));
				
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				// Here start and pageLength are applied by Fill while reading the first result
				// set. The command itself receives no paging values.
				AdCategoryProviderBaseCore.Fill(reader, tmpCollection, start, pageLength);
				// An optional second result set carries the total row count. Without it, count
				// keeps its earlier value.
				if (reader.NextResult())
				{
					if (reader.Read())
					{
						count = (int) reader.GetInt32(0);
					}
				}
				
				this.OnDataRequested(new CommandEventArgs(commandWrapper, "Find", tmpCollection));
			}
			finally
			{
				// The reader is closed in finally so an exception in Fill or the events does not
				// leave the connection held open.
				if (reader != null) reader.Close(); 
				commandWrapper = null;
			}
	
			return tmpCollection;
		}
		#endregion
		
		#region Dynamic Find Methods

		/// <summary>
		///  Returns a typed collection of AdCategory objects.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="parameters">A <see cref="System.String"/> instance that contains the <see cref="SqlFilterParameterCollection"/>.</param>
		/// <param name="orderBy">Specifies the sort criteria for the rows in the DataSource.</param>
		/// <param name="start">Records are returned starting at this index.</param>
		/// <param name="pageLength">Specifies how many records to return.</param>
		/// <param name="count">Number of total records in query.</param>
		/// <returns>A <see cref="TList{AdCategory}"/> instance.</returns>		
		public override TList<AdCategory> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy, int start, int pageLength, out int count)
		{
			#region Parse Parameters
			
			SqlFilterParameterCollection filters = null;
			if ( parameters == null )
				filters = new SqlFilterParameterCollection();
			else
				filters = parameters.GetParameters();			
			#endregion
			
			#region USE OPERATOR
			
			// Create a new SqlDatabase instance
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			// Create the SqlCommand based on whether or not we are using stored procedures
			// Then set the SqlCommand.CommandText property based on the sql query or stored procedure			
			// WHERE clause generation
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo"+"."+"AdCategory_Find_Dynamic", typeof(AdCategoryColumn), filters, orderBy, start , pageLength);
			
			// Set any filter parameters
			for(int i=0; i<filters.Count; i++)
			{
				SqlFilterParameter param = filters[i];
				// Parameter names and types come from the filter collection. They must match the
				// placeholders GetCommandWrapper wrote into the WHERE clause, or the command fails
				// at execution.
				database.AddInParameter(commandWrapper, param.Name, param.DbType, param.GetValue());
			}
			
			#endregion
			
			TList<AdCategory> tmpCollection = new TList<AdCategory>();
			IDataReader reader = null;
			#region ExecuteReader
			try
			{
				this.OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", tmpCollection));
				
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				// Paging was already passed into the dynamic command, so Fill reads every returned
				// row. count defaults to the rows read and is replaced by the server total when a
				// second result set exists.
				AdCategoryProviderBaseCore.Fill(reader, tmpCollection, 0, Int32.MaxValue);
				count = tmpCollection.Count;
				if (reader.NextResult())
				{
					if (reader.Read())
					{
						count = (int) reader.GetInt32(0);
					}
				}
				
				this.OnDataRequested(new CommandEventArgs(commandWrapper, "Find", tmpCollection));
			}
			finally
			{
				if (reader != null) reader.Close(); 
				commandWrapper = null;
			}
			#endregion
			
			return tmpCollection;
		}		
		#endregion
				
		#region GetAll Methods

		/// <summary>
		///	Retreive all <see cref="AdCategory"/> objects.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="start">Starting point to return records.</param>
		/// <param name="pageLength">Number of records to return.</param>
		/// <param name="count">Out. total number of records that could be returned.</param>
		/// <returns>An <see cref="TList{AdCategory}"/> instance.</returns>
		public override TList<AdCategory> GetAll(TransactionManager transactionManager, int start, int pageLength, out int count)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo"+"."+"AdCategory_Get_List", _useStoredProcedure);
			IDataReader reader = null;
		
			TList<AdCategory> tmpCollection = new TList<AdCategory>();
			
			try
			{
				this.OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", tmpCollection));
				
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				AdCategoryProviderBaseCore.Fill(reader, tmpCollection, start, pageLength);
				// count stays -1 when the command returns no count result set.
				count =-1;
				if (reader.NextResult())
				{
					if (reader.Read())
					{
						count = (int) reader.GetInt32(0);
					}
				}
				
				this.OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", tmpCollection));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			
			return tmpCollection ;
		} 
		#endregion
		
		#region Get By Index Functions
		
		/// <summary>
		/// 	Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="adCategoryId">. Primary Key.</param>
		/// <param name="start">Starting point to return records.</param>
		/// <param name="pageLength">Number of records to return.</param>
		/// <param name="count">Out. total number of records that could be returned if pagelength is set.</param>
		/// <returns>An <see cref="AdCategory"/> instance.</returns>
		public override AdCategory GetByAdCategoryId(TransactionManager transactionManager, System.Guid adCategoryId, int start, int pageLength, out int count)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo"+"."+"AdCategory_GetByAdCategoryId", _useStoredProcedure);
			database.AddInParameter(commandWrapper, "@AdCategoryId", DbType.Guid, adCategoryId);
			IDataReader reader = null;
		
			TList<AdCategory> tmpCollection = new TList<AdCategory>();
			
			try
			{
				this.OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByAdCategoryId", tmpCollection));
				
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				AdCategoryProviderBaseCore.Fill(reader, tmpCollection, start, pageLength);
				count =-1;
				if (reader.NextResult())
				{
					if (reader.Read())
					{
						count = (int) reader.GetInt32(0);
					}
				}
				
				this.OnDataRequested(new CommandEventArgs(commandWrapper, "GetByAdCategoryId", tmpCollection));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			
			// get the 'unique' instance
			if( tmpCollection.Count == 1 )
			{
				return tmpCollection[ 0 ];
			}
			
			// the requested reccordset does not exist
			if( tmpCollection.Count == 0 )
			{
				return null;
			}
			
			throw new DataException("Cannot find the unique instance of the class.");			
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the Unique key 'AdCategoryKey' index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="adCategoryKey"></param>
		/// <param name="start">Starting point to return records.</param>
		/// <param name="pageLength">Number of records to return.</param>
		/// <param name="count">Out. total number of records that could be returned if pagelength is set.</param>
		/// <returns>An <see cref="TList{AdCategory}"/> instance.</returns>
		public override TList<AdCategory> GetByAdCategoryKey(TransactionManager transactionManager, System.String adCategoryKey, int start, int pageLength, out int count)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo"+"."+"AdCategory_GetByAdCategoryKey", _useStoredProcedure);
			// AnsiString sends the key as a non-Unicode string. The index is unique, yet the
			// result is still returned as a list and paged by Fill.
			database.AddInParameter(commandWrapper, "@AdCategoryKey", DbType.AnsiString, adCategoryKey);
			IDataReader reader = null;
		
			TList<AdCategory> tmpCollection = new TList<AdCategory>();
			
			try
			{
				this.OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByAdCategoryKey", tmpCollection));
				
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				AdCategoryProviderBaseCore.Fill(reader, tmpCollection, start, pageLength);
				count =-1;
				if (reader.NextResult())
				{
					if (reader.Read())
					{
						count = (int) reader.GetInt32(0);
					}
				}
				
				this.OnDataRequested(new CommandEventArgs(commandWrapper, "GetByAdCategoryKey", tmpCollection));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			
			return tmpCollection ;
		}
		
		#endregion
	
		#region Paged Methods

		/// <summary>
		///	Retreive a page of <see cref="AdCategory"/> objects.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="whereClause">A <see cref="System.String"/> WHERE Clause object.</param>
		/// <param name="orderBy">A <see cref="System.String"/> ORDER BY Clause object.</param>
		/// <param name="start">Starting point to return records.</param>
		/// <param name="pageLength">Number of records to return.</param>
		/// <param name="count">Out. total number of records that could be returned.</param>
		/// <returns>An <see cref="TList{AdCategory}"/> instance.</returns>
		public override TList<AdCategory> GetPaged(TransactionManager transactionManager, string whereClause, string orderBy, int start, int pageLength, out int count)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo"+"."+"AdCategory_GetPaged", _useStoredProcedure);
			// support for 2000
			if (commandWrapper.CommandType == CommandType.Text  && commandWrapper.CommandText != null)	{
				// In text mode the PAGE_INDEX placeholder gets an 8-hex-digit suffix from a new
				// GUID, so each call uses its own name. For example "N" format gives 32 hex
				// digits, of which the first 8 are appended.
				commandWrapper.CommandText = commandWrapper.CommandText.Replace(SqlUtil.PAGE_INDEX, SqlUtil.PAGE_INDEX + Guid.NewGuid().ToString("N").Substring(0, 8)); }
			
			database.AddInParameter(commandWrapper, "@WhereClause", System.Data.DbType.String, whereClause);
			database.AddInParameter(commandWrapper, "@OrderBy", System.Data.DbType.String, orderBy);
			// start is passed as @PageIndex and pageLength as @PageSize. Paging happens on the
			// server, which is why Fill below reads all rows with 0 and Int32.MaxValue.
			database.AddInParameter(commandWrapper, "@PageIndex", System.Data.DbType.Int32, start);
			database.AddInParameter(commandWrapper, "@PageSize", System.Data.DbType.Int32, pageLength);
			IDataReader reader = null;
			TList<AdCategory> tmpCollection = new TList<AdCategory>();
			
			try
			{
				this.OnDataRequesting(new CommandEventArgs(commandWrapper, "GetPaged", tmpCollection));
				
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);			
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				AdCategoryProviderBaseCore.Fill(reader, tmpCollection, 0, Int32.MaxValue);
				count = tmpCollection.Count;
				if (reader.NextResult())
				{
					if (reader.Read())
					{
						count = (int) reader.GetInt32(0);
					}
				}
											
				this.OnDataRequested(new CommandEventArgs(commandWrapper, "GetPaged", tmpCollection));
			}
			catch (Exception)
			{
				// The exception is rethrown unchanged, and the finally block still closes the
				// reader.
				throw;
			}			
			finally
			{
				if (reader != null) reader.Close(); 
				commandWrapper = null;
			}
			
			return tmpCollection;
		} 
		#endregion
		
		#region BulkInsert Method
		/// <summary>
		/// Bulk Save a collection of <see cref="AdCategory"/>.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entities">TList of <see cref="AdCategory"/></param>
		/// <remarks>Surround this function call with try catch block, to retrieve error return 
		/// from the stored procedure.
		/// <code>
		/// try{ //save list here }
		/// catch(SqlException sx){Console.WriteLine(sx.Message);return;}
		/// </code>
		/// </remarks>
		public override void BulkInsert(TransactionManager transactionManager, TList<AdCategory> entities)
		{
			#region One way of EF
			System.Data.SqlClient.SqlBulkCopy sbc = null;
			
			// Use the connection specified in the transactionManager...
			if (transactionManager != null && transactionManager.IsOpen)
			{
				System.Data.SqlClient.SqlConnection _connection = transactionManager.TransactionObject.Connection as System.Data.SqlClient.SqlConnection;
				System.Data.SqlClient.SqlTransaction _transaction = transactionManager.TransactionObject as System.Data.SqlClient.SqlTransaction;
				// CheckConstraints makes the server enforce table constraints during the copy;
				// SqlBulkCopy skips them by default.
				sbc = new System.Data.SqlClient.SqlBulkCopy(_connection, System.Data.SqlClient.SqlBulkCopyOptions.CheckConstraints , _transaction);
			}
			else
			{
				sbc = new System.Data.SqlClient.SqlBulkCopy(this._connectionString, System.Data.SqlClient.SqlBulkCopyOptions.CheckConstraints);
			}
			// Timeout is in seconds, so 360 allows six minutes for WriteToServer.
			sbc.BulkCopyTimeout = 360;

			// Set the destination table name
			sbc.DestinationTableName = "AdCategory";
			
			DataTable dataTable = new DataTable();
			// Column names here, in the mappings and in the destination table must agree, because
			// the mappings are made by name.
			DataColumn colAdCategoryId = dataTable.Columns.Add("AdCategoryID", typeof(System.Guid));
			colAdCategoryId.AllowDBNull = false;
			DataColumn colAdCategoryTile = dataTable.Columns.Add("AdCategoryTile", typeof(System.String));
			colAdCategoryTile.AllowDBNull = true;
			DataColumn colAdCategoryKey = dataTable.Columns.Add("AdCategoryKey", typeof(System.String));
			colAdCategoryKey.AllowDBNull = true;
			DataColumn colAdCategoryImage = dataTable.Columns.Add("AdCategoryImage", typeof(System.String));
			colAdCategoryImage.AllowDBNull = true;
			sbc.ColumnMappings.Add("AdCategoryID", "AdCategoryID");
			sbc.ColumnMappings.Add("AdCategoryTile", "AdCategoryTile");
			sbc.ColumnMappings.Add("AdCategoryKey", "AdCategoryKey");
			sbc.ColumnMappings.Add("AdCategoryImage", "AdCategoryImage");
			foreach (AdCategory entity in entities)
			{
				// Only entities in the Added state are copied; modified, deleted or unchanged ones
				// are silently skipped.
				if (entity.EntityState != EntityState.Added)
					continue;
				
				DataRow row = dataTable.NewRow();
				row["AdCategoryID"] = entity.AdCategoryId;
				row["AdCategoryTile"] = entity.AdCategoryTile;
				row["AdCategoryKey"] = entity.AdCategoryKey;
				row["AdCategoryImage"] = entity.AdCategoryImage;
				dataTable.Rows.Add(row);
			}
			
			try
			{
				// If WriteToServer throws, the finally block still closes the bulk copy and the
				// accept loop below never runs, so the entities stay Added.
				sbc.WriteToServer(dataTable);
			}
			finally
			{
				sbc.Close();
			}
			// accept the changes
			foreach(AdCategory entity in entities)
			{
				// The same Added filter as the copy loop is used. This way exactly the rows that
				// were written are marked accepted.
				if (entity.EntityState != EntityState.Added)
					continue;
				
				entity.AcceptChanges();
			}
			#endregion			
		} // BulkInsert
		#endregion

		#region Insert Methods
		
		/// <summary>
		///	Inserts a <see cref="AdCategory"/> object.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">AdCategory instance.</param>
		/// <remarks>After insertion, the <see cref="EntityBaseCore.AcceptChanges"/> is called to 
		///	make internal consistency in the object.</remarks>
		/// <returns>Returns true if operation is successful.</returns>
		/// <remarks> 	
		/// 	Surround this function call with try catch block, to retrieve error return 
		/// 	from the stored procedure.
		/// </remarks>
		public override bool Insert(TransactionManager transactionManager, AdCategory entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo"+"."+"AdCategory_Insert", _useStoredProcedure);
			database.AddInParameter(commandWrapper, "@AdCategoryId", DbType.Guid, entity.AdCategoryId);
			database.AddInParameter(commandWrapper, "@AdCategoryTile", DbType.String, entity.AdCategoryTile);
			database.AddInParameter(commandWrapper, "@AdCategoryKey", DbType.AnsiString, entity.AdCategoryKey);
			database.AddInParameter(commandWrapper, "@AdCategoryImage", DbType.AnsiString, entity.AdCategoryImage);

			int results = 0;
			
			this.OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));
			
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);			
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			
			
			// Update original values with supplied values
			entity.OriginalAdCategoryId = entity.AdCategoryId;
			
			// AcceptChanges runs before OnDataRequested and regardless of the affected-row count.
			// The returned bool is the only sign of whether a row was written.
			entity.AcceptChanges();
			
			this.OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
			
			return (Convert.ToBoolean(results));
		}

		#endregion
		
		#region Update Methods

		///<summary>
		///	Updates an existing <see cref="AdCategory"/> object.
		///</summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity"><see cref="AdCategory"/> instance.</param>
		/// <remarks>After updation, the EntityBaseCore.AcceptChanges() is called to 
		///	make internal consistency in the object.</remarks>
		/// <returns>Returns true if operation is successful.</returns>
		/// <remarks> 	
		/// 	Surround this function call with try catch block, to retrieve error return 
		/// 	from the stored procedure.
		/// </remarks>
		public override bool Update(TransactionManager transactionManager, AdCategory entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);

			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo"+"."+"AdCategory_Update", _useStoredProcedure);
			database.AddInParameter(commandWrapper, "@AdCategoryId", DbType.Guid, entity.AdCategoryId);
			// The row is located by its original key, which lets an update change AdCategoryId
			// itself.
			database.AddInParameter(commandWrapper, "@OriginalAdCategoryId", DbType.Guid, entity.OriginalAdCategoryId);
			database.AddInParameter(commandWrapper, "@AdCategoryTile", DbType.String, entity.AdCategoryTile);
			database.AddInParameter(commandWrapper, "@AdCategoryKey", DbType.AnsiString, entity.AdCategoryKey);
			database.AddInParameter(commandWrapper, "@AdCategoryImage", DbType.AnsiString, entity.AdCategoryImage);

			this.OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));
			
			int results = 0;
			
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);			
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			// The tracked entry is dropped under the entity's current tracking key before the
			// original id is reset below.
			if (DataRepository.Provider.EnableEntityTracking)
			EntityManager.StopTracking(entity.EntityTrackingKey );
			// Update original values with supplied values
			entity.OriginalAdCategoryId = entity.AdCategoryId;
			
			entity.AcceptChanges();
			
			this.OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
			
			return (Convert.ToBoolean(results));
		}
		#endregion

	}
}
