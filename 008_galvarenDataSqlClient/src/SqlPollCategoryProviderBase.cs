#region Using Directives
using galvaren.Data;
using galvaren.Data.Bases;
using galvaren.Entities;

using System;
using System.Data;
using System.Data.Common;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Xml.Serialization;

using Microsoft.Practices.EnterpriseLibrary.Data;
using Microsoft.Practices.EnterpriseLibrary.Data.Sql;
#endregion

namespace galvaren.Data.SqlClient
{
	///<summary>
	/// This class is the base class for any <see cref="SqlPollCategoryProviderBase"/> implementation.
	/// It exposes methods to access the underlying data source 
	///		and implements the interface <see cref="IPollCategoryProvider"/>.
	///</summary>
	public abstract class SqlPollCategoryProviderBase : PollCategoryProviderBase
	{
		#region Private Fields
		/// <summary>
		/// The three fields are read on every call and can be changed at any time through the
		/// properties below.
		/// </summary>
		private string _connectionString;
		private bool _useStoredProcedure;
		private string _providerInvariantName;
		#endregion
		
		#region Constructors
		///<summary>
		/// Initializes a new instance of the <see cref="SqlPollCategoryProviderBase"/> class.
		///</summary>
		public SqlPollCategoryProviderBase()
		{
		}
		
		///<summary>
		/// Initializes a new instance of the <see cref="SqlPollCategoryProviderBase"/> class.
		///</summary>
		public SqlPollCategoryProviderBase(string connectionString, bool useStoredProcedure, string providerInvariantName)
		{
			_connectionString = connectionString;
			_useStoredProcedure = useStoredProcedure;
			_providerInvariantName = providerInvariantName;
		}

		#endregion
	
		#region Properties

		/// <summary>
		/// Gets or sets the connectionString.
		/// </summary>
		/// <value>The connection string.</value>
		public string ConnectionString
		{
			set { _connectionString = value; }
			get { return _connectionString; }
		}
		
		/// <summary>
		/// Gets or sets the UseStoredProcedure property.
		/// </summary>
		/// <value>The use stored procedure.</value>
		public bool UseStoredProcedure
		{
			set { _useStoredProcedure = value; }
			get { return _useStoredProcedure; }
		}
		
		/// <summary>
		/// Gets or sets the provider specific invariant name.
		/// </summary>
		/// <value>The provider invariant name.</value>
		public string ProviderInvariantName
		{
			set { _providerInvariantName = value; }
			get { return _providerInvariantName; }
		}
		#endregion
		
		#region Delete Methods

		///<summary>
		///	Deletes a row from the <see cref="PollCategory"/> table.
		///</summary>
		///<param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		///<param name="pollCategoryId">A <see cref="System.Guid"/> instance that uniquely identifies the row to delete.</param>
		public override bool Delete(TransactionManager transactionManager, System.Guid pollCategoryId)
		{
			// A new SqlDatabase is built from the connection string on every call. The connection
			// string must be set before any data method runs, because the parameterless
			// constructor leaves it null.
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.PollCategory_Delete", _useStoredProcedure);
			database.AddInParameter(commandWrapper, "@PollCategoryId", DbType.Guid, pollCategoryId);
			// OnDataRequesting fires before execution. OnDataRequested fires only if execution
			// returns, so an exception skips it.
			OnDataRequesting( new CommandEventArgs( commandWrapper, "Delete"));
			int results = 0;
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			// Tracking is stopped whether or not a row was deleted.
			if (DataRepository.Provider.EnableEntityTracking)
			{
				string entityKey = EntityLocator.ConstructKeyFromPkItems(typeof(PollCategory), pollCategoryId);
				EntityManager.StopTracking(entityKey);
			}

			OnDataRequested( new CommandEventArgs( commandWrapper, "Delete"));
			
			// A zero row count means no row matched the id. Any other value, including a negative
			// one, converts to true below.
			if (results == 0) 
            {
                return false;
            }
			
			commandWrapper = null;
			return Convert.ToBoolean(results);

		}
		#endregion
		
		#region Find By Methods

