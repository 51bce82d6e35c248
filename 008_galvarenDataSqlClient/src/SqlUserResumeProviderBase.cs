using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using System.Collections.Generic;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Microsoft.Practices.EnterpriseLibrary.Data.Sql;

using galvaren.Entities;
using galvaren.Data;
using galvaren.Data.Bases;

namespace galvaren.Data.SqlClient
{
	///<summary>
	/// This class is the Sql implementation of of the DataProviderBase for UserResume.
	///</summary>
	[CLSCompliant(true)]
	public abstract class SqlUserResumeProviderBase : UserResumeProviderBase
	{
		#region Private Members

		/// <summary>
		/// This is read on every call to build a new SqlDatabase or SqlBulkCopy; nothing built from
		/// it is kept between calls.
		/// </summary>
		string _connectionString;
		/// <summary>
		/// Every method here except the filter-parameter Find and BulkInsert passes this to
		/// GetCommandWrapper. Those two do not read it.
		/// </summary>
		bool _useStoredProcedure;
		string _providerInvariantName;
		#endregion
		
		#region Constructors
		///<summary>
		/// Constructs a new instance of the SqlUserResumeProviderBase class.
		///</summary>
		public SqlUserResumeProviderBase(){}
		
		///<summary>
		/// Constructs a new instance of the SqlUserResumeProviderBase class.
		///</summary>
		///<param name="connectionString">Connection string</param>
		///<param name="useStoredProcedure">Specifies whether to use stored procedures.</param>
		/// <param name="providerInvariantName">Database Provider Name (<see cref="System.Data.Common.DbProviderFactories" />)</param>
		public SqlUserResumeProviderBase(string connectionString, bool useStoredProcedure, string providerInvariantName)
		{
			// The values are stored without checks and are first used when a data method runs.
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
			get
			{
				return this._connectionString;
				
			}
			set
			{
				this._connectionString = value;
			}
		}
		
		/// <summary>
		/// Gets or sets the value indicating whether to use stored procedure or not.
		/// </summary>
		public bool UseStoredProcedure
		{
			get {return _useStoredProcedure;}
			set {_useStoredProcedure = value;}
		}
		
		/// <summary>
		/// Gets or sets the Database Provider Invariant Name for the provider used in the connection string.
		/// </summary>
		public string ProviderInvariantName
		{
			get {return _providerInvariantName;}
			set {_providerInvariantName = value;}
		}
		

		#endregion
		
		#region Custom Methods


		/// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="userResumeId">. Primary Key.</param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool Delete(TransactionManager transactionManager, Guid userResumeId)
		{
			// A new SqlDatabase is created from the current ConnectionString on every call, so
			// changing the property affects only later calls.
			SqlDatabase database = new SqlDatabase(_connectionString);

			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.UserResume_Delete", _useStoredProcedure);
			database.AddInParameter(commandWrapper, "@UserResumeId", DbType.Guid, userResumeId);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Delete"));
			int results = 0;
			
			// With a transaction manager the command runs inside its transaction; otherwise it
			// runs directly against database.
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
				
			// Use StopTracking method rather than Remove to ensure that the item is removed 
			// from all caching strategies
			if (DataRepository.Provider.EnableEntityTracking)
			{
				// The key is built from the type and primary key alone, so no loaded instance is
				// needed to stop tracking.
				string entityTrackingKey = EntityLocator.ConstructKeyFromPkItems(typeof(UserResume), userResumeId);
				EntityManager.StopTracking(entityTrackingKey);
			}

			// OnDataRequested is raised even when no row was affected.
			OnDataRequested(new CommandEventArgs(commandWrapper, "Delete"));
			
			// Zero affected rows means no row matched userResumeId.
			if(results == 0)
			{
				return false;
			}

			commandWrapper = null;
			// Any nonzero result returns true, including -1, which ADO.NET returns when the
			// statement reports no row count.
			return Convert.ToBoolean(results);
		}

