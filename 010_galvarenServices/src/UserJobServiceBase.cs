using System;
using System.ComponentModel;
using System.Data;
using System.Web.UI.WebControls;


using galvaren.Entities;
using galvaren.Data;
using galvaren.Data.Bases;
using galvaren.Services;


namespace galvaren.Services
{	
	/// <summary>
	/// 	This class is the 'Service' class that provides 
	///		you with Add,Update,Delete and Select Methods
	///		for the 'UserJob category'.
	///	</summary>
	[CLSCompliant(true)]
	[DataObject]	
	public class UserJobServiceBase : ServiceBase<UserJob, UserJobKey>
	{		
		#region Constructor

        /// <summary>
        /// The class keeps no instance state. Its only fields are static, so every instance shares
        /// one security context, exception policy name, transaction flag and record cap. All data
        /// access goes through ConnectionScope.Current.
        /// </summary>
        public UserJobServiceBase() : base()
        {

        }
	
		#endregion Constructor


		#region Factory methods

		/// <summary>
		/// 	Creates a new <see cref="UserJob"/> instance and assigns
		///		its Properties based on the supplied paramaters.
		/// </summary>
		public static UserJob CreateUserJob(Guid userJobId, Guid userId, Guid jobId, DateTime? createTime)
		{
			// Builds the entity in memory only. Nothing is written and no validation runs here, so
			// a bad combination surfaces only when Insert, Update or Save checks IsValid.
			// createTime may be null.
			UserJob entity= new UserJob();
			entity.UserJobId = userJobId;
			entity.UserId = userId;
			entity.JobId = jobId;
			entity.CreateTime = createTime;
			return entity;
		}

		/// <summary>
		/// 	Gets a SecurityContext instance aware of currently logged on users Roles.
		/// </summary>
		public static SecurityContext<UserJob> SecurityContext
		{
			// Backed by one static instance, so authorization checks for every instance of this
			// service go through the same object.
			get {return securityContext;}
		}
		
		#endregion

	    #region Select Methods

				
		/// <summary>
		///		Gets the <see cref="UserJob"/> instances based on the supplied parameter
		///		<c>userId</c> which retrieves all records matching the supplied key.
		/// </summary>
		/// <returns>Returns a typed collection of <see cref="UserJob"/> instances.</returns>
		[DataObjectMethod(DataObjectMethodType.Select, false)]
		public virtual TList<UserJob> GetByUserId(System.Guid userId)
		{
		    // Reads from row 0 and stops at defaultMaxRecords, which is 10000. The total count is
		    // dropped, so the caller cannot tell when rows were cut off: a user with 12,000
		    // matching rows gets only the first 10,000.
		    int totalCount = -1;
			return GetByUserId(userId, 0, defaultMaxRecords, out totalCount);
		}

			
		/// <summary>
		///		Gets the <see cref="UserJob"/> instances based on the supplied parameter
		///		<c>userId</c> which retrieves all records matching the supplied key
		/// </summary>
		/// <param name="userId">Guid.</param>
		/// <param name="start">The starting index of the result set.</param>
		/// <param name="pageLength">The number of records to return.</param>
		/// <param name="totalCount">The total number of records in the datasource.</param>
		/// <returns>A collection of <see cref="UserJob"/> instances.</returns>
		[DataObjectMethod(DataObjectMethodType.Select, false)]
		public virtual TList<UserJob> GetByUserId(System.Guid userId, int start, int pageLength, out int totalCount)
		{
            // Authorization runs outside the try and before any transaction is opened. Anything it
            // throws reaches the caller directly instead of going through the exception policy.
            SecurityContext.IsAuthorized("GetByUserId");
		    
			TList<UserJob> entityList = null;
			// Set before the try because an out parameter must be assigned on every path. That
			// includes the path where the catch swallows the exception and execution falls through
			// to the return.
			totalCount = -1;
            TransactionManager txmgr = null;
			try
			{
                // Read paths pass noTranByDefault, which is false, and never call Commit; only the
                // write paths commit.
                txmgr = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
                NetTiersProvider entityProvider = ConnectionScope.Current.DataProvider;
				entityList = new TList<UserJob>(entityProvider.UserJobProvider.GetByUserId(txmgr, userId, start, pageLength, out totalCount));
			}
			#region Catch and Handle Exceptions
			catch(Exception exp)
			{
			    // txmgr is still null when ValidateOrCreateTransaction itself threw, so it is
			    // checked before rolling back.
			    if (txmgr != null && txmgr.IsOpen) txmgr.Rollback();
				// The result of HandleException decides the outcome. True rethrows with the
				// original stack trace. False swallows the exception, and the method returns
				// entityList, which is then still null.
				if (DomainUtil.HandleException(exp, layerExceptionPolicy)) throw;
			}
			#endregion
			
			// Callers must handle null here when a failure was swallowed by the exception policy.
			return entityList;
		}
		
