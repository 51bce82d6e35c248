using System;
using System.Data;
using System.Data.SqlTypes;
using System.Data.SqlClient;
using System.Collections.Generic;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data.Common;

using galvaren.Entities;
using galvaren.Data;
using galvaren.Data.Bases;
using Microsoft.Practices.EnterpriseLibrary.Data.Sql;

namespace galvaren.Data.SqlClient
{	
	///<summary>
	/// This class is the provider for Images.
	///</summary>
	public abstract class SqlImagesProviderBase : ImagesProviderBase
	{	
		#region Private Members
		string _connectionString;
		private bool _useStoredProcedure;
		private string _providerInvariantName;
		#endregion

		#region default constructor
		/// <summary>
		///   Default constructor.
		/// </summary>
		public SqlImagesProviderBase(){	}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="SqlImagesProviderBase"/> class.
		/// </summary>
		/// <param name="connectionString">The connection string.</param>
		/// <param name="useStoredProcedure">if set to <c>true</c> [use stored procedure].</param>
		/// <param name="providerInvariantName">Name of the provider invariant.</param>
		///	<remarks>
		///	Need to call the internal constructor because the Base constructor is protected.
		///	</remarks>		
		public SqlImagesProviderBase(String connectionString, bool useStoredProcedure, string providerInvariantName)
		{
			// The connection string is the raw string handed to SqlDatabase and SqlBulkCopy, not a
			// configuration name.
			_connectionString = connectionString;
			_useStoredProcedure = useStoredProcedure;
			_providerInvariantName = providerInvariantName;
		}
		#endregion

		#region Properties
		
		/// <summary>
		/// Gets or sets the name of the connection string.
		/// </summary>
		/// <value>The name of the connection string.</value>
		public String ConnectionString
		{
			get {return _connectionString;}
			set {_connectionString = value;}
		}
		
		/// <summary>
		/// Gets or sets whether the provider should use stored procedures when working with the database.
		/// </summary>
		/// <value>Set to true to specify stored procedures.</value>
		public bool UseStoredProcedure
		{
			get {return _useStoredProcedure;}
			set {_useStoredProcedure = value;}
		}
		
		/// <summary>
		/// Gets or sets the name of the provider invariant.
		/// </summary>
		/// <value>The name of the provider invariant.</value>
		public string ProviderInvariantName
		{
			get {return _providerInvariantName;}
			set {_providerInvariantName = value;}
		}
		#endregion
	
		#region Delete Methods

		/// <summary>
		///	Deletes a row from the DataSource.
		/// </summary>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="imageId"></param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Delete(TransactionManager transactionManager, System.Guid imageId)
		{
			// A new SqlDatabase is built on every call from the current ConnectionString, so
			// changing the property affects the next call.
			SqlDatabase database = new SqlDatabase(_connectionString);
			// The command text or procedure name depends on _useStoredProcedure. Parameter names
			// added below must match what that command expects.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.Images_Delete", _useStoredProcedure);

			
				database.AddInParameter(commandWrapper, "@ImageId", DbType.Guid, imageId);
			
			// Delete has no try block, so if execution throws, OnDataRequested is never raised.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Delete" ));
			int results = 0;
			string entityTrackingKey = null;
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
				
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
				
			}
			
			// The tracking key is built from the type and primary key. Tracking stops even when no
			// row was deleted.
			if (DataRepository.Provider.EnableEntityTracking)
			{
				entityTrackingKey = EntityLocator.ConstructKeyFromPkItems(typeof(Images), imageId);
				EntityManager.StopTracking(entityTrackingKey);
			}
			OnDataRequested(new CommandEventArgs(commandWrapper, "Delete" ));
			
			// Zero affected rows returns false. Any non-zero count converts to true.
			if (results == 0) return false;
			commandWrapper = null;
			
			return Convert.ToBoolean(results);
		}
		#endregion
		
		#region Find Methods

