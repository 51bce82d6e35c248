#region Using Directives
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using System.Configuration;

using galvaren.Data;
using galvaren.Data.Bases;
using galvaren.Entities;

using Microsoft.Practices.EnterpriseLibrary.Data;
using Microsoft.Practices.EnterpriseLibrary.Data.Sql;
#endregion

namespace galvaren.Data.SqlClient
{	
	///<summary>
	/// This class is the Sql implementation of the <see cref="EducationProviderBase"/> abstract class.
	///</summary>
	public abstract class SqlEducationProviderBase : EducationProviderBase
	{
		#region Private variables and properties

		/// <summary>
		/// The parameterless constructor leaves these at null and false until they are set through
		/// the properties.
		/// </summary>
		private string _connectionString;
		private bool _useStoredProcedure;
		private string _providerInvariantName;
		
		/// <summary>
		/// Gets or sets the connection string used by this instance.
		/// </summary>
		public string ConnectionString
		{
			get { return _connectionString; }
			set { _connectionString = value; }
		}

		/// <summary>
		/// Enables or disables the call to Stored Procedures, if setting this value to False,
		/// SqlDynamicProvider class will be called to dynamically generate SQL Statements
		/// NOTE: This property is provided for internal/testing uses only
		/// </summary>
		public new bool UseStoredProcedure
		{
			// Declared new, so this hides the base member rather than overriding it. A caller
			// holding the object as EducationProviderBase reads the base value, not this field.
			get { return _useStoredProcedure; }
			set { _useStoredProcedure = value; }
		}

		/// <summary>
		/// Gets or sets the provider invariant name which helps to determine the various
		/// plumbings in enterprise library that gets used.
		/// </summary>
		/// <value>String. Name of the provider invariants.</value>
		public new string ProviderInvariantName
		{
			// Declared new, as with UseStoredProcedure: code typed as EducationProviderBase does
			// not see this field.
			get { return _providerInvariantName; }
			set { _providerInvariantName = value; }
		}
		
		#endregion Private variables and properties

		#region Constructors

		/// <summary>
		/// Constructs the class with default SQL connection string, and
		/// enables or disables with the call to stored procedures. This constructor
		/// used default connection string provided in the configuration section
		///
		/// NOTE: Setting to useStoredProcedure to 'false' is provided for internal/testing uses only!
		/// </summary>
		public SqlEducationProviderBase() : base() {}
		
		/// <summary>
		/// Constructs the class with all required values.
		/// </summary>
		/// <param name="connectionString">Connection string used for this instance.</param>
		/// <param name="useStoredProcedure">Sets the call to Stored Procedures to occurred or not.</param>
		/// <param name="providerInvariantName">Provider invariant name which is used for EnterpriseLibrary plumbings.</param>
		public SqlEducationProviderBase(string connectionString, bool useStoredProcedure, string providerInvariantName) : base()
		{
			_connectionString = connectionString;
			_useStoredProcedure = useStoredProcedure;
			_providerInvariantName = providerInvariantName;
		}

		#endregion Constructors

		#region Delete Methods