		/// <summary>
		///		Gets the <see cref="UserJob"/> instances based on the supplied parameter
		///		<c>jobId</c> which retrieves all records matching the supplied key.
		/// </summary>
		/// <returns>Returns a typed collection of <see cref="UserJob"/> instances.</returns>
		[DataObjectMethod(DataObjectMethodType.Select, false)]
		public virtual TList<UserJob> GetByJobId(System.Guid jobId)
		{
		    // Same cap as GetByUserId: at most defaultMaxRecords rows from row 0, with the total
		    // count dropped.
		    int totalCount = -1;
			return GetByJobId(jobId, 0, defaultMaxRecords, out totalCount);
		}

			
		/// <summary>
		///		Gets the <see cref="UserJob"/> instances based on the supplied parameter
		///		<c>jobId</c> which retrieves all records matching the supplied key
		/// </summary>
		/// <param name="jobId">Guid.</param>
		/// <param name="start">The starting index of the result set.</param>
		/// <param name="pageLength">The number of records to return.</param>
		/// <param name="totalCount">The total number of records in the datasource.</param>
		/// <returns>A collection of <see cref="UserJob"/> instances.</returns>
		[DataObjectMethod(DataObjectMethodType.Select, false)]
		public virtual TList<UserJob> GetByJobId(System.Guid jobId, int start, int pageLength, out int totalCount)
		{
            // Same sequence as GetByUserId: authorize, open or reuse a transaction without
            // committing, and roll back on failure.
            SecurityContext.IsAuthorized("GetByJobId");
		    
			TList<UserJob> entityList = null;
			totalCount = -1;
            TransactionManager txmgr = null;
			try
			{
                txmgr = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
                NetTiersProvider entityProvider = ConnectionScope.Current.DataProvider;
				entityList = new TList<UserJob>(entityProvider.UserJobProvider.GetByJobId(txmgr, jobId, start, pageLength, out totalCount));
			}
			#region Catch and Handle Exceptions
			catch(Exception exp)
			{
			    if (txmgr != null && txmgr.IsOpen) txmgr.Rollback();
				if (DomainUtil.HandleException(exp, layerExceptionPolicy)) throw;
			}
			#endregion
			
			return entityList;
		}
        			
				
		/// <summary>
		///		Gets a <see cref="UserJob"/> instance based on the key.
		/// </summary>
		/// <param name="key">The unique identifier of the record.</param>
		/// <returns>Returns a typed <see cref="UserJob"/> instance.</returns>
		[DataObjectMethod(DataObjectMethodType.Select, false)]
		public override UserJob Get(UserJobKey key)
		{
			// Only the UserJobId part of the key is used.
			return GetByUserJobId(key.UserJobId);
		}

		
		/// <summary>
		///		Gets a <see cref="UserJob"/> instance based on the supplied parameter
		///		<c>userJobId</c> which retrieves all records matching the supplied key.
		/// </summary>
		/// <returns>Returns a typed <see cref="UserJob"/> instance.</returns>
		[DataObjectMethod(DataObjectMethodType.Select, false)]
		public virtual UserJob GetByUserJobId(System.Guid userJobId)
		{
		    int totalCount = -1;
			// The result is a single entity. It is null when a failure was swallowed by the
			// exception policy.
			return GetByUserJobId(userJobId, 0, defaultMaxRecords, out totalCount);
		}

			
		/// <summary>
		///		Gets a <see cref="UserJob"/> instance based on the supplied parameter
		///		<c>userJobId</c> which retrieves all records matching the supplied key
		/// </summary>
		/// <param name="userJobId">Guid.</param>
		/// <param name="start">The starting index of the result set.</param>
		/// <param name="pageLength">The number of records to return.</param>
		/// <param name="totalCount">The total number of records in the datasource.</param>
		/// <returns>A <see cref="UserJob"/> instance.</returns>
		[DataObjectMethod(DataObjectMethodType.Select, false)]
		public virtual UserJob GetByUserJobId(System.Guid userJobId, int start, int pageLength, out int totalCount)
		{
            SecurityContext.IsAuthorized("GetByUserJobId");
		    
			totalCount = -1;
			UserJob entity = null;
            TransactionManager txmgr = null;
			try
			{
                txmgr = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
                NetTiersProvider entityProvider = ConnectionScope.Current.DataProvider;
				entity = entityProvider.UserJobProvider.GetByUserJobId(txmgr, userJobId, start, pageLength, out totalCount);
			}
			#region Catch and Handle Exceptions
			catch(Exception exp)
			{
			    if (txmgr != null && txmgr.IsOpen) txmgr.Rollback();
				if (DomainUtil.HandleException(exp, layerExceptionPolicy)) throw;
			}
			#endregion
			
			// entity is still null here if the exception policy swallowed a failure.
			return entity;
		}


		/// <summary> 
		/// 	Gets All UserJob objects.
		/// </summary>
		/// <returns>A TList&lt;UserJob&gt; instance.</returns>
		public override TList<UserJob> GetAll()
		{		        
		    int totalCount = -1;
			// GetAll without arguments is capped by defaultMaxRecords as well, so despite its name
			// it returns at most 10,000 rows.
			return GetAll(0, defaultMaxRecords, out totalCount);
		}

		/// <summary> 
		/// 	Gets a page of UserJob objects.
		/// </summary>
		/// <param name="start">The starting index of the result set.</param>
		/// <param name="pageLength">The number of records to return.</param>
		/// <param name="totalCount">The total number of records in the datasource.</param>
		/// <returns>A TList&lt;UserJob&gt; instance.</returns>
		public virtual TList<UserJob> GetAll(int start, int pageLength, out int totalCount)
		{
            SecurityContext.IsAuthorized("GetAll");
			
			
			TList<UserJob> entityList = null;
			totalCount = -1;
			TransactionManager txmgr = null;
			
			try
			{
                txmgr = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
                NetTiersProvider entityProvider = ConnectionScope.Current.DataProvider;
				// Unlike GetByUserId and GetByJobId, the provider's list is returned as is, not
				// passed to a new TList.
				entityList = entityProvider.UserJobProvider.GetAll(txmgr, start, pageLength, out totalCount);
			}
			#region Catch and Handle Exceptions
			catch(Exception exp)
			{
			    if (txmgr != null && txmgr.IsOpen) txmgr.Rollback();
				if (DomainUtil.HandleException(exp, layerExceptionPolicy)) throw;
			}
			#endregion
					
			return entityList;
		}
		
		/// <summary> 
		/// 	Gets a page of UserJob objects.
		/// </summary>
		/// <param name="totalCount">Total Count.</param>
		/// <returns>A TList&lt;UserJob&gt; instance.</returns>
		public virtual TList<UserJob> GetPaged(out int totalCount)
		{
			// The null whereClause and orderBy are forwarded unchanged to the provider.
			return GetPaged(null, null, 0, defaultMaxRecords, out totalCount);
		}

		/// <summary> 
		/// 	Gets a page of UserJob objects.
		/// </summary>
		/// <param name="start">The starting index of the result set.</param>
		/// <param name="pageLength">The number of records to return.</param>
		/// <param name="totalCount">Total Count.</param>
		/// <returns>A TList&lt;UserJob&gt; instance.</returns>
		public virtual TList<UserJob> GetPaged(int start, int pageLength, out int totalCount)
		{
			return GetPaged(null, null, start, pageLength, out totalCount);
		}

