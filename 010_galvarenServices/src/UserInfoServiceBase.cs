using System;
using System.Data;
using System.ComponentModel;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Runtime.InteropServices;
using galvaren.Entities;
using galvaren.Data;
using galvaren.Data.Bases;

namespace galvaren.Services
{	
	///<summary>
	/// An component designed to encapsulate business logic in a disconnected manner, with an
	/// <c>UserInfo</c> object and a collection of <c>UserInfo</c> objects
	/// using the SqlUserInfoProvider.
	///</summary>
	///<remarks>
	/// Note: any class that inherits from <c>ServiceBase</c> can easily be turned into a WebService by
	/// simply adding the <c>[WebService]</c> custom attribute to any class that inherits from it as well
	/// as adding a <c>[WebMethod]</c> custom attribute to any overridden methods that you want to expose
	/// on the webservice.
	/// </remarks>
	/// <example>Creating an instance and calling Save:
	/// <code>
	/// // Create an instance of the service and save an object to the database through it
	/// UserInfoService service = new UserInfoService();
	/// 
	/// // create a new instance of UserInfo
	/// UserInfo entity = new UserInfo();
	/// entity.EntityData = entityValue; // depends on the Type of EntityData
	///
	/// // persist the new instance
	/// service.Save(entity);
	/// </code>
	/// Since you may not want to expose all of the methods on the service, just add the System.ComponentModel.DataObject attribute declaration and set the Method attribute values on the methods you want to expose. 
	/// This prevents your service from being used in the ObjectDataSource Wizard, but will still allow you to set the TypeName property for your DataSource.
	/// </example>	
	/// <example>Creating a Web Service out of the disconnected service:
	/// <code>
	/// [System.Web.Services.WebService]
	/// public class UserInfoWebService: UserInfoServiceBase
	/// {
	/// }
	/// </code>
	/// </example>	
	[DataObject, CLSCompliant(true)]	
	public class UserInfoServiceBase : ServiceBase<UserInfo, UserInfoKey>
	{
		#region Constructor
		/// <summary>
		/// Initializes a new instance of the <see cref="UserInfoServiceBase"/> class.
		/// </summary>
		public UserInfoServiceBase()
		{
		}
		
		///<summary>
        /// Creates a new <see cref="UserInfo"/> object.
        ///</summary>
        /// <param name="userId"></param>
        /// <param name="userName"></param>
        /// <param name="userPassword"></param>
        /// <param name="userPwdQuestion"></param>
        /// <param name="userPwdAnswer"></param>
        public static UserInfo CreateUserInfo(Guid userId, String userName, String userPassword, String userPwdQuestion, String userPwdAnswer)
		{
		    // Only copies the arguments into a new entity. Nothing is validated or written to the
		    // database until it is passed to Insert or Save.
		    UserInfo entity = new UserInfo();
			entity.UserId = userId;
			entity.UserName = userName;
			entity.UserPassword = userPassword;
			entity.UserPwdQuestion = userPwdQuestion;
			entity.UserPwdAnswer = userPwdAnswer;
			return entity;
		}
		#endregion Constructor
		
		#region Source-based properties 
		/// <summary>
		///	Provide access back to the Security context that this service implements.
		/// </summary>
		public static SecurityContext<UserInfo> SecurityContext
		{
		    // The backing field is static, so every instance of this service and of its subclasses
		    // shares one SecurityContext.
		    get { return securityContext; }
		}
		
		#endregion Source-based properties
		
		#region GetByUserId
		/// <summary>
		///	Gets an UserInfo object from the DataSource based on its primary key values.
		/// </summary>
		/// <param name="key">The unique identifier of the UserInfo object to retrieve.</param>
		/// <returns>An <see cref="UserInfo"/> object.</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public override UserInfo Get(UserInfoKey key)
		{
			// Only UserId is read from the key. A null key throws NullReferenceException before
			// any authorization check runs.
			return GetByUserId(key.UserId);
		}
		
		/// <summary>
		///	Gets an UserInfo object from the DataSource by userId.
		/// </summary>
		/// <param name="userId">The key value to searched for.</param>
		/// <returns>An <see cref="UserInfo"/> object.</returns>		
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual UserInfo GetByUserId(Guid userId)
		{
            int count = -1;
			// Reads from row 0 with a page of defaultMaxRecords (10000). The total count from the
			// provider is discarded.
			return GetByUserId(userId, 0, defaultMaxRecords, out count);
		}
		
