#region Using Directives
using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Xml.Serialization;

using Microsoft.Practices.EnterpriseLibrary.Data;
using Microsoft.Practices.EnterpriseLibrary.Data.Sql;

using galvaren.Data;
using galvaren.Data.Bases;
using galvaren.Entities;
#endregion

namespace galvaren.Data.SqlClient
{
	///<summary>
	/// This class is the base class for any <see cref="UserInfoProviderBase"/> implementation.
	/// It provides abstract methods to support .NET Generics.
	///</summary>
	///<remarks>
	///	<para>This class provides you with a set of default data access methods to work with <see cref="UserInfo"/> objects</para>
	///</remarks>
	[CLSCompliant(true)]
	public abstract class SqlUserInfoProviderBase : UserInfoProviderBase
	{
		#region Private members

		/// <summary>
		/// Each data method builds a new SqlDatabase from this string on every call, so a change
		/// here takes effect on the next call.
		/// </summary>
		private string _connectionString = null;
		private bool _useStoredProcedure = false;
		private string _providerInvariantName = null;	 
		
		#endregion
		
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="SqlUserInfoProviderBase"/> class.
		/// </summary>
		public SqlUserInfoProviderBase()
		{
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="SqlUserInfoProviderBase"/> class.
		/// </summary>
		/// <param name="connectionString">Connection string.</param>
		/// <param name="useStoredProcedure">true to use stored procedures for CUD methods, false to use inline dynamic SQL.</param>
		/// <param name="providerInvariantName">(System.Data.)SqlClient, (System.Data.)OleDb, or (System.Data.)Odbc.</param>
		public SqlUserInfoProviderBase(string connectionString, bool useStoredProcedure, string providerInvariantName)
		{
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
			get {return _connectionString; }
			set {_connectionString = value; }
		}

		/// <summary>
		/// Gets or sets the UseStoredProcedure property.
		/// </summary>
		/// <value>The UseStoredProcedure property.</value>
		/// <remarks>
		/// 	<c>true</c> if Providers should use Stored Procedures to perform CUD methods; Otherwise <c>false</c>.
		/// </remarks>
		public bool UseStoredProcedure
		{
			get {return _useStoredProcedure; }
			set {_useStoredProcedure = value; }
		}
		
		/// <summary>
		/// Gets or sets the Invariant Provider Name, which must be either 
		/// (System.Data.)SqlClient, (System.Data.)OleDb, or (System.Data.)Odbc.
		/// </summary>
		/// <value>The provider invariant name.</value>
		public string ProviderInvariantName
		{
			get {return _providerInvariantName; }
			set
			{ 
				_providerInvariantName = value;
			}
		}
		#endregion
		
		#region Delete Methods
	
		/// <summary>
		///	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="userId">. Primary Key.</param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Delete(TransactionManager transactionManager, System.Guid userId)
		{
			// The command runs either as the stored procedure named here or as inline SQL,
			// depending on _useStoredProcedure.
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.UserInfo_Delete", _useStoredProcedure);

			database.AddInParameter(commandWrapper, "@UserId", DbType.Guid, userId);

			// Listeners receive the command before execution, with all parameters already added.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Delete"));
			
			int results = 0;
			// With a transaction manager the command runs on that manager's connection and
			// transaction. Otherwise it runs on a connection taken from the connection string.
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			
			// Tracking stops whether or not a row was deleted. The key is built from the type and
			// the primary key, the same pair used to look the entity up.
			if (DataRepository.Provider.EnableEntityTracking)
			{
				string tempKey = EntityLocator.ConstructKeyFromPkItems(typeof(UserInfo), userId);
				EntityManager.StopTracking(tempKey);
			}
		
			OnDataRequested(new CommandEventArgs(commandWrapper, "Delete"));
			// Zero rows affected returns false, after the requested event has already been raised.
			if (results == 0) return false;

			commandWrapper = null;

			return Convert.ToBoolean(results);
		}

		
		#endregion
		
		#region Find Methods
		
		/// <summary>
		/// Gets a collection of rows from the DataSource based on the WHERE clause.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="whereClause">Specifies the condition for the rows returned by a query (Name1='value' AND|OR Name1='value1'), parameterized where clause. <br/> 
		///		<code>return DataRepository.Provider.Find(null, WhereParameter.Parse(WhereParameter.Conjunction.OR, UserInfoColumn.NonexistentColumn, "=", parameterValue));</code>
		/// </param>
		/// <param name="start">Row number within the resultset to start returning rows. Use 0 to specify first row.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">out parameter to get total records for query</param>
		/// <returns>Returns a typed collection of UserInfo objects.</returns>
		public override galvaren.Entities.TList<UserInfo> Find(TransactionManager transactionManager, string whereClause, int start, int pageLength, out int count)
		{
		    #region appendExternal
			// This stays -1 unless the command returns a second result set that carries a total.
			count = -1;
			
            // Any clause containing ';' returns an empty list without touching the database, and
            // count stays -1. A null clause throws NullReferenceException here.
            if ( whereClause.IndexOf(";") > -1 )
                 return new galvaren.Entities.TList<UserInfo>() ;
           				
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.UserInfo_Find", _useStoredProcedure);
			
			bool useOR = false;
			// This must be tested before the Replace below, which removes every " OR ". The test
			// is case-sensitive, and one " OR " anywhere switches the whole search to OR for every
			// column.
			if (whereClause.IndexOf(" OR ") > 0)
				 useOR = true;
				 
			database.AddInParameter(commandWrapper, "@SearchUsingOR", DbType.Boolean, useOR);
			// Every column parameter starts as DBNull, so a column not named in the clause is
			// passed as NULL.
			database.AddInParameter(commandWrapper, "@UserId", DbType.Guid,  System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@UserName", DbType.String,  System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@UserPassword", DbType.String,  System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@UserPwdQuestion", DbType.String,  System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@UserPwdAnswer", DbType.String,  System.DBNull.Value);

            // For backwards compatibility, parse where clause
			whereClause = whereClause.Replace(" AND ", "|").Replace(" OR ", "|");
			// The whole clause is lowercased before splitting, so the values passed to the
			// parameters are lowercased too. For " UserName = 'Bob' AND UserId = '...'", the first
			// item becomes "username = 'bob'" and yields "bob" for @UserName.
			string[] items = whereClause.ToLower().Split('|');
			char[] eq = new char[]{'='}, quote = new char[]{'\''};
			// An empty clause splits into one empty item, which matches no column and ends in the
			// ArgumentException below. If a column appears twice, the later item overwrites the
			// earlier value.
			foreach (string item in items)
			{
				if ( item.Trim().StartsWith("userid ") || item.Trim().StartsWith("userid=") )   //UserId
				{
					// Remove(0,6) drops the column name; then the spaces, a leading '=' and the
					// single quotes are trimmed away. A value that is not a GUID makes the Guid
					// constructor throw FormatException.
					database.SetParameterValue(commandWrapper, "@UserId", (Guid) ( new Guid(item.Trim().Remove(0,6).Trim().TrimStart(eq).Trim().Trim(quote))));
				} 
				else if ( item.Trim().StartsWith("username ") || item.Trim().StartsWith("username=") )   //UserName
				{
					database.SetParameterValue(commandWrapper, "@UserName", (System.String) (item.Trim().Remove(0,8).Trim().TrimStart(eq).Trim().Trim(quote)));
				} 
				else if ( item.Trim().StartsWith("userpassword ") || item.Trim().StartsWith("userpassword=") )   //UserPassword
				{
					database.SetParameterValue(commandWrapper, "@UserPassword", (System.String) (item.Trim().Remove(0,12).Trim().TrimStart(eq).Trim().Trim(quote)));
				} 
				else if ( item.Trim().StartsWith("userpwdquestion ") || item.Trim().StartsWith("userpwdquestion=") )   //UserPwdQuestion
				{
					database.SetParameterValue(commandWrapper, "@UserPwdQuestion", (System.String) (item.Trim().Remove(0,15).Trim().TrimStart(eq).Trim().Trim(quote)));
				} 
				else if ( item.Trim().StartsWith("userpwdanswer ") || item.Trim().StartsWith("userpwdanswer=") )   //UserPwdAnswer
				{
					database.SetParameterValue(commandWrapper, "@UserPwdAnswer", (System.String) (item.Trim().Remove(0,13).Trim().TrimStart(eq).Trim().Trim(quote)));
				} 
				else throw new ArgumentException("Unable to use this part of the where clause in this version of Find: " + item);
			}
			
			#endregion
			
			IDataReader reader = null;
			TList<UserInfo> tmp = new TList<UserInfo>();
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
				galvaren.Data.Bases.UserInfoProviderBaseCore.Fill(reader, tmp, start, pageLength);
				// The command may append a second result set whose first column of the first row
				// holds the total row count.
				if (reader.NextResult())
				{
					//get row count from possible second resultset
					if (reader.Read())
					{
						count = reader.GetInt32(0);
					}
				}
				OnDataRequested(new CommandEventArgs(commandWrapper, "Find", tmp));
			}
			finally
			{
				// The reader is closed even when Fill or an event handler throws. The exception
				// still propagates.
				if (reader != null)
					reader.Close();
			}

			commandWrapper = null;

			return tmp;
		}