		/// <summary> 
		/// 	Gets a page of UserJob objects.
		/// </summary>
		/// <param name="whereClause"></param>
		/// <param name="orderBy"></param>
		/// <param name="start">The starting index of the result set.</param>
		/// <param name="pageLength">The number of records to return.</param>
		/// <param name="totalCount">Total Count.</param>
		/// <returns>An array of UserJob objects.</returns>
		public override TList<UserJob> GetPaged(string whereClause, string orderBy, int start, int pageLength, out int totalCount)
		{
            SecurityContext.IsAuthorized("GetPaged");
			
			
			TList<UserJob> entityList = null;
			totalCount = -1;
			TransactionManager txmgr = null;
			try
			{
                txmgr = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
                NetTiersProvider entityProvider = ConnectionScope.Current.DataProvider;
				// whereClause and orderBy reach the provider as the strings given; this layer does
				// not inspect them.
				entityList = entityProvider.UserJobProvider.GetPaged(txmgr, whereClause, orderBy, start, pageLength, out totalCount);
			}
			#region Catch and Handle Exceptions
			catch(Exception exp)
			{
			    if (txmgr != null && txmgr.IsOpen) txmgr.Rollback();
				if (DomainUtil.HandleException(exp, layerExceptionPolicy)) throw;
			}
			#endregion
					
			return entityList;
		}
		
		/// <summary> 
		/// 	Gets total number of records in UserJob table.
		/// </summary>
		/// <param name="whereClause">WHERE clause of the SQL statement.</param>
		/// <param name="totalCount">Total Count.</param>
		/// <returns>Total Count.</returns>
		public int GetTotalItems(string whereClause, out int totalCount)
		{
			// Loads up to defaultMaxRecords rows only to read the count the provider reports, then
			// discards the rows. The out parameter and the return value hold the same number,
			// which is -1 if the exception policy swallowed a failure.
			GetPaged(whereClause, null, 0, defaultMaxRecords, out totalCount);
			return totalCount;
		}

		/// <summary>
		/// 	Finds UserJob objects based on a user define WHERE clause.
		/// 	This function should be used with extreme care.
		/// </summary>
		/// <remarks>
		/// 	Fields which we can use in SQL query are listed in the FIELD_NAME constant.
		/// 	Expression such as </c> AND, OR, &gt;=, &lt;=, =, BETWEEN, LIKE </c> can be use in a SQL query.
		/// 	However, subqueries and stored precedures are not allowed.
		/// 
		/// 	For example, here are some valid arguments:
		/// 	
		/// 	<code>
		/// 	Find("[USER_ID]=1");
		/// 	Find("[USER_ID]&gt;=1 AND [USER_ID]&lt;=100");
		/// 	Find("[USER_ID] IN (1, 2, 3, 4)");
		/// 	</code>
		/// </remarks>
		/// <param name="whereClause">WHERE clause of the query.</param>
		/// <returns>An Array of UserJob objects.</returns>
		public virtual TList<UserJob> Find(string whereClause)
		{
		    int totalCount = -1;
			// Capped at defaultMaxRecords from row 0, and the total count is dropped.
			return Find(whereClause, 0, defaultMaxRecords, out totalCount);
		}

		/// <summary>Finds UserJob objects based on a user define WHERE clause.</summary>
		/// <param name="whereClause">WHERE clause of the query.</param>
		/// <param name="start">The starting index of the result set.</param>
		/// <param name="pageLength">The number of records to return.</param>
		/// <param name="totalCount">The total number of records in the datasource.</param>
		/// <returns>An Array of UserJob objects.</returns>
		public override TList<UserJob> Find(string whereClause, int start, int pageLength, out int totalCount)
		{
            SecurityContext.IsAuthorized("Find");
		    
			TList<UserJob> entityList = null;
			totalCount = -1;
			TransactionManager txmgr = null;
			try
			{
                txmgr = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
                NetTiersProvider entityProvider = ConnectionScope.Current.DataProvider;
				// whereClause is passed through as a raw string. The remarks above describe the
				// expected form, but nothing here checks it.
				entityList = entityProvider.UserJobProvider.Find(txmgr, whereClause, start, pageLength, out totalCount);
			}
			#region Catch and Handle Exceptions
			catch(Exception exp)
			{
			    if (txmgr != null && txmgr.IsOpen) txmgr.Rollback();
				if (DomainUtil.HandleException(exp, layerExceptionPolicy)) throw;
			}
			#endregion
			
			return entityList;
		}

		/// <summary>
		/// 	Finds UserJob objects based on a user define array of type parameters.
		/// 	This function provides a better way to handle NULL value.
		/// </summary>
		/// <remarks>
		/// 	Elements in FilterColumn() represent columns Name. 
		/// 	Elements in FilterValue() represent columns value. 
		/// 	Expression such as </c> AND, OR, &gt;=, &lt;=, =, BETWEEN, LIKE </c> can be use in a SQL query.
		/// 	However, subqueries and stored precedures are not allowed.
		/// 
		/// 	For example, here are some valid arguments:
		/// 	
		/// 	<code>
		/// 	Find(new SqlFilterParameterCollection(new SqlFilterParameter(UserJobColumn.USER_ID, "=", 1)));
		/// 	Find(new SqlFilterParameterCollection( new SqlFilterParameter[]{new SqlFilterParameter(UserJobColumn.USER_ID, "&gt;=", 1) , new SqlFilterParameter(UserJobColumn.USER_ID, "&gt;=", 100)}));
		/// 	Find(new SqlFilterParameterCollection( new SqlFilterParameter[]{new SqlFilterParameter(UserJobColumn.USER_ID, new int[] {1, 2, 3, 4})}));
		/// 	</code>
		/// </remarks>
		/// <param name="parameters"></param>
		/// <returns>An Array of UserJob objects.</returns>
		public virtual TList<UserJob> Find(IFilterParameterCollection parameters)
		{
			return Find(parameters, (string)null);
		}
		