		#region Find
		///<summary>
		///	Finds rows in the datasource that satisfies the filtering criteria specified by the <c>whereClause</c> parameter.
		///</summary>
		///<remarks>
		///	This method creates and executes a SQL statement at runtime.
		///		Please use the <see cref="Find(TransactionManager, IFilterParameterCollection, string, int, int, out int)" /> method instead that uses a new Filter string format and SQL Server Stored Procedures.
		///</remarks>
		///<param name='count'> returns the total count of rows that satisfies the filtering criteria.</param> 
		public override TList<PollCategory> Find(TransactionManager transactionManager, string whereClause, int start, int pageLength, out int count)
		{
				// count is set before the early return so the out parameter always has a value,
				// with -1 meaning no total is known.
				count = -1;
				// A clause containing ';' is not run at all; an empty list comes back with count
				// still -1. A null clause throws NullReferenceException here.
				if ( whereClause.IndexOf(";") > -1 ) return new TList<PollCategory>();
				SqlDatabase database = new SqlDatabase(_connectionString);
				
				DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.PollCategory_Find", _useStoredProcedure);
				
				// search in start and length
				bool searchUsingOR = false;
				// The flag is set only when " OR " occurs after position 0. Once set, it applies
				// to every item, including those originally joined with AND.
				if( whereClause.IndexOf(" OR ") > 0 )
					searchUsingOR = true;
				
				database.AddInParameter(commandWrapper, "@SearchUsingOR", DbType.Boolean, searchUsingOR);
				// Every filter parameter is declared as DBNull first, so the procedure always
				// receives the full set. Columns not named in the clause stay null.
				database.AddInParameter(commandWrapper, "@PollCategoryId", DbType.Guid, DBNull.Value);
				database.AddInParameter(commandWrapper, "@PollCategoryTitle", DbType.String, DBNull.Value);
				database.AddInParameter(commandWrapper, "@PollCategoryImage", DbType.AnsiString, DBNull.Value);
				database.AddInParameter(commandWrapper, "@PollCategoryKey", DbType.AnsiString, DBNull.Value);
				database.AddInParameter(commandWrapper, "@PollCategoryIsIndex", DbType.Boolean, DBNull.Value);
				database.AddInParameter(commandWrapper, "@PollCategoryDescription", DbType.String, DBNull.Value);
				database.AddInParameter(commandWrapper, "@PollCategoryStartDate", DbType.DateTime, DBNull.Value);
				database.AddInParameter(commandWrapper, "@PollCategoryEndDate", DbType.DateTime, DBNull.Value);
				
				// Only upper-case " AND " and " OR " with a space on each side split the clause.
				// Any other casing stays inside one item and ends up in that item's value or fails
				// the prefix match. Mixed AND/OR clauses are split the same way, so their grouping
				// is lost.
				whereClause = whereClause.Replace(" AND " , "|").Replace(" OR " , "|");
				// The clause is lower-cased before the values are cut out, so every value reaches
				// the procedure in lower case. For example, "PollCategoryTitle = 'Sports'" is sent
				// as "sports".
				string[] whereItems =  whereClause.ToLower().Split(new char[] {'|'});
				char[] separators = { '=' };
				char[] quotes = { '\'' };
						
				foreach (string item in whereItems)
				{
					// The name must be followed by a space or '=', so a longer name that merely
					// starts with this one is not taken for it. If a column appears twice, the
					// later item overwrites the earlier value.
					if( item.Trim().StartsWith("pollcategoryid ") || item.Trim().StartsWith("pollcategoryid=") )
					{
						// Each Remove count is the length of the column-name prefix it follows: 14
						// for "pollcategoryid", 17 for title and image, 15 for key, 19 for isindex
						// and enddate, 23 for description and 21 for startdate. A renamed column
						// needs both the prefix and the count changed. Worked example:
						// "pollcategoryid = 'x'" loses 14 characters to give " = 'x'", then trim,
						// strip '=', trim and strip quotes to give "x". Text that is not a GUID
						// throws FormatException from the Guid constructor.
						database.SetParameterValue(commandWrapper, "@PollCategoryId", new System.Guid(item.Trim().Remove(0, 14).Trim().TrimStart(separators).Trim().Trim(quotes)));
						continue;
					}
												
					if( item.Trim().StartsWith("pollcategorytitle ") || item.Trim().StartsWith("pollcategorytitle=") )
					{
						database.SetParameterValue(commandWrapper, "@PollCategoryTitle", item.Trim().Remove(0, 17).Trim().TrimStart(separators).Trim().Trim(quotes));
						continue;
					}
												
					if( item.Trim().StartsWith("pollcategoryimage ") || item.Trim().StartsWith("pollcategoryimage=") )
					{
						database.SetParameterValue(commandWrapper, "@PollCategoryImage", item.Trim().Remove(0, 17).Trim().TrimStart(separators).Trim().Trim(quotes));
						continue;
					}
												
					if( item.Trim().StartsWith("pollcategorykey ") || item.Trim().StartsWith("pollcategorykey=") )
					{
						database.SetParameterValue(commandWrapper, "@PollCategoryKey", item.Trim().Remove(0, 15).Trim().TrimStart(separators).Trim().Trim(quotes));
						continue;
					}
												
					if( item.Trim().StartsWith("pollcategoryisindex ") || item.Trim().StartsWith("pollcategoryisindex=") )
					{
						// The value reaches the Boolean parameter as lower-case text, for example
						// "true" or "1". Converting it is left to the parameter.
						database.SetParameterValue(commandWrapper, "@PollCategoryIsIndex", item.Trim().Remove(0, 19).Trim().TrimStart(separators).Trim().Trim(quotes));
						continue;
					}
												
					if( item.Trim().StartsWith("pollcategorydescription ") || item.Trim().StartsWith("pollcategorydescription=") )
					{
						database.SetParameterValue(commandWrapper, "@PollCategoryDescription", item.Trim().Remove(0, 23).Trim().TrimStart(separators).Trim().Trim(quotes));
						continue;
					}
												
					if( item.Trim().StartsWith("pollcategorystartdate ") || item.Trim().StartsWith("pollcategorystartdate=") )
					{
						// Dates reach the DateTime parameter as text, already lower-cased.
						// Converting them is left to the parameter.
						database.SetParameterValue(commandWrapper, "@PollCategoryStartDate", item.Trim().Remove(0, 21).Trim().TrimStart(separators).Trim().Trim(quotes));
						continue;
					}
												
					if( item.Trim().StartsWith("pollcategoryenddate ") || item.Trim().StartsWith("pollcategoryenddate=") )
					{
						database.SetParameterValue(commandWrapper, "@PollCategoryEndDate", item.Trim().Remove(0, 19).Trim().TrimStart(separators).Trim().Trim(quotes));
						continue;
					}
										
					// Any item that matches no column throws. That includes the single empty item
					// produced by an empty where clause, so "" is rejected rather than treated as
					// "no filter".
					throw new ArgumentException("Unable to use this part of the where clause in this version of Find: " + item);
				}
				
				IDataReader reader = null;

				TList<PollCategory> rows = new TList<PollCategory>();
				
				try
				{
					OnDataRequesting( new CommandEventArgs( commandWrapper, "Find", rows));
					
					if (transactionManager != null)
					{
						reader = Utility.ExecuteReader(transactionManager, commandWrapper);
					}
					else
					{
						reader = Utility.ExecuteReader(database, commandWrapper);
					}
					
					// start and pageLength are handed to Fill here because these commands return
					// unpaged rows.
					PollCategoryProviderBaseCore.Fill(reader, rows, start, pageLength);

					// A second result set, if present, carries the total row count in its first
					// column. Without it, count stays -1 here, unlike the dynamic Find and
					// GetPaged, which fall back to rows.Count.
					if ( reader.NextResult() )
					{
						if ( reader.Read() )
						{
							count = (int) reader.GetInt32(0);
						}
					}
										
					OnDataRequested( new CommandEventArgs( commandWrapper, "Find", rows));
				}
				finally
				{
					// The reader is closed on every path, including when Fill or the event handler
					// throws.
					if (reader != null) reader.Close();
					commandWrapper = null;
				}
				return rows;
				
		}
		#endregion
		