		///<summary>
		/// Finds rows in the datasource that match the specified criteria.
		///</summary>
		///<param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		///<param name="whereClause">Specifies the conditions that columns must meet to be included in the results.If a string literal is used, it must be delimited with single quotation marks.</param>
		///<param name="start">Retrieves rows from the Query starting at the zero-based record number specified by the start parameter. This is useful for paging through the results of a query that has multiple rows and can only be displayed on a page.</param>
		///<param name="pageLength">The maximum number of rows to be returned for each page of query results. This is useful for paging through the results of a query that has multiple rows and can only be displayed on a page</param>
		///<param name="count">Out. The number of rows in the DataSource that match the specified criteria.</param>
		///<remarks>This method uses the FInd stored procedure.</remarks>
		///<returns>An <see cref="TList{UserResume}"/> instance.</returns>
		public override TList<UserResume> Find(TransactionManager transactionManager, string whereClause, int start, int pageLength, out int count)
		{
			// count is set before the early return so the out parameter always has a value. -1
			// means no total was read, and it stays -1 unless a second result set supplies one.
			count = -1;
			
			// A whereClause containing a semicolon yields an empty list without touching the
			// database. A null whereClause throws here.
			if (whereClause.IndexOf(";") > -1) return new TList<UserResume>();
			
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.UserResume_Find", _useStoredProcedure);
			bool searchUsingOR = false;
			// Any upper-case " OR " switches the whole search to OR mode, so a clause that mixes
			// AND and OR is matched with OR between every condition. This test runs before
			// lowercasing, so a lower-case " or " does not count.
			if (whereClause.IndexOf(" OR ") > 0) searchUsingOR = true;
			database.AddInParameter(commandWrapper, "@SearchUsingOR", DbType.Boolean, searchUsingOR);
			
			// Every column parameter starts as DBNull, and the loop below overwrites only the ones
			// named in whereClause.
			database.AddInParameter(commandWrapper, "@UserResumeId", DbType.Guid, DBNull.Value);
			database.AddInParameter(commandWrapper, "@UserId", DbType.Guid, DBNull.Value);
			database.AddInParameter(commandWrapper, "@MajorCategoryId", DbType.Guid, DBNull.Value);
			database.AddInParameter(commandWrapper, "@RealName", DbType.String, DBNull.Value);
			database.AddInParameter(commandWrapper, "@Gender", DbType.Boolean, DBNull.Value);
			database.AddInParameter(commandWrapper, "@Photo", DbType.AnsiString, DBNull.Value);
			database.AddInParameter(commandWrapper, "@BirthDate", DbType.DateTime, DBNull.Value);
			database.AddInParameter(commandWrapper, "@PersonHeight", DbType.Int32, DBNull.Value);
			database.AddInParameter(commandWrapper, "@IsMarry", DbType.Boolean, DBNull.Value);
			database.AddInParameter(commandWrapper, "@NativePlace", DbType.String, DBNull.Value);
			database.AddInParameter(commandWrapper, "@RegisterPlace", DbType.String, DBNull.Value);
			database.AddInParameter(commandWrapper, "@Address", DbType.String, DBNull.Value);
			database.AddInParameter(commandWrapper, "@ZipCode", DbType.AnsiString, DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdType", DbType.String, DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdNumber", DbType.AnsiString, DBNull.Value);
			database.AddInParameter(commandWrapper, "@EducatioinDegred", DbType.String, DBNull.Value);
			database.AddInParameter(commandWrapper, "@School", DbType.String, DBNull.Value);
			database.AddInParameter(commandWrapper, "@Language", DbType.String, DBNull.Value);
			database.AddInParameter(commandWrapper, "@LanguageLevel", DbType.String, DBNull.Value);
			database.AddInParameter(commandWrapper, "@WorkYear", DbType.String, DBNull.Value);
			database.AddInParameter(commandWrapper, "@Pay", DbType.String, DBNull.Value);
			database.AddInParameter(commandWrapper, "@WorkNature", DbType.String, DBNull.Value);
			database.AddInParameter(commandWrapper, "@Phone", DbType.String, DBNull.Value);
			database.AddInParameter(commandWrapper, "@MobilePhone", DbType.String, DBNull.Value);
			database.AddInParameter(commandWrapper, "@Email", DbType.String, DBNull.Value);
			database.AddInParameter(commandWrapper, "@OtherContact", DbType.String, DBNull.Value);
			database.AddInParameter(commandWrapper, "@HaveFriends", DbType.Boolean, DBNull.Value);
			database.AddInParameter(commandWrapper, "@Enclosure1", DbType.String, DBNull.Value);
			database.AddInParameter(commandWrapper, "@Enclosure2", DbType.String, DBNull.Value);
			database.AddInParameter(commandWrapper, "@Enclosure3", DbType.String, DBNull.Value);

			// Only upper-case " AND " and " OR " separate conditions, because Replace is
			// case-sensitive. A connector inside a quoted value splits it too. For example,
			// "RealName = 'Li' AND Gender = 1" becomes "RealName = 'Li'|Gender = 1".
			whereClause = whereClause.Replace(" AND ", "|").Replace(" OR ", "|");
			
			// Lowercasing happens after the split, so values reach the parameters in lower case as
			// well as the column names. For example, "RealName = 'Li'" sets @RealName to "li".
			String[] whereClauseArray = whereClause.ToLower().Split('|');
			char[] charArray = new char[]{'='};
			char[] charArray2 = new char[]{'\''};
			foreach (String whereItem in whereClauseArray)
			{
				// Each condition must start with a known column name followed by a space or '='.
				// That trailing character keeps "language" from matching "languagelevel = ...".
				// The name's length is cut off, then spaces, leading '=' signs and surrounding
				// single quotes are trimmed, so "realname = 'li'" yields "li". Only '=' is
				// stripped, so any other operator stays in the value. The three Guid columns are
				// parsed with new Guid and throw FormatException on a malformed value. The rest
				// pass the text and leave conversion to the command. A repeated column keeps its
				// last value. An unknown column throws ArgumentException, and so does the single
				// empty item produced by an empty whereClause.
				if (whereItem.Trim().StartsWith("userresumeid ") || whereItem.Trim().StartsWith("userresumeid="))
					database.SetParameterValue(commandWrapper, "@UserResumeId", new Guid(whereItem.Trim().Remove(0, 12).Trim().TrimStart(charArray).Trim().Trim(charArray2)));
					
				else if (whereItem.Trim().StartsWith("userid ") || whereItem.Trim().StartsWith("userid="))
					database.SetParameterValue(commandWrapper, "@UserId", new Guid(whereItem.Trim().Remove(0, 6).Trim().TrimStart(charArray).Trim().Trim(charArray2)));
					
				else if (whereItem.Trim().StartsWith("majorcategoryid ") || whereItem.Trim().StartsWith("majorcategoryid="))
					database.SetParameterValue(commandWrapper, "@MajorCategoryId", new Guid(whereItem.Trim().Remove(0, 15).Trim().TrimStart(charArray).Trim().Trim(charArray2)));
					
				else if (whereItem.Trim().StartsWith("realname ") || whereItem.Trim().StartsWith("realname="))
					database.SetParameterValue(commandWrapper, "@RealName", whereItem.Trim().Remove(0, 8).Trim().TrimStart(charArray).Trim().Trim(charArray2));
					
				else if (whereItem.Trim().StartsWith("gender ") || whereItem.Trim().StartsWith("gender="))
					database.SetParameterValue(commandWrapper, "@Gender", whereItem.Trim().Remove(0, 6).Trim().TrimStart(charArray).Trim().Trim(charArray2));
					
				else if (whereItem.Trim().StartsWith("photo ") || whereItem.Trim().StartsWith("photo="))
					database.SetParameterValue(commandWrapper, "@Photo", whereItem.Trim().Remove(0, 5).Trim().TrimStart(charArray).Trim().Trim(charArray2));
					
				else if (whereItem.Trim().StartsWith("birthdate ") || whereItem.Trim().StartsWith("birthdate="))
					database.SetParameterValue(commandWrapper, "@BirthDate", whereItem.Trim().Remove(0, 9).Trim().TrimStart(charArray).Trim().Trim(charArray2));
					
				else if (whereItem.Trim().StartsWith("personheight ") || whereItem.Trim().StartsWith("personheight="))
					database.SetParameterValue(commandWrapper, "@PersonHeight", whereItem.Trim().Remove(0, 12).Trim().TrimStart(charArray).Trim().Trim(charArray2));
					
				else if (whereItem.Trim().StartsWith("ismarry ") || whereItem.Trim().StartsWith("ismarry="))
					database.SetParameterValue(commandWrapper, "@IsMarry", whereItem.Trim().Remove(0, 7).Trim().TrimStart(charArray).Trim().Trim(charArray2));
					
				else if (whereItem.Trim().StartsWith("nativeplace ") || whereItem.Trim().StartsWith("nativeplace="))
					database.SetParameterValue(commandWrapper, "@NativePlace", whereItem.Trim().Remove(0, 11).Trim().TrimStart(charArray).Trim().Trim(charArray2));
					
				else if (whereItem.Trim().StartsWith("registerplace ") || whereItem.Trim().StartsWith("registerplace="))
					database.SetParameterValue(commandWrapper, "@RegisterPlace", whereItem.Trim().Remove(0, 13).Trim().TrimStart(charArray).Trim().Trim(charArray2));
					
				else if (whereItem.Trim().StartsWith("address ") || whereItem.Trim().StartsWith("address="))
					database.SetParameterValue(commandWrapper, "@Address", whereItem.Trim().Remove(0, 7).Trim().TrimStart(charArray).Trim().Trim(charArray2));
					
				else if (whereItem.Trim().StartsWith("zipcode ") || whereItem.Trim().StartsWith("zipcode="))
					database.SetParameterValue(commandWrapper, "@ZipCode", whereItem.Trim().Remove(0, 7).Trim().TrimStart(charArray).Trim().Trim(charArray2));
					
				else if (whereItem.Trim().StartsWith("idtype ") || whereItem.Trim().StartsWith("idtype="))
					database.SetParameterValue(commandWrapper, "@IdType", whereItem.Trim().Remove(0, 6).Trim().TrimStart(charArray).Trim().Trim(charArray2));
					
				else if (whereItem.Trim().StartsWith("idnumber ") || whereItem.Trim().StartsWith("idnumber="))
					database.SetParameterValue(commandWrapper, "@IdNumber", whereItem.Trim().Remove(0, 8).Trim().TrimStart(charArray).Trim().Trim(charArray2));
					
				else if (whereItem.Trim().StartsWith("educatioindegred ") || whereItem.Trim().StartsWith("educatioindegred="))
					database.SetParameterValue(commandWrapper, "@EducatioinDegred", whereItem.Trim().Remove(0, 16).Trim().TrimStart(charArray).Trim().Trim(charArray2));
					
				else if (whereItem.Trim().StartsWith("school ") || whereItem.Trim().StartsWith("school="))
					database.SetParameterValue(commandWrapper, "@School", whereItem.Trim().Remove(0, 6).Trim().TrimStart(charArray).Trim().Trim(charArray2));
					
				else if (whereItem.Trim().StartsWith("language ") || whereItem.Trim().StartsWith("language="))
					database.SetParameterValue(commandWrapper, "@Language", whereItem.Trim().Remove(0, 8).Trim().TrimStart(charArray).Trim().Trim(charArray2));
					
				else if (whereItem.Trim().StartsWith("languagelevel ") || whereItem.Trim().StartsWith("languagelevel="))
					database.SetParameterValue(commandWrapper, "@LanguageLevel", whereItem.Trim().Remove(0, 13).Trim().TrimStart(charArray).Trim().Trim(charArray2));
					
				else if (whereItem.Trim().StartsWith("workyear ") || whereItem.Trim().StartsWith("workyear="))
					database.SetParameterValue(commandWrapper, "@WorkYear", whereItem.Trim().Remove(0, 8).Trim().TrimStart(charArray).Trim().Trim(charArray2));
					
				else if (whereItem.Trim().StartsWith("pay ") || whereItem.Trim().StartsWith("pay="))
					database.SetParameterValue(commandWrapper, "@Pay", whereItem.Trim().Remove(0, 3).Trim().TrimStart(charArray).Trim().Trim(charArray2));
					
				else if (whereItem.Trim().StartsWith("worknature ") || whereItem.Trim().StartsWith("worknature="))
					database.SetParameterValue(commandWrapper, "@WorkNature", whereItem.Trim().Remove(0, 10).Trim().TrimStart(charArray).Trim().Trim(charArray2));
					
				else if (whereItem.Trim().StartsWith("phone ") || whereItem.Trim().StartsWith("phone="))
					database.SetParameterValue(commandWrapper, "@Phone", whereItem.Trim().Remove(0, 5).Trim().TrimStart(charArray).Trim().Trim(charArray2));
					
				else if (whereItem.Trim().StartsWith("mobilephone ") || whereItem.Trim().StartsWith("mobilephone="))
					database.SetParameterValue(commandWrapper, "@MobilePhone", whereItem.Trim().Remove(0, 11).Trim().TrimStart(charArray).Trim().Trim(charArray2));
					
				else if (whereItem.Trim().StartsWith("email ") || whereItem.Trim().StartsWith("email="))
					database.SetParameterValue(commandWrapper, "@Email", whereItem.Trim().Remove(0, 5).Trim().TrimStart(charArray).Trim().Trim(charArray2));
					
				else if (whereItem.Trim().StartsWith("othercontact ") || whereItem.Trim().StartsWith("othercontact="))
					database.SetParameterValue(commandWrapper, "@OtherContact", whereItem.Trim().Remove(0, 12).Trim().TrimStart(charArray).Trim().Trim(charArray2));
					
				else if (whereItem.Trim().StartsWith("havefriends ") || whereItem.Trim().StartsWith("havefriends="))
					database.SetParameterValue(commandWrapper, "@HaveFriends", whereItem.Trim().Remove(0, 11).Trim().TrimStart(charArray).Trim().Trim(charArray2));
					
				else if (whereItem.Trim().StartsWith("enclosure1 ") || whereItem.Trim().StartsWith("enclosure1="))
					database.SetParameterValue(commandWrapper, "@Enclosure1", whereItem.Trim().Remove(0, 10).Trim().TrimStart(charArray).Trim().Trim(charArray2));
					
				else if (whereItem.Trim().StartsWith("enclosure2 ") || whereItem.Trim().StartsWith("enclosure2="))
					database.SetParameterValue(commandWrapper, "@Enclosure2", whereItem.Trim().Remove(0, 10).Trim().TrimStart(charArray).Trim().Trim(charArray2));
					
				else if (whereItem.Trim().StartsWith("enclosure3 ") || whereItem.Trim().StartsWith("enclosure3="))
					database.SetParameterValue(commandWrapper, "@Enclosure3", whereItem.Trim().Remove(0, 10).Trim().TrimStart(charArray).Trim().Trim(charArray2));
					
				else throw new ArgumentException("Unable to use this part of the where clause in this version of Find: " + whereItem);
			}
			
			IDataReader reader = null;
			TList<UserResume> rows = new TList<UserResume>();
			
			try
			{
				// rows is passed to OnDataRequesting while still empty. The same instance is
				// filled and then passed again to OnDataRequested.
				OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", rows));
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				#region Pagination in reader using start and pageLength parameters
				
				// The command receives no paging values, so Fill applies start and pageLength
				// while reading and skips rows outside the page on the client.
				UserResumeProviderBaseCore.Fill(reader, rows, start, pageLength);				
				
				#endregion
				
				#region Get TotalRowCount
					
				// The total row count comes from an optional second result set. Without one, count
				// stays -1.
				if (reader.NextResult())
				 {
					if(reader.Read()) count = reader.GetInt32(0);
				 }
				#endregion
					
				OnDataRequested(new CommandEventArgs(commandWrapper, "Find", rows));
			}
			finally
			{
				// The reader is closed even when execution or Fill throws. In that case
				// OnDataRequested is not raised.
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			
			return rows;
		}

		/// <summary>
		/// Gets rows from the datasource that match the supplied filter parameters.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="parameters">The filter parameters the rows must match.</param>
		/// <param name="orderBy">The sort order of the results.</param>
		/// <param name="start">The zero-based record number to start from.</param>
		/// <param name="pageLength">The maximum number of rows to be returned.</param>
		/// <param name="count">Out. The number of rows in the DataSource that match the specified criteria.</param>
		/// <returns>Returns an <see cref="TList{UserResume}"/> instance.</returns>
		public override TList<UserResume> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy, int start, int pageLength, out int count)
		{
			SqlFilterParameterCollection filter = null;
			// A null parameters collection means no filter at all.
			if (parameters == null) filter = new SqlFilterParameterCollection(); else filter = parameters.GetParameters();	
			
			SqlDatabase database = new SqlDatabase(_connectionString);
			// Unlike the other methods, this one does not read UseStoredProcedure. The filter,
			// orderBy, start and pageLength all go to the command builder, which is why Fill below
			// reads every returned row.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.UserResume_Find_Dynamic", typeof(UserResumeColumn), filter, orderBy, start , pageLength);
			
			// build parameters - one for each supplied filter parameter
			for ( int i = 0; i < filter.Count ; i++ )
			{
				// Every element must be a SqlFilterParameter; otherwise the as cast gives null and
				// the next line throws.
				SqlFilterParameter parameter = filter[i] as SqlFilterParameter;
				database.AddInParameter(commandWrapper, parameter.Name, parameter.DbType, parameter.GetValue());
			}
			
			TList<UserResume> rows = new TList<UserResume>();
			IDataReader reader = null;
			
			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", rows));
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				UserResumeProviderBaseCore.Fill(reader, rows, 0, Int32.MaxValue);
				// count defaults to the number of rows actually read. It is replaced by the second
				// result set's value when one is returned.
				count = rows.Count;
				if (reader.NextResult())
				{
					if(reader.Read()) count = reader.GetInt32(0);
				}
				
				OnDataRequested(new CommandEventArgs(commandWrapper, "Find", rows));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			
			return rows;
		}
		