		/// <summary>
		/// 	Finds UserJob objects based on a user define array of type parameters.
		/// 	This function provides a better way to handle NULL value and
		///		can return the objects sorted.
		/// </summary>
		/// <remarks>
		/// 	Elements in FilterColumn() represent columns Name. 
		/// 	Elements in FilterValue() represent columns value. 
		/// 	Expression such as </c> AND, OR, &gt;=, &lt;=, =, BETWEEN, LIKE </c> can be use in a SQL query.
		/// 	However, subqueries and stored precedures are not allowed.
		/// 
		/// 	For example, here are some valid arguments:
		/// 	
		/// 	<code>
		/// 	Find(new SqlFilterParameterCollection(new SqlFilterParameter(UserJobColumn.USER_ID, "=", 1)));
		/// 	Find(new SqlFilterParameterCollection( new SqlFilterParameter[]{new SqlFilterParameter(UserJobColumn.USER_ID, "&gt;=", 1) , new SqlFilterParameter(UserJobColumn.USER_ID, "&gt;=", 100)}));
		/// 	Find(new SqlFilterParameterCollection( new SqlFilterParameter[]{new SqlFilterParameter(UserJobColumn.USER_ID, new int[] {1, 2, 3, 4})}));
		/// 	</code>
		/// </remarks>
		/// <param name="parameters"></param>
		/// <param name="orderBy">An SQL ORDER BY clause.</param>
		/// <returns>An Array of UserJob objects.</returns>
		public virtual TList<UserJob> Find(IFilterParameterCollection parameters, string orderBy)
		{
			// Despite its name, start receives the total count from the out parameter and is then
			// discarded. The page itself always begins at row 0.
			int start = 0;
			return Find(parameters, orderBy, 0, defaultMaxRecords, out start);
		}

		/// <summary>
		/// 	Finds UserJob objects based on a user define array of type parameters.
		/// 	This function provides a better way to handle NULL value.
		/// </summary>
		/// <remarks>
		/// 	Elements in FilterColumn() represent columns Name. 
		/// 	Elements in FilterValue() represent columns value. 
		/// 	Expression such as </c> AND, OR, &gt;=, &lt;=, =, BETWEEN, LIKE </c> can be use in a SQL query.
		/// 	However, subqueries and stored precedures are not allowed.
		/// 
		/// 	For example, here are some valid arguments:
		/// 	
		/// 	<code>
		/// 	Find(new SqlFilterParameterCollection(new SqlFilterParameter(UserJobColumn.USER_ID, "=", 1)));
		/// 	Find(new SqlFilterParameterCollection( new SqlFilterParameter[]{new SqlFilterParameter(UserJobColumn.USER_ID, "&gt;=", 1) , new SqlFilterParameter(UserJobColumn.USER_ID, "&gt;=", 100)}));
		/// 	Find(new SqlFilterParameterCollection( new SqlFilterParameter[]{new SqlFilterParameter(UserJobColumn.USER_ID, new int[] {1, 2, 3, 4})}));
		/// 	</code>
		/// </remarks>
		/// <param name="parameters">An SqlFilterParameterCollection object</param>
		/// <param name="orderBy">An SQL ORDER BY clause.</param>
		/// <param name="start">The starting index of the result set.</param>
		/// <param name="pageLength">The number of records to return.</param>
		/// <param name="count">The total number of records in the datasource.</param>
		/// <returns>An Array of UserJob objects.</returns>
		public virtual TList<UserJob> Find(IFilterParameterCollection parameters, string orderBy, int start, int pageLength, out int count)
		{
            SecurityContext.IsAuthorized("Find");
		    
			TransactionManager txmgr = null;
			TList<UserJob> entityList = null;
			count = -1;
			try
			{
                txmgr = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
                NetTiersProvider entityProvider = ConnectionScope.Current.DataProvider;
				entityList = entityProvider.UserJobProvider.Find(txmgr, parameters, orderBy, start, pageLength, out count);
			}
			#region Catch and Handle Exceptions
			catch(Exception exp)
			{
			    if (txmgr != null && txmgr.IsOpen) txmgr.Rollback();
				if (DomainUtil.HandleException(exp, layerExceptionPolicy)) throw;
			}
			#endregion
			
			return entityList;
		}

		#endregion
		
		#region Insert Methods
		
		/// <summary>
		///		Inserts a <see cref="UserJob"/> instance into the datasource.
		/// </summary>
		/// <param name="entity"><see cref="UserJob"/> instance.</param>
		/// <returns>Returns true if operation is successful.</returns>
		[DataObjectMethod(DataObjectMethodType.Insert, false)]
		public override bool Insert(UserJob entity)
		{
            SecurityContext.IsAuthorized("Insert");
		    
		    // Validate the entity object
            if(!entity.IsValid)
            {
                // Validation throws outside the try, before any transaction exists. An invalid
                // entity therefore never reaches the provider, and this exception bypasses the
                // exception policy.
                throw new galvaren.Entities.EntityNotValidException(entity, "Insert", entity.Error);
            }

            TransactionManager txmgr = null;
			bool success = false;
			try
			{
			    // Captured before ValidateOrCreateTransaction so the flag records whether the
			    // caller already had a transaction, not one this call may have opened. It decides
			    // whether this method commits.
			    bool hadTransaction = ConnectionScope.Current.HasTransaction; // remember state
			    txmgr = ConnectionScope.ValidateOrCreateTransaction();
			    
                NetTiersProvider entityProvider = ConnectionScope.Current.DataProvider;
				// A false result from the provider does not cause a rollback; the commit below
				// still runs and false is returned.
				success = entityProvider.UserJobProvider.Insert(txmgr, entity);

                // Commits only a transaction this call began. When the caller already had one,
                // committing is left to the caller, so several service calls can succeed or fail
                // together.
                if (!hadTransaction && txmgr != null && txmgr.IsOpen) txmgr.Commit(); // local txn, commit
			}
			#region Catch and Handle Exceptions
			catch(Exception exp)
			{
			    // Unlike the commit, the rollback is not limited to a transaction this call began.
			    // Any open transaction returned by ValidateOrCreateTransaction is rolled back
			    // here.
			    if (txmgr != null && txmgr.IsOpen) txmgr.Rollback();
				if (DomainUtil.HandleException(exp, layerExceptionPolicy)) throw;
			}
			#endregion
			
			// False when the provider reports failure or when the exception policy swallowed a
			// failure.
			return success;
		}
		