		/// <summary>
		/// Gets an UserInfo object from the DataSource by userId.
		/// </summary>
		/// <param name="userId">The key value to searched for.</param>
		/// <returns>An <see cref="UserInfo"/> object.</returns>	
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="totalCount">Total number of rows in query.</param>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual UserInfo GetByUserId(Guid userId, int start, int pageLength, out int totalCount)
		{
			// Every method that reaches the provider calls IsAuthorized with its own operation
			// name first. Overloads that only delegate are checked through the method they call.
			SecurityContext.IsAuthorized("GetByUserId");
			// An out parameter must be assigned on every path. It is set to -1 before the try so
			// that a swallowed exception still leaves a defined value.
			totalCount = -1;
			UserInfo _userinfo = null;
			TransactionManager transactionManager = null;
            try
            {
            	// Read methods pass noTranByDefault (false) to ValidateOrCreateTransaction, while
            	// the write methods call the parameterless overload. None of the read methods
            	// commit.
            	transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
            	
				// get a reference to the underlying provider
				NetTiersProvider DataProvider = ConnectionScope.Current.DataProvider;
				// The id and paging values go to the provider as given; nothing here checks start
				// or pageLength.
				_userinfo = DataProvider.UserInfoProvider.GetByUserId(transactionManager, userId, start, pageLength, out totalCount);
            }
            catch (Exception exc)
            {                
                // if we aren't in a physical transaction (explicit or implicit) then rollback our transacted call
                if ((transactionManager != null) && transactionManager.IsOpen)
                {
                	// The null check guards the case where ValidateOrCreateTransaction threw
                	// before assigning the manager.
                	transactionManager.Rollback();
                }                    
                // filter/log the exception and rethrow if necessary
                if (DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
            }
			// This is still null if the provider call threw and HandleException chose not to
			// rethrow.
			return _userinfo; 
		}
		



		#endregion GetByUserId
		
		#region GetByUserName
		/// <summary>
		///	Gets a TList&lt;UserInfo&gt; object from the DataSource by userName.
		/// </summary>
		/// <param name="userName">The key value to searched for.</param>
		/// <returns>An TList of <see cref="UserInfo"/> object.</returns>		
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual TList<UserInfo> GetByUserName(System.String userName)
		{
            int count = -1;
			// Same defaults as GetByUserId: row 0 and at most 10000 rows. A user name lookup
			// returns a list rather than a single entity.
			return GetByUserName(userName, 0, defaultMaxRecords, out count);
		}
		
		/// <summary>
		/// Gets a TList&lt;UserInfo&gt; object from the DataSource by userName.
		/// </summary>
		/// <param name="userName">The key value to searched for.</param>
		/// <returns>An TList of <see cref="UserInfo"/> object.</returns>	
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="totalCount">Total number of rows in query.</param>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual TList<UserInfo> GetByUserName(System.String userName, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("GetByUserName");
			totalCount = -1;
			TList<UserInfo> _userinfoCollection = null;
			TransactionManager transactionManager = null;
            try
            {
            	transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
            	
				// get a reference to the underlying provider
				NetTiersProvider DataProvider = ConnectionScope.Current.DataProvider;
				// The user name is passed to the provider unchanged; a null name is not rejected
				// at this layer.
				_userinfoCollection = DataProvider.UserInfoProvider.GetByUserName(transactionManager, userName, start, pageLength, out totalCount);
            }
            catch (Exception exc)
            {                
                // if we aren't in a physical transaction (explicit or implicit) then rollback our transacted call
                if ((transactionManager != null) && transactionManager.IsOpen)
                {
                	transactionManager.Rollback();
                }                    
                // filter/log the exception and rethrow if necessary
                if (DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
            }
			// This is still null if the provider threw and the exception was not rethrown. Callers
			// iterating the result must allow for that.
			return _userinfoCollection; 
		}
		
		#endregion GetByUserName
		
		#region Get One or All
		/// <summary>
		/// Gets all UserInfo objects.
		/// </summary>
		/// <returns>Returns a typed collection of UserInfo objects.</returns>
		public override TList<UserInfo> GetAll()
		{
            int count = -1;
			// Returns a single page of at most 10000 rows. Use the paged overload with a later
			// start to read beyond it.
			return GetAll(0, defaultMaxRecords, out count);
		}

		/// <summary> 
		/// Gets all UserInfo objects.
		/// </summary>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="totalCount">out parameter to get total records for query</param>		
		/// <returns>Returns a typed collection of UserInfo objects.</returns>		
		public virtual TList<UserInfo> GetAll(int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("GetAll");
			TList<UserInfo> _userinfoCollection = null;
			// The -1 default again covers the path where the exception is swallowed.
			totalCount = -1;
			TransactionManager transactionManager = null;
            try
            {
                transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
 				
				// get a reference to the underlying provider and get all objects
				NetTiersProvider DataProvider = ConnectionScope.Current.DataProvider; 					 
				// The transaction manager is passed even though this method never commits it.
				_userinfoCollection = DataProvider.UserInfoProvider.GetAll(transactionManager, start, pageLength, out totalCount);                
            }
            catch (Exception exc)
            {
                // if we aren't in a physical transaction (explicit or implicit) then rollback our transacted call
                if ((transactionManager != null) && transactionManager.IsOpen)
                {
                	transactionManager.Rollback();
                }
                // filter/log the exception and rethrow if necessary
                if (DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
            } 
			return _userinfoCollection;
		}
		
		/// <summary>
		/// Gets all items in the database.
		/// </summary>
		/// <param name="totalCount">Total number of records in result.</param>
		///<returns>Returns a typed collection of UserInfo objects.</returns>
		public virtual TList<UserInfo> GetPaged(out int totalCount)
		{
			// No where clause and no ordering are passed. The page is capped at 10000 rows, while
			// totalCount is whatever the provider reports.
			return GetPaged(null, null, 0, defaultMaxRecords, out totalCount);
		}
		
		/// <summary>
		/// Gets all items in the database.
		/// </summary>		
		/// <param name="totalCount">Total number of records in result.</param>
		/// <param name="start">Start at row specified in this parameter.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		///<returns>Returns a typed collection of UserInfo objects.</returns>
	 	public virtual TList<UserInfo> GetPaged(int start, int pageLength, out int totalCount)
		{
			// Forwards to the full overload with null where and orderBy clauses.
			return GetPaged(null, null, start, pageLength, out totalCount);
		}
		
		///<summary>
		///	Gets a page full of entities based on start row and page size
		///</summary>
		///<param name="whereClause">
		///	Specify the WHERE clause
		///</param>
		///<param name="orderBy">
		///	Specify the ORDER BY clause
		///</param>
		///<param name="start">
		///	Specify the start index to read
		///</param>
		///<param name="pageLength">
		///	Specify number of rows to read
		///</param>
		///<param name="totalCount">
		///	Returns the total row count of the query
		///</param>
		public override TList<UserInfo> GetPaged(string whereClause, string orderBy, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("GetPaged");
			TList<UserInfo> _userinfoCollection = null;
			totalCount = -1;
			TransactionManager transactionManager = null;
            try
            {
                // Same read-style transaction setup as the other Get methods.
                transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				
				// get a reference to the underlying provider
				NetTiersProvider DataProvider = ConnectionScope.Current.DataProvider;				
				// whereClause and orderBy reach the provider unchanged; this layer neither
				// inspects nor escapes them.
				_userinfoCollection = DataProvider.UserInfoProvider.GetPaged(transactionManager, whereClause, orderBy, start, pageLength, out totalCount);  
            }
            catch (Exception exc)
            {
                // if we aren't in a physical transaction (explicit or implicit) then rollback our transacted call
                if ((transactionManager != null) && transactionManager.IsOpen)
                {
                	transactionManager.Rollback();
                }
                // filter/log the exception and rethrow if necessary
                if (DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
            } 
			return _userinfoCollection;
		}
		#endregion
		
		#region Paging methods

        /// <summary>
		/// 	Gets all rows from the datasource and returns TotalItems count
		/// </summary>
		/// <param name="whereClause"></param>
		/// <param name="totalCount"></param>
		/// <returns>Total number of rows.</returns>
		public int GetTotalItems(string whereClause, out int totalCount)
		{
			// A whole page of up to 10000 rows is fetched only for its count and then dropped. The
			// same number is both returned and written to totalCount, and it is -1 if the call
			// failed without rethrowing.
			GetPaged(whereClause, null, 0, defaultMaxRecords, out totalCount);
			return totalCount;
		}
		#endregion
		
		#region Find Methods - Dynamic Where clause

        /// <summary>
        /// Returns all objects that match the where clause.
        /// </summary>
        /// <remarks>
        /// This method provides access to the DataRepository.ProviderName.Find
        /// Methods in a safe manner without SQL Injection concerns.  It is important
        /// to query and use proper bounding parameters 
        /// and *not* use any string concatenation methods
        /// to build your query as you will be sorry.
        /// If you do set up a query with string concatenation, the values may
        /// come from a Form Request parameter for example and this is a
        /// dangerous thing as a malicious user could potentially send in
        /// SQL that you don't want executing on your server.
        /// Example of setting up a string parameterized query and using
        /// this Find method where 4 is a bounded filter value you are querying against:
        /// string whereClause = "Where CompanyID > @CompanyID";
        /// string orderBy = "CompanyID Desc";
        /// int pageIndex = 0;
        /// int pageSize = 1000000;
        /// GridView gv1 = new GridView();
        /// gv1.DataSource = Employee.Find(whereClause, orderBy, pageIndex, pageSize, new SqlParameter("@CompanyID", 4));
        /// gv1.DataBind();
        /// </remarks>
        /// <param name="whereClause">The criteria with which to do the query</param>
        /// <returns>A typed collection of UserInfo objects</returns>
        public virtual TList<UserInfo> Find(string whereClause)
        {
            int count = -1;
            // Same default page as GetAll: row 0 and at most 10000 rows. The count is discarded.
            return Find(whereClause, 0, defaultMaxRecords, out count);
        }
        

		/// <summary>
		/// Returns a typed collection of UserInfo objects which you can enumerate over.
		/// </summary>
		/// <param name="whereClause">The criteria with which to do the query</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="totalCount">Out parameter that reflects how many total records the search could return</param>
		/// <returns>A typed collection of UserInfo objects.</returns>
		public override TList<UserInfo> Find(string whereClause, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("Find");
			TList<UserInfo> _userinfoCollection = null;
			totalCount = -1;
			TransactionManager transactionManager = null;
            try
            {
                // Read-style setup: noTranByDefault is passed and the transaction is never
                // committed here.
                transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
            	
            	// get a reference to the underlying provider
				NetTiersProvider DataProvider = ConnectionScope.Current.DataProvider; 				
				// whereClause goes to the provider exactly as written. Any values in it should
				// therefore come from bound parameters rather than string concatenation.
				_userinfoCollection = DataProvider.UserInfoProvider.Find(transactionManager, whereClause, start, pageLength, out totalCount);
            }
            catch (Exception exc)
            {
                // if we aren't in a physical transaction (explicit or implicit) then rollback our transacted call
                if ((transactionManager != null) && transactionManager.IsOpen)
                {
                	transactionManager.Rollback();
                }
                // filter/log the exception and rethrow if necessary
                if (DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
            }
			return _userinfoCollection;
		}
		

		/// <summary>
		/// Returns a TList&lt;UserInfo&gt; object which you can enumerate over.
		/// </summary>
		/// <param name="parameters">Object with strongly typed properties used to build query.</param>
		/// <returns>TList of UserInfo objects.</returns>
		/// <remarks>
		/// This method provides access to the DataRepository.ProviderName.Find
        /// Methods in a safe manner without SQL Injection concerns.  It is important
        /// to not use any string concatenation methods
        /// to build a Dynamic where clause as you will be sorry.
        /// If you do set up a string concatenation where clause, the values may
        /// come from a Form Request parameter for example and this is a
        /// dangerous thing as a malicious user could potentially send in
        /// SQL that you don't want executing on your server.
        /// Example of setting up a Dynamic way to call the Find method.
        /// TList&lt;Employee&gt; tList = new TList&lt;Employee&gt;();
        /// EmployeeQuery q = new EmployeeQuery();
        /// EmployeeService service = new EmployeeService();
        /// q.Name = "Sample Name";
        /// q.EmployeeId = new int[]{1, 2, 3, 4, 50, 255, 300, 315};
        /// tList = service.Find(q as IFilterParameterCollection);
        /// Response.Write(tList.Count.ToString());
        /// </remarks>
        public virtual TList<UserInfo> Find(IFilterParameterCollection parameters)
        {
            // The cast selects the orderBy overload. Null means no explicit ordering is passed on.
            return Find(parameters, (string)null);
        }

		///<summary>
		/// Returns a typed collection of UserInfo objects which you can enumerate over.
        /// </summary>
        /// <param name="parameters">Object with strongly typed properties used to build query.</param>
		/// <param name="orderBy">Specify an orderBy parameter like "EmployeeId Desc, Name Asc"</param>
		///<returns>A typed collection of UserInfo objects.</returns>
        public virtual TList<UserInfo> Find(IFilterParameterCollection parameters, string orderBy)
        {
            int count = 0;
            // count starts at 0 here, but the callee resets it to -1 before querying.
            return Find(parameters, orderBy, 0, defaultMaxRecords, out count);
        }
        
		/// <summary>
		/// Returns a typed collection of UserInfo objects which you can enumerate over.
		/// </summary>
        /// <param name="parameters">Object with strongly typed properties used to build query.</param>
		/// <param name="orderBy">Specify an orderBy parameter like "EmployeeId Desc, Name Asc"</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">Out parameter that reflects how many total records the search would return</param>
		public virtual TList<UserInfo> Find(IFilterParameterCollection parameters, string orderBy, int start, int pageLength, out int count)
		{
			// This overload is authorized under the same "Find" name as the string-based Find.
			SecurityContext.IsAuthorized("Find");
            TransactionManager transactionManager = null;
			TList<UserInfo> _userinfoCollection = null;
            count = -1;

            try
            {
                 // get a reference to the transaction
                transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				
				NetTiersProvider DataProvider = ConnectionScope.Current.DataProvider; 									
				// parameters is passed through unchanged; a null collection is not rejected here.
				_userinfoCollection = DataProvider.UserInfoProvider.Find(transactionManager, parameters, orderBy, start, pageLength, out count);
            }
            catch (Exception exc)
            {
                // if we aren't in a physical transaction (explicit or implicit) then rollback our transacted call
                if ((transactionManager != null) && transactionManager.IsOpen)
                {
                	transactionManager.Rollback();
                }
                // filter/log the exception and rethrow if necessary
                if (DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
            }
            return _userinfoCollection;
		}
		#endregion

		#region Insert methods

		///<summary>
		///	Creates a new <see cref="UserInfo"/> instance.
		///</summary>
		///<param name="entity">The <see cref="UserInfo"/> instance to insert.</param>
		/// <exception cref="EntityNotValidException"> EntityNotValidException.</exception>
		[DataObjectMethod(DataObjectMethodType.Insert)]
		public override bool Insert(UserInfo entity)
		{
			SecurityContext.IsAuthorized("Insert");			
			// Validation runs before any transaction is opened, so an invalid entity never reaches
			// the provider. The exception is thrown outside the try block, so it skips both the
			// rollback and HandleException.
			if (!entity.IsValid)
			{
				throw new EntityNotValidException(entity, "Insert", entity.Error);
			}
			TransactionManager transactionManager = null;
			bool success = false;
		
			try
			{
				// HasTransaction is read before ValidateOrCreateTransaction so it records whether
				// a transaction already existed when Insert was entered. Read after that call, it
				// would reflect the transaction the call may just have created, and this method
				// would then never commit.
				bool hasTransaction = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction();
				NetTiersProvider DataProvider = ConnectionScope.Current.DataProvider;
				// The provider's result becomes the return value; on an exception it stays at its
				// false default.
				success = DataProvider.UserInfoProvider.Insert(transactionManager, entity);
            	// Commit happens only when this call started the transaction. If the caller
            	// already had one open, committing is left to that caller, so several service
            	// calls can run inside one unit of work and succeed or fail together.
            	if (!hasTransaction && (transactionManager != null) && transactionManager.IsOpen)
            	{
                	transactionManager.Commit();
            	}
			}
            catch (Exception exc)
            {
               	// if we aren't in a physical transaction (explicit or implicit) then rollback our transacted call
                if (((transactionManager != null) && transactionManager.IsOpen))
                {
                    // The manager is null when ValidateOrCreateTransaction itself threw, so the
                    // null check must come first. The rollback does not look at hasTransaction, so
                    // it also runs on a transaction the caller opened.
                    transactionManager.Rollback();
                }
				
                // filter/log the exception and rethrow if necessary
                if (DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
            }    
			// This stays false if the provider threw and HandleException did not ask for a
			// rethrow. It is also false if the provider returned false. The caller sees the same
			// value in both cases.
			return success;
		}


		/// <summary>
		///	Inserts multiple new <see cref="UserInfo"/> instances.
		/// </summary>
		/// <param name="entityCollection">The collection to insert in the datasource.</param>
		///<exception cref="EntityNotValidException"> EntityNotValidException.</exception>
		[DataObjectMethod(DataObjectMethodType.Insert)]
		public virtual TList<UserInfo> Insert(TList<UserInfo> entityCollection)
		{
			SecurityContext.IsAuthorized("Insert");			
			// The whole collection must be valid. One invalid item rejects the batch before
			// anything is written, and the exception carries the errors gathered from every item
			// by GetErrorsFromList.
			if (!entityCollection.IsValid)
			{
				throw new EntityNotValidException(entityCollection, "Insert", DomainUtil.GetErrorsFromList<UserInfo>(entityCollection));
			}
			TransactionManager transactionManager = null;
			try
			{
				// Read before ValidateOrCreateTransaction, for the same commit-ownership reason as
				// in Insert(UserInfo).
				bool hasTransaction = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction();
				NetTiersProvider DataProvider = ConnectionScope.Current.DataProvider;
				// The provider's return value is not kept. Failure shows only as an exception or
				// as a rollback.
				DataProvider.UserInfoProvider.Insert(transactionManager, entityCollection);
            	if (!hasTransaction && (transactionManager != null) && transactionManager.IsOpen)
            	{
                	transactionManager.Commit();
            	}
			}
            catch (Exception exc)
            {
               	// if we aren't in a physical transaction (explicit or implicit) then rollback our transacted call
                if (((transactionManager != null) && transactionManager.IsOpen))
                {
                    transactionManager.Rollback();
                }
                // filter/log the exception and rethrow if necessary
                if (DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
            }    			
			// The same collection instance that was passed in is returned. This happens even when
			// the insert failed and the exception was swallowed.
			return entityCollection;
		}
		
		#endregion

		#region Update methods

    	///<summary>
		///	Updates an existing <see cref="UserInfo"/> instance.
		///</summary>
		///<param name="entity">The <see cref="UserInfo"/> instance to update.</param>
		/// <exception cref="EntityNotValidException"> EntityNotValidException.</exception>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public override bool Update(UserInfo entity)
		{
			SecurityContext.IsAuthorized("Update");
			// Update uses the same validate-first order as Insert, so invalid entities never open
			// a transaction.
			if (!entity.IsValid)
			{
			    throw new EntityNotValidException(entity, "Update", entity.Error);
			}
			
			TransactionManager transactionManager = null;
			bool success = false;
			
			try
			{
				// Captured before the call that may create a transaction, so the commit below only
				// happens for a transaction this method started.
				bool hasTransaction = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction();			
				NetTiersProvider DataProvider = ConnectionScope.Current.DataProvider;
				// success is what the provider reports; it stays false if an exception was
				// swallowed.
				success = DataProvider.UserInfoProvider.Update(transactionManager, entity);
            	if (!hasTransaction && (transactionManager != null) && transactionManager.IsOpen)
            	{
                	transactionManager.Commit();
            	}
			}
            catch (Exception exc)
            {
               	// if we aren't in a physical transaction (explicit or implicit) then rollback our transacted call
                if (((transactionManager != null) && transactionManager.IsOpen))
                {
                    transactionManager.Rollback();
                }
				
                // filter/log the exception and rethrow if necessary
                if (DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
            }
			return success;
		}


        /// <summary>
		///	Updates an existing collection of <see cref="UserInfo"/> instances within a transaction.
		/// </summary>
		/// <exception cref="EntityNotValidException"> EntityNotValidException.</exception>
		/// <param name="entityCollection">The <see cref="TList">TList&lt;UserInfo&gt;</see>'s to update.</param>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public virtual TList<UserInfo> Update(TList<UserInfo> entityCollection)
		{
			SecurityContext.IsAuthorized("Update");		
			// One invalid entity rejects the whole batch before the provider is called.
			if (!entityCollection.IsValid)
			{
				throw new EntityNotValidException(entityCollection, "Update", DomainUtil.GetErrorsFromList<UserInfo>(entityCollection));
			}					
			TransactionManager transactionManager = null;
			try
			{
				bool hasTransaction = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction();
				NetTiersProvider DataProvider = ConnectionScope.Current.DataProvider;				
				// The provider's result is ignored; the input collection is returned regardless.
				DataProvider.UserInfoProvider.Update(transactionManager, entityCollection);
            	if (!hasTransaction && (transactionManager != null) && transactionManager.IsOpen)
            	{
                	transactionManager.Commit();
            	}
			}
            catch (Exception exc)
            {
               	// if we aren't in a physical transaction (explicit or implicit) then rollback our transacted call
                if (((transactionManager != null) && transactionManager.IsOpen))
                {
                    transactionManager.Rollback();
                }             
                // filter/log the exception and rethrow if necessary
                if (DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
            }    
			return entityCollection;
		}
		
		#endregion

		#region Save methods
		
		///<summary>
		/// A transaction wrapper for the Update and Insert methods.
		/// If the primary key is set as an identity, the update
		/// method will be called instead of the insert method.
		///</summary>
		///<param name="entity">The <see cref="UserInfo"/> instance to save.</param>
		/// <exception cref="EntityNotValidException"> EntityNotValidException.</exception>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public override UserInfo Save(UserInfo entity)
		{
			SecurityContext.IsAuthorized("Save");
			// Save validates like Insert and Update before deciding anything about the row.
			if (!entity.IsValid)
			{
				throw new EntityNotValidException(entity, "Save", entity.Error);
			}
			TransactionManager transactionManager = null;
			try
			{
				// Same ownership rule: a transaction that already existed is not committed here.
				bool hasTransaction = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction();
				NetTiersProvider DataProvider = ConnectionScope.Current.DataProvider;
				// The provider decides between insert and update. The same entity instance is
				// returned whether or not the save succeeded.
				DataProvider.UserInfoProvider.Save(transactionManager, entity);
            	if (!hasTransaction && (transactionManager != null) && transactionManager.IsOpen)
            	{
                	transactionManager.Commit();
            	}
			}
            catch (Exception exc)
            {
               	// if we aren't in a physical transaction (explicit or implicit) then rollback our transacted call
	            if (((transactionManager != null) && transactionManager.IsOpen))
	            {
	                transactionManager.Rollback();
	            }
                // filter/log the exception and rethrow if necessary
                if (DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
            }    			
			return entity;
		}
		
        /// <summary>
		///	Saves a collection of <see cref="UserInfo"/> instances.
		/// </summary>
		/// <exception cref="EntityNotValidException">The collection is not valid.</exception>
		/// <param name="entityCollection">The collection to save.</param>
		/// <returns>Typed collection of <see cref="TList">TList&lt;UserInfo&gt;</see>'s.</returns>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public virtual TList<UserInfo> Save(TList<UserInfo> entityCollection)
		{
			SecurityContext.IsAuthorized("Save");		
			// A single invalid item stops the whole collection from being saved.
			if (!entityCollection.IsValid)
			{
				throw new EntityNotValidException(entityCollection, "Save", DomainUtil.GetErrorsFromList<UserInfo>(entityCollection));
			}
			TransactionManager transactionManager = null;
			try
			{
				bool hasTransaction = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction();
				NetTiersProvider DataProvider = ConnectionScope.Current.DataProvider;
				
				// The provider saves the collection inside the one transaction, committed below
				// only if this call created it.
				DataProvider.UserInfoProvider.Save(transactionManager, entityCollection);
            	if (!hasTransaction && (transactionManager != null) && transactionManager.IsOpen)
            	{
                	transactionManager.Commit();
            	}
			}
            catch (Exception exc)
            {
               	// if we aren't in a physical transaction (explicit or implicit) then rollback our transacted call
                if (((transactionManager != null) && transactionManager.IsOpen))
                {
                    transactionManager.Rollback();
                }               
                // filter/log the exception and rethrow if necessary
                if (DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
            } 
			// The input collection is returned, even if the save failed and the exception was
			// swallowed.
			return entityCollection;
		}
		
		#endregion
		
		#region Delete Methods
		
		///<summary>
		///	Deletes an existing <see cref="UserInfo"/> instance.
		///</summary>
		///<param name="entity">The <see cref="UserInfo"/> instance to delete.</param>
		/// <exception cref="EntityNotValidException"> EntityNotValidException.</exception>
		[DataObjectMethod(DataObjectMethodType.Delete)]
		public override bool Delete(UserInfo entity)
		{
			SecurityContext.IsAuthorized("Delete");
			
			// The entity must pass IsValid even to be deleted, so an entity that fails validation
			// cannot be removed through this overload. Delete(Guid) skips that check.
			if (!entity.IsValid)
			{
				throw new EntityNotValidException(entity, "Delete", entity.Error);
			}
			
			TransactionManager transactionManager = null;
			bool success = false;
			try
			{
				bool hasTransaction = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction();
				NetTiersProvider DataProvider = ConnectionScope.Current.DataProvider;
				// success carries the provider's answer; it stays false if an exception was
				// swallowed.
				success = DataProvider.UserInfoProvider.Delete(transactionManager, entity);
            	if (!hasTransaction && (transactionManager != null) && transactionManager.IsOpen)
            	{
                	transactionManager.Commit();
            	}
		    }
            catch (Exception exc)
            {
               	// if we aren't in a physical transaction (explicit or implicit) then rollback our transacted call
                if (((transactionManager != null) && transactionManager.IsOpen))
                {
                    transactionManager.Rollback();
                }           
                // filter/log the exception and rethrow if necessary
                if (DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
            } 
			return success;
		}
		
		   
		/// <summary>
		///	Deletes List of <see cref="UserInfo"/> instances.
		/// </summary>
		/// <param name="entityCollection">The collection to delete.</param>
		/// <returns>A <see cref="TList">TList&lt;UserInfo&gt;</see> instance.</returns>
		/// <exception cref="EntityNotValidException"> EntityNotValidException.</exception>
		[DataObjectMethod(DataObjectMethodType.Delete)]
		public virtual TList<UserInfo> Delete(TList<UserInfo> entityCollection)
		{
			SecurityContext.IsAuthorized("Delete");
			
			// Deleting a collection also requires every item to be valid first.
			if (!entityCollection.IsValid)
			{
				throw new EntityNotValidException(entityCollection, "Delete", DomainUtil.GetErrorsFromList<UserInfo>(entityCollection));
			}
			
			TransactionManager transactionManager = null;
			try
			{
				bool hasTransaction = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction();
				NetTiersProvider DataProvider = ConnectionScope.Current.DataProvider;
				// The provider's return value is not kept; the input collection is returned in
				// every case.
				DataProvider.UserInfoProvider.Delete(transactionManager, entityCollection);
            	if (!hasTransaction && (transactionManager != null) && transactionManager.IsOpen)
            	{
                	transactionManager.Commit();
            	}
		    }
            catch (Exception exc)
            {
               	// if we aren't in a physical transaction (explicit or implicit) then rollback our transacted call
                if (((transactionManager != null) && transactionManager.IsOpen))
                {
                    transactionManager.Rollback();
                }              
                // filter/log the exception and rethrow if necessary
                if (DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
            } 
			return entityCollection;
		}
		
		/// <summary>
		///	Deletes an existing <see cref="UserInfo"/> instance.
		/// </summary>
		/// <param name="key">The unique identifier of the row to delete.</param>
		public bool Delete(UserInfoKey key)
		{
			// Only UserId is used. A null key throws NullReferenceException.
			return Delete(key.UserId);
		}
		
		/// <summary>
		///	Deletes an existing <see cref="UserInfo"/> instance.
		/// </summary>
		/// <param name="userId">The unique identifier of the row to delete.</param>
		[DataObjectMethod(DataObjectMethodType.Delete)]
		public virtual bool Delete(Guid userId)
		{
			// Deleting by id performs no entity validation, unlike the entity and collection
			// overloads.
			SecurityContext.IsAuthorized("Delete");
			bool success = false;
			TransactionManager transactionManager = null;
			try
			{
				bool hasTransaction = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction();
				NetTiersProvider DataProvider = ConnectionScope.Current.DataProvider;
				// Commit and rollback follow the same ownership rule as the other write methods.
				success = DataProvider.UserInfoProvider.Delete(transactionManager, userId);
            	if (!hasTransaction && (transactionManager != null) && transactionManager.IsOpen)
            	{
                	transactionManager.Commit();
            	}
			}
            catch (Exception exc)
            {
               	// if we aren't in a physical transaction (explicit or implicit) then rollback our transacted call
	            if (((transactionManager != null) && transactionManager.IsOpen))
	            {
	                transactionManager.Rollback();
	            }                
                // filter/log the exception and rethrow if necessary
                if (DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
            } 
			return success;
		}			
		
		#endregion Delete Methods
		
		#region DeepLoad Methods
		/// <summary>
		///	Deep Loads the <see cref="UserInfo"/> object as specified by the unique identifier of the specified row.
		/// </summary>
		/// <remarks>
		/// DeepLoad using built-in logic to exclude properties with big data, as well as collections
        ///  	Byte[] properties, Image, Images, VarBinary, VarBinaryMax, Binary, Xml, Blob Type
        ///  	Collection Type
        /// To force the load of these excluded properties, use the DeepLoadType.IncludeChildren enum value.
		/// </remarks>
		/// <param name="userId">The UserInfo unique identifier.</param>
		/// <param name="deep">Boolean flag used to deep load object.</param>
		/// <param name="deepLoadType">DeepLoad LoadType.</param>
		/// <param name="childTypes">UserInfo Type Array.</param>
		/// <returns>The <see cref="UserInfo"/> object as specified by the unique identifier of the specified row.</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual UserInfo DeepLoadByUserId(Guid userId, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepLoadByUserId");
			bool hasTransaction = ConnectionScope.Current.HasTransaction;
			// GetByUserId makes its own "GetByUserId" authorization check and handles its own
			// transaction before the deep load begins.
			UserInfo entity = GetByUserId(userId);
			// The deep load only runs when a row was returned; a missing user yields null without
			// an error.
			if (entity != null) DeepLoad(entity, deep, deepLoadType, childTypes);
			return entity;
		}
		
		/// <summary>
		///	Deep Loads the <see cref="UserInfo"/> objects as specified by the unique identifier of the specified row.
		/// </summary>
		/// <remarks>
        /// DeepLoad using built-in logic to exclude properties with big data, as well as collections
        ///  	Byte[] properties, Image, Images, VarBinary, VarBinaryMax, Binary, Xml, Blob Type
        ///  	Collection Type
        /// To force the load of these excluded properties, use the DeepLoadType.IncludeChildren enum value.
		/// </remarks>
		/// <param name="userName">The UserInfo unique identifier.</param>
		/// <param name="deep">Boolean flag used to deep load object.</param>
		/// <param name="deepLoadType">DeepLoad LoadType.</param>
		/// <param name="childTypes">UserInfo Type Array.</param>
		/// <returns>The <see cref="UserInfo"/> objects as specified by the unique identifier of the specified row.</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual TList<UserInfo> DeepLoadByUserName(string userName, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepLoadByUserName");
			bool hasTransaction = ConnectionScope.Current.HasTransaction;
			// GetByUserName is authorized and run separately under "GetByUserName" before the deep
			// load.
			TList<UserInfo> entity = GetByUserName(userName);
			// The list is deep loaded only when it is not null.
			if (entity != null) DeepLoad(entity, deep, deepLoadType, childTypes);
			return entity;
		}
		
		
		///	<summary>
		/// DeepLoads the <see cref="UserInfo"/> object as specified by user-customizable criteria
		/// using the default DeepLoadType option.
		/// </summary>
		/// <remarks>
		/// DeepLoad using built-in logic to exclude properties with big data, as well as collections
        ///  	Byte[] properties, Image, Images, VarBinary, VarBinaryMax, Binary, Xml, Blob Type
        ///  	Collection Type
        /// To force the load of these excluded properties, use the DeepLoadType.IncludeChildren enum value.
		/// </remarks>
		/// <param name="entity"><see cref="UserInfo"/> instance.</param>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual void DeepLoad(UserInfo entity)
		{
			// Defaults: no cascading, DeepLoadType.Off and an empty child type array.
			DeepLoad(entity, false, DeepLoadType.Off, System.Type.EmptyTypes);
		}
		
		/// <summary> 
		/// DeepLoads the <see cref="UserInfo"/> object using LoadType.DeepLoad.
		/// </summary>
		/// <remarks>
		/// DeepLoad using built-in logic to exclude properties with big data, as well as collections
        ///  	Byte[] properties, Image, Images, VarBinary, VarBinaryMax, Binary, Xml, Blob Type
        ///  	Collection Type
        /// To force the load of these excluded properties, use the DeepLoadType.IncludeChildren enum value.
		/// </remarks>
		/// <param name="entity"><see cref="UserInfo"/> instance.</param>
		/// <param name="deep">A boolean value specifying whether to cascade and load child properties.</param>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual void DeepLoad(UserInfo entity, bool deep)
		{
			// Only the deep flag is caller-supplied; the load type stays Off and no child types
			// are passed.
			DeepLoad(entity, deep, DeepLoadType.Off, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep load the <see cref="UserInfo"/> object using the specified 
		/// type array to exclude child properties.
		/// </summary>
		/// <remarks>
		/// DeepLoad using built-in logic to exclude properties with big data, as well as collections
        ///  	Byte[] properties, Image, Images, VarBinary, VarBinaryMax, Binary, Xml, Blob Type
        ///  	Collection Type
        /// To force the load of these excluded properties, use the DeepLoadType.IncludeChildren enum value.
		/// </remarks>
		/// <param name="entity"><see cref="UserInfo"/> instance.</param>
		/// <param name="deep">A boolean value specifying whether to cascade and load child properties.</param>
		/// <param name="deepLoadType">DeepLoad LoadType.</param>
		/// <param name="childTypes">array of types that will be excluded when deep loading child objects.</param>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual void DeepLoad(UserInfo entity, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepLoad");
			TransactionManager transactionManager = null;
			try
            {
            	// DeepLoad uses the read-style setup with noTranByDefault and never commits.
            	transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
            	NetTiersProvider DataProvider = ConnectionScope.Current.DataProvider;
				DataProvider.UserInfoProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);
            }
            catch (Exception exc)
            {
                // if we aren't in a physical transaction (explicit or implicit) then rollback our transacted call
                if ((transactionManager != null) && transactionManager.IsOpen)
                {
                	transactionManager.Rollback();
                }
                // filter/log the exception and rethrow if necessary
                if (DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
            }
		}

        /// <summary>
		/// Deep load the <see cref="UserInfo"/> collection 
		/// using the DeepLoadType.Off enum value.
		/// </summary>
		/// <remarks>
        /// DeepLoad using built-in logic to exclude properties with big data, as well as collections
        ///  	Byte[] properties, Image, Images, VarBinary, VarBinaryMax, Binary, Xml, Blob Type
        ///  	Collection Type
        /// To force the load of these excluded properties, use the DeepLoadType.IncludeChildren enum value.
		/// </remarks>
		/// <param name="entityCollection"><see cref="UserInfo"/> collection.</param>
	    [DataObjectMethod(DataObjectMethodType.Select)]
		public virtual void DeepLoad(TList<UserInfo> entityCollection)
		{
			// Same defaults as the single-entity DeepLoad(entity): no cascading, Off, no types.
			DeepLoad(entityCollection, false, DeepLoadType.Off, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep load the entire <see cref="UserInfo"/> collection.
		/// </summary>
		/// <remarks>
        /// DeepLoad using built-in logic to exclude properties with big data, as well as collections
        ///  	Byte[] properties, Image, Images, VarBinary, VarBinaryMax, Binary, Xml, Blob Type
        ///  	Collection Type
        /// To force the load of these excluded properties, use the DeepLoadType.IncludeChildren enum value.
		/// </remarks>
		/// <param name="entityCollection"><see cref="UserInfo"/> collection.</param>
		/// <param name="deep">A boolean value specifying whether to cascade and load child properties.</param>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual void DeepLoad(TList<UserInfo> entityCollection, bool deep)
		{
			DeepLoad(entityCollection, deep, DeepLoadType.Off, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep load the <see cref="UserInfo"/> object using the specified 
		/// type array to exclude child properties.
		/// </summary>
		/// <remarks>
        /// DeepLoad using built-in logic to exclude properties with big data, as well as collections
        ///  	Byte[] properties, Image, Images, VarBinary, VarBinaryMax, Binary, Xml, Blob Type
        ///  	Collection Type
        /// To force the load of these excluded properties, use the DeepLoadType.IncludeChildren enum value.
		/// </remarks>
		/// <param name="entityCollection"><see cref="UserInfo"/> collection.</param>
		/// <param name="deep">A boolean value specifying whether to cascade and load child properties.</param>
		/// <param name="deepLoadType">DeepLoad LoadType.</param>
		/// <param name="childTypes">array of types that will be excluded when deep loading child objects.</param>
		[DataObjectMethod(DataObjectMethodType.Select, false)]
		public override void DeepLoad(TList<UserInfo> entityCollection, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			// The collection overload is authorized under the same "DeepLoad" name as the
			// single-entity version.
			SecurityContext.IsAuthorized("DeepLoad");
			TransactionManager transactionManager = null;
			try
            {
            	transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
            	NetTiersProvider DataProvider = ConnectionScope.Current.DataProvider;
				DataProvider.UserInfoProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);
            }
            catch (Exception exc)
            {
                // if we aren't in a physical transaction (explicit or implicit) then rollback our transacted call
                if ((transactionManager != null) && transactionManager.IsOpen)
                {
                	transactionManager.Rollback();
                }
                // filter/log the exception and rethrow if necessary
                if (DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
            }
		}
				#endregion DeepLoad Methods
		
		#region DeepSave Methods

		///<summary>
		/// Deep Save the entire object graph of the <see cref="UserInfo"/> instance.
		/// </summary>
		/// <param name="entity"><see cref="UserInfo"/> instance</param>
		/// <returns>A value of true if successful.</returns>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public override bool DeepSave(UserInfo entity)
		{
			// DeepSaveType.Off with an empty type array is the default filter.
			return DeepSave(entity, DeepSaveType.Off, System.Type.EmptyTypes);
		}

		///<summary>
		/// Deep Save the entire object graph of the <see cref="UserInfo"/> instance
		/// using a user-defined filter to explicitly filter which child objects to include/exlucde from the save.
		/// </summary>
		/// <remarks>
		///	It is important to note that even if the filter indicates to save a child property,
		///	if a cyclical dependency exists between the two the referenced instance will be excluded from the deep operation.
		/// </remarks>
		/// <param name="entity"><see cref="UserInfo"/> instance</param>
		/// <param name="deepSaveType">The deep save type to apply.</param>
		/// <param name="childTypes">array of <see cref="UserInfo"/> child types
		///  used to explicitly filter what gets saved.</param>
		/// <returns>A value of true if successful.</returns>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public override bool DeepSave(UserInfo entity, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			
			SecurityContext.IsAuthorized("DeepSave");
			
			if (!entity.IsValid)
			{
				// Unlike Insert, Update and Save, this exception is built without the entity's
				// error text.
				throw new EntityNotValidException(entity, "DeepSave");
			}
			
			bool success = false;
			TransactionManager transactionManager = null;
			try
			{
				// Captured before ValidateOrCreateTransaction so that only a transaction created
				// here is committed.
				bool hasTransaction = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction();
				NetTiersProvider DataProvider = ConnectionScope.Current.DataProvider;
				// The whole graph goes through the one transaction manager, so a rollback below
				// covers every row the provider wrote in this call.
				success = DataProvider.UserInfoProvider.DeepSave(transactionManager, entity, deepSaveType, childTypes);		
				if (!hasTransaction && (transactionManager != null) && transactionManager.IsOpen)
				{
					transactionManager.Commit();
				}
			}
            catch (Exception exc)
            {
               	// if we aren't in a physical transaction (explicit or implicit) then rollback our transacted call
                if (((transactionManager != null) && transactionManager.IsOpen))
                {
                    transactionManager.Rollback();
                }
                // filter/log the exception and rethrow if necessary
                if (DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
            }    
			return success;
		}

		///<summary>
		/// Deep Save a collection of <see cref="UserInfo"/> instances.
		/// </summary>
		/// <param name="entityCollection"><see cref="UserInfo"/> collection</param>
		/// <returns>A value of true if successful.</returns>
        [DataObjectMethod(DataObjectMethodType.Update)]
		public virtual bool DeepSave(TList<UserInfo> entityCollection)
		{
			return DeepSave(entityCollection, DeepSaveType.Off, System.Type.EmptyTypes);
		}

		///<summary>
		/// Deep Save the <see cref="TList">TList&lt;UserInfo&gt;</see> collection
		/// using a user-defined filter to explicitly filter which child objects to include/exlucde from the save.
		/// </summary>
		/// <remarks>
		///	It is important to note that even if the filter indicates to save a child property,
		///	if a cyclical dependency exists between the two the referenced instance will be excluded from the deep operation.
		/// </remarks>
		/// <param name="entityCollection"><see cref="TList">TList&lt;UserInfo&gt;</see> collection</param>
		/// <param name="deepSaveType">The deep save type to apply.</param>
		/// <param name="childTypes">An array of child types
		/// used to explicitly filter what gets saved.</param>
		/// <returns>A value of true if successful.</returns>
        [DataObjectMethod(DataObjectMethodType.Update)]
		public override bool DeepSave(TList<UserInfo> entityCollection, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepSave");
			
			if (!entityCollection.IsValid)
			{
				// Like the single-entity DeepSave, this exception carries no gathered error text.
				throw new EntityNotValidException(entityCollection, "DeepSave");
			}
			
			bool success = false;
			TransactionManager transactionManager = null;
			try
			{
				bool hasTransaction = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction();
				NetTiersProvider DataProvider = ConnectionScope.Current.DataProvider;
            	// success is the provider's single answer for the whole collection, not one per
            	// item.
            	success = DataProvider.UserInfoProvider.DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);		
				if (!hasTransaction && (transactionManager != null) && transactionManager.IsOpen)
            	{
                	transactionManager.Commit();
            	}
			}
            catch (Exception exc)
            {
               	// if we aren't in a physical transaction (explicit or implicit) then rollback our transacted call
                if (((transactionManager != null) && transactionManager.IsOpen))
                {
                    transactionManager.Rollback();
                }                
                // filter/log the exception and rethrow if necessary
                if (DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
            }    	
			return success;
		}
		#endregion
		
		#region Private Members

		/// <summary>
		/// The <see cref="T:SecurityContext"/> instance controlling security for the
		/// <see cref="UserInfoService"/> object.
		/// </summary>
		private static SecurityContext<UserInfo> securityContext = new SecurityContext<UserInfo>();

		/// <summary>
		/// The name of the exception policy representing the layer that throws (or
		/// ignores) exceptions.
		/// </summary>
		private static readonly string layerExceptionPolicy = "NoneExceptionPolicy";
		
		/// <summary>
		/// The value false is passed to ValidateOrCreateTransaction by every read and DeepLoad
		/// method. The write methods do not use it.
		/// </summary>
		private static readonly bool noTranByDefault = false;
		

        /// <summary>
		/// We'll use this "constant" to define maximum Records
		/// when a method offers paging and does not take the paging arguments.
		/// </summary>
        private static readonly int defaultMaxRecords = 10000;
		#endregion
    }
} // end namespace
