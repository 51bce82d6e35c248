#region Using directives

using System;
using System.Data;
using System.ComponentModel;

using galvaren.Entities;
using galvaren.Data;
using galvaren.Data.Bases;


#endregion

namespace galvaren.Services
{
	///<summary>
	/// This class is the base class for any <see cref="JobInfoService"/> implementation.
	/// It exposes all  public and protected members, and implements all
	/// methods (public use only methods are not shown in this regions).
	///</summary>
	[DataObject]
	[CLSCompliant(true)]
	public class JobInfoServiceBase : ServiceBase<JobInfo, JobInfoKey>
	{
		/// <summary>
		/// Static, so every instance of this service and of its subclasses shares one security
		/// context and its rules.
		/// </summary>
		private static SecurityContext<JobInfo> securityContext = new SecurityContext<JobInfo>();
		/// <summary>
		/// The policy name handed to DomainUtil.HandleException. Its return value decides whether a
		/// caught exception is rethrown or swallowed.
		/// </summary>
		private static readonly string layerExceptionPolicy = "NoneExceptionPolicy";
		private static readonly bool noTranByDefault = false;
		/// <summary>
		/// Page length used by every overload that takes no paging arguments, always with start 0.
		/// For a table of 12,000 rows, GetAll() still asks the provider for only 10,000 of them.
		/// </summary>
		private static readonly int defaultMaxRecords = 10000;

        ///<summary>
		/// Creates a new <see cref="JobInfoServiceBase"/> instance.
		///</summary>
        public JobInfoServiceBase() { }
		
		
		
		///<summary>
		/// Creates a new <see cref="JobInfo"/> instance.
		///</summary>
		///<param name="jobId">member of the primary key.</param>
		///<param name="jobCode">Column value.</param>
		///<param name="jobName">Column value.</param>
		///<param name="jobProjectName">Column value.</param>
		///<param name="jobNature">Column value.</param>
		///<param name="jobStartTime">Column value.</param>
		///<param name="jobEndTime">Column value.</param>
		///<param name="jobCity">Column value.</param>
		///<param name="jobPersonCount">Column value.</param>
		///<param name="jobExperience">Column value.</param>
		///<param name="jobDepartmentName">Column value.</param>
		///<param name="jobProfession">Column value.</param>
		///<param name="jobEmail">Column value.</param>
		///<param name="jobRemark">Column value.</param>
		///<param name="jobOtherContact">Column value.</param>
		///<param name="jobProjectKey">Column value.</param>
		///<param name="jobProjectId">Column value.</param>
		///<returns>A new <see cref="JobInfo"/> instance.</returns>
		public static JobInfo CreateJobInfo(Guid jobId, string jobCode, string jobName, string jobProjectName, string jobNature, DateTime? jobStartTime, DateTime? jobEndTime, string jobCity, int? jobPersonCount, string jobExperience, string jobDepartmentName, string jobProfession, string jobEmail, string jobRemark, string jobOtherContact, string jobProjectKey, Guid? jobProjectId)
		{
			// The values are copied onto the entity as given, with no validation. IsValid is
			// checked only when the entity is later passed to Insert, Update, Save, Delete or
			// DeepSave.
			JobInfo entity = new JobInfo();
			entity.JobId = jobId;
			entity.JobCode = jobCode;
			entity.JobName = jobName;
			entity.JobProjectName = jobProjectName;
			entity.JobNature = jobNature;
			entity.JobStartTime = jobStartTime;
			entity.JobEndTime = jobEndTime;
			entity.JobCity = jobCity;
			entity.JobPersonCount = jobPersonCount;
			entity.JobExperience = jobExperience;
			entity.JobDepartmentName = jobDepartmentName;
			entity.JobProfession = jobProfession;
			entity.JobEmail = jobEmail;
			entity.JobRemark = jobRemark;
			entity.JobOtherContact = jobOtherContact;
			entity.JobProjectKey = jobProjectKey;
			entity.JobProjectId = jobProjectId;
			return entity;
		}
		
		#region Static properties
		/// <summary>
		/// static SecurityContext instance.
		/// </summary>
		public static SecurityContext<JobInfo> SecurityContext
		{
			get {	return securityContext; }
		}
        #endregion Static properties
        
        #region Find static Methods

		#region Get By Primary Key Functions

		/// <summary>
		/// Gets a row from the 'JobInfo' table based on its primary key.
		/// </summary>
		/// <param name="key">The primary key of the row to retrieve.</param>
		/// <returns><see cref="JobInfo"/> instance</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public override JobInfo Get(JobInfoKey key)
		{
			// Reads through the single-column lookup, so the default page length and the exception
			// policy of GetByJobId apply here too.
			return GetByJobId(key.JobId);
		}

		#endregion

		#region Get By Index Functions

		#region GetByJobId

		/// <summary>
		/// Gets a row from the 'JobInfo' table that matches the specified jobId.
		/// </summary>
		/// <param name="jobId">key column.</param>
		/// <returns><see cref="JobInfo"/> instance</returns>
		/// <remarks>Select Method: EntityGetMethod</remarks>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual JobInfo GetByJobId(Guid jobId)
		{
			int count = -1;
			// The count is discarded. A single row is expected for the key, so the default page
			// length does not limit the result.
			return GetByJobId(jobId, 0, defaultMaxRecords, out count);
		}

