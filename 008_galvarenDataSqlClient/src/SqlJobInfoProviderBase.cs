#region Using Directives

using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Microsoft.Practices.EnterpriseLibrary.Data.Sql;

using galvaren.Data;
using galvaren.Data.Bases;
using galvaren.Entities;

#endregion

namespace galvaren.Data.SqlClient
{
	/// <summary>
	/// This class is the base class for any <see cref="JobInfoProviderBase"/> implementation.
	/// </summary>
	public abstract class SqlJobInfoProviderBase : JobInfoProviderBase
	{
		#region Data Members
		
		/// <summary>
		/// Every data call builds a new SqlDatabase from this string, so a change made through
		/// ConnectionString takes effect on the next call; no connection is kept per instance.
		/// </summary>
		private string _connectionString;
		/// <summary>
		/// Passed to GetCommandWrapper by every call except the parameterized Find. It chooses
		/// between the named stored procedure and a dynamic SQL command.
		/// </summary>
		private bool _useStoredProcedure;
		private string _providerInvariantName;
		#endregion

		#region Constructs
		/// <summary>
		/// Creates a new <see cref="SqlJobInfoProviderBase"/> instance.
		/// </summary>
		public SqlJobInfoProviderBase():base()
		{
		}

		/// <summary>
		/// Creates a new <see cref="SqlJobInfoProviderBase"/> instance.
		/// </summary>
		/// <param name="connectionString">The sql database connection string.</param>
		/// <param name="useStoredProcedure">Specify whether to use store procedure or dynamic sql string to perform the database operations.</param>
		/// <param name="providerInvariantName">Name of the provider invariant.</param>
		public SqlJobInfoProviderBase(string connectionString, bool useStoredProcedure, string providerInvariantName)
			: base()
		{
			_connectionString = connectionString;
			_useStoredProcedure = useStoredProcedure;
			_providerInvariantName = providerInvariantName;
		}

		#endregion
		
		#region Properties

		/// <summary>
		/// Sets the connection string.
		/// </summary>
		/// <value>
		/// The connection string.
		/// </value>
		public string ConnectionString
		{
			set { _connectionString = value; }
			get { return _connectionString; }
		}

		/// <summary>
		/// Sets whether to use store procedure when performing data transaction.
		/// </summary>
		/// <value>
		/// 	<c>true</c> if use stored procedure otherwise, <c>false</c>.
		/// </value>
		public bool UseStoredProcedure
		{
			set { _useStoredProcedure = value; }
			get { return _useStoredProcedure; }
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

		#region Source
		
		#region Delete Methods

		/// <summary>
		///	This method delete record from JobInfo table.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="jobId">. Primary Key.</param>
		/// <returns>Returns true if operation suceeded otherwise, false.</returns>
		public override bool Delete(TransactionManager transactionManager, System.Guid jobId)
		{
			Database database = new SqlDatabase(this._connectionString);
			DbCommand cmd = StoredProcedureProvider.GetCommandWrapper(database, "dbo.JobInfo_Delete", _useStoredProcedure);
			database.AddInParameter(cmd, "@JobId", DbType.Guid, jobId);
			// OnDataRequesting is raised before the command runs and OnDataRequested after it. If
			// ExecuteNonQuery throws, neither the tracking step nor OnDataRequested runs.
			this.OnDataRequesting(new CommandEventArgs(cmd, "Delete"));
			int results = 0;
			// With a transaction manager the command runs inside its transaction. Otherwise the
			// database object runs it on a connection of its own.
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, cmd);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, cmd);
			}
			
			// Tracking stops even when no row was deleted, because this check comes before results
			// is tested.
			if (DataRepository.Provider.EnableEntityTracking)
			{
				string _key = EntityLocator.ConstructKeyFromPkItems(typeof(JobInfo), jobId);
				EntityManager.StopTracking(_key);
			}
				
			this.OnDataRequested(new CommandEventArgs(cmd, "Delete"));
			if (results == 0)
				return false;
				
			cmd = null;
			