		///<summary>
		/// Deletes a row from the DataSource.
		///</summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object. If the value is nullValue then the transaction is disabled.</param>
		/// <param name="educationId">Key field of the Education record being deleted.</param>
		/// <remarks>Deleting from table 'Education'.</remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		/// <remarks>
		///		Table "Education" is related to "UserResume" through the "UserResumeID" foreign key.
		/// </remarks>
		public override bool Delete(TransactionManager transactionManager, System.Guid educationId)
		{
			DbCommand cmd = null;

			// A new SqlDatabase is built from _connectionString on every call; nothing is kept
			// between calls.
			Database database = new SqlDatabase(_connectionString);
			
			// The third argument chooses between the stored procedure and generated SQL.
			cmd = StoredProcedureProvider.GetCommandWrapper(database, "dbo.Education_Delete", _useStoredProcedure);
			database.AddInParameter(cmd, "@EducationId", DbType.Guid, educationId);
			OnDataRequesting(new CommandEventArgs(cmd, "Delete"));

			int results = 0;

			// With a null manager the command runs on its own connection through database.
			// Otherwise it runs on the manager's connection and transaction.
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, cmd);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, cmd);
			}
            
			// Tracking stops for this key even when no row was deleted, and before OnDataRequested
			// is raised.
			if (DataRepository.Provider.EnableEntityTracking)
			{
				string key = EntityLocator.ConstructKeyFromPkItems(typeof(Education), educationId);
				EntityManager.StopTracking(key);
			}
			OnDataRequested(new CommandEventArgs(cmd, "Delete"));
			// Only 0 gives false. ExecuteNonQuery returns -1 when row counts are turned off, and
			// Convert.ToBoolean turns that into true.
			if(results==0)
				return false;

			cmd = null;
			return Convert.ToBoolean(results);
		}

		#endregion Delete Methods
		

		#region Find Methods

		/// <summary>
		/// Finds rows that match the specified criteria.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object. If the value is nullValue then the transaction is disabled.</param>
		/// <param name="whereClause">
		///		Contains the where clause statement which conforms to the standard (ANSI) SQL grammar. 
		///		<br>This example demonstrates the structure.</br>
		///		<br>"Field1 = 1 AND Field2 = 2 OR Field3 LIKE 'abc%'"</br>
		///		<br>If you pass in a value for this parameter then don't include the WHERE keyword,</br>
		///		<br> just pass in the criteria as illustrated above.</br>
		/// </param>
		/// <param name="start">Specifies the first row to return. Row numbers are 1-based.</param>
		/// <param name="pageLength">Specifies the maximum number of rows to return.</param>
		/// <param name="count">Return the number of rows that match the specified criteria.</param>
		/// <returns>Returns an instance of the <see cref="TList&lt;Education&gt;"/> class.</returns>
		public override TList<Education> Find(TransactionManager transactionManager, string whereClause, int start, int pageLength, out int count)
		{
			// Set first so the early return below reports -1.
			count = -1;
			// A ';' anywhere returns an empty list, with count left at -1, before any database
			// work. A null clause throws here.
			if(whereClause.IndexOf(";")>-1)
				return new TList<Education> ();
		
			Database database = new SqlDatabase(_connectionString);
			
			DbCommand cmd = StoredProcedureProvider.GetCommandWrapper(database, "dbo.Education_Find", _useStoredProcedure);
			bool searchUsingOR = false;

			// This test is case-sensitive and ignores a match at position 0. One " OR " anywhere
			// turns @SearchUsingOR on for the whole search. This flag is the only grouping sent,
			// so the AND/OR structure of a mixed clause is otherwise discarded.
			if(whereClause.IndexOf(" OR ")>0)
				searchUsingOR = true;
				
				
			database.AddInParameter(cmd, "@SearchUsingOR", DbType.Boolean, searchUsingOR);
			// Every filter starts as DBNull. The loop below overwrites only the columns named in
			// the clause.
			database.AddInParameter(cmd, "@EducationId", DbType.Guid, DBNull.Value);
			database.AddInParameter(cmd, "@UserResumeId", DbType.Guid, DBNull.Value);
			database.AddInParameter(cmd, "@MajorCategoryId", DbType.Guid, DBNull.Value);
			database.AddInParameter(cmd, "@SchoolName", DbType.String, DBNull.Value);
			database.AddInParameter(cmd, "@Degree", DbType.String, DBNull.Value);
			database.AddInParameter(cmd, "@StartDate", DbType.String, DBNull.Value);
			database.AddInParameter(cmd, "@EndDate", DbType.String, DBNull.Value);
			database.AddInParameter(cmd, "@Major", DbType.String, DBNull.Value);
			database.AddInParameter(cmd, "@City", DbType.String, DBNull.Value);
			database.AddInParameter(cmd, "@Remark", DbType.AnsiString, DBNull.Value);
		
			// Only upper-case " AND " and " OR " split the clause, and the split runs before
			// ToLower. A lower-case "and" therefore stays inside one part and ends up in that
			// column's value. Example: "City = 'Oslo' AND Degree = 'BSc'" becomes the parts "city
			// = 'oslo'" and "degree = 'bsc'".
			whereClause = whereClause.Replace(" AND ","|").Replace(" OR ","|");
			// ToLower applies to the whole clause, so the values reach the parameters in lower
			// case as well as the column names.
			string[] splitStmt = whereClause.ToLower().Split('|');
			char[] quote = new char[]{'='};
			char[] trimChar = new char[]{'\''};
			
			foreach(string s in splitStmt) {
				// Each branch needs the column name followed by a space or '=', which keeps
				// "major" from matching "majorcategoryid". The count passed to Remove must equal
				// the name's length. Example: "educationid = '<guid>'" loses 11 characters, then
				// the leading '=', the spaces and the outer quotes, which leaves the bare Guid
				// text. Only the equality form is parsed. A Guid that does not parse throws
				// FormatException, and a column named twice keeps the last value. A part that
				// matches no branch throws ArgumentException, and that includes the single empty
				// part an empty clause produces.
				if(s.Trim().StartsWith("educationid ") || s.Trim().StartsWith("educationid="))
					database.SetParameterValue(cmd, "@EducationId", new System.Guid(s.Trim().Remove(0,11).Trim().TrimStart(quote).Trim().Trim(trimChar)));
				else if(s.Trim().StartsWith("userresumeid ") || s.Trim().StartsWith("userresumeid="))
					database.SetParameterValue(cmd, "@UserResumeId", new System.Guid(s.Trim().Remove(0,12).Trim().TrimStart(quote).Trim().Trim(trimChar)));
				else if(s.Trim().StartsWith("majorcategoryid ") || s.Trim().StartsWith("majorcategoryid="))
					database.SetParameterValue(cmd, "@MajorCategoryId", new System.Guid(s.Trim().Remove(0,15).Trim().TrimStart(quote).Trim().Trim(trimChar)));
				else if(s.Trim().StartsWith("schoolname ") || s.Trim().StartsWith("schoolname="))
					database.SetParameterValue(cmd, "@SchoolName", s.Trim().Remove(0,10).Trim().TrimStart(quote).Trim().Trim(trimChar));
				else if(s.Trim().StartsWith("degree ") || s.Trim().StartsWith("degree="))
					database.SetParameterValue(cmd, "@Degree", s.Trim().Remove(0,6).Trim().TrimStart(quote).Trim().Trim(trimChar));
				else if(s.Trim().StartsWith("startdate ") || s.Trim().StartsWith("startdate="))
					database.SetParameterValue(cmd, "@StartDate", s.Trim().Remove(0,9).Trim().TrimStart(quote).Trim().Trim(trimChar));
				else if(s.Trim().StartsWith("enddate ") || s.Trim().StartsWith("enddate="))
					database.SetParameterValue(cmd, "@EndDate", s.Trim().Remove(0,7).Trim().TrimStart(quote).Trim().Trim(trimChar));
				else if(s.Trim().StartsWith("major ") || s.Trim().StartsWith("major="))
					database.SetParameterValue(cmd, "@Major", s.Trim().Remove(0,5).Trim().TrimStart(quote).Trim().Trim(trimChar));
				else if(s.Trim().StartsWith("city ") || s.Trim().StartsWith("city="))
					database.SetParameterValue(cmd, "@City", s.Trim().Remove(0,4).Trim().TrimStart(quote).Trim().Trim(trimChar));
				else if(s.Trim().StartsWith("remark ") || s.Trim().StartsWith("remark="))
					database.SetParameterValue(cmd, "@Remark", s.Trim().Remove(0,6).Trim().TrimStart(quote).Trim().Trim(trimChar));
				else
					throw new ArgumentException("Unable to use this part of the where clause in this version of Find: " +s);
			}

			IDataReader reader = null;

			TList<Education> rows = new TList<Education>();

			try
			{
				OnDataRequesting(new CommandEventArgs(cmd, "Find", rows));
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, cmd);
				}
				else
				{
					reader = Utility.ExecuteReader(database, cmd);
				}
				EducationProviderBaseCore.Fill(reader, rows, start, pageLength);
				// When the total is sent, it is the first column of a second result set. Without
				// that set, count stays -1.
				if (reader.NextResult())
				{
					if (reader.Read())
					{
						count = reader.GetInt32(0);
					}
				}
				OnDataRequested(new CommandEventArgs(cmd, "Find", rows));
			}
			finally
			{
				if (reader != null) reader.Close();
                cmd = null;
			}
			
			return rows;
		}

		/// <summary>
		/// Finds rows that match the specified criteria.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object. If the value is nullValue then the transaction is disabled.</param>
		/// <param name="parameters">A collection of data parameters for wrapping whereClause and orderBy text expression</param>
		/// <param name="orderBy">
		///		Contains the information that will be put after the 'ORDER BY' in a SQL Statement.
		/// </param>
		/// <param name="start">Specifies the first row to return. Row numbers are 1-based.</param>
		/// <param name="pageLength">Specifies the maximum number of rows to return.</param>
		/// <param name="count">Return the number of rows that match the specified criteria.</param>
		/// <remarks>
		/// Operators must be used as follows : 
		/// SqlParameter param = new SqlParameter(EducationColumn.FER_ReviewID,null,SqlOperator.EqualTo);
		/// <br/>
		/// Supported Operator enums: EqualTo, NotEqualTo,LessThan, LessThanOrEqualTo, GreaterThan, GreaterThanOrEqualTo
		/// Like, NotLike, BeginWith, EndWith, Contain, In, NotIn
		///</remarks>
		/// <returns>Returns an instance of the <see cref="TList&tl;Education&gt;"/> class.</returns>
		public override TList<Education> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy, int start, int pageLength, out int count)
		{
			SqlFilterParameterCollection sqlParams = null;
			// A null collection means no filter; an empty collection still builds the dynamic
			// command.
			if(parameters==null)
				sqlParams = new SqlFilterParameterCollection();
			else
				sqlParams = parameters.GetParameters();
				
			Database database = new SqlDatabase(_connectionString);
			// start and pageLength go only into the generated command. Fill below takes every
			// returned row, using 0 and int.MaxValue.
			DbCommand cmd = StoredProcedureProvider.GetCommandWrapper(database, "dbo.Education_Find_Dynamic", typeof(EducationColumn), sqlParams, orderBy, start , pageLength);
			
			for(int i=0;i< sqlParams.Count; i++)
			{
				SqlFilterParameter param = sqlParams[i];
				// Each filter value is bound as a parameter under its own name and DbType, not
				// written into the command text here.
				database.AddInParameter(cmd, param.Name, param.DbType, param.GetValue());
			}
			
			TList<Education> rows = new TList<Education>();
			IDataReader reader = null;
			try
			{
				OnDataRequesting(new CommandEventArgs(cmd, "Find", rows));
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, cmd);
				}
				else
				{
					reader = Utility.ExecuteReader(database, cmd);
				}
				EducationProviderBaseCore.Fill(reader, rows, 0, int.MaxValue);
				// If no second result set carries a total, count falls back to the number of rows
				// read.
				count = rows.Count;
				if (reader.NextResult())
				{
					if (reader.Read())
					{
						count = reader.GetInt32(0);
					}
				}
				OnDataRequested(new CommandEventArgs(cmd, "Find", rows));
			}
			finally
			{
				if (reader != null) reader.Close();
                cmd = null;
			}
			
			return rows;
		}

		#endregion
		
		#region Get By Index Methods
		/// <summary>
		///		Gets All Education objects.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object. If the value is nullValue then the transaction is disabled.</param>
		/// <param name="start">Specifies the first row to return. Row numbers are 1-based.</param>
		/// <param name="pageLength">Specifies the number of rows to return.</param>
		/// <param name="count">Number of rows in the DataSource.</param>
		/// <returns>Returns a typed collection of Education objects.</returns>
		/// <remarks>
		/// This method is not considerate of large amount of data. 
		/// You might want to supply IndexFrom and IndexTo values to limit your result set.
		/// </remarks>
		public override TList<Education> GetAll(TransactionManager transactionManager, int start, int pageLength, out int count)
		{
			// Create Instance of the Command Object
			Database database = new SqlDatabase(_connectionString);
            
			DbCommand cmd = StoredProcedureProvider.GetCommandWrapper(database, "dbo.Education_Get_List", _useStoredProcedure);

			// Execute the Command
			IDataReader reader = null;
			TList<Education> rows = new TList<Education>();
			try
			{
				OnDataRequesting(new CommandEventArgs(cmd, "GetAll", rows));
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, cmd);
				}
				else
				{
					reader = Utility.ExecuteReader(database, cmd);
				}
				EducationProviderBaseCore.Fill(reader, rows, start, pageLength);
				// Assigned after Fill; stays -1 when the procedure sends no count set.
				count = -1;
				if (reader.NextResult())
				{
					if (reader.Read())
					{
						count = reader.GetInt32(0);
					}
				}

				OnDataRequested(new CommandEventArgs(cmd, "GetAll", rows));
			}
			finally
			{
				if (reader != null) reader.Close();
                cmd = null;
			}
			
			return rows;
		}

		/// <summary>
		///		Gets Education objects using a paging on the result.
		///		Table "Education" is related to "UserResume" through the "UserResumeID" foreign key.
		/// </summary>
		/// <remarks>
		/// 	It will be the right option when you may have large records to deal with.
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object. If the value is nullValue then the transaction is disabled.</param>
		/// <param name="whereClause">
		///		Contains the where clause statement which conforms to the standard (ANSI) SQL grammar. 
		///		<br>This example demonstrates the structure.</br>
		///		<br>"Field1 = 1 AND Field2 = 2 OR Field3 LIKE 'abc%'"</br>
		///		<br>If you pass in a value for this parameter then don't include the WHERE keyword,</br>
		///		<br> just pass in the criteria as illustrated above.</br>
		///	</param>
		/// <param name="orderBy">
		///		Contains the information that will be put after the 'ORDER BY' in a SQL Statement.
		/// </param>
		/// <param name="start">Specifies the first row to return. Row numbers are 1-based.</param>
		/// <param name="pageLength">Specifies the number of rows to return.</param>
		/// <param name="count">Number of rows in the DataSource.</param>
		/// <returns>Returns a typed collection of Education objects.</returns>
		public override TList<Education> GetPaged(TransactionManager transactionManager, string whereClause, string orderBy, int start, int pageLength, out int count)
		{
			// Create Instance of the Command Object
			Database database = new SqlDatabase(_connectionString);
			DbCommand cmd = StoredProcedureProvider.GetCommandWrapper(database, "dbo.Education_GetPaged", _useStoredProcedure);
			if (cmd.CommandType == CommandType.Text
				&& cmd.CommandText != null)
			{
				// Only generated text is changed; a stored-procedure call is left alone. Each
				// occurrence of SqlUtil.PAGE_INDEX gets the first 8 characters of a new Guid
				// appended, e.g. PAGE_INDEX + "3f2a9c1b", so the name differs from run to run. The
				// "N" format has no hyphens, so all 8 characters are hex digits.
				cmd.CommandText = cmd.CommandText.Replace(SqlUtil.PAGE_INDEX, SqlUtil.PAGE_INDEX + Guid.NewGuid().ToString("N").Substring(0, 8)); // Guid random
			}
			// The where and order-by texts go to the procedure as string parameters. Unlike the
			// string Find, they are not parsed here.
			database.AddInParameter(cmd, "@WhereClause", DbType.String, whereClause);
			database.AddInParameter(cmd, "@OrderBy", DbType.String, orderBy);
			// start goes to @PageIndex and pageLength to @PageSize, so the command does the
			// paging. Fill below therefore keeps every row it gets.
			database.AddInParameter(cmd, "@PageIndex", DbType.Int32, start);
			database.AddInParameter(cmd, "@PageSize", DbType.Int32, pageLength);

			// Execute the Command
			IDataReader reader = null;
			TList<Education> rows = new TList<Education>();
			try
			{
				OnDataRequesting(new CommandEventArgs(cmd, "GetPaged", rows));
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, cmd);
				}
				else
				{
					reader = Utility.ExecuteReader(database, cmd);
				}
				
				EducationProviderBaseCore.Fill(reader, rows, 0, int.MaxValue);
				
				// If no second result set carries a total, count falls back to the number of rows
				// actually read.
				count = rows.Count;
				if (reader.NextResult())
				{
					if (reader.Read())
					{
						count = reader.GetInt32(0);
					}
				}
				OnDataRequested(new CommandEventArgs(cmd, "GetPaged", rows));
				
			}
			catch(Exception)
			{
				throw;
			}
			finally
			{
				if (reader != null) reader.Close();
                cmd = null;
			}
			return rows;
		}
		
		#endregion Get By Index Methods
		
		#region Get By Foreign Key Methods
		
		/// <summary>
		/// 	Gets Education objects from the datasource by EducationId in the
		///		IX_Education index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object. If the value is nullValue then the transaction is disabled.</param>
		/// <param name="educationId">Primary Key</param>
		/// <param name="start">Skip the specified number of rows.</param>
		/// <param name="pageLength">Retrieve only the specified number of rows.</param>
		/// <param name="count">out parameter to get total records for query</param>
		/// <returns> Returns an instance of TList of type<see cref="Education"/> class.</returns>
		public override Education GetByEducationId(TransactionManager transactionManager, System.Guid educationId, int start, int pageLength, out int count)
		{
			Database database = new SqlDatabase(_connectionString);
			DbCommand cmd = StoredProcedureProvider.GetCommandWrapper(database, "dbo.Education_GetByEducationId", _useStoredProcedure);
			database.AddInParameter(cmd, "@EducationId", DbType.Guid, educationId);

			IDataReader reader = null;
			TList<Education> rows = new TList<Education>();
			try
			{
				OnDataRequesting(new CommandEventArgs(cmd, "GetByEducationId", rows));
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, cmd);
				}
				else
				{
					reader = Utility.ExecuteReader(database, cmd);
				}
				EducationProviderBaseCore.Fill(reader, rows, start, pageLength);
				count = -1;
				if (reader.NextResult())
				{
					if (reader.Read())
					{
						count = reader.GetInt32(0);
					}
				}
				OnDataRequested(new CommandEventArgs(cmd, "GetByEducationId", rows));			
			}
			finally
			{
				if (reader != null) reader.Close();
                cmd = null;
			}
			// start and pageLength still apply in Fill. One row is the result and none returns
			// null. More than one row throws DataException, because the key is expected to match a
			// single row.
			if (rows.Count == 1)
			{
				return rows[0];
			}
		
			if (rows.Count == 0)
			{
				return null;
			}
		
			throw new DataException("Cannot find the unique instance of the class.");
		}
		
		/// <summary>
		/// 	Gets Education objects from the datasource by MajorCategoryId in the
		///		FK_Education_MajorCategory foreign key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object. If the value is nullValue then the transaction is disabled.</param>
		/// <param name="majorCategoryId">Major category of the rows to return.</param>
		/// <param name="start">Skip the specified number of rows.</param>
		/// <param name="pageLength">Retrieve only the specified number of rows.</param>
		/// <param name="count">out parameter to get total records for query</param>
		/// <returns> Returns a typed collection of Education objects.</returns>
		public override TList<Education> GetByMajorCategoryId(TransactionManager transactionManager, System.Nullable<System.Guid> majorCategoryId, int start, int pageLength, out int count)
		{
			Database database = new SqlDatabase(_connectionString);
			DbCommand cmd = StoredProcedureProvider.GetCommandWrapper(database, "dbo.Education_GetByMajorCategoryId", _useStoredProcedure);
			database.AddInParameter(cmd, "@MajorCategoryId", DbType.Guid, majorCategoryId);

			IDataReader reader = null;
			TList<Education> rows = new TList<Education>();
			try
			{
				OnDataRequesting(new CommandEventArgs(cmd, "GetByMajorCategoryId", rows));
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, cmd);
				}
				else
				{
					reader = Utility.ExecuteReader(database, cmd);
				}
				EducationProviderBaseCore.Fill(reader, rows, start, pageLength);
				count = -1;
				if (reader.NextResult())
				{
					if (reader.Read())
					{
						count = reader.GetInt32(0);
					}
				}
				OnDataRequested(new CommandEventArgs(cmd, "GetByMajorCategoryId", rows));			
			}
			finally
			{
				if (reader != null) reader.Close();
                cmd = null;
			}
			return rows;
		}
		
		/// <summary>
		/// 	Gets Education objects from the datasource by UserResumeId in the
		///		FK_Education_UserResume foreign key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object. If the value is nullValue then the transaction is disabled.</param>
		/// <param name="userResumeId">Resume of the rows to return.</param>
		/// <param name="start">Skip the specified number of rows.</param>
		/// <param name="pageLength">Retrieve only the specified number of rows.</param>
		/// <param name="count">out parameter to get total records for query</param>
		/// <returns> Returns a typed collection of Education objects.</returns>
		public override TList<Education> GetByUserResumeId(TransactionManager transactionManager, System.Nullable<System.Guid> userResumeId, int start, int pageLength, out int count)
		{
			Database database = new SqlDatabase(_connectionString);
			DbCommand cmd = StoredProcedureProvider.GetCommandWrapper(database, "dbo.Education_GetByUserResumeId", _useStoredProcedure);
			database.AddInParameter(cmd, "@UserResumeId", DbType.Guid, userResumeId);

			IDataReader reader = null;
			TList<Education> rows = new TList<Education>();
			try
			{
				OnDataRequesting(new CommandEventArgs(cmd, "GetByUserResumeId", rows));
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, cmd);
				}
				else
				{
					reader = Utility.ExecuteReader(database, cmd);
				}
				EducationProviderBaseCore.Fill(reader, rows, start, pageLength);
				count = -1;
				if (reader.NextResult())
				{
					if (reader.Read())
					{
						count = reader.GetInt32(0);
					}
				}
				OnDataRequested(new CommandEventArgs(cmd, "GetByUserResumeId", rows));			
			}
			finally
			{
				if (reader != null) reader.Close();
                cmd = null;
			}
			return rows;
		}
		
		
		#endregion
		
		#region Insert Methods

		public override void BulkInsert(TransactionManager transactionManager, TList<Education> entities)
		{
			SqlBulkCopy bulkCopy = null;
			// An existing transaction is joined only while it is open. Otherwise the copy opens
			// its own connection from _connectionString and runs outside any caller's transaction.
			// CheckConstraints makes the server enforce constraints during the copy.
			if (transactionManager != null && transactionManager.IsOpen)
			{
				// Get the SqlConnection object and the SqlTransaction object
				SqlConnection conn = transactionManager.TransactionObject.Connection as SqlConnection;
				SqlTransaction trans = transactionManager.TransactionObject as SqlTransaction;
				bulkCopy = new SqlBulkCopy(conn, SqlBulkCopyOptions.CheckConstraints, trans);
			}
			else
			{
				bulkCopy = new SqlBulkCopy(_connectionString, SqlBulkCopyOptions.CheckConstraints);
			}

			// The timeout is in seconds: 360 is six minutes, against SqlBulkCopy's 30-second
			// default.
			bulkCopy.BulkCopyTimeout = 360;
			bulkCopy.DestinationTableName = "Education";

			// Create new DataTable
			DataTable bulkData = new DataTable();

			// Create New Columns to avoid binding errors
			DataColumn EducationIDBaseCol = bulkData.Columns.Add("EducationID", typeof(System.Guid));
			EducationIDBaseCol.AllowDBNull = false;
			DataColumn UserResumeIDBaseCol = bulkData.Columns.Add("UserResumeID", typeof(System.Guid));
			UserResumeIDBaseCol.AllowDBNull = true;
			DataColumn MajorCategoryIDBaseCol = bulkData.Columns.Add("MajorCategoryID", typeof(System.Guid));
			MajorCategoryIDBaseCol.AllowDBNull = true;
			DataColumn SchoolNameBaseCol = bulkData.Columns.Add("SchoolName", typeof(System.String));
			SchoolNameBaseCol.AllowDBNull = true;
			DataColumn DegreeBaseCol = bulkData.Columns.Add("Degree", typeof(System.String));
			DegreeBaseCol.AllowDBNull = true;
			DataColumn StartDateBaseCol = bulkData.Columns.Add("StartDate", typeof(System.String));
			StartDateBaseCol.AllowDBNull = true;
			DataColumn EndDateBaseCol = bulkData.Columns.Add("EndDate", typeof(System.String));
			EndDateBaseCol.AllowDBNull = true;
			DataColumn MajorBaseCol = bulkData.Columns.Add("Major", typeof(System.String));
			MajorBaseCol.AllowDBNull = true;
			DataColumn CityBaseCol = bulkData.Columns.Add("City", typeof(System.String));
			CityBaseCol.AllowDBNull = true;
			DataColumn RemarkBaseCol = bulkData.Columns.Add("Remark", typeof(System.String));
			RemarkBaseCol.AllowDBNull = true;
			// Setup Column Mappings (from bulkData to bulkCopy.Column)
			bulkCopy.ColumnMappings.Add("EducationID", "EducationID");
			bulkCopy.ColumnMappings.Add("UserResumeID", "UserResumeID");
			bulkCopy.ColumnMappings.Add("MajorCategoryID", "MajorCategoryID");
			bulkCopy.ColumnMappings.Add("SchoolName", "SchoolName");
			bulkCopy.ColumnMappings.Add("Degree", "Degree");
			bulkCopy.ColumnMappings.Add("StartDate", "StartDate");
			bulkCopy.ColumnMappings.Add("EndDate", "EndDate");
			bulkCopy.ColumnMappings.Add("Major", "Major");
			bulkCopy.ColumnMappings.Add("City", "City");
			bulkCopy.ColumnMappings.Add("Remark", "Remark");
			// Fill Bulk Data Table
			foreach (Education entity in entities)
			{
				// Only Added entities are copied; Modified, Deleted and unchanged ones are
				// skipped.
				if (entity.EntityState != EntityState.Added) { continue; }
				DataRow bulkRow = bulkData.NewRow();
				bulkRow["EducationID"] = entity.EducationId;
				// The cast to object lets both branches of the conditional share one type. A Guid?
				// without a value is stored as DBNull.
				bulkRow["UserResumeID"] = entity.UserResumeId.HasValue ? entity.UserResumeId : (object)DBNull.Value;
				bulkRow["MajorCategoryID"] = entity.MajorCategoryId.HasValue ? entity.MajorCategoryId : (object)DBNull.Value;
				bulkRow["SchoolName"] = entity.SchoolName;
				bulkRow["Degree"] = entity.Degree;
				bulkRow["StartDate"] = entity.StartDate;
				bulkRow["EndDate"] = entity.EndDate;
				bulkRow["Major"] = entity.Major;
				bulkRow["City"] = entity.City;
				bulkRow["Remark"] = entity.Remark;
				bulkData.Rows.Add(bulkRow);
			}

			// Copy the DataTable
			try
			{
				bulkCopy.WriteToServer(bulkData);
			}
			finally
			{
				// Close runs even if the copy throws. The exception then propagates and the loop
				// below never runs, so no entity leaves the Added state.
				bulkCopy.Close();
			}

			// After bulk coply EntityState is not Added then
			foreach (Education entity in entities)
			{
				// This uses the same filter as the copy loop, so exactly the rows that were sent
				// have their state accepted.
				if (entity.EntityState != EntityState.Added) { continue; }
				entity.AcceptChanges();
			}
		}

		///<summary>
		/// Inserts a Education object into the datasource using a stored procedure.
		///</summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object. If the value is nullValue then the transaction is disabled.</param>
		/// <param name="entity"><see cref="Education"/> instance for inserting.</param>
		/// <remarks>After the <c>Insert</c> method is called, the <paramref name="entity"/> param will contain the
		/// new primary key value.
		/// </remarks>
		/// <returns>Returns true on success.</returns>
		/// <remarks>
		///		Table "Education" is related to "UserResume" through the "UserResumeID" foreign key.
		/// </remarks>
		public override bool Insert(TransactionManager transactionManager, Education entity)
		{
			// Create Instance of the Command Object
			Database database = new SqlDatabase(_connectionString);
		
			DbCommand cmd = StoredProcedureProvider.GetCommandWrapper(database, "dbo.Education_Insert", _useStoredProcedure);

			database.AddInParameter(cmd, "@EducationId", DbType.Guid, entity.EducationId);
			database.AddInParameter(cmd, "@UserResumeId", DbType.Guid, entity.UserResumeId.HasValue ? entity.UserResumeId : (object)DBNull.Value);
			database.AddInParameter(cmd, "@MajorCategoryId", DbType.Guid, entity.MajorCategoryId.HasValue ? entity.MajorCategoryId : (object)DBNull.Value);
			database.AddInParameter(cmd, "@SchoolName", DbType.String, entity.SchoolName);
			database.AddInParameter(cmd, "@Degree", DbType.String, entity.Degree);
			database.AddInParameter(cmd, "@StartDate", DbType.String, entity.StartDate);
			database.AddInParameter(cmd, "@EndDate", DbType.String, entity.EndDate);
			database.AddInParameter(cmd, "@Major", DbType.String, entity.Major);
			database.AddInParameter(cmd, "@City", DbType.String, entity.City);
			// Remark is AnsiString in Find, Insert and Update alike; the other text columns are
			// String.
			database.AddInParameter(cmd, "@Remark", DbType.AnsiString, entity.Remark);
			// Execute the Command
			int results = 0;
			OnDataRequesting(new CommandEventArgs(cmd, "Insert", entity));
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery( transactionManager, cmd);
			}
			else
			{
				results = Utility.ExecuteNonQuery( database, cmd);
			}

			// This records the key as stored, which Update later sends as @OriginalEducationId. It
			// and AcceptChanges run whatever results holds.
			entity.OriginalEducationId = entity.EducationId;
			entity.AcceptChanges();
			OnDataRequested(new CommandEventArgs(cmd, "Insert", entity));			
			// Any non-zero count returns true, including -1.
			return Convert.ToBoolean(results);
		}
		#endregion

		#region Update Methods
	
		///<summary>
		/// Updates the values of a row in the DataSource.
		///</summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object. If the value is nullValue then the transaction is disabled.</param>
		/// <param name="entity"><see cref="Education"/> instance for updating.</param>
		/// <returns>Returns true on success.</returns>
		/// <remarks>
		///		Table "Education" is related to "UserResume" through the "UserResumeID" foreign key.
		/// </remarks>
		public override bool Update(TransactionManager transactionManager, Education entity)
		{
			// Create Instance of the Command Object
			Database database = new SqlDatabase(_connectionString);
			DbCommand cmd = StoredProcedureProvider.GetCommandWrapper(database, "dbo.Education_Update", _useStoredProcedure);
			database.AddInParameter(cmd, "@EducationId", DbType.Guid, entity.EducationId);
			// Two keys are sent: the one the row was last saved under and the current one.
			database.AddInParameter(cmd, "@OriginalEducationId", DbType.Guid, entity.OriginalEducationId);
			database.AddInParameter(cmd, "@UserResumeId", DbType.Guid, entity.UserResumeId.HasValue ? entity.UserResumeId : (object)DBNull.Value);
			database.AddInParameter(cmd, "@MajorCategoryId", DbType.Guid, entity.MajorCategoryId.HasValue ? entity.MajorCategoryId : (object)DBNull.Value);
			database.AddInParameter(cmd, "@SchoolName", DbType.String, entity.SchoolName);
			database.AddInParameter(cmd, "@Degree", DbType.String, entity.Degree);
			database.AddInParameter(cmd, "@StartDate", DbType.String, entity.StartDate);
			database.AddInParameter(cmd, "@EndDate", DbType.String, entity.EndDate);
			database.AddInParameter(cmd, "@Major", DbType.String, entity.Major);
			database.AddInParameter(cmd, "@City", DbType.String, entity.City);
			database.AddInParameter(cmd, "@Remark", DbType.AnsiString, entity.Remark);
			// Execute the Command
			int results = 0;
			OnDataRequesting(new CommandEventArgs(cmd, "Update", entity));
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery( transactionManager, cmd);
			}
			else
			{
				results = Utility.ExecuteNonQuery( database, cmd);
			}

			// Tracking is dropped before AcceptChanges, using the key the entity carried into the
			// update.
			if (DataRepository.Provider.EnableEntityTracking)
				EntityManager.StopTracking(entity.EntityTrackingKey);
			
			// After the call the current key becomes the original, so the next Update sends the
			// key just written.
			entity.OriginalEducationId = entity.EducationId;
			entity.AcceptChanges();
			OnDataRequested(new CommandEventArgs(cmd, "Update", entity));
			
			return Convert.ToBoolean(results);
		}		
		#endregion
	}
}