		/// <summary>
		/// Retrieves all rows from the current datasource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="start">Retrieves rows from the Query starting at the zero-based record number specified by the start parameter. This is useful for paging through the results of a query that has multiple rows and can only be displayed on a page.</param>
		/// <param name="pageLength">The maximum number of rows to be returned for each page of query results. This is useful for paging through the results of a query that has multiple rows and can only be displayed on a page</param>
		///<param name="count">Out. The number of rows in the DataSource that match the specified criteria.</param>
		/// <remarks>Operates by calling the ExecuteReader stored procedure.</remarks>
		/// <returns>An <see cref="TList{UserResume}"/> instance.</returns>
		public override TList<UserResume> GetAll(TransactionManager transactionManager, int start, int pageLength, out int count)
		{
			#region ExecuteReader Stored Procedure
			SqlDatabase database = new SqlDatabase(_connectionString);
            DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.UserResume_Get_List", _useStoredProcedure);
            IDataReader reader = null;
            TList<UserResume> rows = new TList<UserResume>();
            
			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", rows));
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
					#region Pagination in reader using start and pageLength parameters
				
					// Paging happens in Fill on the client; the command receives neither start nor
					// pageLength.
					UserResumeProviderBaseCore.Fill(reader, rows, start, pageLength);				
				
					#endregion
					
					#region Get TotalRowCount
                    
                    // count is set only after Fill has succeeded, and it stays -1 when no second
                    // result set follows.
                    count = -1;
					if (reader.NextResult())
					{
						if(reader.Read()) count = reader.GetInt32(0);
					}
					#endregion
					
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", rows));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
				
			#endregion

			return rows;
		}
		