			// Convert.ToBoolean treats any nonzero count as true, so a negative count such as -1
			// also reports success. Only zero gives false.
			return System.Convert.ToBoolean(results);			
		}

		#endregion

		#region Find Methods

		/// <summary>
		///	This method finds records from JobInfo table using a where clause in the select statement.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="whereClause">The criteria of the select statement your searching for.</param>
		/// <param name="start">Indicates index of first record from where data fetching starts.</param>
		/// <param name="pageLength">Maximum number of records within OUT parameter count</param>
		/// <param name="count">OUT parameter that indicates number of records meeting the search criteria.</param>
		/// <returns>Returns a typed collection of JobInfo objects.</returns>
		public override TList<JobInfo> Find(TransactionManager transactionManager, string whereClause, int start, int pageLength, out int count)
		{
			// Stays -1 on the early return below, and whenever the query returns no second result
			// set carrying the total.
			count = -1;
			// A semicolon anywhere, even inside a quoted value, returns an empty list without
			// touching the database. A null whereClause throws NullReferenceException here.
			if (whereClause.IndexOf(";") > -1)
			{
				return new TList<JobInfo>();
			}
			
			Database database = new SqlDatabase(_connectionString);
			DbCommand cmd = StoredProcedureProvider.GetCommandWrapper(database, "dbo.JobInfo_Find", _useStoredProcedure);
			bool SearchUsingOR = false;
			// The match is case-sensitive, so a lowercase " or " leaves @SearchUsingOR false. An "
			// OR " at position 0 is also not counted.
			if (whereClause.IndexOf(" OR ") > 0)
				SearchUsingOR = true;
			
			// Every column parameter starts as DBNull, so columns the clause does not name reach
			// the query as null. The terms below overwrite only the columns they name, and a
			// column named twice keeps its last value.
			database.AddInParameter(cmd, "@SearchUsingOR", DbType.Boolean, SearchUsingOR);
			database.AddInParameter(cmd, "@JobId", System.Data.DbType.Guid, System.DBNull.Value);
			database.AddInParameter(cmd, "@JobCode", System.Data.DbType.String, System.DBNull.Value);
			database.AddInParameter(cmd, "@JobName", System.Data.DbType.String, System.DBNull.Value);
			database.AddInParameter(cmd, "@JobProjectName", System.Data.DbType.String, System.DBNull.Value);
			database.AddInParameter(cmd, "@JobNature", System.Data.DbType.String, System.DBNull.Value);
			database.AddInParameter(cmd, "@JobStartTime", System.Data.DbType.DateTime, System.DBNull.Value);
			database.AddInParameter(cmd, "@JobEndTime", System.Data.DbType.DateTime, System.DBNull.Value);
			database.AddInParameter(cmd, "@JobCity", System.Data.DbType.String, System.DBNull.Value);
			database.AddInParameter(cmd, "@JobPersonCount", System.Data.DbType.Int32, System.DBNull.Value);
			database.AddInParameter(cmd, "@JobExperience", System.Data.DbType.String, System.DBNull.Value);
			database.AddInParameter(cmd, "@JobDepartmentName", System.Data.DbType.String, System.DBNull.Value);
			database.AddInParameter(cmd, "@JobProfession", System.Data.DbType.String, System.DBNull.Value);
			database.AddInParameter(cmd, "@JobEmail", System.Data.DbType.AnsiString, System.DBNull.Value);
			database.AddInParameter(cmd, "@JobRemark", System.Data.DbType.AnsiString, System.DBNull.Value);
			database.AddInParameter(cmd, "@JobOtherContact", System.Data.DbType.String, System.DBNull.Value);
			database.AddInParameter(cmd, "@JobProjectKey", System.Data.DbType.AnsiString, System.DBNull.Value);
			database.AddInParameter(cmd, "@JobProjectId", System.Data.DbType.Guid, System.DBNull.Value);
			
			// Only uppercase " AND " and " OR " split terms. The whole clause is lowercased
			// afterwards, so the values passed on are lowercase too. Example: "JobCode = 'A1' AND
			// JobCity = 'X'" gives the terms "jobcode = 'a1'" and "jobcity = 'x'".
			whereClause = whereClause.Replace(" AND ", "|").Replace(" OR ", "|");
			string[] words = whereClause.ToLower().Split('|');
			char[] equalsChar = "=".ToCharArray();
			char[] quoteChar = "'".ToCharArray();
			
			// Each term must be "column = value" or "column=value". An empty clause yields one
			// empty term, which reaches the exception at the end.
			foreach (string word in words)
			{
				// The trailing space or '=' in each test makes only the whole column name match,
				// and each Remove count is that name's length. Example: removing 7 characters from
				// "jobcode = 'a1'" leaves " = 'a1'", and the trims reduce that to "a1". Only a
				// leading '=' is stripped, so any other operator text stays part of the value.
				if (word.Trim().StartsWith("jobid ") || word.Trim().StartsWith("jobid="))
				{
    				// new Guid throws FormatException when the value is not a GUID string. The
    				// JobProjectId term below behaves the same way.
    				database.SetParameterValue(cmd, "@JobId", new System.Guid(word.Trim().Remove(0, 5).Trim().TrimStart(equalsChar).Trim().Trim(quoteChar)));
				}
				else if (word.Trim().StartsWith("jobcode ") || word.Trim().StartsWith("jobcode="))
				{
    				database.SetParameterValue(cmd, "@JobCode", word.Trim().Remove(0, 7).Trim().TrimStart(equalsChar).Trim().Trim(quoteChar));
				}
				else if (word.Trim().StartsWith("jobname ") || word.Trim().StartsWith("jobname="))
				{
    				database.SetParameterValue(cmd, "@JobName", word.Trim().Remove(0, 7).Trim().TrimStart(equalsChar).Trim().Trim(quoteChar));
				}
				else if (word.Trim().StartsWith("jobprojectname ") || word.Trim().StartsWith("jobprojectname="))
				{
    				database.SetParameterValue(cmd, "@JobProjectName", word.Trim().Remove(0, 14).Trim().TrimStart(equalsChar).Trim().Trim(quoteChar));
				}
				else if (word.Trim().StartsWith("jobnature ") || word.Trim().StartsWith("jobnature="))
				{
    				database.SetParameterValue(cmd, "@JobNature", word.Trim().Remove(0, 9).Trim().TrimStart(equalsChar).Trim().Trim(quoteChar));
				}
				else if (word.Trim().StartsWith("jobstarttime ") || word.Trim().StartsWith("jobstarttime="))
				{
    				// The date and the person count stay strings here. They are converted to the
    				// parameter's DbType only when the command runs.
    				database.SetParameterValue(cmd, "@JobStartTime", word.Trim().Remove(0, 12).Trim().TrimStart(equalsChar).Trim().Trim(quoteChar));
				}
				else if (word.Trim().StartsWith("jobendtime ") || word.Trim().StartsWith("jobendtime="))
				{
    				database.SetParameterValue(cmd, "@JobEndTime", word.Trim().Remove(0, 10).Trim().TrimStart(equalsChar).Trim().Trim(quoteChar));
				}
				else if (word.Trim().StartsWith("jobcity ") || word.Trim().StartsWith("jobcity="))
				{
    				database.SetParameterValue(cmd, "@JobCity", word.Trim().Remove(0, 7).Trim().TrimStart(equalsChar).Trim().Trim(quoteChar));
				}
				else if (word.Trim().StartsWith("jobpersoncount ") || word.Trim().StartsWith("jobpersoncount="))
				{
    				database.SetParameterValue(cmd, "@JobPersonCount", word.Trim().Remove(0, 14).Trim().TrimStart(equalsChar).Trim().Trim(quoteChar));
				}
				else if (word.Trim().StartsWith("jobexperience ") || word.Trim().StartsWith("jobexperience="))
				{
    				database.SetParameterValue(cmd, "@JobExperience", word.Trim().Remove(0, 13).Trim().TrimStart(equalsChar).Trim().Trim(quoteChar));
				}
				else if (word.Trim().StartsWith("jobdepartmentname ") || word.Trim().StartsWith("jobdepartmentname="))
				{
    				database.SetParameterValue(cmd, "@JobDepartmentName", word.Trim().Remove(0, 17).Trim().TrimStart(equalsChar).Trim().Trim(quoteChar));
				}
				else if (word.Trim().StartsWith("jobprofession ") || word.Trim().StartsWith("jobprofession="))
				{
    				database.SetParameterValue(cmd, "@JobProfession", word.Trim().Remove(0, 13).Trim().TrimStart(equalsChar).Trim().Trim(quoteChar));
				}
				else if (word.Trim().StartsWith("jobemail ") || word.Trim().StartsWith("jobemail="))
				{
    				database.SetParameterValue(cmd, "@JobEmail", word.Trim().Remove(0, 8).Trim().TrimStart(equalsChar).Trim().Trim(quoteChar));
				}
				else if (word.Trim().StartsWith("jobremark ") || word.Trim().StartsWith("jobremark="))
				{
    				database.SetParameterValue(cmd, "@JobRemark", word.Trim().Remove(0, 9).Trim().TrimStart(equalsChar).Trim().Trim(quoteChar));
				}
				else if (word.Trim().StartsWith("jobothercontact ") || word.Trim().StartsWith("jobothercontact="))
				{
    				database.SetParameterValue(cmd, "@JobOtherContact", word.Trim().Remove(0, 15).Trim().TrimStart(equalsChar).Trim().Trim(quoteChar));
				}
				else if (word.Trim().StartsWith("jobprojectkey ") || word.Trim().StartsWith("jobprojectkey="))
				{
    				database.SetParameterValue(cmd, "@JobProjectKey", word.Trim().Remove(0, 13).Trim().TrimStart(equalsChar).Trim().Trim(quoteChar));
				}
				else if (word.Trim().StartsWith("jobprojectid ") || word.Trim().StartsWith("jobprojectid="))
				{
    				database.SetParameterValue(cmd, "@JobProjectId", new System.Guid(word.Trim().Remove(0, 12).Trim().TrimStart(equalsChar).Trim().Trim(quoteChar)));
				}
				else
				{
					// A term naming any column not listed above aborts the whole search before the
					// database is called.
					throw new ArgumentException("Unable to use this part of the where clause in this version of Find: " + word);
				}
			}
			
			IDataReader reader = null;
			TList<JobInfo> records = new TList<JobInfo>();
			
			try
			{
				this.OnDataRequesting(new CommandEventArgs(cmd, "Find", records));
				
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, cmd);
				}
				else
				{
					reader = Utility.ExecuteReader(database, cmd);
				}
				
				// start and pageLength are applied while filling; they are not sent to the
				// command.
				JobInfoProviderBaseCore.Fill(reader, records, start, pageLength);
				// A second result set, when present, carries the total match count in its first
				// column.
				if (reader.NextResult())
				{
					if (reader.Read())
					{
						count = reader.GetInt32(0);
					}
				}
				
				this.OnDataRequested(new CommandEventArgs(cmd, "Find", records));
				
			}
			finally
			{
				if (reader != null) reader.Close();
				cmd = null;
			}
		 			
			return records;			
		}
		
		/// <summary>
		///	This method finds records from JobInfo table using parameterized format.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="orderBy">Order by clause in the select statement.</param>
		/// <param name="parameters">Query Parameter Collection.</param>
		/// <param name="start">Indicates index of first record from where data fetching starts.</param>
		/// <param name="pageLength">Maximum number of records within OUT parameter count</param>
		/// <param name="count">OUT parameter that indicates number of records meeting the search criteria.</param>
		/// <returns>Returns a typed collection of JobInfo objects.</returns>
		public override TList<JobInfo> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy, int start, int pageLength, out int count)
		{
			// A null collection means no filters.
			SqlFilterParameterCollection sqlFilterParamCollection = null;
			
			if (parameters == null)
				sqlFilterParamCollection = new SqlFilterParameterCollection();
			else
				sqlFilterParamCollection = parameters.GetParameters();
			
			Database database = new SqlDatabase(_connectionString);
			// Ordering and paging go into the command here, so the Fill below takes every returned
			// row.
			DbCommand cmd = StoredProcedureProvider.GetCommandWrapper(database, "dbo.JobInfo_Find_Dynamic", typeof(JobInfoColumn), sqlFilterParamCollection, orderBy, start , pageLength);
			// Names, types and values come from the filter collection and are added in its order.
			for (int i = 0; i < sqlFilterParamCollection.Count; i++)
			{
				SqlFilterParameter param = sqlFilterParamCollection[i];
				database.AddInParameter(cmd, param.Name, param.DbType, param.GetValue());
			}
			
			TList<JobInfo> records = new TList<JobInfo>();
			IDataReader reader = null;
			
			try
			{
				this.OnDataRequesting(new CommandEventArgs(cmd, "Find", records));
				
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, cmd);
				}
				else
				{
					reader = Utility.ExecuteReader(database, cmd);
				}
				
				JobInfoProviderBaseCore.Fill(reader, records, 0, int.MaxValue);
				// Defaults to the number of rows read. A total from a second result set replaces
				// it when the query returns one.
				count=records.Count;
				if (reader.NextResult())
				{
					if (reader.Read())
					{
						count=reader.GetInt32(0);
					}
				}

				
				this.OnDataRequested(new CommandEventArgs(cmd, "Find", records));
			}
			finally
			{
				if (reader != null)
					reader.Close();
					
				cmd = null;
			}
		 			
			return records;			
		}

		#endregion
		
		#region Get By Index Methods


		#region GetAll Methods

		/// <summary>
		///	This method gets all records from JobInfo table.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="start">Indicates index of first record from where data fetching starts.</param>
		/// <param name="pageLength">Maximum number of records within OUT parameter count</param>
		/// <param name="count">OUT parameter that indicates number of records meeting the search criteria.</param>
		/// <returns>Returns a typed collection of JobInfo objects.</returns>
		public override TList<JobInfo> GetAll(TransactionManager transactionManager, int start, int pageLength, out int count)
		{
			Database database = new SqlDatabase(this._connectionString);
			// This command takes no parameters, so the query always returns the whole table.
			DbCommand cmd = StoredProcedureProvider.GetCommandWrapper(database, "dbo.JobInfo_Get_List", _useStoredProcedure);
			IDataReader reader = null;
			TList<JobInfo> records = new TList<JobInfo>();
			
			try
			{
				this.OnDataRequesting(new CommandEventArgs(cmd, "GetAll", records));
				
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, cmd);
				}
				else
				{
					reader = Utility.ExecuteReader(database, cmd);
				}
				
				// Paging happens here while filling, on the full result.
				JobInfoProviderBaseCore.Fill(reader, records, start, pageLength);
				count = -1;
				if (reader.NextResult())
				{
					if (reader.Read())
					{
						count = reader.GetInt32(0);
					}
				}
				
				this.OnDataRequested(new CommandEventArgs(cmd, "GetAll", records));
			}
			finally
			{
				if (reader != null)
					reader.Close();
				cmd = null;
			}
		 			
			return records;			
		}


		#endregion

		#region GetPaged Methods

		/// <summary>
		///	This method gets records from JobInfo table based on paging.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="whereClause">The criteria of the select statement your searching for.</param>
		/// <param name="orderBy">Order by clause in the select statement.</param>
		/// <param name="start">Indicates index of first record from where data fetching starts.</param>
		/// <param name="pageLength">Maximum number of records within OUT parameter count</param>
		/// <param name="count">OUT parameter that indicates number of records meeting the search criteria.</param>
		/// <returns>Returns a typed collection of JobInfo objects.</returns>
		public override TList<JobInfo> GetPaged(TransactionManager transactionManager, string whereClause, string orderBy, int start, int pageLength, out int count)
		{
			Database database = new SqlDatabase(this._connectionString);
			DbCommand cmd = StoredProcedureProvider.GetCommandWrapper(database, "dbo.JobInfo_GetPaged", _useStoredProcedure);
			
			// Only the dynamic SQL form is rewritten; the stored procedure form is left as is.
			// Each occurrence of SqlUtil.PAGE_INDEX in the text gets 8 hex digits from a new Guid
			// appended, so every execution uses a distinct name. The "N" format has no hyphens, so
			// the suffix is always 8 hex digits.
			if ((cmd.CommandType == CommandType.Text) && (cmd.CommandText != null))
			{
				cmd.CommandText = cmd.CommandText.Replace(SqlUtil.PAGE_INDEX, SqlUtil.PAGE_INDEX + Guid.NewGuid().ToString("N").Substring(0, 8));
			}

			// The where and order clauses reach the server as string parameter values.
			database.AddInParameter(cmd, "@WhereClause", DbType.String, whereClause);
			database.AddInParameter(cmd, "@OrderBy", DbType.String, orderBy);
			// start is bound to @PageIndex and pageLength to @PageSize. The server pages the rows,
			// so Fill takes every row it returns.
			database.AddInParameter(cmd, "@PageIndex", DbType.Int32, start);
			database.AddInParameter(cmd, "@PageSize", DbType.Int32, pageLength);
			
			IDataReader reader = null;
			TList<JobInfo> records = new TList<JobInfo>();
			
			try
			{
				this.OnDataRequesting(new CommandEventArgs(cmd, "GetPaged", records));
				
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, cmd);
				}
				else
				{
					reader = Utility.ExecuteReader(database, cmd);
				}
				
				JobInfoProviderBaseCore.Fill(reader, records, 0, int.MaxValue);
				count=records.Count;
				if (reader.NextResult())
				{
					if (reader.Read())
					{
						count=reader.GetInt32(0);
					}
				}
				
				this.OnDataRequested(new CommandEventArgs(cmd, "GetPaged", records));
			}
			catch (Exception)
			{
				// Rethrows the exception unchanged with its original stack trace. The finally
				// block still closes the reader.
				throw;
			}
			finally
			{
				if (reader != null)
					reader.Close();
				
				cmd = null;
			}
			
			return records;			
		}

		#endregion

		#endregion
	
		#region Get By Foreign Key Functions
		

		#region GetByJobId 

		/// <summary>
		/// 	This method gets records from JobInfo table using the JobId.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="jobId">. Primary Key.</param>
		/// <param name="start">Indicates index of first record from where data fetching starts.</param>
		/// <param name="pageLength">Maximum number of records within OUT parameter count</param>
		/// <param name="count">OUT parameter that indicates number of records meeting the search criteria.</param>
		/// <returns>Returns a JobInfo object or null if not found.</returns>
		public override JobInfo GetByJobId(TransactionManager transactionManager, System.Guid jobId, int start, int pageLength, out int count)
		{
			Database database = new SqlDatabase(this._connectionString);
			DbCommand cmd = StoredProcedureProvider.GetCommandWrapper(database, "dbo.JobInfo_GetByJobId", _useStoredProcedure);
			database.AddInParameter(cmd, "@JobId", DbType.Guid, jobId);
			IDataReader reader = null;
			TList<JobInfo> records = new TList<JobInfo>();
			try
			{
				this.OnDataRequesting(new CommandEventArgs(cmd, "GetByJobId", records));
				
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, cmd);
				}
				else
				{
					reader = Utility.ExecuteReader(database, cmd);
				}
				
				JobInfoProviderBaseCore.Fill(reader, records, start, pageLength);
				// Stays -1 unless a second result set supplies the total.
				count = -1;
				if (reader.NextResult())
				{
					if (reader.Read())
					{
						count = reader.GetInt32(0);
					}
				}
				
				this.OnDataRequested(new CommandEventArgs(cmd, "GetByJobId", records));
			}
			finally
			{
				if (reader != null)
				reader.Close();
				cmd = null;
			}
		 			
			// No row gives null, one row gives that entity, and more rows for the key raise
			// DataException.
			if (records.Count == 1)
			{
				return records[0];
			}
			else if(records.Count == 0)
			{
				return null;
			}
			else
			{
				throw new DataException("Cannot find the unique instance of the class.");
			}	
		}
	 			
	    #endregion

		#region GetByJobCode 

		/// <summary>
		/// 	This method gets records from JobInfo table using the JobCode.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="jobCode">.</param>
		/// <param name="start">Indicates index of first record from where data fetching starts.</param>
		/// <param name="pageLength">Maximum number of records within OUT parameter count</param>
		/// <param name="count">OUT parameter that indicates number of records meeting the search criteria.</param>
		/// <returns>Returns a typed collection of JobInfo objects.</returns>
		public override TList<JobInfo> GetByJobCode(TransactionManager transactionManager, System.String jobCode, int start, int pageLength, out int count)
		{
			Database database = new SqlDatabase(this._connectionString);
			DbCommand cmd = StoredProcedureProvider.GetCommandWrapper(database, "dbo.JobInfo_GetByJobCode", _useStoredProcedure);
			// JobCode is not treated as unique: all matches are returned, paged while filling.
			database.AddInParameter(cmd, "@JobCode", DbType.String, jobCode);
			IDataReader reader = null;
			TList<JobInfo> records = new TList<JobInfo>();
			try
			{
				this.OnDataRequesting(new CommandEventArgs(cmd, "GetByJobCode", records));
				
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, cmd);
				}
				else
				{
					reader = Utility.ExecuteReader(database, cmd);
				}
				
				JobInfoProviderBaseCore.Fill(reader, records, start, pageLength);
				count = -1;
				if (reader.NextResult())
				{
					if (reader.Read())
					{
						count = reader.GetInt32(0);
					}
				}
				
				this.OnDataRequested(new CommandEventArgs(cmd, "GetByJobCode", records));
			}
			finally
			{
				if (reader != null)
				reader.Close();
				cmd = null;
			}
		 			
			return records;
		}
	 			
	    #endregion

		#region GetByJobProjectId 

		/// <summary>
		/// 	This method gets records from JobInfo table using the JobProjectId.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="jobProjectId">. Can be null.</param>
		/// <param name="start">Indicates index of first record from where data fetching starts.</param>
		/// <param name="pageLength">Maximum number of records within OUT parameter count</param>
		/// <param name="count">OUT parameter that indicates number of records meeting the search criteria.</param>
		/// <returns>Returns a typed collection of JobInfo objects.</returns>
		public override TList<JobInfo> GetByJobProjectId(TransactionManager transactionManager, System.Guid? jobProjectId, int start, int pageLength, out int count)
		{
			Database database = new SqlDatabase(this._connectionString);
			DbCommand cmd = StoredProcedureProvider.GetCommandWrapper(database, "dbo.JobInfo_GetByJobProjectId", _useStoredProcedure);
			database.AddInParameter(cmd, "@JobProjectId", DbType.Guid, jobProjectId);
			IDataReader reader = null;
			TList<JobInfo> records = new TList<JobInfo>();
			try
			{
				this.OnDataRequesting(new CommandEventArgs(cmd, "GetByJobProjectId", records));
				
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, cmd);
				}
				else
				{
					reader = Utility.ExecuteReader(database, cmd);
				}
				
				JobInfoProviderBaseCore.Fill(reader, records, start, pageLength);
				count = -1;
				if (reader.NextResult())
				{
					if (reader.Read())
					{
						count = reader.GetInt32(0);
					}
				}
				
				this.OnDataRequested(new CommandEventArgs(cmd, "GetByJobProjectId", records));
			}
			finally
			{
				if (reader != null)
				reader.Close();
				cmd = null;
			}
		 			
			return records;
		}
	 			
	    #endregion
		
		#endregion

		#region Bulk and Non Query Methods
	
		#region BulkInsert Method

		/// <summary>
		/// Perform a Mass Insertion for the <see cref="galvaren.Entities.JobInfo"/> collection using the <see cref="SqlBulkCopy"/> class.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entities">A collection of <see cref="galvaren.Entities.JobInfo"/> objects to be inserted.</param>
		public override void BulkInsert(TransactionManager transactionManager, galvaren.Entities.TList<JobInfo> entities)
		{		
			// Only entities in the Added state are written, in one SqlBulkCopy run into JobInfo
			// with constraint checking. Entities are marked unchanged only after the copy
			// succeeds.
			SqlBulkCopy bulkCopy = null;
			
			// With an open transaction manager, the copy joins its connection and transaction. A
			// manager that is not open is ignored, and the copy opens its own connection from the
			// connection string, outside that transaction.
			if (transactionManager != null && transactionManager.IsOpen)
			{
				SqlConnection sqlConnection = transactionManager.TransactionObject.Connection as SqlConnection;
				SqlTransaction sqlTransaction = transactionManager.TransactionObject as SqlTransaction;	
				bulkCopy = new SqlBulkCopy(sqlConnection, SqlBulkCopyOptions.CheckConstraints, sqlTransaction);
			}
			else
			{	
				bulkCopy = new SqlBulkCopy(this._connectionString, SqlBulkCopyOptions.CheckConstraints);
			}
				
			// Value in seconds, so the whole copy gets six minutes.
			bulkCopy.BulkCopyTimeout = 360;
			bulkCopy.DestinationTableName = "JobInfo";

			// The mappings below go by name, so these column names must match both the mapping
			// names and the JobInfo table. Note the "ID" spelling in JobID and JobProjectID.
			DataTable dt = new DataTable();
			
			DataColumn _columnJobId = dt.Columns.Add("JobID", typeof(System.Guid));
			_columnJobId.AllowDBNull = false;
			
			DataColumn _columnJobCode = dt.Columns.Add("JobCode", typeof(System.String));
			_columnJobCode.AllowDBNull = true;
			
			DataColumn _columnJobName = dt.Columns.Add("JobName", typeof(System.String));
			_columnJobName.AllowDBNull = true;
			
			DataColumn _columnJobProjectName = dt.Columns.Add("JobProjectName", typeof(System.String));
			_columnJobProjectName.AllowDBNull = true;
			
			DataColumn _columnJobNature = dt.Columns.Add("JobNature", typeof(System.String));
			_columnJobNature.AllowDBNull = true;
			
			DataColumn _columnJobStartTime = dt.Columns.Add("JobStartTime", typeof(System.DateTime));
			_columnJobStartTime.AllowDBNull = true;
			
			DataColumn _columnJobEndTime = dt.Columns.Add("JobEndTime", typeof(System.DateTime));
			_columnJobEndTime.AllowDBNull = true;
			
			DataColumn _columnJobCity = dt.Columns.Add("JobCity", typeof(System.String));
			_columnJobCity.AllowDBNull = true;
			
			DataColumn _columnJobPersonCount = dt.Columns.Add("JobPersonCount", typeof(System.Int32));
			_columnJobPersonCount.AllowDBNull = true;
			
			DataColumn _columnJobExperience = dt.Columns.Add("JobExperience", typeof(System.String));
			_columnJobExperience.AllowDBNull = true;
			
			DataColumn _columnJobDepartmentName = dt.Columns.Add("JobDepartmentName", typeof(System.String));
			_columnJobDepartmentName.AllowDBNull = true;
			
			DataColumn _columnJobProfession = dt.Columns.Add("JobProfession", typeof(System.String));
			_columnJobProfession.AllowDBNull = true;
			
			DataColumn _columnJobEmail = dt.Columns.Add("JobEmail", typeof(System.String));
			_columnJobEmail.AllowDBNull = true;
			
			DataColumn _columnJobRemark = dt.Columns.Add("JobRemark", typeof(System.String));
			_columnJobRemark.AllowDBNull = true;
			
			DataColumn _columnJobOtherContact = dt.Columns.Add("JobOtherContact", typeof(System.String));
			_columnJobOtherContact.AllowDBNull = true;
			
			DataColumn _columnJobProjectKey = dt.Columns.Add("JobProjectKey", typeof(System.String));
			_columnJobProjectKey.AllowDBNull = true;
			
			DataColumn _columnJobProjectId = dt.Columns.Add("JobProjectID", typeof(System.Guid));
			_columnJobProjectId.AllowDBNull = true;			


			bulkCopy.ColumnMappings.Add("JobID", "JobID");
			bulkCopy.ColumnMappings.Add("JobCode", "JobCode");
			bulkCopy.ColumnMappings.Add("JobName", "JobName");
			bulkCopy.ColumnMappings.Add("JobProjectName", "JobProjectName");
			bulkCopy.ColumnMappings.Add("JobNature", "JobNature");
			bulkCopy.ColumnMappings.Add("JobStartTime", "JobStartTime");
			bulkCopy.ColumnMappings.Add("JobEndTime", "JobEndTime");
			bulkCopy.ColumnMappings.Add("JobCity", "JobCity");
			bulkCopy.ColumnMappings.Add("JobPersonCount", "JobPersonCount");
			bulkCopy.ColumnMappings.Add("JobExperience", "JobExperience");
			bulkCopy.ColumnMappings.Add("JobDepartmentName", "JobDepartmentName");
			bulkCopy.ColumnMappings.Add("JobProfession", "JobProfession");
			bulkCopy.ColumnMappings.Add("JobEmail", "JobEmail");
			bulkCopy.ColumnMappings.Add("JobRemark", "JobRemark");
			bulkCopy.ColumnMappings.Add("JobOtherContact", "JobOtherContact");
			bulkCopy.ColumnMappings.Add("JobProjectKey", "JobProjectKey");
			bulkCopy.ColumnMappings.Add("JobProjectID", "JobProjectID");			


			foreach(JobInfo entity in entities)
			{
				// Entities in any other state are skipped here and in the loop after the copy.
				if (entity.EntityState != EntityState.Added)
				{
					continue;
				}
				
				DataRow row = dt.NewRow();								
				
				row["JobID"] = entity.JobId;
				row["JobCode"] = entity.JobCode;
				row["JobName"] = entity.JobName;
				row["JobProjectName"] = entity.JobProjectName;
				row["JobNature"] = entity.JobNature;
				// Boxing an empty nullable gives null, so ?? turns it into DBNull.Value. A set
				// value boxes to itself.
				row["JobStartTime"] = (object) entity.JobStartTime ?? System.DBNull.Value;
				row["JobEndTime"] = (object) entity.JobEndTime ?? System.DBNull.Value;
				row["JobCity"] = entity.JobCity;
				row["JobPersonCount"] = (object) entity.JobPersonCount ?? System.DBNull.Value;
				row["JobExperience"] = entity.JobExperience;
				row["JobDepartmentName"] = entity.JobDepartmentName;
				row["JobProfession"] = entity.JobProfession;
				row["JobEmail"] = entity.JobEmail;
				row["JobRemark"] = entity.JobRemark;
				row["JobOtherContact"] = entity.JobOtherContact;
				row["JobProjectKey"] = entity.JobProjectKey;
				row["JobProjectID"] = (object) entity.JobProjectId ?? System.DBNull.Value;
				
				dt.Rows.Add(row);
			}
			
			try
			{
				// If WriteToServer throws, the copy is still closed and no entity's state changes.
				bulkCopy.WriteToServer(dt);
			}
			finally
			{
				bulkCopy.Close();
			}
			
			// This loop runs only after a successful copy. It rechecks Added, so exactly the
			// copied entities are accepted.
			foreach (JobInfo entity in entities)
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
		///	This method inserts a record into the JobInfo table.
		/// </summary>
		/// <returns>Returns true if operation suceeded otherwise, false.</returns>
		public override bool Insert(TransactionManager transactionManager, galvaren.Entities.JobInfo entity)
		{
			Database database = new SqlDatabase(this._connectionString);
			DbCommand cmd = StoredProcedureProvider.GetCommandWrapper(database, "dbo.JobInfo_Insert", _useStoredProcedure);
			database.AddInParameter(cmd, "@JobId", DbType.Guid, entity.JobId);
			database.AddInParameter(cmd, "@JobCode", DbType.String, entity.JobCode);
			database.AddInParameter(cmd, "@JobName", DbType.String, entity.JobName);
			database.AddInParameter(cmd, "@JobProjectName", DbType.String, entity.JobProjectName);
			database.AddInParameter(cmd, "@JobNature", DbType.String, entity.JobNature);
			// Empty nullable fields are sent as DBNull.Value.
			database.AddInParameter(cmd, "@JobStartTime", DbType.DateTime, entity.JobStartTime.HasValue ? ((object) entity.JobStartTime) : (System.DBNull.Value));
			database.AddInParameter(cmd, "@JobEndTime", DbType.DateTime, entity.JobEndTime.HasValue ? ((object) entity.JobEndTime) : (System.DBNull.Value));
			database.AddInParameter(cmd, "@JobCity", DbType.String, entity.JobCity);
			database.AddInParameter(cmd, "@JobPersonCount", DbType.Int32, entity.JobPersonCount.HasValue ? ((object) entity.JobPersonCount) : (System.DBNull.Value));
			database.AddInParameter(cmd, "@JobExperience", DbType.String, entity.JobExperience);
			database.AddInParameter(cmd, "@JobDepartmentName", DbType.String, entity.JobDepartmentName);
			database.AddInParameter(cmd, "@JobProfession", DbType.String, entity.JobProfession);
			// Email, remark and project key are bound as AnsiString, and the other text columns as
			// String. Find and Update use the same split.
			database.AddInParameter(cmd, "@JobEmail", DbType.AnsiString, entity.JobEmail);
			database.AddInParameter(cmd, "@JobRemark", DbType.AnsiString, entity.JobRemark);
			database.AddInParameter(cmd, "@JobOtherContact", DbType.String, entity.JobOtherContact);
			database.AddInParameter(cmd, "@JobProjectKey", DbType.AnsiString, entity.JobProjectKey);
			database.AddInParameter(cmd, "@JobProjectId", DbType.Guid, entity.JobProjectId.HasValue ? ((object) entity.JobProjectId) : (System.DBNull.Value));
			int results = 0;
			this.OnDataRequesting(new CommandEventArgs(cmd, "Insert", entity));
			if (transactionManager != null)
			{
				// If execution throws, the entity keeps its key and state, and OnDataRequested is
				// not raised.
				results = Utility.ExecuteNonQuery(transactionManager, cmd);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, cmd);
			}
			
			// This and AcceptChanges run whatever count came back. The stored key becomes the one
			// a later Update sends as @OriginalJobId.
			entity.OriginalJobId = entity.JobId;
			entity.AcceptChanges();
			
			this.OnDataRequested(new CommandEventArgs(cmd, "Insert", entity));
			
			cmd = null;
			// Any nonzero count returns true; zero returns false.
			return System.Convert.ToBoolean(results);			
		}
		
		#endregion
		
		#region Update Methods

		/// <summary>
		///	This method updates a record in the JobInfo table. Automatically identify the primary key and update changes.
		/// </summary>
		/// <returns>Returns true if operation suceeded otherwise, false.</returns>
		public override bool Update(TransactionManager transactionManager, galvaren.Entities.JobInfo entity)
		{
			Database database = new SqlDatabase(this._connectionString);
			DbCommand cmd = StoredProcedureProvider.GetCommandWrapper(database, "dbo.JobInfo_Update", _useStoredProcedure);
			
			
			database.AddInParameter(cmd, "@JobId", DbType.Guid, entity.JobId);
			// OriginalJobId is reset to JobId after each Insert and Update here. The two
			// parameters therefore differ only when JobId was changed since then.
			database.AddInParameter(cmd, "@OriginalJobId", DbType.Guid, entity.OriginalJobId);
			database.AddInParameter(cmd, "@JobCode", DbType.String, entity.JobCode);
			database.AddInParameter(cmd, "@JobName", DbType.String, entity.JobName);
			database.AddInParameter(cmd, "@JobProjectName", DbType.String, entity.JobProjectName);
			database.AddInParameter(cmd, "@JobNature", DbType.String, entity.JobNature);
			database.AddInParameter(cmd, "@JobStartTime", DbType.DateTime, entity.JobStartTime.HasValue ? ((object) entity.JobStartTime) : (System.DBNull.Value));
			database.AddInParameter(cmd, "@JobEndTime", DbType.DateTime, entity.JobEndTime.HasValue ? ((object) entity.JobEndTime) : (System.DBNull.Value));
			database.AddInParameter(cmd, "@JobCity", DbType.String, entity.JobCity);
			database.AddInParameter(cmd, "@JobPersonCount", DbType.Int32, entity.JobPersonCount.HasValue ? ((object) entity.JobPersonCount) : (System.DBNull.Value));
			database.AddInParameter(cmd, "@JobExperience", DbType.String, entity.JobExperience);
			database.AddInParameter(cmd, "@JobDepartmentName", DbType.String, entity.JobDepartmentName);
			database.AddInParameter(cmd, "@JobProfession", DbType.String, entity.JobProfession);
			database.AddInParameter(cmd, "@JobEmail", DbType.AnsiString, entity.JobEmail);
			database.AddInParameter(cmd, "@JobRemark", DbType.AnsiString, entity.JobRemark);
			database.AddInParameter(cmd, "@JobOtherContact", DbType.String, entity.JobOtherContact);
			database.AddInParameter(cmd, "@JobProjectKey", DbType.AnsiString, entity.JobProjectKey);
			database.AddInParameter(cmd, "@JobProjectId", DbType.Guid, entity.JobProjectId.HasValue ? ((object) entity.JobProjectId) : (System.DBNull.Value));

			int results = 0;
			this.OnDataRequesting(new CommandEventArgs(cmd, "Update", entity));			
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, cmd);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, cmd);
			}
			
			// Tracking for the entity is dropped after the write and before OriginalJobId and the
			// state are reset.
			if (DataRepository.Provider.EnableEntityTracking)
			    EntityManager.StopTracking(entity.EntityTrackingKey);
				
			// Later updates send the new key as the original one.
			entity.OriginalJobId = entity.JobId;
			entity.AcceptChanges();
			
			this.OnDataRequested(new CommandEventArgs(cmd, "Update", entity));

			cmd = null;

			// Any nonzero count returns true; zero returns false.
			return System.Convert.ToBoolean(results);			
		}
		
		#endregion

		#endregion

		#endregion
	}
}