		/// <summary>
		///		Inserts a list of <see cref="UserJob"/> instances into the datasource.
		/// </summary>
		/// <param name="entityCollection">TList&lt;UserJob&gt; instance to insert.</param>
		/// <returns>The inserted collection.</returns>
		[DataObjectMethod(DataObjectMethodType.Insert, false)]
		public virtual TList<UserJob> Insert(TList<UserJob> entityCollection)
		{
            SecurityContext.IsAuthorized("Insert");
		    
			// Validate the entity object
            if(!entityCollection.IsValid)
            {
                // The whole list is checked before anything is written, so one invalid item
                // rejects the entire call. The message comes from DomainUtil.GetErrorsFromList
                // over the collection.
                throw new galvaren.Entities.EntityNotValidException(entityCollection, "Insert", DomainUtil.GetErrorsFromList<UserJob>(entityCollection));
            }

			TransactionManager txmgr = null;
			try
			{
			    bool hadTransaction = ConnectionScope.Current.HasTransaction; // remember state
			    txmgr = ConnectionScope.ValidateOrCreateTransaction();
			    
                NetTiersProvider entityProvider = ConnectionScope.Current.DataProvider;
                // The provider's result is not used; success shows only as the absence of an
                // exception.
                entityProvider.UserJobProvider.Insert(txmgr, entityCollection);
                
				if (!hadTransaction && txmgr != null && txmgr.IsOpen) txmgr.Commit(); // local txn, commit
			}
			#region Catch and Handle Exceptions
			catch(Exception exp)
			{
			    if (txmgr != null && txmgr.IsOpen) txmgr.Rollback();
				if (DomainUtil.HandleException(exp, layerExceptionPolicy)) throw;
			}
			#endregion
			
			// Returns the same collection reference that was passed in, even when a failure was
			// swallowed by the exception policy.
			return entityCollection;
		}
		
		#endregion
		
		#region Update Methods

		/// <summary>
		///		Updates an existing <see cref="UserJob"/> instance.
		/// </summary>
		/// <param name="entity"><see cref="UserJob"/> instance to update.</param>
		/// <returns>Returns true if operation is successful.</returns>
		[DataObjectMethod(DataObjectMethodType.Update, false)]
		public override bool Update(UserJob entity)
		{
            SecurityContext.IsAuthorized("Update");
			
		    // Validate the entity object
            if(!entity.IsValid)
            {
                // Same order as Insert: authorize, then validate, then open the transaction, so an
                // invalid entity is rejected before any data access.
                throw new galvaren.Entities.EntityNotValidException(entity, "Update", entity.Error);
            }
            
            TransactionManager txmgr = null;
			bool success = false;
			try
			{
			    bool hadTransaction = ConnectionScope.Current.HasTransaction; // remember state
			    txmgr = ConnectionScope.ValidateOrCreateTransaction();
			    
                NetTiersProvider entityProvider = ConnectionScope.Current.DataProvider;
				// A false result does not cause a rollback; the commit below still runs.
				success = entityProvider.UserJobProvider.Update(txmgr, entity);
				
                if (!hadTransaction && txmgr != null && txmgr.IsOpen) txmgr.Commit(); // local txn, commit
			}
			#region Catch and Handle Exceptions
			catch(Exception exp)
			{
			    if (txmgr != null && txmgr.IsOpen) txmgr.Rollback();
				if (DomainUtil.HandleException(exp, layerExceptionPolicy)) throw;
			}
			#endregion
			
			return success;
		}
		
		/// <summary>
		///		Updates a list of <see cref="UserJob"/> instance.
		/// </summary>
		/// <param name="entityCollection">TList&lt;UserJob&gt; instance to update.</param>
		/// <returns>The updated collection.</returns>
		[DataObjectMethod(DataObjectMethodType.Update, false)]
		public virtual TList<UserJob> Update(TList<UserJob> entityCollection)
		{
            SecurityContext.IsAuthorized("Update");
			
			// Validate the entity object
            if(!entityCollection.IsValid)
            {
                throw new galvaren.Entities.EntityNotValidException(entityCollection, "Update", DomainUtil.GetErrorsFromList<UserJob>(entityCollection));
            }
            
			TransactionManager txmgr = null;
			try
			{
			    bool hadTransaction = ConnectionScope.Current.HasTransaction; // remember state
			    txmgr = ConnectionScope.ValidateOrCreateTransaction();
			    
                NetTiersProvider entityProvider = ConnectionScope.Current.DataProvider;
				// The provider's result is not used; only an exception signals failure.
				entityProvider.UserJobProvider.Update(txmgr, entityCollection);

                if (!hadTransaction && txmgr != null && txmgr.IsOpen) txmgr.Commit(); // local txn, commit
			}
			#region Catch and Handle Exceptions
			catch(Exception exp)
			{
			    if (txmgr != null && txmgr.IsOpen) txmgr.Rollback();
				if (DomainUtil.HandleException(exp, layerExceptionPolicy)) throw;
			}
			#endregion
			
			return entityCollection;
		}
		#endregion
		
		#region Save Methods
		
		/// <summary>
		///		Saves a <see cref="UserJob"/> instance into the datasource.
		/// </summary>
		/// <param name="entity"><see cref="UserJob"/> instance.</param>
		/// <returns>The saved instance.</returns>
		[DataObjectMethod(DataObjectMethodType.Update, false)]
		public override UserJob Save(UserJob entity)
		{
            SecurityContext.IsAuthorized("Save");

            // Validate the entity object
            if(!entity.IsValid)
            {
                throw new galvaren.Entities.EntityNotValidException(entity, "Save", entity.Error);
            }

            TransactionManager txmgr = null;
			try
			{
			    bool hadTransaction = ConnectionScope.Current.HasTransaction; // remember state
			    txmgr = ConnectionScope.ValidateOrCreateTransaction();
			    
                NetTiersProvider entityProvider = ConnectionScope.Current.DataProvider;
				// The provider's return value is not used. The method returns the argument itself,
				// with whatever changes the provider made to it.
				entityProvider.UserJobProvider.Save(txmgr, entity);

                if (!hadTransaction && txmgr != null && txmgr.IsOpen) txmgr.Commit(); // local txn, commit
			}
			#region Catch and Handle Exceptions
			catch(Exception exp)
			{
			    if (txmgr != null && txmgr.IsOpen) txmgr.Rollback();
				if (DomainUtil.HandleException(exp, layerExceptionPolicy)) throw;
			}
			#endregion
			
			return entity;
		}
		