		///<summary>
		///	Retreive rows from Database based on PageIndex and PageSize
		///</summary>
		///<param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		///<param name="whereClause">Specifies the conditions that columns must meet to be included in the results.If a string literal is used, it must be delimited with single quotation marks.</param>
		/// <param name="orderBy">A string containing the ORDER BY keywords followed by a comma separated list of column names and the sort-order. For example: 'lastname DESC, firstname ASC'.</param>
		/// <param name="start">Retrieves rows from the Query starting at the zero-based record number specified by the start parameter. This is useful for paging through the results of a query that has multiple rows and can only be displayed on a page.</param>
		/// <param name="pageLength">The maximum number of rows to be returned for each page of query results. This is useful for paging through the results of a query that has multiple rows and can only be displayed on a page</param>
		///<param name="count">The number of rows in the DataSource that match the specified criteria.</param>
		///<remarks>This method uses the GetPaged stored procedure.</remarks>
		///<returns>An <see cref="TList{UserResume}"/> instance.</returns>
		public override TList<UserResume> GetPaged(TransactionManager transactionManager, string whereClause, string orderBy, int start, int pageLength, out int count)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
            DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.UserResume_GetPaged", _useStoredProcedure);

            // For text commands, the PAGE_INDEX token in the command text gets eight hex
            // characters of a new Guid appended, giving each call a distinct name, such as
            // PAGE_INDEX followed by "3f2a9c1b". Stored procedure commands are left as they are.
            if (commandWrapper.CommandType == CommandType.Text && commandWrapper.CommandText != null)
            {
                    commandWrapper.CommandText = commandWrapper.CommandText.Replace(SqlUtil.PAGE_INDEX, SqlUtil.PAGE_INDEX + System.Guid.NewGuid().ToString("N").Substring(0, 8));
            }

			database.AddInParameter(commandWrapper, "@WhereClause", DbType.String, whereClause);
			database.AddInParameter(commandWrapper, "@OrderBy", DbType.String, orderBy);
			// The start value is sent as @PageIndex and pageLength as @PageSize. Paging therefore
			// happens in the database, and Fill below reads from row 0 without a limit.
			database.AddInParameter(commandWrapper, "@PageIndex", DbType.Int32, start);
			database.AddInParameter(commandWrapper, "@PageSize", DbType.Int32, pageLength);
			IDataReader reader = null;
			TList<UserResume> rows = new TList<UserResume>();
			
			try
            {
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetPaged", rows)); 
			if (transactionManager != null)
			{
				reader = Utility.ExecuteReader(transactionManager, commandWrapper);
			}
			else
			{
				reader = Utility.ExecuteReader(database, commandWrapper);
			}
			
				#region Pagination in reader using start and pageLength parameters
				
				UserResumeProviderBaseCore.Fill(reader, rows, 0, Int32.MaxValue);				
				
				#endregion

				// count falls back to the size of the returned page when no second result set
				// follows.
				count = rows.Count;

				#region Get TotalRowCount
					
				if (reader.NextResult())
				 {
					if(reader.Read()) count = reader.GetInt32(0);
				 }
				#endregion
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetPaged", rows));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;				
			}
			return rows;
		}
		
