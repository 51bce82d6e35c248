#region Using Directives
using System;
using galvaren.Data.Bases;
using System.Collections.Generic;
using System.Xml.XPath;
using System.Xml.Serialization;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using Microsoft.Practices.EnterpriseLibrary.Data.Sql;

using galvaren.Data;
using galvaren.Entities;
#endregion

namespace galvaren.Data.SqlClient
{
	/// <summary>
	/// This abstract class provides data access for the ContentCategory table.
	/// </summary>
	public abstract class SqlContentCategoryProviderBase : ContentCategoryProviderBase
	{
		#region Private Variables
		/// <summary>
		/// Each method builds a new SqlDatabase from this connection string, so a change takes
		/// effect on the next call.
		/// </summary>
		private string _connectionString = null;
		private bool _useStoredProcedure = false;
		
		private string _providerInvariantName;
		#endregion
		
		#region Constructors
		/// <summary>
		///  Initializes a new instance of the SqlContentCategoryProviderBase class.
		/// </summary>
		public SqlContentCategoryProviderBase()
		{
		}
		
		/// <summary>
		///  Initializes a new instance of the SqlContentCategoryProviderBase class.
		/// </summary>
		/// <param name="connectionString">The connection string.</param>
		/// <param name="useStoredProcedure">True to use stored procedures.</param>
		/// <param name="providerInvariantName">The provider invariant name.</param>
		public SqlContentCategoryProviderBase(string connectionString, bool useStoredProcedure, string providerInvariantName)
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
			get {return _connectionString;}
			set {_connectionString = value;}
		}
		
		/// <summary>
		/// Gets or sets the UseStoredProcedure property.
		/// </summary>
		/// <value>A boolean value. True to use stored procedures; false to use dynamic SQL.</value>
		public bool UseStoredProcedure
		{
			get {return _useStoredProcedure;}
			set {_useStoredProcedure = value;}			
		}
		
		/// <summary>
		/// Gets or sets the Provider Invariant Name for the Database.
		/// </summary>
		/// <value>A string value.</value>
		public string ProviderInvariantName
		{
			get {return _providerInvariantName;}
			set {_providerInvariantName = value;}			
		}
		#endregion

		#region Delete Methods

		/// <summary>
		/// Deletes a row from the ContentCategory table.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="ccategoryId">Primary Key.</param>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool Delete(TransactionManager transactionManager, System.Guid ccategoryId)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			// The UseStoredProcedure flag chooses between calling this stored procedure and
			// dynamic SQL.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.ContentCategory_Delete", _useStoredProcedure);
			database.AddInParameter(commandWrapper, "@CcategoryId", DbType.Guid, ccategoryId);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Delete"));
			int results = 0;
			
			// With a transaction manager the command runs through it; otherwise it runs through
			// the new SqlDatabase.
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			
			// The tracked entry for this key is dropped even when no row was deleted.
			if(DataRepository.Provider.EnableEntityTracking)
			{
				string _key = EntityLocator.ConstructKeyFromPkItems(typeof(ContentCategory), new object[]{ ccategoryId});
				EntityManager.StopTracking(_key);
			}
			