		/// <summary>
		/// Gets a collection of rows from the DataSource based on the parameterized WHERE clause.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="parameters">Specifies the condition for the rows returned by a query, parameterized where clause.<br/> 
		///		<code>return DataRepository.Provider.Find(null, WhereParameter.Parse(WhereParameter.Conjunction.OR, UserInfoColumn.NonexistentColumn, "=", parameterValue));</code>
		/// </param>
		/// <param name="orderBy">Specifies the sort criteria for the rows in the DataSource.</param>
		/// <param name="start">Row number within the resultset to start returning rows. Use 0 to specify first row.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">out parameter to get total records for query</param>
		/// <returns>Returns a typed collection of UserInfo objects.</returns>
		/// <remarks>
		///		<code>
		///			string parameterValue = "A";
		///			return DataRepository.Provider.Find(null, WhereParameter.Parse(WhereParameter.Conjunction.OR, UserInfoColumn.NonexistentColumn, "=", parameterValue));
		///		</code>
		/// </remarks>
		public override galvaren.Entities.TList<UserInfo> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy, int start , int pageLength, out int count)
		{
            #region append_external		
			SqlFilterParameterCollection whereParamters = null;
			
			if (parameters != null)
				whereParamters = parameters.GetParameters();
			else
				whereParamters = new SqlFilterParameterCollection(); 

			SqlDatabase database = new SqlDatabase(_connectionString);
			// start and pageLength go to the command builder, not to Fill, so the rows returned
			// are kept whole below.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.UserInfo_Find_Dynamic", typeof(galvaren.Entities.UserInfoColumn), whereParamters, orderBy, start, pageLength);
			
			for (int i = 0; i < whereParamters.Count; i++)
			{
					// One parameter is added per filter item, using the name, type and value
					// carried by that item.
					database.AddInParameter(commandWrapper, whereParamters[i].Name, whereParamters[i].DbType, whereParamters[i].GetValue());
			}
			#endregion
			
			TList<UserInfo> tmp = new TList<UserInfo>();
			IDataReader reader = null;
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
				galvaren.Data.Bases.UserInfoProviderBaseCore.Fill(reader, tmp, 0, int.MaxValue);
								
				// This is the fallback when no second result set supplies a total.
				count = tmp.Count;
				if (reader.NextResult())
				{
					//get row count from possible second resultset
					if (reader.Read())
					{
						count = reader.GetInt32(0);
					}
				}
				
				OnDataRequested(new CommandEventArgs(commandWrapper, "Find", tmp));
			}
			finally
			{
				if (reader != null)
					reader.Close();
			}