		/// <summary>
		///		Saves a list of <see cref="UserJob"/> instances into the datasource.
		/// </summary>
		/// <param name="entityCollection">TList&lt;UserJob&gt; instance to save.</param>
		/// <returns>The saved collection.</returns>
		[DataObjectMethod(DataObjectMethodType.Update, false)]
		public virtual TList<UserJob> Save(TList<UserJob> entityCollection)
		{
            SecurityContext.IsAuthorized("Save");

            // Validate the entity object
            if(!entityCollection.IsValid)
            {
                throw new galvaren.Entities.EntityNotValidException(entityCollection, "Save", DomainUtil.GetErrorsFromList<UserJob>(entityCollection));
            }

            TransactionManager txmgr = null;
			try
			{
			    bool hadTransaction = ConnectionScope.Current.HasTransaction; // remember state
			    txmgr = ConnectionScope.ValidateOrCreateTransaction();
			    
                NetTiersProvider entityProvider = ConnectionScope.Current.DataProvider;
                // As with the single entity, the collection passed in is what comes back.
                entityProvider.UserJobProvider.Save(txmgr, entityCollection);
                
				if (!hadTransaction && txmgr != null && txmgr.IsOpen) txmgr.Commit(); // local txn, commit
			}
			#region Catch and Handle Exceptions
			catch(Exception exp)
			{
			    if (txmgr != null && txmgr.IsOpen) txmgr.Rollback();
				if (DomainUtil.HandleException(exp, layerExceptionPolicy)) throw;
			}
			#endregion
			
			return entityCollection;
		}
		#endregion
		
		#region Delete Methods
		
		/// <summary>
		///		Deletes a <see cref="UserJob"/> instance from the datasource.
		/// </summary>
		/// <param name="entity"><see cref="UserJob"/> instance.</param>
		/// <returns>Returns true if operation is successful.</returns>
		[DataObjectMethod(DataObjectMethodType.Delete, false)]
		public override bool Delete(UserJob entity)
		{
            SecurityContext.IsAuthorized("Delete");
		    
		    // Validate the entity object
            if(!entity.IsValid)
            {
                // Deleting by entity also requires the entity to pass validation. Delete(Guid)
                // only needs the key.
                throw new galvaren.Entities.EntityNotValidException(entity, "Delete", entity.Error);
            }
            
            TransactionManager txmgr = null;
		    bool success = false;
			try
			{
			    bool hadTransaction = ConnectionScope.Current.HasTransaction; // remember state
			    txmgr = ConnectionScope.ValidateOrCreateTransaction();
			    
                NetTiersProvider entityProvider = ConnectionScope.Current.DataProvider;
				success = entityProvider.UserJobProvider.Delete(txmgr, entity);
				
                if (!hadTransaction && txmgr != null && txmgr.IsOpen) txmgr.Commit(); // local txn, commit
			}
			#region Catch and Handle Exceptions
			catch(Exception exp)
			{
			    if (txmgr != null && txmgr.IsOpen) txmgr.Rollback();
				if (DomainUtil.HandleException(exp, layerExceptionPolicy)) throw;
			}
			#endregion
			
			return success;
		}
		
		/// <summary>
		///		Deletes a list of <see cref="UserJob"/> instance.
		/// </summary>
		/// <param name="entityCollection">TList&lt;UserJob&gt; instance to delete.</param>
		/// <returns>The deleted collection.</returns>
		[DataObjectMethod(DataObjectMethodType.Delete, false)]
		public virtual TList<UserJob> Delete(TList<UserJob> entityCollection)
		{
            SecurityContext.IsAuthorized("Delete");
			
			// Validate the entity object
            if(!entityCollection.IsValid)
            {
                throw new galvaren.Entities.EntityNotValidException(entityCollection, "Delete", DomainUtil.GetErrorsFromList<UserJob>(entityCollection));
            }
            
			TransactionManager txmgr = null;
			try
			{
			    bool hadTransaction = ConnectionScope.Current.HasTransaction; // remember state
			    txmgr = ConnectionScope.ValidateOrCreateTransaction();
			    
                NetTiersProvider entityProvider = ConnectionScope.Current.DataProvider;
                entityProvider.UserJobProvider.Delete(txmgr, entityCollection);
                
				if (!hadTransaction && txmgr != null && txmgr.IsOpen) txmgr.Commit(); // local txn, commit
			}
			#region Catch and Handle Exceptions
			catch(Exception exp)
			{
			    if (txmgr != null && txmgr.IsOpen) txmgr.Rollback();
				if (DomainUtil.HandleException(exp, layerExceptionPolicy)) throw;
			}
			#endregion
			
			return entityCollection;
		}
		
		/// <summary>
		///		Deletes a <see cref="UserJob"/> instance from the datasource.
		/// </summary>
		/// <param name="key">The unique identifier of the record.</param>
		/// <returns>Returns true if operation is successful.</returns>
		public bool Delete(UserJobKey key)
		{
			// Only UserJobId is taken from the key. All checks and transaction handling are those
			// of Delete(Guid).
			return Delete(key.UserJobId);
		}

		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <remarks>
		/// 	Deletes based on primary key(s).
		/// </remarks>
		/// <param name="userJobId">Unique identifier.</param>
		/// <returns>Returns true if operation is successful.</returns>
		[DataObjectMethod(DataObjectMethodType.Delete, false)]
		public virtual bool Delete(System.Guid userJobId)
		{
            SecurityContext.IsAuthorized("Delete");
		    
            bool success = false;
			TransactionManager txmgr = null;
			try
			{
			    bool hadTransaction = ConnectionScope.Current.HasTransaction; // remember state
			    txmgr = ConnectionScope.ValidateOrCreateTransaction();
			    
                NetTiersProvider entityProvider = ConnectionScope.Current.DataProvider;
				// Nothing loads or validates the entity first; the result is whatever the provider
				// reports for this key.
				success = entityProvider.UserJobProvider.Delete(txmgr, userJobId);
				
                if (!hadTransaction && txmgr != null && txmgr.IsOpen) txmgr.Commit(); // local txn, commit
			}
			#region Catch and Handle Exceptions
			catch(Exception exp)
			{
			    if (txmgr != null && txmgr.IsOpen) txmgr.Rollback();
				if (DomainUtil.HandleException(exp, layerExceptionPolicy)) throw;
			}	
			#endregion
			return success;
		}
        