		#region Find Full
		/// <summary>
		///		Finds rows in the datasource that satisfies the filtering criteria specified by the filter parameter.
		/// </summary>
		/// <remarks>
		///	    Please use the new Filter string format for parameters.
		/// </remarks>
		/// <param name="whereParameters">The runtime filter parameters specified as a generic interface.</param>
		/// <param name="orderBy">The runtime ORDER BY parameters as string.</param>
		/// <param name="start">The start index of the rows to return (0 based). Use 0 to specify the first record.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">returns the total count of rows that satisfies the filtering criteria.</param>
		/// <returns>A TList of PollCategory objects.</returns>
		public override TList<PollCategory> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy, int start, int pageLength, out int count)
		{
					// A null collection is replaced by an empty one, which means no filter
					// parameters are added.
					SqlFilterParameterCollection myParams = null;
					if (parameters == null)
						myParams = new SqlFilterParameterCollection();
					else
						myParams = parameters.GetParameters();
		
		
				SqlDatabase database = new SqlDatabase(_connectionString);
				
				// This overload picks the command from its own arguments (column enum, filters,
				// order, start, page length) and ignores UseStoredProcedure.
				DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.PollCategory_Find_Dynamic", typeof(PollCategoryColumn), myParams, orderBy, start, pageLength);
				
				for (int i = 0; i < myParams.Count; i++)
				{
				   SqlFilterParameter param = myParams[i];
				   // Parameters are added after the command is built, using each filter's own name
				   // and DbType. The names must match those written into the command text.
				   database.AddInParameter(commandWrapper, param.Name, param.DbType, param.GetValue());
				}
				
				
				TList<PollCategory> rows = new TList<PollCategory>();
				IDataReader reader = null;
				
				try
				{
					OnDataRequesting( new CommandEventArgs( commandWrapper, "Find", rows));
					
					if (transactionManager != null)
					{
						reader = Utility.ExecuteReader(transactionManager, commandWrapper);
					}
					else
					{
						reader = Utility.ExecuteReader(database, commandWrapper);
					}
					
					// start and pageLength were already given to the command, so Fill keeps every
					// returned row. Passing them here as well would skip rows a second time.
					PollCategoryProviderBaseCore.Fill(reader, rows, 0, Int32.MaxValue);
					count = rows.Count;
					if ( reader.NextResult() )
					{
						if ( reader.Read() )
						{
							count = (int) reader.GetInt32(0);
						}
					}
					
					OnDataRequested( new CommandEventArgs( commandWrapper, "Find", rows));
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
		
		#region Get By Methods
		
		/// <summary>
		/// 	Gets rows from the datasource based on the GetAll stored procedure.
		/// </summary>
		/// <returns>Returns a typed collection of PollCategory objects.</returns>
		/// <remarks>The GetAll stored procedure has been modified to support paging.</remarks>
		public override TList<PollCategory> GetAll(TransactionManager transactionManager, int start, int pageLength,out int count)
		{
			
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.PollCategory_Get_List", _useStoredProcedure);
			IDataReader reader = null;
			TList<PollCategory> rows = new TList<PollCategory>();
			try
			{
				OnDataRequesting( new CommandEventArgs( commandWrapper, "GetAll", rows));
				
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				PollCategoryProviderBaseCore.Fill(reader, rows, start, pageLength);
				// count starts at -1 and is replaced only when a total is read from a second
				// result set.
				count = -1;
				if ( reader.NextResult() )
				{
					if ( reader.Read() )
					{
						count = (int) reader.GetInt32(0);
					}
				}
				
				
				OnDataRequested( new CommandEventArgs( commandWrapper, "GetAll", rows));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			
			return rows;
		}

		/// <summary>
		/// 	Gets rows from the datasource based on the GetPaged stored procedure.
		/// </summary>
		/// <returns>Returns a typed collection of PollCategory objects.</returns>
		public override TList<PollCategory> GetPaged(TransactionManager transactionManager, string whereClause, string orderBy, int start, int pageLength, out int count)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.PollCategory_GetPaged", _useStoredProcedure);
			// Only text commands carry the token to rename. Stored-procedure calls are left
			// untouched.
			if ( commandWrapper.CommandType == CommandType.Text && commandWrapper.CommandText != null )
			{
				// In text mode, the page-index token in the command text gets the first 8 hex
				// digits of a new GUID appended. Each call therefore uses its own variant of that
				// name. The token is replaced wherever it occurs.
				commandWrapper.CommandText = commandWrapper.CommandText.Replace(SqlUtil.PAGE_INDEX, SqlUtil.PAGE_INDEX + Guid.NewGuid().ToString("N").Substring(0, 8));
			}
			// Adding the WhereClause
			database.AddInParameter(commandWrapper, "@WhereClause", DbType.String, whereClause);
			
			// Adding the OrderBy Clause
			database.AddInParameter(commandWrapper, "@OrderBy", DbType.String, orderBy);
			
			// start is passed unchanged as @PageIndex, and paging is done by the command. Fill
			// below therefore takes every returned row: offset 0, no limit.
			database.AddInParameter(commandWrapper, "@PageIndex", DbType.Int32, start);
			database.AddInParameter(commandWrapper, "@PageSize", DbType.Int32, pageLength);
			IDataReader reader = null;
			TList<PollCategory> rows = new TList<PollCategory>();
			try
			{
				OnDataRequesting( new CommandEventArgs( commandWrapper, "GetPaged", rows));
				
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				// With the server doing the paging, count falls back to the number of rows on this
				// page. It is replaced only when a second result set supplies a total.
				PollCategoryProviderBaseCore.Fill(reader, rows, 0, int.MaxValue);
				count = rows.Count;
				if ( reader.NextResult() )
				{
					if ( reader.Read() )
					{
						count = (int) reader.GetInt32(0);
					}
				}
				
				
				OnDataRequested( new CommandEventArgs( commandWrapper, "GetPaged", rows));
			}
			catch ( System.Exception )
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
		
		#region GetByPollCategoryId
		
		///<summary>
		///	Gets rows from the datasource based on the PollCategory_GetByPollCategoryId stored procedure.
		///</summary>
		///<param name="pollCategoryId">A <see cref="System.Guid"/> instance.</param>
		///<param name="start">Retrieves a subset of rows, beginning with the record numbered start(0 based). Use 0 to specify the first record.</param>
		///<param name="pageLength">Number of rows to return</param>
		///<param name='count'> returns the total count of rows in the table.</param> 
		///<returns>Returns an instance of the <see cref="PollCategory"/> class.</returns>
		/// <remarks>This method is generated from the PollCategory_GetByPollCategoryId stored procedure. The GetByPollCategoryId stored procedure has been modified to support paging.</remarks>
		public override PollCategory GetByPollCategoryId(TransactionManager transactionManager, System.Guid pollCategoryId, int start, int pageLength, out int count)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.PollCategory_GetByPollCategoryId", _useStoredProcedure);
			database.AddInParameter(commandWrapper, "@PollCategoryId", DbType.Guid, pollCategoryId);
			IDataReader reader = null;
			TList<PollCategory> rows = new TList<PollCategory>();
			try
			{
				OnDataRequesting( new CommandEventArgs( commandWrapper, "GetByPollCategoryId", rows));
				
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				PollCategoryProviderBaseCore.Fill(reader, rows, start, pageLength);
				// The same -1 default applies here. The count is independent of how many rows Fill
				// kept.
				count = -1;
				if ( reader.NextResult() )
				{
					if ( reader.Read() )
					{
						count = (int) reader.GetInt32(0);
					}
				}
				
				OnDataRequested( new CommandEventArgs( commandWrapper, "GetByPollCategoryId", rows));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			
			// Zero rows gives null and exactly one gives that row. More than one throws
			// DataException, because the id is expected to be unique.
			if (rows.Count == 1) // only expecting one back
			{
				return rows[ 0 ];
			}
			else if(rows.Count == 0)
			{
				return null;
			}
			else
			{
				throw new DataException("Cannot find the unique instance of the class.");
			}
		}
		#endregion
		
		#region GetByPollCategoryKey
		/// <summary>
		/// 	Gets rows from the datasource based on the PollCategory_GetByPollCategoryKey stored procedure.
		/// </summary>
		/// <param name="pollCategoryKey">A <see cref="System.String"/> instance.</param>
		/// <param name="start">Retrieves a subset of rows, beginning with the record numbered start(0 based). Use 0 to specify the first record. Use 0 to specify the first record.</param>
		/// <param name="pageLength">Number of rows to return</param>
		/// <param name='count'> returns the total count of rows in the table.</param> 		
		/// <returns>Returns a typed collection of PollCategory objects.</returns>
		/// <remarks>This method is generated from the PollCategory_GetByPollCategoryKey stored procedure. The GetByPollCategoryKey stored procedure has been modified to support paging.</remarks>
		public override TList<PollCategory> GetByPollCategoryKey(TransactionManager transactionManager, System.String pollCategoryKey, int start, int pageLength, out int count)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.PollCategory_GetByPollCategoryKey", _useStoredProcedure);
			database.AddInParameter(commandWrapper, "@PollCategoryKey", DbType.AnsiString, pollCategoryKey);
			IDataReader reader = null;
			TList<PollCategory> rows = new TList<PollCategory>();
			try
			{
				OnDataRequesting( new CommandEventArgs( commandWrapper, "GetByPollCategoryKey", rows));
				
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				PollCategoryProviderBaseCore.Fill(reader, rows, start, pageLength);
				count = -1;
				if ( reader.NextResult() )
				{
					if ( reader.Read() )
					{
						count = (int) reader.GetInt32(0);
					}
				}
				
				OnDataRequested( new CommandEventArgs( commandWrapper, "GetByPollCategoryKey", rows));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			
			return rows;
		}
		#endregion
		
		#region GetByPollCategoryTitle
		/// <summary>
		/// 	Gets rows from the datasource based on the PollCategory_GetByPollCategoryTitle stored procedure.
		/// </summary>
		/// <param name="pollCategoryTitle">A <see cref="System.String"/> instance.</param>
		/// <param name="start">Retrieves a subset of rows, beginning with the record numbered start(0 based). Use 0 to specify the first record. Use 0 to specify the first record.</param>
		/// <param name="pageLength">Number of rows to return</param>
		/// <param name='count'> returns the total count of rows in the table.</param> 		
		/// <returns>Returns a typed collection of PollCategory objects.</returns>
		/// <remarks>This method is generated from the PollCategory_GetByPollCategoryTitle stored procedure. The GetByPollCategoryTitle stored procedure has been modified to support paging.</remarks>
		public override TList<PollCategory> GetByPollCategoryTitle(TransactionManager transactionManager, System.String pollCategoryTitle, int start, int pageLength, out int count)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.PollCategory_GetByPollCategoryTitle", _useStoredProcedure);
			database.AddInParameter(commandWrapper, "@PollCategoryTitle", DbType.String, pollCategoryTitle);
			IDataReader reader = null;
			TList<PollCategory> rows = new TList<PollCategory>();
			try
			{
				OnDataRequesting( new CommandEventArgs( commandWrapper, "GetByPollCategoryTitle", rows));
				
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				PollCategoryProviderBaseCore.Fill(reader, rows, start, pageLength);
				count = -1;
				if ( reader.NextResult() )
				{
					if ( reader.Read() )
					{
						count = (int) reader.GetInt32(0);
					}
				}
				
				OnDataRequested( new CommandEventArgs( commandWrapper, "GetByPollCategoryTitle", rows));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			
			return rows;
		}
		#endregion
		
		#region GetByPollCategoryIsIndex
		/// <summary>
		/// 	Gets rows from the datasource based on the PollCategory_GetByPollCategoryIsIndex stored procedure.
		/// </summary>
		/// <param name="pollCategoryIsIndex">A <see cref="System.Boolean"/> instance.</param>
		/// <param name="start">Retrieves a subset of rows, beginning with the record numbered start(0 based). Use 0 to specify the first record. Use 0 to specify the first record.</param>
		/// <param name="pageLength">Number of rows to return</param>
		/// <param name='count'> returns the total count of rows in the table.</param> 		
		/// <returns>Returns a typed collection of PollCategory objects.</returns>
		/// <remarks>This method is generated from the PollCategory_GetByPollCategoryIsIndex stored procedure. The GetByPollCategoryIsIndex stored procedure has been modified to support paging.</remarks>
		public override TList<PollCategory> GetByPollCategoryIsIndex(TransactionManager transactionManager, System.Nullable<System.Boolean> pollCategoryIsIndex, int start, int pageLength, out int count)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.PollCategory_GetByPollCategoryIsIndex", _useStoredProcedure);
			// A null pollCategoryIsIndex is passed as the nullable value itself. How it reaches
			// the parameter depends on the library.
			database.AddInParameter(commandWrapper, "@PollCategoryIsIndex", DbType.Boolean, pollCategoryIsIndex);
			IDataReader reader = null;
			TList<PollCategory> rows = new TList<PollCategory>();
			try
			{
				OnDataRequesting( new CommandEventArgs( commandWrapper, "GetByPollCategoryIsIndex", rows));
				
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				PollCategoryProviderBaseCore.Fill(reader, rows, start, pageLength);
				count = -1;
				if ( reader.NextResult() )
				{
					if ( reader.Read() )
					{
						count = (int) reader.GetInt32(0);
					}
				}
				
				OnDataRequested( new CommandEventArgs( commandWrapper, "GetByPollCategoryIsIndex", rows));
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
		
		#region BulkInsert
		/// <summary>
		/// 	Bulk Inserts a list of entities rows to the datasource.
		/// </summary>
		/// <param name="transactionManager">The transaction manager</param>
		/// <param name="entities">A list of <see cref="PollCategory"/> objects to insert</param>
		public override void BulkInsert(TransactionManager transactionManager, TList<PollCategory> entities)
		{
			// Create Bulk copy object
			SqlBulkCopy bulkCopy = null;
			
			// Only an open transaction lends its connection, so the copy commits or rolls back
			// with it. A manager that is present but not open falls through to a separate
			// connection outside any transaction.
			if ( transactionManager != null && transactionManager.IsOpen)
			{
				// These 'as' casts yield null when the transaction is not a SqlClient one.
				SqlConnection conn = transactionManager.TransactionObject.Connection as SqlConnection;
				SqlTransaction trans = transactionManager.TransactionObject as SqlTransaction;
				// CheckConstraints makes the server enforce table constraints during the copy.
				bulkCopy = new SqlBulkCopy(conn, SqlBulkCopyOptions.CheckConstraints, trans);
			}
			else
			{
				bulkCopy = new SqlBulkCopy(_connectionString, SqlBulkCopyOptions.CheckConstraints);
			}
			// Timeout in seconds for the whole copy.
			bulkCopy.BulkCopyTimeout = 360;
			bulkCopy.DestinationTableName = "PollCategory";
			
			// Create DataTable of PollCategory object data, use this as the source of data to bulk insert to sql
			DataTable tmp = new DataTable();
			DataColumn column;
			
			// DataTable column names must equal the mapping source names below. The mapping
			// targets must equal the destination table's columns.
			column = tmp.Columns.Add("PollCategoryID", typeof(System.Guid));
			column.AllowDBNull = false;
			
			column = tmp.Columns.Add("PollCategoryTitle", typeof(System.String));
			column.AllowDBNull = true;
			
			column = tmp.Columns.Add("PollCategoryImage", typeof(System.String));
			column.AllowDBNull = true;

			column = tmp.Columns.Add("PollCategoryKey", typeof(System.String));
			column.AllowDBNull = true;
			
			column = tmp.Columns.Add("PollCategoryIsIndex", typeof(System.Boolean));
			column.AllowDBNull = true;
			
			column = tmp.Columns.Add("PollCategoryDescription", typeof(System.String));
			column.AllowDBNull = true;
			
			column = tmp.Columns.Add("PollCategoryStartDate", typeof(System.DateTime));
			column.AllowDBNull = true;
			
			column = tmp.Columns.Add("PollCategoryEndDate", typeof(System.DateTime));
			column.AllowDBNull = true;

			
			// Set up the bulk copy object using the column mappings
			// Note that all of the columns ar mapped to the sampe column name to make it simplier
			// But this isn't necessary.
			bulkCopy.ColumnMappings.Add("PollCategoryID", "PollCategoryID");
			bulkCopy.ColumnMappings.Add("PollCategoryTitle", "PollCategoryTitle");
			bulkCopy.ColumnMappings.Add("PollCategoryImage", "PollCategoryImage");
			bulkCopy.ColumnMappings.Add("PollCategoryKey", "PollCategoryKey");
			bulkCopy.ColumnMappings.Add("PollCategoryIsIndex", "PollCategoryIsIndex");
			bulkCopy.ColumnMappings.Add("PollCategoryDescription", "PollCategoryDescription");
			bulkCopy.ColumnMappings.Add("PollCategoryStartDate", "PollCategoryStartDate");
			bulkCopy.ColumnMappings.Add("PollCategoryEndDate", "PollCategoryEndDate");
			
			// Inserting all rows that have been added but not saved, and that do not exist in the database.
			foreach (PollCategory entity in entities)
			{
				// Only entities still in the Added state are copied. Others in the list are
				// skipped without error.
				if (entity.EntityState == EntityState.Added)
				{
					DataRow row = tmp.NewRow();
					
					row["PollCategoryID"] = entity.PollCategoryId;
					row["PollCategoryTitle"] = entity.PollCategoryTitle;
					row["PollCategoryImage"] = entity.PollCategoryImage;
					row["PollCategoryKey"] = entity.PollCategoryKey;
					// Nullable values are turned into DBNull explicitly. String columns are
					// assigned as they are.
					row["PollCategoryIsIndex"] = (entity.PollCategoryIsIndex == null) ? (object)System.DBNull.Value : entity.PollCategoryIsIndex;
					row["PollCategoryDescription"] = entity.PollCategoryDescription;
					row["PollCategoryStartDate"] = (entity.PollCategoryStartDate == null) ? (object)System.DBNull.Value : entity.PollCategoryStartDate;
					row["PollCategoryEndDate"] = (entity.PollCategoryEndDate == null) ? (object)System.DBNull.Value : entity.PollCategoryEndDate;
					
					tmp.Rows.Add(row);
				}
			}

			// Write from the source to the destination.
			try
			{
				// Only the rows added to tmp are written. An empty list still opens a copy with
				// zero rows.
				bulkCopy.WriteToServer(tmp);
			}
			finally
			{
				bulkCopy.Close();
			}
			// States are accepted only after WriteToServer returns. If it throws, the entities
			// stay Added and a later call sends them again.
			foreach (PollCategory entity in entities)
			{
				if (entity.EntityState == EntityState.Added)	entity.AcceptChanges();
				
			}
		}
		#endregion
		
		#region Insert Methods
		///<summary>
		///	Inserts a <see cref="PollCategory"/> object into the datasource using a stored procedure.
		///</summary>
		///<param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		///<param name="entity">A <see cref="PollCategory"/> object.</param>		
		public override bool Insert(TransactionManager transactionManager, PollCategory entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.PollCategory_Insert", _useStoredProcedure);
			
			database.AddInParameter(commandWrapper, "@PollCategoryId", DbType.Guid, entity.PollCategoryId);
			database.AddInParameter(commandWrapper, "@PollCategoryTitle", DbType.String, entity.PollCategoryTitle);
			database.AddInParameter(commandWrapper, "@PollCategoryImage", DbType.AnsiString, entity.PollCategoryImage);
			database.AddInParameter(commandWrapper, "@PollCategoryKey", DbType.AnsiString, entity.PollCategoryKey);
			// Null nullable values are sent as DBNull. String properties are passed as they are.
			database.AddInParameter(commandWrapper, "@PollCategoryIsIndex", DbType.Boolean, (entity.PollCategoryIsIndex == null) ? (object)System.DBNull.Value : entity.PollCategoryIsIndex);
			database.AddInParameter(commandWrapper, "@PollCategoryDescription", DbType.String, entity.PollCategoryDescription);
			database.AddInParameter(commandWrapper, "@PollCategoryStartDate", DbType.DateTime, (entity.PollCategoryStartDate == null) ? (object)System.DBNull.Value : entity.PollCategoryStartDate);
			database.AddInParameter(commandWrapper, "@PollCategoryEndDate", DbType.DateTime, (entity.PollCategoryEndDate == null) ? (object)System.DBNull.Value : entity.PollCategoryEndDate);
			int results=0;
			OnDataRequesting( new CommandEventArgs( commandWrapper, "Insert", entity));
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			// The current id becomes the original id. A later Update then sends it as
			// @OriginalPollCategoryId to locate the row, even if PollCategoryId has changed since.
			entity.OriginalPollCategoryId = entity.PollCategoryId;
			// Changes are accepted even when results is 0.
			entity.AcceptChanges();
			OnDataRequested( new CommandEventArgs( commandWrapper, "Insert", entity));
			// Any nonzero result, including a negative one, converts to true.
			return Convert.ToBoolean(results);
		}
		#endregion
		
		#region Update Methods
   
		///<summary>
		///	Updates an existing row in the datasource using a stored procedure.
		///</summary>
		///<param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		///<param name="entity">The <see cref="PollCategory"/> object to update.</param>
		public override bool Update(TransactionManager transactionManager, PollCategory entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.PollCategory_Update", _useStoredProcedure);
			
			database.AddInParameter(commandWrapper, "@PollCategoryId", DbType.Guid, entity.PollCategoryId);
			// The original id is sent alongside the current one so the key itself can be changed
			// by this update.
			database.AddInParameter(commandWrapper, "@OriginalPollCategoryId", DbType.Guid, entity.OriginalPollCategoryId);
			database.AddInParameter(commandWrapper, "@PollCategoryTitle", DbType.String, entity.PollCategoryTitle);
			database.AddInParameter(commandWrapper, "@PollCategoryImage", DbType.AnsiString, entity.PollCategoryImage);
			database.AddInParameter(commandWrapper, "@PollCategoryKey", DbType.AnsiString, entity.PollCategoryKey);
			database.AddInParameter(commandWrapper, "@PollCategoryIsIndex", DbType.Boolean, (entity.PollCategoryIsIndex == null) ? (object)System.DBNull.Value : entity.PollCategoryIsIndex);
			database.AddInParameter(commandWrapper, "@PollCategoryDescription", DbType.String, entity.PollCategoryDescription);
			database.AddInParameter(commandWrapper, "@PollCategoryStartDate", DbType.DateTime, (entity.PollCategoryStartDate == null) ? (object)System.DBNull.Value : entity.PollCategoryStartDate);
			database.AddInParameter(commandWrapper, "@PollCategoryEndDate", DbType.DateTime, (entity.PollCategoryEndDate == null) ? (object)System.DBNull.Value : entity.PollCategoryEndDate);
			
			int results=0;
			OnDataRequesting( new CommandEventArgs( commandWrapper, "Update", entity));
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			// Tracking under the entity's current tracking key stops before the original id and
			// state are reset below.
			if (DataRepository.Provider.EnableEntityTracking)	EntityManager.StopTracking(entity.EntityTrackingKey);

			
			// After a successful call the original id matches the current id, so the next Update
			// targets the row under its new key.
			entity.OriginalPollCategoryId = entity.PollCategoryId;
			entity.AcceptChanges();
			OnDataRequested( new CommandEventArgs( commandWrapper, "Update", entity));
			// Any nonzero result, including a negative one, converts to true.
			return Convert.ToBoolean(results);
		}
		#endregion
	}
}