        /// <summary>
		/// Gets a row from the 'JobInfo' table that matches the specified jobId.
		/// </summary>
		/// <param name="jobId">key column.</param>
        /// <remarks>Select Method: EntityGetMethod</remarks>
		/// <returns><see cref="JobInfo"/> instance</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual JobInfo GetByJobId(Guid jobId, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("GetByJobId");
			// Start at -1 so a caller can tell that the provider never reported a count. The value
			// may still be overwritten if the provider set its out argument before failing.
			totalCount = -1;
			
			JobInfo entity = null;
			TransactionManager tm = null;
			
			try
			{
				// Reads pass noTranByDefault, while writes use the parameterless overload. Nothing
				// here commits the transaction on success; it is only rolled back when the read
				// fails.
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				
				NetTiersProvider currentProvider = ConnectionScope.Current.DataProvider;
				entity = currentProvider.JobInfoProvider.GetByJobId(tm, jobId, start, pageLength, out totalCount);
			}
			catch (Exception ex)
			{
				if (tm != null && tm.IsOpen) 
					tm.Rollback();
				
				// When the exception policy does not ask for a rethrow, the error is swallowed and
				// null is returned, the same as for a row that does not exist.
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			return entity;
		}

		#endregion

		#region GetByJobCode

		/// <summary>
		/// Gets rows from the 'JobInfo' table that match the specified jobCode.
		/// </summary>
		/// <param name="jobCode">Table column.</param>
		/// <returns><see cref="JobInfo"/> instance</returns>
		/// <remarks>Select Method: EntityGetMethod</remarks>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual TList<JobInfo> GetByJobCode(string jobCode)
		{
			int count = -1;
			// JobCode can match several rows, so this overload returns at most the first 10,000
			// matches.
			return GetByJobCode(jobCode, 0, defaultMaxRecords, out count);
		}

        /// <summary>
		/// Gets rows from the 'JobInfo' table that match the specified jobCode.
		/// </summary>
		/// <param name="jobCode">Table column.</param>
        /// <remarks>Select Method: EntityGetMethod</remarks>
		/// <returns><see cref="JobInfo"/> instance</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual TList<JobInfo> GetByJobCode(string jobCode, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("GetByJobCode");
			totalCount = -1;
			
			TList<JobInfo> entity = null;
			TransactionManager tm = null;
			
			try
			{
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				
				NetTiersProvider currentProvider = ConnectionScope.Current.DataProvider;
				entity = currentProvider.JobInfoProvider.GetByJobCode(tm, jobCode, start, pageLength, out totalCount);
			}
			catch (Exception ex)
			{
				if (tm != null && tm.IsOpen) 
					tm.Rollback();
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			return entity;
		}

		#endregion

		#region GetByJobProjectId

		/// <summary>
		/// Gets rows from the 'JobInfo' table that match the specified jobProjectId.
		/// </summary>
		/// <param name="jobProjectId">Table column.</param>
		/// <returns><see cref="JobInfo"/> instance</returns>
		/// <remarks>Select Method: EntityGetMethod</remarks>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual TList<JobInfo> GetByJobProjectId(Guid? jobProjectId)
		{
			int count = -1;
			// A null jobProjectId is passed through to the provider unchanged.
			return GetByJobProjectId(jobProjectId, 0, defaultMaxRecords, out count);
		}

        /// <summary>
		/// Gets rows from the 'JobInfo' table that match the specified jobProjectId.
		/// </summary>
		/// <param name="jobProjectId">Table column.</param>
        /// <remarks>Select Method: EntityGetMethod</remarks>
		/// <returns><see cref="JobInfo"/> instance</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual TList<JobInfo> GetByJobProjectId(Guid? jobProjectId, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("GetByJobProjectId");
			totalCount = -1;
			
			TList<JobInfo> entity = null;
			TransactionManager tm = null;
			
			try
			{
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				
				NetTiersProvider currentProvider = ConnectionScope.Current.DataProvider;
				entity = currentProvider.JobInfoProvider.GetByJobProjectId(tm, jobProjectId, start, pageLength, out totalCount);
			}
			catch (Exception ex)
			{
				if (tm != null && tm.IsOpen) 
					tm.Rollback();
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			return entity;
		}

		#endregion

		#endregion

		#region GetAll

		/// <summary>
		/// Gets All rows from the 'JobInfo' table.
		/// </summary>
		/// <returns><c>TList&lt;JobInfo&gt;</c></returns>
		/// <remarks>Select Method: EntityListMethodGetAll</remarks>
		public override TList<JobInfo> GetAll()
		{
			int count = -1;
			return GetAll(0, defaultMaxRecords, out count);
		}
		