		/// <summary>
		/// Gets the row from the datasource with the given UserResumeId.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="userResumeId">The key of the row to get.</param>
		/// <param name="start">Retrieves rows from the Query starting at the zero-based record number specified by the start parameter. This is useful for paging through the results of a query that has multiple rows and can only be displayed on a page.</param>
		/// <param name="pageLength">The maximum number of rows to be returned for each page of query results. This is useful for paging through the results of a query that has multiple rows and can only be displayed on a page</param>
		///<param name="count">Out. The number of rows in the DataSource that match the specified criteria.</param>
		/// <returns>Returns an instance of the <see cref="UserResume"/>.</returns>
		public override UserResume GetByUserResumeId(TransactionManager transactionManager, Guid userResumeId, int start, int pageLength, out int count)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
            DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.UserResume_GetByUserResumeId", _useStoredProcedure);
			database.AddInParameter(commandWrapper, "@UserResumeId", DbType.Guid, userResumeId);
			IDataReader reader = null;
			TList<UserResume> rows = new TList<UserResume>();
			
			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByUserResumeId", rows));
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
					#region Pagination in reader using start and pageLength parameters
				
					UserResumeProviderBaseCore.Fill(reader, rows, start, pageLength);				
				
					#endregion
					
					#region Get TotalRowCount
                    