        #endregion
        
        #region Custom Methods
        
    
		#endregion


    	#region DeepLoad methods
		/// <summary>
		/// Deep Loads the <see cref="UserJob"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <remarks>
		/// Use this method with caution as it is possible to DeepLoad with Recursion and traverse an entire object graph.
		///</remarks>
		/// <param name="userJobId">Primary Key.</param>
		/// <param name="deep">Deep Load Flag</param>
		/// <param name="deepLoadType">Deep Load Type. Options are: Include, Exclude, Exhaustive</param>
		/// <param name="childTypes">UserJob Property Collection Type Array To Include or Exclude from DeepLoad</param>
		/// <returns>UserJob instance</returns>
		[DataObjectMethod(DataObjectMethodType.Select, false)]
		public virtual UserJob DeepLoadByUserJobId(System.Guid userJobId, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{		
            SecurityContext.IsAuthorized("DeepLoadByUserJobId");
		    bool hadTransaction = ConnectionScope.Current.HasTransaction; // remember state
		    
			// The lookup and the deep load are two separate calls, each with its own authorization
			// check and transaction handling. This method holds them in no transaction of its own.
			UserJob entity = GetByUserJobId(userJobId);
			
			// A null entity, from no match or from a swallowed failure, is returned without a deep
			// load.
			if (entity != null)
			    DeepLoad(entity, deep, deepLoadType, childTypes);			
			    
			return entity;
			
		}
	
	
		/// <summary>
		/// Deep Loads the <see cref="UserJob"/> object.
		/// </summary>
		/// <param name="entity">The <see cref="UserJob"/> object to deep load.</param>
		[DataObjectMethod(DataObjectMethodType.Select, false)]
		public virtual void DeepLoad(UserJob entity)
		{
			// Defaults: not deep, IncludeChildren, and no child types.
			DeepLoad(entity, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Loads the <see cref="UserJob"/> object.
		/// </summary>
		/// <param name="entity">The <see cref="UserJob"/> object to deep load.</param>
		/// <param name="deep">Deep Load Flag</param>
		[DataObjectMethod(DataObjectMethodType.Select, false)]
		public virtual void DeepLoad(UserJob entity, bool deep)
		{
			DeepLoad(entity, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// Deep Loads the <see cref="UserJob"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <remarks>
		/// Use this method with caution as it is possible to DeepLoad with Recursion and traverse an entire object graph.
		///</remarks>
		/// <param name="entity"><see cref="UserJob"/> instance to deep load.</param>
		/// <param name="deep">Deep Load Flag</param>
		/// <param name="deepLoadType">Deep Load Type. Options are: Include, Exclude, Exhaustive</param>
		/// <param name="childTypes">UserJob Property Collection Type Array To Include or Exclude from DeepLoad</param>
		[DataObjectMethod(DataObjectMethodType.Select, false)]
		public virtual void DeepLoad(UserJob entity, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
            SecurityContext.IsAuthorized("DeepLoad");
			
			#region Catch and Handle Exceptions
			TransactionManager txmgr = null;
			try
			{
				// Deep loads pass noTranByDefault and never commit, like the plain reads.
				txmgr = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				NetTiersProvider entityProvider = ConnectionScope.Current.DataProvider;
				// The entity is filled in place and nothing is returned. If the exception policy
				// swallows a failure, the caller gets no signal.
				entityProvider.UserJobProvider.DeepLoad(txmgr, entity, deep, deepLoadType, childTypes);
			}
			catch(Exception exp)
			{
				if (txmgr != null && txmgr.IsOpen) txmgr.Rollback();
				if (DomainUtil.HandleException(exp, layerExceptionPolicy)) throw;
			}
			#endregion
		}
		
		#region DeepLoad By TList methods
		
		/// <summary>
		/// Deep Loads the <see cref="UserJob"/> collection.
		/// </summary>
		/// <param name="entityCollection">The collection of <see cref="UserJob"/> object to deep load.</param>
		[DataObjectMethod(DataObjectMethodType.Select, false)]
		public virtual void DeepLoad(TList<UserJob> entityCollection)
		{
			DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Loads the <see cref="UserJob"/> collection.
		/// </summary>
		/// <param name="entityCollection">The collection of UserJob object to deep load.</param>
		/// <param name="deep">Deep Load Flag</param>
		[DataObjectMethod(DataObjectMethodType.Select, false)]
		public virtual void DeepLoad(TList<UserJob> entityCollection, bool deep)
		{
			DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Loads the <see cref="UserJob"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <param name="entityCollection">The collection of <see cref="UserJob"/> object to deep load.</param>
		/// <param name="deep">Deep Load Flag</param>
		/// <param name="deepLoadType">Deep Load Type. Options are: Include, Exclude, Exhaustive</param>
		/// <param name="childTypes"><see cref="UserJob"/> Property Collection Type Array To Include or Exclude from DeepLoad</param>
		[DataObjectMethod(DataObjectMethodType.Select, false)]
		public override void DeepLoad(TList<UserJob> entityCollection, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
            SecurityContext.IsAuthorized("DeepLoad");
			
			#region Catch and Handle Exceptions
			TransactionManager txmgr = null;
			try
			{
				txmgr = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				NetTiersProvider entityProvider = ConnectionScope.Current.DataProvider;
				// The collection is filled in place; as with the single entity, a swallowed
				// failure gives no signal.
				entityProvider.UserJobProvider.DeepLoad(txmgr, entityCollection, deep, deepLoadType, childTypes);
			}
			catch(Exception exp)
			{
				if (txmgr != null && txmgr.IsOpen) txmgr.Rollback();
				if (DomainUtil.HandleException(exp, layerExceptionPolicy)) throw;
			}
			#endregion
		}

		#endregion Deep TList<UserJob> Load

		#endregion

        #region DeepSaves methods
		
		/// <summary>
		/// Deep Saves the <see cref="UserJob"/> object.
		/// </summary>
		/// <param name="entity"><see cref="UserJob"/> object to save.</param>
		[DataObjectMethod(DataObjectMethodType.Update, false)]
		public override bool DeepSave(UserJob entity)
		{
			// IncludeChildren with an empty type list.
			return DeepSave(entity, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// Deep Save <see cref="UserJob"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepSaveType"/>.
		/// </summary>
		/// <remarks>
		/// Use this method with caution as it is possible to DeepSave and traverse an entire object graph. 
		/// DeepSaves are done within a transaction and will <c>ROLLBACK</c> on any error.
		/// Only Supports 5 Levels Deep.
		/// Such as, <c>GrandParent</c> > <c>Parent</c> > <c>Child</c> > <c>GrandChild</c> > <c>GreatGrandChild</c>
		/// </remarks>		
		/// <param name="entity"><see cref="UserJob"/> instance to save.</param>
		/// <param name="deepSaveType">Deep Save Type. Options are: Include, Exclude, Exhaustive</param>
		/// <param name="childTypes"><see cref="UserJob"/> Property Collection Type Array To Include or Exclude from Save.</param>
		[DataObjectMethod(DataObjectMethodType.Update, false)]
		public override bool DeepSave(UserJob entity, DeepSaveType deepSaveType, params Type[] childTypes)
		{
            SecurityContext.IsAuthorized("DeepSave");
		    
			//validate the top level entity being passed in
            if(!entity.IsValid)
            {
            	// Thrown before the transaction is opened, so an invalid root entity leaves the
            	// data source untouched.
            	throw new galvaren.Entities.EntityNotValidException(entity, "DeepSave");
            }
            
		    // Insure we're under one transaction
			bool success = false;
			TransactionManager txmgr = null;
            
			#region Catch and Handle Exceptions
			try
			{
			    bool hadTransaction = ConnectionScope.Current.HasTransaction; // remember state
			    // One transaction covers the whole graph. When the caller already had one, the
			    // graph save joins it and only the caller commits.
			    txmgr = ConnectionScope.ValidateOrCreateTransaction();
			    
				// execute
				NetTiersProvider entityProvider = ConnectionScope.Current.DataProvider;
				// A false result does not cause a rollback; the commit below still runs and false
				// is returned.
				success = entityProvider.UserJobProvider.DeepSave(txmgr, entity, deepSaveType, childTypes);
                
				if (!hadTransaction && txmgr != null && txmgr.IsOpen) txmgr.Commit(); // local txn, commit
			}
			#region Rollback and Handle Exceptions (with exeption policy)
			catch(Exception exp)
			{
				if (txmgr != null && txmgr.IsOpen) txmgr.Rollback();
				if (DomainUtil.HandleException(exp, layerExceptionPolicy)) throw;
			}
			#endregion
				#endregion
						
			// False when the provider reports failure or when the exception policy swallowed a
			// failure.
			return success;	
		}
		
		#region DeepSave By TList
		
		/// <summary>
		/// Deep Saves a collection of <see cref="UserJob"/> objects.
		/// </summary>
		/// <param name="entityCollection">Collection of <see cref="UserJob"/> object to save.</param>
		[DataObjectMethod(DataObjectMethodType.Update, false)]
		public virtual bool DeepSave(TList<UserJob> entityCollection)
		{
			return DeepSave(entityCollection, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// Deep Save the <see cref="TList"/>{<c>Entity</c>} object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepSaveType"/>.
		/// </summary>
		/// <remarks>
		/// Use this method with caution as it is possible to DeepSave and traverse an entire object graph.
		/// DeepSaves are done within a transaction and will <c>ROLLBACK</c> on any error.
		/// Only Supports 5 Levels Deep.
		/// Such as, <c>GrandParent</c> > <c>Parent</c> > <c>Child</c> > <c>GrandChild</c> > <c>GreatGrandChild</c>
		/// </remarks>		
		/// <param name="entityCollection"><see cref="UserJob"/> collection to save.</param>
		/// <param name="deepSaveType">Deep Save Type. Options are: Include, Exclude, Exhaustive</param>
		/// <param name="childTypes"><see cref="UserJob"/> Property Collection Type Array To Include or Exclude from Save.</param>
		[DataObjectMethod(DataObjectMethodType.Update, false)]
		public override bool DeepSave(TList<UserJob> entityCollection, DeepSaveType deepSaveType, params Type[] childTypes)
		{
            SecurityContext.IsAuthorized("DeepSave");
		    
			//validate the top level entity being passed in
            if(!entityCollection.IsValid)
            {
            	throw new galvaren.Entities.EntityNotValidException(entityCollection, "DeepSave");
            }
            
		    // Insure we're under one transaction
			bool success = false;
			TransactionManager txmgr = null;
            
			#region Catch and Handle Exceptions
			try
			{
			    bool hadTransaction = ConnectionScope.Current.HasTransaction; // remember state
			    txmgr = ConnectionScope.ValidateOrCreateTransaction();
			    
				// execute
				NetTiersProvider entityProvider = ConnectionScope.Current.DataProvider;
				// As with the single entity, a false result is returned as is and the commit below
				// still runs.
				success = entityProvider.UserJobProvider.DeepSave(txmgr, entityCollection, deepSaveType, childTypes);
                
                // Commits only when this call began the transaction, so a caller's enclosing
                // transaction stays open.
                if (!hadTransaction && txmgr != null && txmgr.IsOpen) txmgr.Commit(); // local txn, commit
			}
			#region Rollback and Handle Exceptions (with exeption policy)
			catch(Exception exp)
			{
				if (txmgr != null && txmgr.IsOpen) txmgr.Rollback();
				if (DomainUtil.HandleException(exp, layerExceptionPolicy)) throw;
			}
			#endregion
				#endregion
						
			return success;
		}
		#endregion
		
		#endregion
		
		#region Private Members
		
		/// <summary>
		/// A SecurityContext object constructed with the Roles property defined in the config file.
		/// </summary>
		static SecurityContext<UserJob> securityContext = new SecurityContext<UserJob>();
		
		/// <summary>
		/// CustomExceptionPolicy Name : NoneExceptionPolicy
		/// </summary>
		private static readonly string layerExceptionPolicy = "NoneExceptionPolicy";
		
		/// <summary>
		/// a flag indicating if a new transaction should be created per call.
		/// </summary>
		private static readonly bool noTranByDefault = false;
		
		/// <summary>
		/// default largest amount of records returned from select methods without total count.
		/// </summary>
		private static readonly int defaultMaxRecords = 10000;
			
		#endregion
		
	}
}