			OnDataRequested(new CommandEventArgs(commandWrapper, "Delete"));
			// Zero rows gives false. Any other count, negative included, gives true.
			if(results==0) return false;	
			commandWrapper = null;
			return Convert.ToBoolean(results);
		}
		#endregion

		#region Find Methods

		/// <summary>
		/// Returns rows meeting the whereClause condition from the ContentCategory table.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="whereClause">An SQL WHERE clause.</param>
		/// <param name="count">Out. The total row count of which the pageItems collection returned by this method is only a subset of. Used for doing paging.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>Returns a typed collection of ContentCategory objects.</returns>
		public override TList<ContentCategory> Find(TransactionManager transactionManager, string whereClause, int start, int pageLength, out int count)
		{
			count = -1;
			
			// A clause holding a semicolon returns an empty list with count left at -1, before any
			// command is built. A null clause throws NullReferenceException here.
			if(whereClause.IndexOf(";") > -1)
				return new TList<ContentCategory>();
			
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.ContentCategory_Find", _useStoredProcedure);
			bool searchUsingOR = false;
			// One flag covers the whole clause, so a mix of AND and OR is searched entirely as OR.
			// An " OR " at index 0 does not count, because the test is greater than zero.
			if (whereClause.IndexOf(" OR ") > 0) searchUsingOR = true;
			database.AddInParameter(commandWrapper, "@SearchUsingOR", DbType.Boolean, searchUsingOR);
			// Every field starts as DBNull, so a field not named in the clause is still passed, as
			// DBNull.
			database.AddInParameter(commandWrapper, "@CcategoryId", DbType.Guid, System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@CategoryId", DbType.Guid, System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@CcategoryTitle", DbType.String, System.DBNull.Value);
			// AnsiString for key and image and String for title and description. Insert and Update
			// use the same types for these parameters.
			database.AddInParameter(commandWrapper, "@CcategoryKey", DbType.AnsiString, System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@CcategoryImage", DbType.AnsiString, System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@CcategoryDescription", DbType.String, System.DBNull.Value);
			// Replace the operators with our separator string
			whereClause = whereClause.Replace(" AND ", "|").Replace(" OR ", "|");
			string[] paramArray = whereClause.ToLower().Split('|');
			char[] splitter = {'='};
			char[] splitter2 = {'\''};
			foreach (string keyValue in paramArray)
			{
				// The name must be followed by a space or '=', so a longer name that begins with
				// this one is not taken for it.
				if(keyValue.Trim().StartsWith("ccategoryid ") || keyValue.Trim().StartsWith("ccategoryid="))
				{
					// Remove strips the field name, 11 characters for "ccategoryid". For
					// "ccategoryid = 'x'" the steps give " = 'x'", "= 'x'", " 'x'", "'x'" and
					// finally "x". A value that is not a Guid makes the Guid constructor throw
					// FormatException. A field named twice keeps the last value set.
					database.SetParameterValue(commandWrapper, "@CcategoryId", new System.Guid(keyValue.Trim().Remove(0, 11).Trim().TrimStart(splitter).Trim().Trim(splitter2)));
					continue;
				}

				if(keyValue.Trim().StartsWith("categoryid ") || keyValue.Trim().StartsWith("categoryid="))
				{
					// 10 is the length of "categoryid". Each Remove count in this loop must equal
					// the length of the name tested just above it: 14, 12, 14 and 20 for the names
					// below.
					database.SetParameterValue(commandWrapper, "@CategoryId", new System.Guid(keyValue.Trim().Remove(0, 10).Trim().TrimStart(splitter).Trim().Trim(splitter2)));
					continue;
				}

				if(keyValue.Trim().StartsWith("ccategorytitle ") || keyValue.Trim().StartsWith("ccategorytitle="))
				{
					database.SetParameterValue(commandWrapper, "@CcategoryTitle", keyValue.Trim().Remove(0, 14).Trim().TrimStart(splitter).Trim().Trim(splitter2));
					continue;
				}

				if(keyValue.Trim().StartsWith("ccategorykey ") || keyValue.Trim().StartsWith("ccategorykey="))
				{
					database.SetParameterValue(commandWrapper, "@CcategoryKey", keyValue.Trim().Remove(0, 12).Trim().TrimStart(splitter).Trim().Trim(splitter2));
					continue;
				}

				if(keyValue.Trim().StartsWith("ccategoryimage ") || keyValue.Trim().StartsWith("ccategoryimage="))
				{
					database.SetParameterValue(commandWrapper, "@CcategoryImage", keyValue.Trim().Remove(0, 14).Trim().TrimStart(splitter).Trim().Trim(splitter2));
					continue;
				}

				if(keyValue.Trim().StartsWith("ccategorydescription ") || keyValue.Trim().StartsWith("ccategorydescription="))
				{
					database.SetParameterValue(commandWrapper, "@CcategoryDescription", keyValue.Trim().Remove(0, 20).Trim().TrimStart(splitter).Trim().Trim(splitter2));
					continue;
				}

				// Every term must name a known field. An empty clause splits into one empty term
				// and also lands here.
				throw new ArgumentException("Unable to use this part of the where clause in this version of Find: " + keyValue);
			}
			
			IDataReader reader = null;
			TList<ContentCategory> entityList = new TList<ContentCategory>();
			
			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", entityList));
				
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				// Paging is applied while filling, to the rows the procedure returns.
				Fill(reader, entityList, start, pageLength);
				
				// The total comes only from a second result set with at least one row; otherwise
				// count keeps its earlier value.
				if (reader.NextResult() && reader.Read())
				{
					count = reader.GetInt32(0);
				}
				
				OnDataRequested(new CommandEventArgs(commandWrapper, "Find", entityList));
			}
			finally
			{
				// The reader is closed even when Fill or an event handler throws.
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			
			return entityList;
		}

                   
		/// <summary>
		/// Returns rows meeting the whereClause condition from the ContentCategory table.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="parameters">ESQL operands.</param>
		/// <param name="orderBy">An SQL ORDER BY clause.</param>
		/// <param name="count">Out. The total row count of which the pageItems collection returned by this method is only a subset of. Used for doing paging.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>Returns a typed collection of ContentCategory objects.</returns>
		public override TList<ContentCategory> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy, int start, int pageLength, out int count)
		{		
			SqlFilterParameterCollection filter = null;
			if(parameters == null)
				filter = new SqlFilterParameterCollection();
			else
				filter = parameters.GetParameters();

			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.ContentCategory_Find_Dynamic", typeof(ContentCategoryColumn), filter, orderBy, start , pageLength);

			for (int i = 0; i < filter.Count; i++)
			{
				SqlFilterParameter item = filter[i];
				database.AddInParameter(commandWrapper, item.Name, item.DbType, item.GetValue()); 
			}
			
			TList<ContentCategory> entityList = new TList<ContentCategory>();
			IDataReader reader = null;
			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", entityList));
				
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				// Start and pageLength were already handed to the command builder, so every
				// returned row is kept. When no second result set gives a total, count falls back
				// to the number of rows read.
				Fill(reader, entityList, 0, int.MaxValue);
				count = entityList.Count;
				
				if (reader.NextResult() && reader.Read())
				{
					count = reader.GetInt32(0);
				}
				
				OnDataRequested(new CommandEventArgs(commandWrapper, "Find", entityList));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			
			return entityList;
		}
		
		#endregion

		#region Get By Index Methods

		/// <summary>
		/// Gets All rows from the ContentCategory table.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">Out. The total row count in the ContentCategory table.</param>
		/// <returns>Returns a typed collection of ContentCategory objects.</returns>
		public override TList<ContentCategory> GetAll(TransactionManager transactionManager, int start, int pageLength, out int count)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.ContentCategory_Get_List", _useStoredProcedure);
			IDataReader reader = null;
			
			TList<ContentCategory> entityList = new TList<ContentCategory>();
			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", entityList));
				
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				Fill(reader, entityList, start, pageLength);
				
				count = -1;
				if (reader.NextResult() && reader.Read())
				{
					count = reader.GetInt32(0);
				}
				
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", entityList));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			return entityList;
		}
		
		/// <summary>
		/// Gets a page worth of rows from the ContentCategory table.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="whereClause">An SQL WHERE clause.</param>
		/// <param name="orderBy">An SQL ORDER BY clause.</param>
		/// <param name="start">Page index.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">Out. The total row count of which the pageItems collection returned by this method is only a subset of. Used for doing paging.</param>
		/// <returns>Returns a typed collection of ContentCategory objects.</returns>
		public override TList<ContentCategory> GetPaged(TransactionManager transactionManager, string whereClause, string orderBy, int start, int pageLength, out int count)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.ContentCategory_GetPaged", _useStoredProcedure);
			
			if (commandWrapper.CommandType == CommandType.Text && commandWrapper.CommandText != null)
			{
				// This applies only to dynamic SQL. Each occurrence of SqlUtil.PAGE_INDEX in the
				// text gets the first 8 hex digits of a new Guid appended ("N" format has no
				// hyphens), so the text differs on every call.
				commandWrapper.CommandText = commandWrapper.CommandText.Replace(SqlUtil.PAGE_INDEX, SqlUtil.PAGE_INDEX + System.Guid.NewGuid().ToString("N").Substring(0, 8));
			}
			
			database.AddInParameter(commandWrapper, "@WhereClause", DbType.String, whereClause);
			database.AddInParameter(commandWrapper, "@OrderBy", DbType.String, orderBy);
			// Here start is a page index, not a row number. The command does the paging, so every
			// row it returns is filled below.
			database.AddInParameter(commandWrapper, "@PageIndex", DbType.Int32, start);
			database.AddInParameter(commandWrapper, "@PageSize", DbType.Int32, pageLength);
			
			IDataReader reader = null;
			
			TList<ContentCategory> entityList = new TList<ContentCategory>();
			
			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetPaged", entityList));
				
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}				
					
				Fill(reader, entityList, 0, int.MaxValue);
				count = entityList.Count;
				
				if (reader.NextResult() && reader.Read())
				{
					count = reader.GetInt32(0);
				}
				
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetPaged", entityList));
			}
			catch
			{
				throw;
			}
			finally
			{				
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			
			return entityList;
		}

		
		/// <summary>
		/// Gets rows from the datasource based on the PK_ContentCategory index.
		/// </summary>
		/// <param name="ccategoryId">Primary Key.</param>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">Out. The total row count in the ContentCategory table.</param>
		/// <returns>Returns an instance of the <see cref="ContentCategory"/> class.</returns>
		public override ContentCategory GetByCcategoryId(TransactionManager transactionManager, System.Guid ccategoryId, int start, int pageLength, out int count)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.ContentCategory_GetByCcategoryId", _useStoredProcedure);
			database.AddInParameter(commandWrapper, "@CcategoryId", DbType.Guid, ccategoryId);
			IDataReader reader = null;
			
			TList<ContentCategory> entityList = new TList<ContentCategory>();
			
			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByCcategoryId", entityList));
				
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}				
				
				Fill(reader, entityList, start, pageLength);
				
				count = -1;
				if (reader.NextResult() && reader.Read())
				{
					count = reader.GetInt32(0);
				}
				
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByCcategoryId", entityList));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			// Fill has already applied start and pageLength, so this uniqueness test sees only
			// that page. More than one row throws DataException, and no rows returns null.
			if (entityList.Count == 1)
				return entityList[0];
			if (entityList.Count == 0)
				return null;
			
			throw new DataException("Cannot find the unique instance of the class.");			
			
		}
		
		
		/// <summary>
		/// Gets rows from the datasource based on the FK_ContentCategory_Category index.
		/// </summary>
		/// <param name="categoryId"></param>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">Out. The total row count in the ContentCategory table.</param>
		/// <returns>Returns a typed collection of ContentCategory objects.</returns>
		public override TList<ContentCategory> GetByCategoryId(TransactionManager transactionManager, System.Nullable<System.Guid> categoryId, int start, int pageLength, out int count)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.ContentCategory_GetByCategoryId", _useStoredProcedure);
			database.AddInParameter(commandWrapper, "@CategoryId", DbType.Guid, categoryId);
			IDataReader reader = null;
			
			TList<ContentCategory> entityList = new TList<ContentCategory>();
			
			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByCategoryId", entityList));
				
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}				
				
				Fill(reader, entityList, start, pageLength);
				
				count = -1;
				if (reader.NextResult() && reader.Read())
				{
					count = reader.GetInt32(0);
				}
				
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByCategoryId", entityList));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			
			return entityList;
		}
		
		
		/// <summary>
		/// Gets rows from the datasource based on the IX_ContentCategory index.
		/// </summary>
		/// <param name="ccategoryKey"></param>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">Out. The total row count in the ContentCategory table.</param>
		/// <returns>Returns a typed collection of ContentCategory objects.</returns>
		public override TList<ContentCategory> GetByCcategoryKey(TransactionManager transactionManager, System.String ccategoryKey, int start, int pageLength, out int count)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.ContentCategory_GetByCcategoryKey", _useStoredProcedure);
			database.AddInParameter(commandWrapper, "@CcategoryKey", DbType.AnsiString, ccategoryKey);
			IDataReader reader = null;
			
			TList<ContentCategory> entityList = new TList<ContentCategory>();
			
			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByCcategoryKey", entityList));
				
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}				
				
				Fill(reader, entityList, start, pageLength);
				
				count = -1;
				if (reader.NextResult() && reader.Read())
				{
					count = reader.GetInt32(0);
				}
				
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByCcategoryKey", entityList));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			return entityList;
		}
				
		
		#endregion
		
		#region BulkInsert
		
		/// <summary>
		/// Copies the Added entities in one SqlBulkCopy call, then accepts their changes.
		/// </summary>
		public override void BulkInsert(TransactionManager transactionManager, TList<ContentCategory> entities)
		{
			
			SqlBulkCopy myClient = null;
			// The transaction manager is used only while it is open. Otherwise the copy runs on
			// its own connection from _connectionString, outside any transaction.
			if ((transactionManager != null) && (transactionManager.IsOpen))
			{
				SqlConnection conn = transactionManager.TransactionObject.Connection as SqlConnection;
				SqlTransaction tran = transactionManager.TransactionObject as SqlTransaction;
				// CheckConstraints makes the server check the table's constraints during the copy.
				myClient = new SqlBulkCopy( conn, SqlBulkCopyOptions.CheckConstraints, tran );
			}
			else
			{
				myClient = new SqlBulkCopy(_connectionString, SqlBulkCopyOptions.CheckConstraints);
			}
			// The timeout is in seconds. The SqlBulkCopy default is 30.
			myClient.BulkCopyTimeout = 360;
			
			myClient.DestinationTableName = "ContentCategory";
			
			DataTable for_table = new DataTable();
			DataColumn column;
			DataRow row;			
			
			// The column names are mapped by name below and must match the ContentCategory table.
			// Only CCategoryID refuses null.
			column = for_table.Columns.Add("CCategoryID", typeof(System.Guid));			
			column.AllowDBNull = false;

			column = for_table.Columns.Add("CategoryID", typeof(System.Guid));			
			column.AllowDBNull = true;

			column = for_table.Columns.Add("CCategoryTitle", typeof(System.String));			
			column.AllowDBNull = true;

			column = for_table.Columns.Add("CCategoryKey", typeof(System.String));			
			column.AllowDBNull = true;

			column = for_table.Columns.Add("CCategoryImage", typeof(System.String));			
			column.AllowDBNull = true;

			column = for_table.Columns.Add("CCategoryDescription", typeof(System.String));			
			column.AllowDBNull = true;

{
myClient.ColumnMappings.Add("CCategoryID", "CCategoryID");
myClient.ColumnMappings.Add("CategoryID", "CategoryID");
myClient.ColumnMappings.Add("CCategoryTitle", "CCategoryTitle");
myClient.ColumnMappings.Add("CCategoryKey", "CCategoryKey");
myClient.ColumnMappings.Add("CCategoryImage", "CCategoryImage");
myClient.ColumnMappings.Add("CCategoryDescription", "CCategoryDescription");
}
			foreach(ContentCategory entity in entities)
			{
				// Only entities in the Added state are copied; all others are skipped.
				if( entity.EntityState != EntityState.Added )
				{
				continue;
				}
				row = for_table.NewRow();
				
				row["CCategoryID"] = entity.CcategoryId;
				// A null CategoryId is stored as DBNull in the row.
				row["CategoryID"] = (entity.CategoryId == null) ?  DBNull.Value : (object) entity.CategoryId ;
				row["CCategoryTitle"] = entity.CcategoryTitle;
				row["CCategoryKey"] = entity.CcategoryKey;
				row["CCategoryImage"] = entity.CcategoryImage;
				row["CCategoryDescription"] = entity.CcategoryDescription;
				for_table.Rows.Add(row);
			}
			try
			{
				myClient.WriteToServer(for_table);
			}
			finally
			{
				myClient.Close();
			}
			{
			// This runs only after WriteToServer returns. If the copy throws, the finally closes
			// it and no entity is accepted, so none of them leaves its current state.
			foreach(ContentCategory entity in entities)
			{
			if( entity.EntityState != EntityState.Added )
			{
			continue;
			}
			entity.AcceptChanges();
			}
			}
			
			
		}
		
		#endregion
		
		#region Insert Methods
		
		///<summary>
		/// Inserts a ContentCategory object into the database using a stored procedure.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">ContentCategory object.</param>
		public override bool Insert(TransactionManager transactionManager, ContentCategory entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.ContentCategory_Insert", _useStoredProcedure);
			database.AddInParameter(commandWrapper, "@CcategoryId", DbType.Guid, entity.CcategoryId);
			database.AddInParameter(commandWrapper, "@CategoryId", DbType.Guid, entity.CategoryId  == null ? System.DBNull.Value : (object)entity.CategoryId );
			database.AddInParameter(commandWrapper, "@CcategoryTitle", DbType.String, entity.CcategoryTitle);
			database.AddInParameter(commandWrapper, "@CcategoryKey", DbType.AnsiString, entity.CcategoryKey);
			database.AddInParameter(commandWrapper, "@CcategoryImage", DbType.AnsiString, entity.CcategoryImage);
			database.AddInParameter(commandWrapper, "@CcategoryDescription", DbType.String, entity.CcategoryDescription);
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
			// This keeps the original key equal to the stored one, so a later Update, which
			// locates the row by @OriginalCcategoryId, finds it. It runs, and AcceptChanges
			// follows, whatever results holds.
			entity.OriginalCcategoryId = entity.CcategoryId;
			
			
			entity.AcceptChanges();
			
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
			// Convert.ToBoolean gives true for any nonzero count.
			return Convert.ToBoolean(results);
		}
				
		#endregion

		#region Update Methods
		
		#region Update
		
		/// <summary>
		/// Updates an existing row in the ContentCategory table.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">ContentCategory object.</param>
		public override bool Update(TransactionManager transactionManager, ContentCategory entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.ContentCategory_Update", _useStoredProcedure);
			database.AddInParameter(commandWrapper, "@CcategoryId", DbType.Guid, entity.CcategoryId);
			// The row is located by its original key, so CcategoryId itself may change in this
			// update.
			database.AddInParameter(commandWrapper, "@OriginalCcategoryId", DbType.Guid, entity.OriginalCcategoryId);
			database.AddInParameter(commandWrapper, "@CategoryId", DbType.Guid, entity.CategoryId  == null ? System.DBNull.Value : (object)entity.CategoryId );
			database.AddInParameter(commandWrapper, "@CcategoryTitle", DbType.String, entity.CcategoryTitle);
			database.AddInParameter(commandWrapper, "@CcategoryKey", DbType.AnsiString, entity.CcategoryKey);
			database.AddInParameter(commandWrapper, "@CcategoryImage", DbType.AnsiString, entity.CcategoryImage);
			database.AddInParameter(commandWrapper, "@CcategoryDescription", DbType.String, entity.CcategoryDescription);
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
			// The tracked entry is dropped after the write, whether or not a row changed.
			if(DataRepository.Provider.EnableEntityTracking)
				EntityManager.StopTracking(entity.EntityTrackingKey);
			// After the write the current key becomes the original one, so the next Update locates
			// the row by it.
			entity.OriginalCcategoryId = entity.CcategoryId;
			
			
			entity.AcceptChanges();
			
			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
			return Convert.ToBoolean(results);
		}
		#endregion

		#endregion
	}
}