                    count = -1;
					if (reader.NextResult())
					{
						if(reader.Read()) count = reader.GetInt32(0);
					}
					#endregion
					
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByUserResumeId", rows));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			
			// Paging with start and pageLength is applied before this check, so a start past the
			// first row turns a found row into a null result. More than one row is treated as an
			// error.
			if ( rows.Count == 1 )
			{
				return rows[0];
			}
			else if ( rows.Count == 0 )
			{
				return null;
			}
			else
			{
				throw new DataException("Cannot find the unique instance of the class.");
			}
		}
		
		/// <summary>
		/// Gets rows from the datasource with the given UserId.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="userId">The UserId the rows must have.</param>
		/// <param name="start">Retrieves rows from the Query starting at the zero-based record number specified by the start parameter. This is useful for paging through the results of a query that has multiple rows and can only be displayed on a page.</param>
		/// <param name="pageLength">The maximum number of rows to be returned for each page of query results. This is useful for paging through the results of a query that has multiple rows and can only be displayed on a page</param>
		///<param name="count">Out. The number of rows in the DataSource that match the specified criteria.</param>
		public override TList<UserResume> GetByUserId(TransactionManager transactionManager, Guid? userId, int start, int pageLength, out int count)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
            DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.UserResume_GetByUserId", _useStoredProcedure);
			// userId is passed as the nullable value itself. It is not mapped to DBNull the way
			// Insert maps its nullable columns.
			database.AddInParameter(commandWrapper, "@UserId", DbType.Guid, userId);
			IDataReader reader = null;
			TList<UserResume> rows = new TList<UserResume>();
			
			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByUserId", rows));
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
					#region Pagination in reader using start and pageLength parameters
				
					UserResumeProviderBaseCore.Fill(reader, rows, start, pageLength);				
				
					#endregion
					
					#region Get TotalRowCount
                    
                    count = -1;
					if (reader.NextResult())
					{
						if(reader.Read()) count = reader.GetInt32(0);
					}
					#endregion
					
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByUserId", rows));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			
			return rows;
		}
		
		/// <summary>
		/// Gets rows from the datasource with the given MajorCategoryId.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="majorCategoryId">The MajorCategoryId the rows must have.</param>
		/// <param name="start">Retrieves rows from the Query starting at the zero-based record number specified by the start parameter. This is useful for paging through the results of a query that has multiple rows and can only be displayed on a page.</param>
		/// <param name="pageLength">The maximum number of rows to be returned for each page of query results. This is useful for paging through the results of a query that has multiple rows and can only be displayed on a page</param>
		///<param name="count">Out. The number of rows in the DataSource that match the specified criteria.</param>
		public override TList<UserResume> GetByMajorCategoryId(TransactionManager transactionManager, Guid? majorCategoryId, int start, int pageLength, out int count)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
            DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.UserResume_GetByMajorCategoryId", _useStoredProcedure);
			database.AddInParameter(commandWrapper, "@MajorCategoryId", DbType.Guid, majorCategoryId);
			IDataReader reader = null;
			TList<UserResume> rows = new TList<UserResume>();
			
			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByMajorCategoryId", rows));
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
					#region Pagination in reader using start and pageLength parameters
				
					UserResumeProviderBaseCore.Fill(reader, rows, start, pageLength);				
				
					#endregion
					
					#region Get TotalRowCount
                    
                    count = -1;
					if (reader.NextResult())
					{
						if(reader.Read()) count = reader.GetInt32(0);
					}
					#endregion
					
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByMajorCategoryId", rows));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			
			return rows;
		}
		
		/// <summary>
		/// Gets rows from the datasource with the given RealName.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="realName">The RealName the rows must have.</param>
		/// <param name="start">Retrieves rows from the Query starting at the zero-based record number specified by the start parameter. This is useful for paging through the results of a query that has multiple rows and can only be displayed on a page.</param>
		/// <param name="pageLength">The maximum number of rows to be returned for each page of query results. This is useful for paging through the results of a query that has multiple rows and can only be displayed on a page</param>
		///<param name="count">Out. The number of rows in the DataSource that match the specified criteria.</param>
		public override TList<UserResume> GetByRealName(TransactionManager transactionManager, string realName, int start, int pageLength, out int count)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
            DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.UserResume_GetByRealName", _useStoredProcedure);
			database.AddInParameter(commandWrapper, "@RealName", DbType.String, realName);
			IDataReader reader = null;
			TList<UserResume> rows = new TList<UserResume>();
			
			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByRealName", rows));
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
					#region Pagination in reader using start and pageLength parameters
				
					UserResumeProviderBaseCore.Fill(reader, rows, start, pageLength);				
				
					#endregion
					
					#region Get TotalRowCount
                    
                    count = -1;
					if (reader.NextResult())
					{
						if(reader.Read()) count = reader.GetInt32(0);
					}
					#endregion
					
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByRealName", rows));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			
			return rows;
		}
		#region .NET2 BulkInsert

		/// <summary>
		/// 	Bulk inserts all the .NET objects to database using the sqlBulkCopy with batchsize
		/// </summary>
		/// <param name="transactionManager"> A valid transaction manager instance. Can not be null </param>
		/// <param name="entities"> <see cref="UserResume"/> collection whose elements would be inserted in the database </param>
		/// <remarks>
		/// BulkInsert only inserts the rows of the tlist that are marked as added.
		/// </remarks>
		public override void BulkInsert(TransactionManager transactionManager, TList<UserResume> entities)
		{
			SqlBulkCopy bulkCopy = null;
			
			// An open transaction manager puts the copy on its connection and inside its
			// transaction. A null or closed one makes the copy run on a new connection from the
			// connection string, outside any transaction.
			if (transactionManager != null && transactionManager.IsOpen)
			{
				// Both casts must succeed; a connection or transaction of another provider gives
				// null here.
				SqlConnection sqlConnection= transactionManager.TransactionObject.Connection as SqlConnection;
				SqlTransaction sqlTransaction= transactionManager.TransactionObject as SqlTransaction;
				
				// CheckConstraints makes the server check constraints while the rows are copied.
				bulkCopy = new SqlBulkCopy(sqlConnection, SqlBulkCopyOptions.CheckConstraints, sqlTransaction);
			}
			else
			{
				bulkCopy = new SqlBulkCopy(_connectionString, SqlBulkCopyOptions.CheckConstraints);
			}
			
			// This is the timeout in seconds for the whole WriteToServer call.
			bulkCopy.BulkCopyTimeout = 360;
			bulkCopy.DestinationTableName = "UserResume";
			// The DataTable column names must match the mapping source names exactly. These
			// columns use "ID" where the entity properties use "Id".
			DataTable dataTable = new DataTable();
			
			DataColumn dataColumn;
			dataColumn = dataTable.Columns.Add("UserResumeID", typeof(System.Guid));
			dataColumn.AllowDBNull = false;
			dataColumn = dataTable.Columns.Add("UserID", typeof(System.Guid));
			dataColumn.AllowDBNull = true;
			dataColumn = dataTable.Columns.Add("MajorCategoryID", typeof(System.Guid));
			dataColumn.AllowDBNull = true;
			dataColumn = dataTable.Columns.Add("RealName", typeof(System.String));
			dataColumn.AllowDBNull = true;
			dataColumn = dataTable.Columns.Add("Gender", typeof(System.Boolean));
			dataColumn.AllowDBNull = true;
			dataColumn = dataTable.Columns.Add("Photo", typeof(System.String));
			dataColumn.AllowDBNull = true;
			dataColumn = dataTable.Columns.Add("BirthDate", typeof(System.DateTime));
			dataColumn.AllowDBNull = true;
			dataColumn = dataTable.Columns.Add("PersonHeight", typeof(System.Int32));
			dataColumn.AllowDBNull = true;
			dataColumn = dataTable.Columns.Add("IsMarry", typeof(System.Boolean));
			dataColumn.AllowDBNull = true;
			dataColumn = dataTable.Columns.Add("NativePlace", typeof(System.String));
			dataColumn.AllowDBNull = true;
			dataColumn = dataTable.Columns.Add("RegisterPlace", typeof(System.String));
			dataColumn.AllowDBNull = true;
			dataColumn = dataTable.Columns.Add("Address", typeof(System.String));
			dataColumn.AllowDBNull = true;
			dataColumn = dataTable.Columns.Add("ZipCode", typeof(System.String));
			dataColumn.AllowDBNull = true;
			dataColumn = dataTable.Columns.Add("IDType", typeof(System.String));
			dataColumn.AllowDBNull = true;
			dataColumn = dataTable.Columns.Add("IDNumber", typeof(System.String));
			dataColumn.AllowDBNull = true;
			dataColumn = dataTable.Columns.Add("EducatioinDegred", typeof(System.String));
			dataColumn.AllowDBNull = true;
			dataColumn = dataTable.Columns.Add("School", typeof(System.String));
			dataColumn.AllowDBNull = true;
			dataColumn = dataTable.Columns.Add("Language", typeof(System.String));
			dataColumn.AllowDBNull = true;
			dataColumn = dataTable.Columns.Add("LanguageLevel", typeof(System.String));
			dataColumn.AllowDBNull = true;
			dataColumn = dataTable.Columns.Add("WorkYear", typeof(System.String));
			dataColumn.AllowDBNull = true;
			dataColumn = dataTable.Columns.Add("Pay", typeof(System.String));
			dataColumn.AllowDBNull = true;
			dataColumn = dataTable.Columns.Add("WorkNature", typeof(System.String));
			dataColumn.AllowDBNull = true;
			dataColumn = dataTable.Columns.Add("Phone", typeof(System.String));
			dataColumn.AllowDBNull = true;
			dataColumn = dataTable.Columns.Add("MobilePhone", typeof(System.String));
			dataColumn.AllowDBNull = true;
			dataColumn = dataTable.Columns.Add("Email", typeof(System.String));
			dataColumn.AllowDBNull = true;
			dataColumn = dataTable.Columns.Add("OtherContact", typeof(System.String));
			dataColumn.AllowDBNull = true;
			dataColumn = dataTable.Columns.Add("HaveFriends", typeof(System.Boolean));
			dataColumn.AllowDBNull = true;
			dataColumn = dataTable.Columns.Add("Enclosure1", typeof(System.String));
			dataColumn.AllowDBNull = true;
			dataColumn = dataTable.Columns.Add("Enclosure2", typeof(System.String));
			dataColumn.AllowDBNull = true;
			dataColumn = dataTable.Columns.Add("Enclosure3", typeof(System.String));
			dataColumn.AllowDBNull = true;

			//Add bulk copy column mappings - ColumnMapping is optional. Needed if any column name in the database and bus object does not match
			bulkCopy.ColumnMappings.Add("UserResumeID", "UserResumeID");
			bulkCopy.ColumnMappings.Add("UserID", "UserID");
			bulkCopy.ColumnMappings.Add("MajorCategoryID", "MajorCategoryID");
			bulkCopy.ColumnMappings.Add("RealName", "RealName");
			bulkCopy.ColumnMappings.Add("Gender", "Gender");
			bulkCopy.ColumnMappings.Add("Photo", "Photo");
			bulkCopy.ColumnMappings.Add("BirthDate", "BirthDate");
			bulkCopy.ColumnMappings.Add("PersonHeight", "PersonHeight");
			bulkCopy.ColumnMappings.Add("IsMarry", "IsMarry");
			bulkCopy.ColumnMappings.Add("NativePlace", "NativePlace");
			bulkCopy.ColumnMappings.Add("RegisterPlace", "RegisterPlace");
			bulkCopy.ColumnMappings.Add("Address", "Address");
			bulkCopy.ColumnMappings.Add("ZipCode", "ZipCode");
			bulkCopy.ColumnMappings.Add("IDType", "IDType");
			bulkCopy.ColumnMappings.Add("IDNumber", "IDNumber");
			bulkCopy.ColumnMappings.Add("EducatioinDegred", "EducatioinDegred");
			bulkCopy.ColumnMappings.Add("School", "School");
			bulkCopy.ColumnMappings.Add("Language", "Language");
			bulkCopy.ColumnMappings.Add("LanguageLevel", "LanguageLevel");
			bulkCopy.ColumnMappings.Add("WorkYear", "WorkYear");
			bulkCopy.ColumnMappings.Add("Pay", "Pay");
			bulkCopy.ColumnMappings.Add("WorkNature", "WorkNature");
			bulkCopy.ColumnMappings.Add("Phone", "Phone");
			bulkCopy.ColumnMappings.Add("MobilePhone", "MobilePhone");
			bulkCopy.ColumnMappings.Add("Email", "Email");
			bulkCopy.ColumnMappings.Add("OtherContact", "OtherContact");
			bulkCopy.ColumnMappings.Add("HaveFriends", "HaveFriends");
			bulkCopy.ColumnMappings.Add("Enclosure1", "Enclosure1");
			bulkCopy.ColumnMappings.Add("Enclosure2", "Enclosure2");
			bulkCopy.ColumnMappings.Add("Enclosure3", "Enclosure3");
			
			
			foreach (UserResume entity in entities)
			{
				// Only entities in the Added state are copied. The others are skipped here and
				// left untouched by the loop after the write.
				if (entity.EntityState != EntityState.Added) continue;
									
				DataRow row	= dataTable.NewRow();
				
				//Modify the underlying datarow directly
				row["UserResumeID"] = entity.UserResumeId;
				// Nullable value-type properties are written as DBNull when they have no value.
				// String properties are assigned as they are.
				row["UserID"] = entity.UserId.HasValue ? (object) entity.UserId : System.DBNull.Value;
				row["MajorCategoryID"] = entity.MajorCategoryId.HasValue ? (object) entity.MajorCategoryId : System.DBNull.Value;
				row["RealName"] = entity.RealName;
				row["Gender"] = entity.Gender.HasValue ? (object) entity.Gender : System.DBNull.Value;
				row["Photo"] = entity.Photo;
				row["BirthDate"] = entity.BirthDate.HasValue ? (object) entity.BirthDate : System.DBNull.Value;
				row["PersonHeight"] = entity.PersonHeight.HasValue ? (object) entity.PersonHeight : System.DBNull.Value;
				row["IsMarry"] = entity.IsMarry.HasValue ? (object) entity.IsMarry : System.DBNull.Value;
				row["NativePlace"] = entity.NativePlace;
				row["RegisterPlace"] = entity.RegisterPlace;
				row["Address"] = entity.Address;
				row["ZipCode"] = entity.ZipCode;
				row["IDType"] = entity.IdType;
				row["IDNumber"] = entity.IdNumber;
				row["EducatioinDegred"] = entity.EducatioinDegred;
				row["School"] = entity.School;
				row["Language"] = entity.Language;
				row["LanguageLevel"] = entity.LanguageLevel;
				row["WorkYear"] = entity.WorkYear;
				row["Pay"] = entity.Pay;
				row["WorkNature"] = entity.WorkNature;
				row["Phone"] = entity.Phone;
				row["MobilePhone"] = entity.MobilePhone;
				row["Email"] = entity.Email;
				row["OtherContact"] = entity.OtherContact;
				row["HaveFriends"] = entity.HaveFriends.HasValue ? (object) entity.HaveFriends : System.DBNull.Value;
				row["Enclosure1"] = entity.Enclosure1;
				row["Enclosure2"] = entity.Enclosure2;
				row["Enclosure3"] = entity.Enclosure3;
				dataTable.Rows.Add(row);
			}
			
			try
			{
				// All rows go to the server in one call, since no BatchSize is set.
				bulkCopy.WriteToServer(dataTable);
			}
			finally
			{
				// The bulk copy is closed even if the write fails.
				bulkCopy.Close();
			}
			
			// AcceptChanges runs only after WriteToServer has succeeded. On failure the entities
			// stay Added and would be copied again by a later call.
			foreach (UserResume entity in entities)
			{
				if (entity.EntityState != EntityState.Added) continue;
				entity.AcceptChanges();
			}		
			
		}
		#endregion
		

		/// <summary>
		///		Inserts a record in the datasource from an existing <see cref='galvaren.Entities.UserResume'/> object.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The supplied <see cref="UserResume"/> instance that holds the data to be inserted in the database.</param>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool Insert(TransactionManager transactionManager, UserResume entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);

			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.UserResume_Insert", _useStoredProcedure);
			
			database.AddInParameter(commandWrapper, "@UserResumeId", DbType.Guid, entity.UserResumeId);
			// Nullable value-type properties become DBNull when they have no value. Strings are
			// passed as they are.
			database.AddInParameter(commandWrapper, "@UserId", DbType.Guid, entity.UserId.HasValue ? (object)entity.UserId : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@MajorCategoryId", DbType.Guid, entity.MajorCategoryId.HasValue ? (object)entity.MajorCategoryId : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@RealName", DbType.String, entity.RealName);
			database.AddInParameter(commandWrapper, "@Gender", DbType.Boolean, entity.Gender.HasValue ? (object)entity.Gender : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Photo", DbType.AnsiString, entity.Photo);
			database.AddInParameter(commandWrapper, "@BirthDate", DbType.DateTime, entity.BirthDate.HasValue ? (object)entity.BirthDate : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@PersonHeight", DbType.Int32, entity.PersonHeight.HasValue ? (object)entity.PersonHeight : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@IsMarry", DbType.Boolean, entity.IsMarry.HasValue ? (object)entity.IsMarry : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@NativePlace", DbType.String, entity.NativePlace);
			database.AddInParameter(commandWrapper, "@RegisterPlace", DbType.String, entity.RegisterPlace);
			database.AddInParameter(commandWrapper, "@Address", DbType.String, entity.Address);
			database.AddInParameter(commandWrapper, "@ZipCode", DbType.AnsiString, entity.ZipCode);
			database.AddInParameter(commandWrapper, "@IdType", DbType.String, entity.IdType);
			database.AddInParameter(commandWrapper, "@IdNumber", DbType.AnsiString, entity.IdNumber);
			database.AddInParameter(commandWrapper, "@EducatioinDegred", DbType.String, entity.EducatioinDegred);
			database.AddInParameter(commandWrapper, "@School", DbType.String, entity.School);
			database.AddInParameter(commandWrapper, "@Language", DbType.String, entity.Language);
			database.AddInParameter(commandWrapper, "@LanguageLevel", DbType.String, entity.LanguageLevel);
			database.AddInParameter(commandWrapper, "@WorkYear", DbType.String, entity.WorkYear);
			database.AddInParameter(commandWrapper, "@Pay", DbType.String, entity.Pay);
			database.AddInParameter(commandWrapper, "@WorkNature", DbType.String, entity.WorkNature);
			database.AddInParameter(commandWrapper, "@Phone", DbType.String, entity.Phone);
			database.AddInParameter(commandWrapper, "@MobilePhone", DbType.String, entity.MobilePhone);
			database.AddInParameter(commandWrapper, "@Email", DbType.String, entity.Email);
			database.AddInParameter(commandWrapper, "@OtherContact", DbType.String, entity.OtherContact);
			database.AddInParameter(commandWrapper, "@HaveFriends", DbType.Boolean, entity.HaveFriends.HasValue ? (object)entity.HaveFriends : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Enclosure1", DbType.String, entity.Enclosure1);
			database.AddInParameter(commandWrapper, "@Enclosure2", DbType.String, entity.Enclosure2);
			database.AddInParameter(commandWrapper, "@Enclosure3", DbType.String, entity.Enclosure3);
			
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
			
			// OriginalUserResumeId is aligned with the key just written, so a later Update sends
			// the key the stored row now has.
			entity.OriginalUserResumeId = entity.UserResumeId;
			
			// AcceptChanges runs whatever results holds, so the entity is marked unchanged even
			// when no row was affected.
			entity.AcceptChanges();
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
			// Any nonzero count returns true, including -1, which ADO.NET returns when the
			// statement reports no row count.
			return Convert.ToBoolean(results);
		}

		/// <summary>
		///		Updates a record in the datasource from an existing <see cref='galvaren.Entities.UserResume'/> object.
		/// </summary>
		/// <remarks>
		///		After the object is Saved then you should call AcceptChanges() method of the entity object.
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">
		///		The supplied <see cref="UserResume"/> instance that holds the data to be updated in the database.
		///		Updates occur based on the primary keys of the entity.<br/>
		///		The entity's <see cref="EntityBase.EntityState"/> property must reflect a modified item.<br/>
		///		Derived property setters must call the <see cref="EntityBase.OnPropertyChanged(string)"/> method.<br/>
		/// </param>
		/// <returns>
		///		Returns false if Concurrency Checks are enabled and the database record is out-of-sync with the supplied entity object.
		///		Otherwise returns true.<br/>
		/// </returns>
		public override bool Update(TransactionManager transactionManager, UserResume entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);

			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.UserResume_Update", _useStoredProcedure);
			
			database.AddInParameter(commandWrapper, "@UserResumeId", DbType.Guid, entity.UserResumeId);
			// Both the current key and the original key are sent. The original is the one recorded
			// when the entity was last inserted or updated through this provider.
			database.AddInParameter(commandWrapper, "@OriginalUserResumeId", DbType.Guid, entity.OriginalUserResumeId);
			database.AddInParameter(commandWrapper, "@UserId", DbType.Guid, entity.UserId.HasValue ? (object)entity.UserId : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@MajorCategoryId", DbType.Guid, entity.MajorCategoryId.HasValue ? (object)entity.MajorCategoryId : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@RealName", DbType.String, entity.RealName);
			database.AddInParameter(commandWrapper, "@Gender", DbType.Boolean, entity.Gender.HasValue ? (object)entity.Gender : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Photo", DbType.AnsiString, entity.Photo);
			database.AddInParameter(commandWrapper, "@BirthDate", DbType.DateTime, entity.BirthDate.HasValue ? (object)entity.BirthDate : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@PersonHeight", DbType.Int32, entity.PersonHeight.HasValue ? (object)entity.PersonHeight : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@IsMarry", DbType.Boolean, entity.IsMarry.HasValue ? (object)entity.IsMarry : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@NativePlace", DbType.String, entity.NativePlace);
			database.AddInParameter(commandWrapper, "@RegisterPlace", DbType.String, entity.RegisterPlace);
			database.AddInParameter(commandWrapper, "@Address", DbType.String, entity.Address);
			database.AddInParameter(commandWrapper, "@ZipCode", DbType.AnsiString, entity.ZipCode);
			database.AddInParameter(commandWrapper, "@IdType", DbType.String, entity.IdType);
			database.AddInParameter(commandWrapper, "@IdNumber", DbType.AnsiString, entity.IdNumber);
			database.AddInParameter(commandWrapper, "@EducatioinDegred", DbType.String, entity.EducatioinDegred);
			database.AddInParameter(commandWrapper, "@School", DbType.String, entity.School);
			database.AddInParameter(commandWrapper, "@Language", DbType.String, entity.Language);
			database.AddInParameter(commandWrapper, "@LanguageLevel", DbType.String, entity.LanguageLevel);
			database.AddInParameter(commandWrapper, "@WorkYear", DbType.String, entity.WorkYear);
			database.AddInParameter(commandWrapper, "@Pay", DbType.String, entity.Pay);
			database.AddInParameter(commandWrapper, "@WorkNature", DbType.String, entity.WorkNature);
			database.AddInParameter(commandWrapper, "@Phone", DbType.String, entity.Phone);
			database.AddInParameter(commandWrapper, "@MobilePhone", DbType.String, entity.MobilePhone);
			database.AddInParameter(commandWrapper, "@Email", DbType.String, entity.Email);
			database.AddInParameter(commandWrapper, "@OtherContact", DbType.String, entity.OtherContact);
			database.AddInParameter(commandWrapper, "@HaveFriends", DbType.Boolean, entity.HaveFriends.HasValue ? (object)entity.HaveFriends : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Enclosure1", DbType.String, entity.Enclosure1);
			database.AddInParameter(commandWrapper, "@Enclosure2", DbType.String, entity.Enclosure2);
			database.AddInParameter(commandWrapper, "@Enclosure3", DbType.String, entity.Enclosure3);
			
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
							
			// Use StopTracking method rather than Remove to ensure that the item is removed from all caching strategies
			if (DataRepository.Provider.EnableEntityTracking)
				EntityManager.StopTracking(entity.EntityTrackingKey);
			
			// The original key catches up with the current one, so the next Update targets the row
			// as it now stands.
			entity.OriginalUserResumeId = entity.UserResumeId;
			
			// AcceptChanges runs even when results is 0, so a false return still leaves the entity
			// marked unchanged.
			entity.AcceptChanges();
			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
			// Any nonzero count returns true. Zero returns false, which the summary ties to a
			// failed concurrency check.
			return Convert.ToBoolean(results);
		}
		
		#endregion
	} // end class
	
} // end namespace