			commandWrapper = null;

			return tmp;
		}
				
		#endregion Find Methods
		
		#region Get Methods
	
		/// <summary>
		/// Returns all rows from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="start">Row number within the resultset to start returning rows. Use 0 to specify first row.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">out parameter to get total records for query</param>
		/// <returns>Returns a typed collection of UserInfo objects.</returns>
		public override TList<UserInfo> GetAll(TransactionManager transactionManager, int start, int pageLength, out int count)
		{
			int result = -1;
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.UserInfo_Get_List", _useStoredProcedure);

			IDataReader reader = null;
			TList<UserInfo> tmp = new TList<UserInfo>();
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
				galvaren.Data.Bases.UserInfoProviderBaseCore.Fill(reader, tmp, start, pageLength);
                // result is never changed, so count is -1 unless a second result set supplies a
                // total.
                count = result ;
				if (reader.NextResult())
				{
					//get row count from possible second resultset
					if (reader.Read())
					{
						count = reader.GetInt32(0);
					}
				}
								
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", tmp));

			}
			finally
			{
				if (reader != null)
					reader.Close();
			}

			commandWrapper = null;

			return tmp;
			
		}
		
		/// <summary>
		/// Returns rows meeting the whereClause condition from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="whereClause">Specifies the condition for the rows returned by a query (Name1='value1' AND|OR Name1='value2'), parameterized where clause with '?' for the values.</param>
		/// <param name="orderBy">Specifies the sort criteria for the rows in the DataSource.</param>
		/// <param name="start">Row number within the resultset to start returning rows. Use 0 to specify first row.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">out parameter to get total records for query</param>
		/// <returns>Returns a typed collection of UserInfo objects.</returns>
		public override TList<UserInfo> GetPaged(TransactionManager transactionManager, string whereClause, string orderBy, int start, int pageLength, out int count)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.UserInfo_GetPaged", _useStoredProcedure);
			
				// replace the page index parameter name with a unique value
			if (commandWrapper.CommandType == CommandType.Text && commandWrapper.CommandText != null)
			{
				// Only inline text commands are rewritten; a stored procedure command is left as
				// is. ToString("N") gives 32 hex digits with no hyphens, and the first 8 are
				// appended, e.g. PAGE_INDEX + "3f2a9c1b".
				commandWrapper.CommandText = commandWrapper.CommandText.Replace(SqlUtil.PAGE_INDEX, SqlUtil.PAGE_INDEX + Guid.NewGuid().ToString("N").Substring(0, 8));
			}
			
			database.AddInParameter(commandWrapper, "@WhereClause", DbType.String, whereClause);
			database.AddInParameter(commandWrapper, "@OrderBy", DbType.String, orderBy);
			// The value of start is passed as the page index, and pageLength as the page size.
			database.AddInParameter(commandWrapper, "@PageIndex", DbType.Int32, start);
			database.AddInParameter(commandWrapper, "@PageSize", DbType.Int32, pageLength);

			IDataReader reader = null;
			TList<UserInfo> tmp = new TList<UserInfo>();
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
			
			// Paging is handed to the command, so every row returned is kept. count defaults to
			// the number of rows read here.
			galvaren.Data.Bases.UserInfoProviderBaseCore.Fill(reader, tmp, 0, int.MaxValue);
			count = tmp.Count;
			if (reader.NextResult())
			{
				//get row count from possible second resultset
				if (reader.Read())
				{
					count = reader.GetInt32(0);
				}
			}			
			
			OnDataRequested(new CommandEventArgs(commandWrapper, "GetPaged", tmp));
			}
			catch (Exception)
			{
				throw;
			}
			finally 
			{
				if (reader != null)
				    reader.Close();
			}

			commandWrapper = null;

			return tmp;
		}

		/// <summary>
		/// Returns a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="userId">. Primary Key.</param>
		/// <param name="start">Row number within the resultset to start returning rows. Use 0 to specify first row.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">out parameter to get total records for query</param>
		/// <returns>Returns an instance of the Entity class.</returns>
		public override UserInfo GetByUserId(TransactionManager transactionManager, System.Guid userId, int start, int pageLength, out int count)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.UserInfo_GetByUserId", _useStoredProcedure);
			
			database.AddInParameter(commandWrapper, "@UserId", DbType.Guid, userId);
            
			IDataReader reader = null;
			TList<UserInfo> tmp = new TList<UserInfo>();
			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByUserId", tmp));
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				galvaren.Data.Bases.UserInfoProviderBaseCore.Fill(reader, tmp, start, pageLength);
				// This is set after Fill, so if the reader throws, the method ends by exception
				// and count is never read.
				count = -1;
				if (reader.NextResult())
				{
					//get row count from possible second resultset
					if (reader.Read())
					{
						count = reader.GetInt32(0);
					}
				}
				
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByUserId", tmp));
			}
			finally
			{
				if (reader != null)
					reader.Close();
			}

			commandWrapper = null;
			// check result of fill and return valid values
			if (tmp.Count == 1)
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

        /// <summary>
        ///  Returns rows from the DataSource that match the given user name.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="userName">The user name to look for.</param>
		/// <param name="start">Row number within the resultset to start returning rows. Use 0 to specify first row.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">out parameter to get total records for query</param>
		/// <returns>Returns a typed collection of UserInfo objects.</returns>
        public override TList<UserInfo> GetByUserName(TransactionManager transactionManager, System.String userName, int start, int pageLength, out int count)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.UserInfo_GetByUserName", _useStoredProcedure);
			
			database.AddInParameter(commandWrapper, "@UserName", DbType.String, userName);

			IDataReader reader = null;
			TList<UserInfo> tmp = new TList<UserInfo>();
			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByUserName", tmp));
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				galvaren.Data.Bases.UserInfoProviderBaseCore.Fill(reader, tmp, start, pageLength);
				count = -1;
				if (reader.NextResult())
				{
					//get row count from possible second resultset
					if (reader.Read())
					{
						count = reader.GetInt32(0);
					}
				}
				
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByUserName", tmp));
			}
			finally
			{
				if (reader != null)
					reader.Close();
			}

			commandWrapper = null;

			return tmp;
		}



		#endregion
	
		#region BulkInsert
		/// <summary>
		/// Bulk inserts <see cref="UserInfo"/> records with identity to the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entities">List of <c>UserInfo</c> objects.</param>		
		public override void BulkInsert(TransactionManager transactionManager, galvaren.Entities.TList<UserInfo> entities)
		{
			#region Using bcp
			SqlBulkCopy bulkCopy = null;
			// A copy made inside an open transaction reuses that transaction's connection, so it
			// commits or rolls back with it. Otherwise SqlBulkCopy opens its own connection from
			// the connection string.
			if (transactionManager != null && transactionManager.IsOpen)
			{
				var connection = transactionManager.TransactionObject.Connection as SqlConnection;
				var transaction = transactionManager.TransactionObject as SqlTransaction;
				bulkCopy = new SqlBulkCopy(connection, SqlBulkCopyOptions.CheckConstraints, transaction);
			}
			else
			{
				bulkCopy = new SqlBulkCopy(_connectionString, SqlBulkCopyOptions.CheckConstraints);
			}
			// Timeout in seconds. CheckConstraints makes the server enforce check constraints
			// during the copy.
			bulkCopy.BulkCopyTimeout = 360;
			bulkCopy.DestinationTableName = "UserInfo";

			DataTable dataTable = new DataTable();
			DataColumn c = null;
			
			c = dataTable.Columns.Add("UserID", typeof(System.Guid));
			c.AllowDBNull = false;
			c = dataTable.Columns.Add("UserName", typeof(System.String));
			c.AllowDBNull = true;
			c = dataTable.Columns.Add("UserPassword", typeof(System.String));
			c.AllowDBNull = true;
			c = dataTable.Columns.Add("UserPwdQuestion", typeof(System.String));
			c.AllowDBNull = true;
			c = dataTable.Columns.Add("UserPwdAnswer", typeof(System.String));
			c.AllowDBNull = true;

            
			 // Each mapping pairs a DataTable column with a destination column by name. The names
			 // here must stay identical to those added to dataTable above, including the "UserID"
			 // casing.
			 bulkCopy.ColumnMappings.Add("UserID", "UserID");
			
			 bulkCopy.ColumnMappings.Add("UserName", "UserName");
			
			 bulkCopy.ColumnMappings.Add("UserPassword", "UserPassword");
			
			 bulkCopy.ColumnMappings.Add("UserPwdQuestion", "UserPwdQuestion");
			
			 bulkCopy.ColumnMappings.Add("UserPwdAnswer", "UserPwdAnswer");

			// housekeeping
			foreach (UserInfo entity in entities)
			{
				// Only entities in the Added state are copied. Others in the list are skipped and
				// left unchanged.
				if (entity.EntityState == EntityState.Added)
				{
					DataRow row = dataTable.NewRow();

					row["UserID"] = entity.UserId;
					row["UserName"] = entity.UserName;
					row["UserPassword"] = entity.UserPassword;
					row["UserPwdQuestion"] = entity.UserPwdQuestion;
					row["UserPwdAnswer"] = entity.UserPwdAnswer;
					
					dataTable.Rows.Add(row);
				};
			}

			try
			{
				// If WriteToServer throws, the post-processing loop is never reached and every
				// entity keeps its Added state. Calling again would copy those rows again.
				bulkCopy.WriteToServer(dataTable);
			}
			finally
			{
				bulkCopy.Close();
			}
			
			// post processing
			foreach (UserInfo entity in entities)
			{
				// This test must repeat the one in the copy loop so that exactly the rows just
				// written are accepted.
				if (entity.EntityState == EntityState.Added)
				{
					entity.AcceptChanges();
				};
			}
			#endregion. 

		}
		#endregion
		
		#region Custom Methods

        /// <summary>
		///	Inserts a UserInfo record. Be sure to set any properties mapping to autogenerated columns to their default values.
		/// </summary>
		/// <param name="entity">The UserInfo to insert. After the insert, the original key of this instance
		/// is set to its current key and its changes are accepted.</param>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Insert(TransactionManager transactionManager, UserInfo entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.UserInfo_Insert", _useStoredProcedure);

			database.AddInParameter(commandWrapper, "@UserId", DbType.Guid, entity.UserId);
			database.AddInParameter(commandWrapper, "@UserName", DbType.String, entity.UserName);
			database.AddInParameter(commandWrapper, "@UserPassword", DbType.String, entity.UserPassword);
			database.AddInParameter(commandWrapper, "@UserPwdQuestion", DbType.String, entity.UserPwdQuestion);
			database.AddInParameter(commandWrapper, "@UserPwdAnswer", DbType.String, entity.UserPwdAnswer);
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

			// This records the inserted key as the original, so a following Update locates the row
			// by it.
			entity.OriginalUserId = entity.UserId;
			
			entity.AcceptChanges();

			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
			// Any nonzero result, including a negative one, converts to true.
			return Convert.ToBoolean(results);
		}

        /// <summary>
        ///	Update an existing row in the DataSource with the primary key. Children relationships are ignored.		
		///	Can be used to re-key a primary key since the command
		///	contains both new and original keys.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The galvaren.Entities.UserInfo object to update.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Update(TransactionManager transactionManager, UserInfo entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.UserInfo_Update", _useStoredProcedure);

			database.AddInParameter(commandWrapper, "@UserId", DbType.Guid, entity.UserId);
			// The row is located by @OriginalUserId and written with @UserId, which lets the
			// primary key change within one call.
			database.AddInParameter(commandWrapper, "@OriginalUserId", DbType.Guid, entity.OriginalUserId);
			database.AddInParameter(commandWrapper, "@UserName", DbType.String, entity.UserName);
			database.AddInParameter(commandWrapper, "@UserPassword", DbType.String, entity.UserPassword);
			database.AddInParameter(commandWrapper, "@UserPwdQuestion", DbType.String, entity.UserPwdQuestion);
			database.AddInParameter(commandWrapper, "@UserPwdAnswer", DbType.String, entity.UserPwdAnswer);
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
			
			// The entity is removed from the tracker before its original key is overwritten below.
			if (DataRepository.Provider.EnableEntityTracking) EntityManager.StopTracking(entity.EntityTrackingKey);

			// The new key becomes the original key, so a later Update or Delete targets the row as
			// it now stands.
			entity.OriginalUserId = entity.UserId;
			
			entity.AcceptChanges();

			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
			return Convert.ToBoolean(results);
		}

		#endregion
	}
}