		/// <summary>
		/// Gets All rows from the 'JobInfo' table.
		/// </summary>
		/// <returns><c>TList&lt;JobInfo&gt;</c></returns>
		/// <remarks>Select Method: EntityListMethodGetAll</remarks>
		public virtual TList<JobInfo> GetAll(int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("GetAll");
			TList<JobInfo> entityList = null;
			totalCount = -1;
			TransactionManager tm = null;
			
			try
			{
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				
				NetTiersProvider currentProvider = ConnectionScope.Current.DataProvider;
				
				entityList = currentProvider.JobInfoProvider.GetAll(tm, start, pageLength, out totalCount);
			}
			catch (Exception ex)
			{
				if (tm != null && tm.IsOpen) 
					tm.Rollback();
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			return entityList;
		}
		
		#endregion
		
		#region GetPaged

		/// <summary>
		/// Gets records from the datasource using paging.
		/// </summary>
		/// <remarks>Select Method: EntityPagedListMethod</remarks>
		public virtual TList<JobInfo> GetPaged(out int totalCount)
		{
			// The default page of rows is fetched with no WHERE or ORDER BY clause, and the count
			// the provider reports is handed back to the caller.
			return GetPaged(null, null, 0, defaultMaxRecords, out totalCount);
		}
		
		/// <summary>
		/// Gets records from the datasource using paging.
		/// </summary>
		/// <remarks>Select Method: EntityPagedListMethod</remarks>
		public virtual TList<JobInfo> GetPaged(int start, int pageLength, out int totalCount)
		{
			return GetPaged(null, null, start, pageLength, out totalCount);
		}
		
		/// <summary>
		/// Gets records from the datasource using paging.
		/// </summary>
		/// <remarks>Select Method: EntityPagedListMethod</remarks>
		public override TList<JobInfo> GetPaged(string whereClause, string orderBy, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("GetPaged");
			TList<JobInfo> entityList = null;
			totalCount = -1;
			TransactionManager tm = null;
			
			try
			{
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				
				NetTiersProvider currentProvider = ConnectionScope.Current.DataProvider;
				
				// The whereClause and orderBy strings are passed through to the provider as given,
				// with no checks here.
				entityList = currentProvider.JobInfoProvider.GetPaged(tm, whereClause, orderBy, start, pageLength, out totalCount);
			}
			catch (Exception ex)
			{
				if (tm != null && tm.IsOpen) 
					tm.Rollback();
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			return entityList;
		}

		/// <summary>
		/// Gets the total number of items.
		/// </summary>
		/// <returns></returns>
		public int GetTotalItems(string whereClause, out int totalCount)
		{
			// The rows are fetched only so the provider fills totalCount, and the list is then
			// thrown away. The fetch uses the default page length with no ORDER BY.
			GetPaged(whereClause, null, 0, defaultMaxRecords, out totalCount);
			return totalCount;
		}
		
		#endregion
		
		#region Find
		
		/// <summary>
		/// Gets a row from the <c>JobInfo</c> table that matches the specified criteria.
		/// </summary>
		/// <param name="whereClause">A <see cref="String"/> instance that represent the WHERE clause of the T-SQL statement.</param>
		/// <returns>A <see cref="TList&lt;JobInfo&gt;"/> instance that contains <see cref="JobInfo"/> objects.</returns>
		/// <remarks>Select Method: FindMethodList</remarks>
		public virtual TList<JobInfo> Find(string whereClause)
		{
			int count = -1;
			return Find(whereClause, 0, defaultMaxRecords, out count);
		}
		
		/// <summary>
		/// Gets a row from the <c>JobInfo</c> table that matches the specified criteria.
		/// </summary>
		/// <param name="whereClause">A <see cref="String"/> instance that represent the WHERE clause of the T-SQL statement.</param>
		/// <returns>A <see cref="TList&lt;JobInfo&gt;"/> instance that contains <see cref="JobInfo"/> objects.</returns>
		/// <remarks>Select Method: FindMethodList</remarks>
		public override TList<JobInfo> Find(string whereClause, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("Find");
			TList<JobInfo> entityList = null;
			totalCount = -1;
			TransactionManager tm = null;
			
			try
			{
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				
				NetTiersProvider currentProvider = ConnectionScope.Current.DataProvider;
				
				// The whereClause is passed through to the provider as given. An empty page still
				// leaves entityList as whatever the provider returned.
				entityList = currentProvider.JobInfoProvider.Find(tm, whereClause, start, pageLength, out totalCount);
			}
			catch (Exception ex)
			{
				if (tm != null && tm.IsOpen) 
					tm.Rollback();
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			return entityList;
		}
		
		#endregion
		
		#region Find with IFilterParameterCollection

		/// <summary>
		/// Gets rows from the datasource based on the specified WHERE clause.
		/// </summary>
		/// <param name="parameters">WHERE clause filter.</param>
		/// <remarks>Select Method: FindMethodList</remarks>
		public virtual TList<JobInfo> Find(IFilterParameterCollection parameters)
		{
			// Casting null to string makes the call bind explicitly to the overload that takes an
			// ORDER BY clause.
			return Find(parameters, (string)null);
		}
		
		/// <summary>
		/// Gets rows from the datasource based on the specified WHERE clause.
		/// </summary>
		/// <param name="parameters">WHERE clause filter.</param>
		/// <param name="orderBy">ORDER BY clause.</param>
		/// <remarks>Select Method: FindMethodList</remarks>
		public virtual TList<JobInfo> Find(IFilterParameterCollection parameters, string orderBy )
		{
			// The initial value does not matter, because the called overload always assigns the
			// out argument.
			int count = 0;
			return Find(parameters, orderBy, 0, defaultMaxRecords, out count);
		}

		/// <summary>
		/// Gets rows from the datasource based on the specified WHERE clause.
		/// </summary>
		/// <param name="parameters">WHERE clause filter.</param>
		/// <param name="orderBy">ORDER BY clause.</param>
		/// <remarks>Select Method: FindMethodList</remarks>
		public virtual TList<JobInfo> Find(IFilterParameterCollection parameters, string orderBy, int start, int pageLength, out int count)
		{
			SecurityContext.IsAuthorized("Find");
			TransactionManager tm = null;
			TList<JobInfo> entityList = null;
			count = -1;
			
			try
			{
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				
				NetTiersProvider currentProvider = ConnectionScope.Current.DataProvider;
				
				// Here the count arrives through the parameter named count instead of totalCount,
				// and it follows the same rule of being -1 until the provider sets it.
				entityList = currentProvider.JobInfoProvider.Find(tm, parameters, orderBy, start, pageLength, out count);
			}
			catch (Exception ex)
			{
				if (tm != null && tm.IsOpen) 
					tm.Rollback();
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			return entityList;
		}
		
		#endregion

		#endregion
		
		#region Save methods

		#region Insert Methods

		/// <summary>
		/// Inserts a <see cref="JobInfo"/> instance into the datasource.
		/// </summary>
		/// <param name="entity"><see cref="JobInfo"/></param>
		/// <remarks>Insert Method: SaveMethodInsert</remarks>
		[DataObjectMethod(DataObjectMethodType.Insert)]
		public override bool Insert(JobInfo entity)
		{
			SecurityContext.IsAuthorized("Insert");
			
			// Validation runs before any transaction is opened and outside the try block. An
			// invalid entity therefore throws EntityNotValidException straight to the caller,
			// untouched by the exception policy.
			if (!entity.IsValid) throw new EntityNotValidException(entity, "Insert", entity.Error); 
			
			TransactionManager tm = null;
			bool retval = false;
			
			try
			{
				// The flag is read before ValidateOrCreateTransaction runs. Reading it afterwards
				// would always find a transaction, and this method would then never commit the one
				// it opened itself.
				bool hasTransaction = ConnectionScope.Current.HasTransaction;

				tm = ConnectionScope.ValidateOrCreateTransaction();
				
				NetTiersProvider currentProvider = ConnectionScope.Current.DataProvider;
				
				retval = currentProvider.JobInfoProvider.Insert(tm, entity);
				
				// Commit only when this call opened the transaction. When the caller already had
				// one open, committing it stays the caller's job, so several saves can share one
				// unit of work.
				if (!hasTransaction 
					&& (tm != null && tm.IsOpen)) 
					tm.Commit();
			}
			catch (Exception ex)
			{
				// This rollback also runs when the transaction was already open before the call,
				// so one failing write undoes the caller's earlier work in that same transaction.
				if (tm != null && tm.IsOpen) 
					tm.Rollback();
				
				// A true result rethrows with the original stack. Otherwise the failure is
				// swallowed and the method returns false, so callers must check the return value
				// rather than rely on an exception.
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			return retval;
		}
		
		/// <summary>
		/// Inserts a <see cref="JobInfo"/> collection into the datasource.
		/// </summary>
		/// <param name="entityCollection"></param>
		/// <remarks>Insert Method: SaveMethodInsert</remarks>
		[DataObjectMethod(DataObjectMethodType.Insert)]
		public virtual TList<JobInfo> Insert(TList<JobInfo> entityCollection)
		{
			SecurityContext.IsAuthorized("Insert");
			
			// The whole collection is rejected if any entry is invalid, and nothing is written.
			// The message gathers the errors of every invalid entry.
			if (!entityCollection.IsValid) 
			{
				throw new EntityNotValidException(entityCollection, "Insert", DomainUtil.GetErrorsFromList(entityCollection));
			}
			
			TransactionManager tm = null;
			
			try
			{
				bool hasTransaction = ConnectionScope.Current.HasTransaction;

				tm = ConnectionScope.ValidateOrCreateTransaction();
				
				NetTiersProvider currentProvider = ConnectionScope.Current.DataProvider;
				
				currentProvider.JobInfoProvider.Insert(tm, entityCollection);
				
				if (!hasTransaction 
					&& (tm != null && tm.IsOpen)) 
					tm.Commit();
			}
			catch (Exception ex)
			{
				if (tm != null && tm.IsOpen) 
					tm.Rollback();
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			// The same collection instance is returned whether or not the insert succeeded,
			// including when a failure was swallowed by the exception policy.
			return entityCollection;
		}
		
		#endregion

		#region Update Methods

		/// <summary>
		/// Updates an existing row in the datasource.
		/// </summary>
		/// <param name="entity"><see cref="JobInfo"/></param>
		/// <remarks>Update Method: SaveMethodUpdate</remarks>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public override bool Update(JobInfo entity)
		{
			SecurityContext.IsAuthorized("Update");
			
			if (!entity.IsValid) throw new EntityNotValidException(entity, "Update", entity.Error); 
			
			TransactionManager tm = null;
			bool retval = false;
			try
			{
				bool hasTransaction = ConnectionScope.Current.HasTransaction;

				tm = ConnectionScope.ValidateOrCreateTransaction();
				
				NetTiersProvider currentProvider = ConnectionScope.Current.DataProvider;
				
				// The return value is the provider's answer. It stays false when a failure was
				// swallowed by the exception policy.
				retval = currentProvider.JobInfoProvider.Update(tm, entity);
				
				if (!hasTransaction 
					&& (tm != null && tm.IsOpen)) 
					tm.Commit();
			}
			catch (Exception ex)
			{
				if (tm != null && tm.IsOpen) 
					tm.Rollback();
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			return retval;
		}
		
		/// <summary>
		/// Updates an existing row in the datasource.
		/// </summary>
		/// <param name="entityCollection"></param>
		/// <remarks>Update Method: SaveMethodUpdate</remarks>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public virtual TList<JobInfo> Update(TList<JobInfo> entityCollection)
		{
			SecurityContext.IsAuthorized("Update");
			
			if (!entityCollection.IsValid) 
			{
				throw new EntityNotValidException(entityCollection, "Update", DomainUtil.GetErrorsFromList(entityCollection));
			}
			
			TransactionManager tm = null;
			
			try
			{
				bool hasTransaction = ConnectionScope.Current.HasTransaction;

				tm = ConnectionScope.ValidateOrCreateTransaction();
				
				NetTiersProvider currentProvider = ConnectionScope.Current.DataProvider;
				
				currentProvider.JobInfoProvider.Update(tm, entityCollection);
				
				if (!hasTransaction 
					&& (tm != null && tm.IsOpen)) 
					tm.Commit();
			}
			catch (Exception ex)
			{
				if (tm != null && tm.IsOpen) 
					tm.Rollback();
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			return entityCollection;
		}
		
		#endregion
		
		#region Save Methods

		/// <summary>
		/// Saves a row in the datasource.
		/// </summary>
		/// <param name="entity"><see cref="JobInfo"/></param>
		/// <remarks>Update Method: SaveMethodSave</remarks>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public override JobInfo Save(JobInfo entity)
		{
			SecurityContext.IsAuthorized("Save");
			
			if (!entity.IsValid) throw new EntityNotValidException( entity, "Save" , entity.Error ); 
			
			TransactionManager tm = null;
			
			try
			{
				bool hasTransaction = ConnectionScope.Current.HasTransaction;

				tm = ConnectionScope.ValidateOrCreateTransaction();
				
				NetTiersProvider currentProvider = ConnectionScope.Current.DataProvider;
				
				// The entity passed in is returned, so any change the provider makes to it during
				// the save is visible to the caller.
				currentProvider.JobInfoProvider.Save(tm, entity);
				
				if (!hasTransaction 
					&& (tm != null && tm.IsOpen)) 
					tm.Commit();
			}
			catch (Exception ex)
			{
				if (tm != null && tm.IsOpen) 
					tm.Rollback();
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			return entity;
		}
		
		/// <summary>
		/// Saves a collection of rows into the datasource, using the specified DAL implementation.
		/// </summary>
		/// <param name="entityCollection"><see cref="JobInfo"/> collection to save</param>
		/// <remarks>Update Method: SaveMethodSave</remarks>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public virtual TList<JobInfo> Save(TList<JobInfo> entityCollection)
		{
			SecurityContext.IsAuthorized("Save");
			
			if (!entityCollection.IsValid) 
			{
				throw new EntityNotValidException( entityCollection, "Save", DomainUtil.GetErrorsFromList(entityCollection));
			}
			
			TransactionManager tm = null;
			
			try
			{
				bool hasTransaction = ConnectionScope.Current.HasTransaction;

				tm = ConnectionScope.ValidateOrCreateTransaction();
				
				NetTiersProvider currentProvider = ConnectionScope.Current.DataProvider;
				
				currentProvider.JobInfoProvider.Save(tm, entityCollection);
				
				if (!hasTransaction 
					&& (tm != null && tm.IsOpen)) 
					tm.Commit();
			}
			catch (Exception ex)
			{
				if (tm != null && tm.IsOpen) 
					tm.Rollback();
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			return entityCollection;
		}
		
		#endregion
		
		#region Delete Methods
				
		/// <summary>
		/// Deletes a <see cref="JobInfo"/> instance from the datasource.
		/// </summary>
		/// <param name="entity"><see cref="JobInfo"/></param>
		/// <remarks>Delete Method: SaveMethodDelete</remarks>
		[DataObjectMethod(DataObjectMethodType.Delete)]
		public override bool Delete(JobInfo entity)
		{
			SecurityContext.IsAuthorized("Delete");
			
			// Delete by entity requires the entity to pass validation first. Delete by key below
			// has no such check.
			if (!entity.IsValid) throw new EntityNotValidException(entity, "Delete", entity.Error); 
			
			TransactionManager tm = null;
			bool retval = false;
			
			try
			{
				bool hasTransaction = ConnectionScope.Current.HasTransaction;

				tm = ConnectionScope.ValidateOrCreateTransaction();
				
				NetTiersProvider currentProvider = ConnectionScope.Current.DataProvider;
				retval = currentProvider.JobInfoProvider.Delete(tm, entity);
				
				if (!hasTransaction 
					&& (tm != null && tm.IsOpen)) 
					tm.Commit();
			}
			catch (Exception ex)
			{
				if (tm != null && tm.IsOpen) 
					tm.Rollback();
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			return retval;
		}
		
		/// <summary>
		/// Deletes a <see cref="JobInfo"/> instance from the datasource.
		/// </summary>
		/// <param name="entityCollection"></param>
		/// <remarks>Delete Method: SaveMethodDelete</remarks>
		[DataObjectMethod(DataObjectMethodType.Delete)]
		public virtual TList<JobInfo> Delete(TList<JobInfo> entityCollection)
		{
			SecurityContext.IsAuthorized("Delete");
			
			if (!entityCollection.IsValid) 
			{
				throw new EntityNotValidException(entityCollection, "Delete", DomainUtil.GetErrorsFromList(entityCollection));
			}
			
			TransactionManager tm = null;
			
			try
			{
				bool hasTransaction = ConnectionScope.Current.HasTransaction;

				tm = ConnectionScope.ValidateOrCreateTransaction();
				
				NetTiersProvider currentProvider = ConnectionScope.Current.DataProvider;
				currentProvider.JobInfoProvider.Delete(tm, entityCollection);
				
				if (!hasTransaction 
					&& (tm != null && tm.IsOpen)) 
					tm.Commit();
			}
			catch (Exception ex)
			{
				if (tm != null && tm.IsOpen) 
					tm.Rollback();
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			return entityCollection;
		}
		
		/// <summary>
		/// Deletes a row from the 'JobInfo' table.
		/// </summary>
		/// <param name="key">primary key.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		/// <remarks>Delete Method: SaveMethodDeleteByPK</remarks>
		public bool Delete(JobInfoKey key)
		{
			// Only JobId is taken from the key, since it is the sole member of the primary key.
			return Delete(key.JobId);
		}
		
		/// <summary>
		/// Deletes a row from the 'JobInfo' table.
		/// </summary>
		/// <param name="jobId">key column.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		/// <remarks>Delete Method: SaveMethodDeleteByPK</remarks>
		[DataObjectMethod(DataObjectMethodType.Delete)]
						public virtual bool Delete(Guid jobId)
		{
			SecurityContext.IsAuthorized("Delete");
			
			bool retval = false;
			TransactionManager tm = null;
			
			try
			{
				bool hasTransaction = ConnectionScope.Current.HasTransaction;

				tm = ConnectionScope.ValidateOrCreateTransaction();
				
				NetTiersProvider currentProvider = ConnectionScope.Current.DataProvider;
				// No entity is built or validated here; the key alone decides which row is
				// removed.
				retval = currentProvider.JobInfoProvider.Delete(tm, jobId);
				
				if (!hasTransaction 
					&& (tm != null && tm.IsOpen)) 
					tm.Commit();
			}
			catch (Exception ex)
			{
				if (tm != null && tm.IsOpen) 
					tm.Rollback();
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			return retval;
		}

		#endregion

		#endregion
		
		#region DeepLoad Methods

		/// <summary>
		/// Deep loads a <see cref="JobInfo"/> instance using the primary key columns.
		/// </summary>
		/// <param name="jobId">Table column.)</param>
		/// <param name="deep">A flag indicating whether to perform a deep load (loading of collections).</param>
		/// <param name="deepLoadType">Return type to use (Collection, Dataset, TreeView).</param>
		/// <param name="childTypes">Array of <see cref="Type"/> objects indicating that types shouldn't be loaded.</param>
		/// <returns><see cref="JobInfo"/> instance.</returns>
		/// <remarks>EntityDeepLoadByPkMethodSelect</remarks>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual JobInfo DeepLoadByJobId(Guid jobId, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepLoadByJobId");
			
			bool hasTransaction = ConnectionScope.Current.HasTransaction;
			
			// The row is fetched and then deep-loaded in two separate calls, each of which gets
			// its own transaction through ValidateOrCreateTransaction.
			JobInfo entity = GetByJobId(jobId);
			// GetByJobId returns null both for a missing row and for a swallowed failure, and in
			// either case the deep load is skipped.
			if (entity != null)
				DeepLoad(entity, deep, deepLoadType, childTypes);
			return entity;
		}
		
		/// <summary>
		/// Deep loads records from the datasource using the specified method parameters.
		/// </summary>
		/// <param name="jobCode">Table column.</param>
		/// <param name="deep">A flag indicating whether to perform a deep load (loading of collections).</param>
		/// <param name="deepLoadType">Return type to use (Collection, Dataset, TreeView).</param>
		/// <param name="childTypes">Array of <see cref="Type"/> objects indicating that types shouldn't be loaded.</param>
		/// <returns><see cref="TList&lt;JobInfo&gt;"/> collection.</returns>
		/// <remarks>EntityDeepLoadByMethodSelect</remarks>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual TList<JobInfo> DeepLoadByJobCode(string jobCode, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepLoadByJobCode");
			
			bool hasTransaction = ConnectionScope.Current.HasTransaction;
			
			TList<JobInfo> entity = GetByJobCode(jobCode);
			// Because GetByJobCode returns a list, an empty result is still non-null and is passed
			// on to DeepLoad.
			if (entity != null)
				DeepLoad(entity, deep, deepLoadType, childTypes);
			return entity;
		}
		
		/// <summary>
		/// Deep loads records from the datasource using the specified method parameters.
		/// </summary>
		/// <param name="jobProjectId">Table column.</param>
		/// <param name="deep">A flag indicating whether to perform a deep load (loading of collections).</param>
		/// <param name="deepLoadType">Return type to use (Collection, Dataset, TreeView).</param>
		/// <param name="childTypes">Array of <see cref="Type"/> objects indicating that types shouldn't be loaded.</param>
		/// <returns><see cref="TList&lt;JobInfo&gt;"/> collection.</returns>
		/// <remarks>EntityDeepLoadByMethodSelect</remarks>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual TList<JobInfo> DeepLoadByJobProjectId(Guid? jobProjectId, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepLoadByJobProjectId");
			
			bool hasTransaction = ConnectionScope.Current.HasTransaction;
			
			TList<JobInfo> entity = GetByJobProjectId(jobProjectId);
			if (entity != null)
				DeepLoad(entity, deep, deepLoadType, childTypes);
			return entity;
		}
		/// <summary>
		/// Deep Loads the <see cref="JobInfo"/> object using custom loading parameters. 
		/// </summary>
 		/// <param name="entity">Local instance of <see cref="JobInfoService"/></param>
		/// <remarks>Can be used in association with <see cref="ServiceBase.PreLoadDelegate"/> for optimized loads</remarks>
		/// <returns>A <see cref="JobInfo"/> instance</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual void DeepLoad(JobInfo entity)
		{
			// Defaults: deep is false, children are included, and no child types are listed.
			DeepLoad(entity, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes); 
		}
		
		/// <summary>
		/// Deep Loads the <see cref="JobInfo"/> object using custom loading parameters. 
		/// </summary>
 		/// <param name="entity">Local instance of <see cref="JobInfoService"/></param>
		/// <param name="deep">A flag indicating whether to perform a deep load (loading of collections).</param>
		/// <remarks>Can be used in association with <see cref="ServiceBase.PreLoadDelegate"/> for optimized loads</remarks>
		/// <returns>A <see cref="JobInfo"/> instance</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual void DeepLoad(JobInfo entity, bool deep)
		{
			DeepLoad(entity, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes); 
		}
		
		/// <summary>
		/// Deep Loads the <see cref="JobInfo"/> object using custom loading parameters. 
		/// </summary>
 		/// <param name="entity">Local instance of <see cref="JobInfoService"/></param>
		/// <param name="deepLoadType">Type of deepload method to use</param>
		/// <param name="childTypes">Types of the child objects to Load/turn off DeepLoad</param>
		/// <remarks>Can be used in association with <see cref="ServiceBase.PreLoadDelegate"/> for optimized loads</remarks>
		/// <returns>A <see cref="JobInfo"/> instance</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual void DeepLoad(JobInfo entity, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			// This read uses noTranByDefault like the other reads, and a failure is only rolled
			// back, never committed.
			SecurityContext.IsAuthorized("DeepLoad");
			
			TransactionManager tm = null;
			try
			{
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				
				NetTiersProvider currentProvider = ConnectionScope.Current.DataProvider;
				currentProvider.JobInfoProvider.DeepLoad(tm, entity, deep, deepLoadType, childTypes);
			}
			catch (Exception ex)
			{
				if (tm != null && tm.IsOpen) 
					tm.Rollback();
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
		}		

		/// <summary>
		/// Deep Loads the <see cref="JobInfo"/> object using custom loading parameters. 
		/// </summary>
		/// <param name="entityCollection">Local instance of <see cref="JobInfoService"/></param>
		/// <remarks>Can be used in association with <see cref="ServiceBase.PreLoadDelegate"/> for optimized loads</remarks>
		/// <returns>A <see cref="JobInfo"/> instance</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual void DeepLoad(TList<JobInfo> entityCollection)
		{
			// Same defaults as the single-entity overload: no deep load, children included, and no
			// child types listed.
			DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes); 
		}
		
		/// <summary>
		/// Deep Loads the <see cref="JobInfo"/> object using custom loading parameters. 
		/// </summary>
		/// <param name="entityCollection">Local instance of <see cref="JobInfoService"/></param>
		/// <param name="deep">A flag indicating whether to perform a deep load (loading of collections).</param>
		/// <remarks>Can be used in association with <see cref="ServiceBase.PreLoadDelegate"/> for optimized loads</remarks>
		/// <returns>A <see cref="JobInfo"/> instance</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual void DeepLoad(TList<JobInfo> entityCollection, bool deep)
		{
			DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes); 
		}

		/// <summary>
		/// Deep Loads the <see cref="JobInfo"/> object using custom loading parameters. 
		/// </summary>
		/// <param name="entityCollection">Local instance of <see cref="JobInfoService"/></param>
		/// <param name="deepLoadType">Type of deepload method to use</param>
		/// <param name="childTypes">Types of the child objects to Load/turn off DeepLoad</param>
		/// <remarks>Can be used in association with <see cref="ServiceBase.PreLoadDelegate"/> for optimized loads</remarks>
		/// <returns>A <see cref="JobInfo"/> instance</returns>
		[DataObjectMethod(DataObjectMethodType.Select, false)]
		public override void DeepLoad(TList<JobInfo> entityCollection, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepLoad");
			TransactionManager tm = null;
			try
			{
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);

				NetTiersProvider currentProvider = ConnectionScope.Current.DataProvider;				
				currentProvider.JobInfoProvider.DeepLoad(tm, entityCollection, deep, deepLoadType, childTypes);
			}
			catch (Exception ex)
			{
				if (tm != null && tm.IsOpen) 
					tm.Rollback();
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
		}
		#endregion

		#region DeepSave Methods

		/// <summary>
		/// Saves a <see cref="JobInfo"/> instance and all of it's child collections, using the specified <see cref="DeepSaveType"/>.
		/// </summary>
		/// <param name="entity"><see cref="JobInfo"/> instance to save</param>
		/// <remarks> This method default <see cref="DeepSaveType"/> is <see cref="DeepSaveType.IncludeChildren"/></remarks>
		/// <returns>success</returns>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public override bool DeepSave(JobInfo entity)
		{
			// The default save type is IncludeChildren, with no child types excluded.
			return DeepSave(entity, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// Saves a <see cref="JobInfo"/> instance, using the specified <see cref="DeepSaveType"/>.
		/// </summary>
		/// <param name="entity"><see cref="JobInfo"/> instance to save</param>
		/// <param name="deepSaveType"><see cref="DeepSaveType"/> that sets deep save types. (IncludeChildren/ExcludeChildren) </param>
		/// <param name="childTypes">Array of <see cref="Type"/> objects that should be omitted from the load.</param>
		/// <returns>success</returns>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public override bool DeepSave(JobInfo entity, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepSave");
			
			// Unlike Save, this exception carries no error text from the entity.
			if (!entity.IsValid) throw new EntityNotValidException(entity, "DeepSave");
			
			bool retval = false;
			TransactionManager tm = null;
			
			try
			{
				bool hasTransaction = ConnectionScope.Current.HasTransaction;
				tm = ConnectionScope.ValidateOrCreateTransaction();
				
				NetTiersProvider currentProvider = ConnectionScope.Current.DataProvider;
				retval = currentProvider.JobInfoProvider.DeepSave(tm, entity, deepSaveType, childTypes);
				
				// As with the other writes, commit only a transaction this call opened itself.
				if (!hasTransaction 
					&& (tm != null && tm.IsOpen)) 
				{
					tm.Commit();
				}
			}
			catch (Exception ex)
			{
				if (tm != null && tm.IsOpen) 
					tm.Rollback();
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			// The result stays false when a failure was swallowed by the exception policy.
			return retval;
		}		

		/// <summary>
		/// Saves a <see cref="JobInfo"/> instance and all of it's child collections,
		/// using the specified <see cref="DeepSaveType"/>.<br /><see cref="DeepSaveType.IncludeChildren"/> is default.
		/// </summary>
		/// <param name="entityCollection"><see cref="JobInfo"/> instance to save</param>
		/// <returns>success</returns>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public virtual bool DeepSave(TList<JobInfo> entityCollection)
		{
			return DeepSave(entityCollection, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep save a <see cref="JobInfo"/> instance, using the specified <see cref="DeepSaveType"/>.
		/// </summary>
		/// <param name="entityCollection"><see cref="JobInfo"/> instance to save</param>
		/// <param name="deepSaveType"><see cref="DeepSaveType"/> that sets deep save types. (IncludeChildren/ExcludeChildren) </param>
		/// <param name="childTypes">Array of <see cref="Type"/> objects that should be omitted from the save.</param>
		/// <returns>success</returns>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public override bool DeepSave(TList<JobInfo> entityCollection, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepSave");
			
			if (!entityCollection.IsValid) 
			{
				// The collection is checked as a whole. One invalid entry stops the deep save
				// before any transaction is opened.
				throw new EntityNotValidException(entityCollection, "DeepSave");
			}
			
			bool retval = false;
			TransactionManager tm = null;
			
			try
			{
				bool hasTransaction = ConnectionScope.Current.HasTransaction;
				
				tm = ConnectionScope.ValidateOrCreateTransaction();
				
				NetTiersProvider currentProvider = ConnectionScope.Current.DataProvider;
				// The whole collection is deep-saved in one provider call within the same
				// transaction, so a failure rolls back every entry together.
				retval = currentProvider.JobInfoProvider.DeepSave(tm, entityCollection, deepSaveType, childTypes);
				
				if (!hasTransaction 
					&& (tm != null && tm.IsOpen)) 
				{
					tm.Commit();
				}
			}
			catch (Exception ex)
			{
				if (tm != null && tm.IsOpen) 
					tm.Rollback();
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			return retval;
		}

		#endregion

	}
}