		/// <summary>
		/// 	Returns rows meeting the whereclause condition from the DataSource.
		/// </summary>
		/// <remarks>Operators must be capitalized ('AND', OR'), and the string literal (if any) must be enclosed within single quotes. 
		/// <para>Usage: "Catname = 'Example'"</para>
		/// <para>"CreatedDate > '4/4/2007 12:00:00 AM'"</para> </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="whereClause">Table column name and search value pairs, in the form 'WHERE' clause but without the 'WHERE' keyword (e.g. "ID = 12 AND Created > '3/1/2006'").</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return</param>
		/// <param name="count">(output) The number of records that meet the parameter conditions.</param>
		/// <returns>A <see cref="TList&lt;Images&gt;"/> class.</returns>
		public override TList<Images> Find(TransactionManager transactionManager, string whereClause, int start, int pageLength,out int count)
		{
			
			// count is set first so that every exit, including the early return below, reports -1
			// when no total is known. A null whereClause throws NullReferenceException on the next
			// line. A clause containing ';' gives an empty list and count -1, with no query run.
			count = -1;
            //prevent SQL injection attack
            if (whereClause.IndexOf(";") > -1) return new TList<Images>();

			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.Images_Find", _useStoredProcedure);
			
			
			bool searchUsingOR = false;
            // The flag only appears when " OR " is found past position 0. One flag covers every
            // term, so a clause that mixes AND and OR is sent as entirely OR or entirely AND.
            if (whereClause.IndexOf(" OR ") > 0) searchUsingOR = true;
			database.AddInParameter(commandWrapper, "@SearchUsingOR", DbType.Boolean, searchUsingOR);
			
		    // Every filter parameter is added up front as DBNull, so the command always carries
		    // all six. Columns that the clause does not mention stay DBNull.
		    database.AddInParameter(commandWrapper, "@ImageId", DbType.Guid, DBNull.Value);
		    database.AddInParameter(commandWrapper, "@IcategoryId", DbType.Guid, DBNull.Value);
		    database.AddInParameter(commandWrapper, "@ImageTitle", DbType.String, DBNull.Value);
		    database.AddInParameter(commandWrapper, "@ImageUrl", DbType.AnsiString, DBNull.Value);
		    database.AddInParameter(commandWrapper, "@ImageDescription", DbType.String, DBNull.Value);
		    database.AddInParameter(commandWrapper, "@ImageUseCount", DbType.Int32, DBNull.Value);

						
			// The clause is split on " AND " and " OR " before it is lowercased, so only
			// upper-case operators with spaces on both sides act as separators. After the split,
			// column names and values are both lowercased. For example, ImageTitle = 'Sunset' is
			// sent as sunset.
			whereClause = whereClause.Replace(" AND " , "|").Replace(" OR " , "|");
			foreach (string clause in whereClause.ToLower().Split('|'))
			{
				// The name must be followed by a space or '=', so only the whole column name
				// matches. If a column appears twice, the later value replaces the earlier one.
				if(clause.Trim().StartsWith("imageid ") || clause.Trim().StartsWith("imageid="))
				{
					// Remove(0,7) strips the 7 characters of "imageid". Each branch's count must
					// equal its name's length: icategoryid 11, imagetitle 10, imageurl 8,
					// imagedescription 16, imageusecount 13. For example, "imageid = 'x'" becomes
					// "= 'x'", then "'x'", then x. Text that is not a GUID makes new Guid throw
					// FormatException.
					database.SetParameterValue(commandWrapper, "@ImageId", new Guid(clause.Trim().Remove(0,7).Trim().TrimStart('=').Trim().Trim('\'')));
				}
				else if(clause.Trim().StartsWith("icategoryid ") || clause.Trim().StartsWith("icategoryid="))
				{
					database.SetParameterValue(commandWrapper, "@IcategoryId", new Guid(clause.Trim().Remove(0,11).Trim().TrimStart('=').Trim().Trim('\'')));
				}
				else if(clause.Trim().StartsWith("imagetitle ") || clause.Trim().StartsWith("imagetitle="))
				{
					database.SetParameterValue(commandWrapper, "@ImageTitle", clause.Trim().Remove(0,10).Trim().TrimStart('=').Trim().Trim('\''));
				}
				else if(clause.Trim().StartsWith("imageurl ") || clause.Trim().StartsWith("imageurl="))
				{
					database.SetParameterValue(commandWrapper, "@ImageUrl", clause.Trim().Remove(0,8).Trim().TrimStart('=').Trim().Trim('\''));
				}
				else if(clause.Trim().StartsWith("imagedescription ") || clause.Trim().StartsWith("imagedescription="))
				{
					database.SetParameterValue(commandWrapper, "@ImageDescription", clause.Trim().Remove(0,16).Trim().TrimStart('=').Trim().Trim('\''));
				}
				else if(clause.Trim().StartsWith("imageusecount ") || clause.Trim().StartsWith("imageusecount="))
				{
					// The count is passed as the trimmed text, not parsed here, into an Int32
					// parameter.
					database.SetParameterValue(commandWrapper, "@ImageUseCount", clause.Trim().Remove(0,13).Trim().TrimStart('=').Trim().Trim('\''));
				}
				else
					throw new ArgumentException("Unable to use this part of the where clause in this version of Find: " + clause);
			}

			IDataReader reader = null;
			TList<Images> tmpList = new TList<Images>();
			try
			{				
				// The list passed to both events is the same instance that Fill populates, so
				// handlers of the second event see the loaded rows.
				OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", tmpList));
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				// The paging arguments go to Fill, because this command receives no paging
				// parameters.
				Fill(reader, tmpList, start, pageLength);
				// The command may return a second result set holding the total row count. Without
				// it, count stays -1.
				if (reader.NextResult() && reader.Read()) //get the total rows for use in paging
				{
					count = reader.GetInt32(0);
				}
				OnDataRequested(new CommandEventArgs(commandWrapper, "Find", tmpList));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			
            return tmpList;
			
		}
		
		/// <summary>
		///	Returns rows meeting the whereclause condition from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="parameters">A <see cref="IFilterParameterCollection"/> having a collection of search parameters.</param>
		/// <param name="orderBy">Table column name to sort by, and <i>Asc</i> or <i>Desc</i> for ascending/descending order (e.g. "ID Asc, Birthday Desc")</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return</param>
		/// <param name="count">(output) The number of records that meet the parameter conditions.</param>
		/// <returns>A <see cref="TList&lt;Images&gt;"/> class.</returns>
		public override TList<Images> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy, int start, int pageLength, out int count)
		{
			SqlFilterParameterCollection whereClauseList = null;
			
			// A null parameter collection becomes an empty one, so the query runs with no filter.
			if (parameters == null)
				whereClauseList = new SqlFilterParameterCollection();
			else
				whereClauseList = parameters.GetParameters();

			SqlDatabase database = new SqlDatabase(_connectionString);
			// Here the filter, order and paging are built into the command itself, so Fill below
			// reads every returned row.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database,  "dbo.Images_Find_Dynamic", typeof(ImagesColumn), whereClauseList, orderBy, start, pageLength);
			
			// Values are added after the command is built. Each name must match a placeholder
			// generated from the same collection.
			for (int x = 0; x < whereClauseList.Count; x++)
			{
				SqlFilterParameter param = whereClauseList[x];
				database.AddInParameter(commandWrapper, param.Name, param.DbType, param.GetValue());
			}
			
			TList<Images> tmpList = new TList<Images>();
			IDataReader reader = null;
			try
			{
			    OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", tmpList));
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				Fill(reader, tmpList, 0, int.MaxValue);
				// count defaults to the rows read. A second result set, if present, replaces it
				// with the total.
				count = tmpList.Count;
				
				if (reader.NextResult() && reader.Read())
				{
					count = reader.GetInt32(0);
				}
				OnDataRequested(new CommandEventArgs(commandWrapper, "Find", tmpList));

			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			return tmpList;
		}
		#endregion
		
		#region Get By Foreign Key Methods
		
		/// <summary>
		/// 	Gets the row from the datasource based on the primary key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="imageId"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return</param> 
		/// <param name="count">out parameter to get total records for query</param> 
		/// <returns>Returns an instance of the <see cref="Images"/> class.</returns>
		/// <remarks>This method is generated from a stored procedure.</remarks>
		public override Images GetByImageId(TransactionManager transactionManager, System.Guid imageId, int start, int pageLength, out int count)
		{
			
			// @ImageId UNIQUEIDENTIFIER
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database,  "dbo.Images_GetByImageId", _useStoredProcedure);

			
		    database.AddInParameter(commandWrapper, "@ImageId", DbType.Guid, imageId);
			
			IDataReader reader = null;
			TList<Images> tmpList = new TList<Images>();
			try
			{
			    OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByImageId", tmpList));
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				Fill(reader, tmpList, start, pageLength);
				// count is -1 unless a second result set supplies the total.
				count = -1;
				if (reader.NextResult() && reader.Read()) //get the total rows for use in paging
				{
					count = reader.GetInt32(0);
				}
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByImageId", tmpList));

				
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			
			// Zero rows returns null. More than one row for the key throws DataException.
			if (tmpList.Count == 1)
			{
				return tmpList[0];
			}
			else if (tmpList.Count == 0)
			{
				return null;
			}
			else
			{
				throw new DataException("Cannot find the unique instance of the class.");
			}
			
		}
			
		/// <summary>
		/// 	Gets rows from the datasource based on the IX_Images_ICategoryId index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="icategoryId"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return</param> 
		/// <param name="count">out parameter to get total records for query</param> 
		/// <returns>Returns an instance of the <see cref="TList&lt;Images&gt;"/> class.</returns>
		/// <remarks>This method is generated from a stored procedure.</remarks>
		public override TList<Images> GetByIcategoryId(TransactionManager transactionManager, Nullable<System.Guid> icategoryId, int start, int pageLength, out int count)
		{
			
			// @ICategoryID UNIQUEIDENTIFIER
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database,  "dbo.Images_GetByIcategoryId", _useStoredProcedure);

			
		    database.AddInParameter(commandWrapper, "@IcategoryId", DbType.Guid, icategoryId);
			
			IDataReader reader = null;
			TList<Images> tmpList = new TList<Images>();
			try
			{
			    OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIcategoryId", tmpList));
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				Fill(reader, tmpList, start, pageLength);
				count = -1;
				if (reader.NextResult() && reader.Read()) //get the total rows for use in paging
				{
					count = reader.GetInt32(0);
				}
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIcategoryId", tmpList));

				
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			
			return tmpList;
		}
				

		#endregion	

		#region Get Methods
		
		/// <summary>
		/// 	Returns all rows from the DataSource as a <see cref="TList&lt;Images&gt;"/>.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return</param>
		/// <param name="count">(output) The number of rows for the query</param>
		/// <returns>A TList&lt;Images&gt; object.</returns>
		public override TList<Images> GetAll(TransactionManager transactionManager, int start, int pageLength, out int count)
		{	
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper =  StoredProcedureProvider.GetCommandWrapper(database, "dbo.Images_Get_List", _useStoredProcedure);
			IDataReader reader = null;
			TList<Images> tmpList = new TList<Images>();
			try
			{
				
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", tmpList));
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				Fill(reader, tmpList, start, pageLength);
				count = -1;
				if (reader.NextResult() && reader.Read()) //get the total rows for use in paging
				{
					count = reader.GetInt32(0);
				}
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", tmpList));
				
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			return tmpList;
			
		}
		#endregion
		
		#region GetPaged Methods
		
		/// <summary>
		/// 	Gets a set of rows from the current Images table based on
		/// the search criteria passed via a SQL WHERE clause/
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="whereClause">An <see cref="String"/> instance that contains the WHERE search criteria.</param>
		/// <param name="orderBy">An <see cref="String"/> instance that contains the ORDER BY clause.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return</param>
		/// <param name="count">(output) Indicates the total number of rows that would be returned by 
		/// the above query were paging not used.</param>
		/// <returns>Returns a typed collection of <see cref="Images"/> objects.</returns>
		/// <remarks>This method is generated from a stored procedure and should not be 
		/// edited directly since it will get overwritten instead edit the template file.</remarks>
		public override TList<Images> GetPaged(TransactionManager transactionManager, string whereClause, string orderBy, int start, int pageLength, out int count)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.Images_GetPaged", _useStoredProcedure);
			
			// The paging placeholder only appears in text commands. Each call gets its own
			// 8-hex-character suffix taken from a new Guid in "N" format, so no two executions
			// share the name.
			if (commandWrapper.CommandType == System.Data.CommandType.Text && commandWrapper.CommandText != null) {
                //replace temp paging index place holder with a unique string
                commandWrapper.CommandText = commandWrapper.CommandText.Replace(SqlUtil.PAGE_INDEX, SqlUtil.PAGE_INDEX + Guid.NewGuid().ToString("N").Substring(0, 8));
            }

			database.AddInParameter(commandWrapper, "@WhereClause", DbType.String, whereClause);
			database.AddInParameter(commandWrapper, "@OrderBy", DbType.String, orderBy);
			// start is sent as @PageIndex and pageLength as @PageSize. Paging happens in the
			// command, so Fill reads everything returned.
			database.AddInParameter(commandWrapper, "@PageIndex", DbType.Int32, start);
			database.AddInParameter(commandWrapper, "@PageSize", DbType.Int32, pageLength);
			IDataReader reader = null;
			TList<Images> tmpList = new TList<Images>();
			try
			{
    			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetPaged", tmpList));
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				Fill(reader, tmpList, 0, int.MaxValue);
				count = tmpList.Count;
				if (reader.NextResult() && reader.Read()) //get the total rows for use in paging
				{
					count = reader.GetInt32(0);
				}
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetPaged", tmpList));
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
			return tmpList;
			
		}
		
		#endregion
		
		#region BulkInsert

		/// <summary>
		/// 	Bulk loades a <see cref="TList{Images}"/> class into the database.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entities">A <see cref="TList{Images}"/>.</param>
		/// <remarks>The bulk copy command currently only works with SQL Server.</remarks>		
		public override void BulkInsert(TransactionManager transactionManager, TList<Images> entities)
		{
			SqlBulkCopy copy = null;
			
			// The copy joins the caller's transaction only when the manager is open. Otherwise it
			// opens its own connection from the connection string and runs outside any
			// transaction.
			if ((transactionManager != null) && (transactionManager.IsOpen))
			{
				// The as-casts give null when the transaction is not a SQL Server one.
				SqlConnection connection = transactionManager.TransactionObject.Connection as SqlConnection;
				SqlTransaction sqlTransaction = transactionManager.TransactionObject as SqlTransaction;
				// CheckConstraints makes the server enforce table constraints during the copy, so
				// a violating row makes WriteToServer throw.
				copy = new SqlBulkCopy(connection, SqlBulkCopyOptions.CheckConstraints, sqlTransaction);
			}
			else
			{
				copy = new SqlBulkCopy(_connectionString, SqlBulkCopyOptions.CheckConstraints);
			}
			
			// The timeout is in seconds.
			copy.BulkCopyTimeout = 360;
			copy.DestinationTableName = "Images";
			
			DataTable table = new DataTable();
			
			DataColumn IDataColumn1 = table.Columns.Add("ImageID", typeof(System.Guid));
			IDataColumn1.AllowDBNull = false;
			DataColumn IDataColumn2 = table.Columns.Add("ICategoryID", typeof(System.Guid));
			IDataColumn2.AllowDBNull = true;
			DataColumn IDataColumn3 = table.Columns.Add("ImageTitle", typeof(string));
			IDataColumn3.AllowDBNull = true;
			DataColumn IDataColumn4 = table.Columns.Add("ImageUrl", typeof(string));
			IDataColumn4.AllowDBNull = true;
			DataColumn IDataColumn5 = table.Columns.Add("ImageDescription", typeof(string));
			IDataColumn5.AllowDBNull = true;
			DataColumn IDataColumn6 = table.Columns.Add("ImageUseCount", typeof(System.Int32));
			IDataColumn6.AllowDBNull = true;
			copy.ColumnMappings.Add("ImageID", "ImageID");
			copy.ColumnMappings.Add("ICategoryID", "ICategoryID");
			copy.ColumnMappings.Add("ImageTitle", "ImageTitle");
			copy.ColumnMappings.Add("ImageUrl", "ImageUrl");
			copy.ColumnMappings.Add("ImageDescription", "ImageDescription");
			copy.ColumnMappings.Add("ImageUseCount", "ImageUseCount");
			foreach (Images entity in entities)
			{
				// Only entities in the Added state are copied. Unchanged, modified or deleted
				// entities are skipped, and an empty or fully skipped list writes an empty table.
				if (entity.EntityState != EntityState.Added) continue;
				
				DataRow row = table.NewRow();
				row["ImageID"] = entity.ImageId;
				// An unset nullable is stored as DBNull, which the column allows.
				row["ICategoryID"] = entity.IcategoryId.HasValue ? (object)entity.IcategoryId : (object)DBNull.Value;
				row["ImageTitle"] = entity.ImageTitle;
				row["ImageUrl"] = entity.ImageUrl;
				row["ImageDescription"] = entity.ImageDescription;
				row["ImageUseCount"] = entity.ImageUseCount.HasValue ? (object)entity.ImageUseCount : (object)DBNull.Value;
				table.Rows.Add(row);
			}
			try
			{
				copy.WriteToServer(table);
			}
			finally
			{
				// The copy is closed even when WriteToServer throws.
				copy.Close();
			}
			
			// AcceptChanges runs only after the write succeeds. If the write throws, the entities
			// stay Added and a repeat call copies them again.
			foreach (Images entity in entities)
			{			
				if (entity.EntityState != EntityState.Added) continue;
				entity.AcceptChanges();
			}
		}
		#endregion

		#region Insert Methods
		
		/// <summary>
		/// 	Inserts a <see cref="Images"/> object using a stored procedure.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The <see cref="Images"/> object to insert.</param> 
		/// <returns>Returns A Boolean data type.</returns>
		/// <remarks>This method is generated from a stored procedure.</remarks>
		public override bool Insert(TransactionManager transactionManager, Images entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.Images_Insert", _useStoredProcedure);
			
				
				database.AddInParameter(commandWrapper, "@ImageId", DbType.Guid, entity.ImageId);
				database.AddInParameter(commandWrapper, "@IcategoryId", DbType.Guid, entity.IcategoryId.HasValue ? (object)entity.IcategoryId : DBNull.Value);
				database.AddInParameter(commandWrapper, "@ImageTitle", DbType.String, entity.ImageTitle);
				// ImageUrl is sent as AnsiString (non-Unicode), while the title and description go
				// as String.
				database.AddInParameter(commandWrapper, "@ImageUrl", DbType.AnsiString, entity.ImageUrl);
				database.AddInParameter(commandWrapper, "@ImageDescription", DbType.String, entity.ImageDescription);
				database.AddInParameter(commandWrapper, "@ImageUseCount", DbType.Int32, entity.ImageUseCount.HasValue ? (object)entity.ImageUseCount : DBNull.Value);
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
			
			// Recording the saved key as the original key lets a later Update locate this row
			// through @OriginalImageId.
			entity.OriginalImageId = entity.ImageId;
			
			// This runs whatever the row count, so an insert that affects no rows still marks the
			// entity accepted and returns false.
			entity.AcceptChanges();
            OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
			
			return (Convert.ToBoolean(results));
		}
		#endregion
		
		#region Update Methods
		
		/// <summary>
		/// 	Updates a row in the DataSource object using a given entity.
		/// </summary>
		/// <remarks>This method is generated from a stored procedure.</remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The <see cref="Images"/> entity to update.</param>
		/// <returns>A Boolean setting indicating success or failure.</returns>
		public override bool Update(TransactionManager transactionManager, Images entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.Images_Update", _useStoredProcedure);
			
			
				database.AddInParameter(commandWrapper, "@ImageId", DbType.Guid, entity.ImageId);
				// The row is located by the original key, so an update can change ImageId itself.
				// The original key is then reset to the new one below.
				database.AddInParameter(commandWrapper, "@OriginalImageId", DbType.Guid, entity.OriginalImageId);
				database.AddInParameter(commandWrapper, "@IcategoryId", DbType.Guid, entity.IcategoryId.HasValue ? (object)entity.IcategoryId : DBNull.Value);
				database.AddInParameter(commandWrapper, "@ImageTitle", DbType.String, entity.ImageTitle);
				database.AddInParameter(commandWrapper, "@ImageUrl", DbType.AnsiString, entity.ImageUrl);
				database.AddInParameter(commandWrapper, "@ImageDescription", DbType.String, entity.ImageDescription);
				database.AddInParameter(commandWrapper, "@ImageUseCount", DbType.Int32, entity.ImageUseCount.HasValue ? (object)entity.ImageUseCount : DBNull.Value);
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
			
			// Tracking for the saved entity is dropped after the write, keyed by its own tracking
			// key.
			if (DataRepository.Provider.EnableEntityTracking)
				EntityManager.StopTracking(entity.EntityTrackingKey);
			
			entity.OriginalImageId = entity.ImageId;
			
			// As in Insert, the entity is accepted before the result is checked. Zero affected
			// rows returns false.
			entity.AcceptChanges();
            OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
			
			
			return (Convert.ToBoolean(results));
		}
		#endregion
		
	} // end class
} // end namespace
