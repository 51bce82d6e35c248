using System;
using System.Data;
using System.ComponentModel;

using galvaren.Entities;
using galvaren.Data;
using galvaren.Data.Bases;

namespace galvaren.Services
{
	/// <summary>
	///	The base service class for the <see cref="AdminUserService"/> class.
	/// </summary>
	/// <remarks>
	///	This class should not be called directly, instead call the concrete service classes.
	/// </remarks>
	[System.CLSCompliant(true)]
	[DataObject]
	public class AdminUserServiceBase : ServiceBase<AdminUser, AdminUserKey>
	{
		#region DomainConfig
	
		/// <summary>
		/// Gets the exception policy name.
		/// </summary>
		private static readonly string layerExceptionPolicy = "NoneExceptionPolicy";
		
		/// <summary>
		/// Determines if by default if simple CRUD methods are enlisted in a transaction.
		/// </summary>
		private static readonly bool noTranByDefault = false;
		
		/// <summary>
		/// Gets the default max record limit for queries.
		/// </summary>
		private static readonly int defaultMaxRecords = 10000;
        
        #endregion

		/// <summary>
		/// Initializes a new instance of the <see cref="AdminUserServiceBase"/> class.
		/// </summary>		
		public AdminUserServiceBase()
		{
		}
		
        #region Custom Methods

		/// <summary>
		/// Creates a new instance of <see cref="AdminUser"/> with the given values.
		/// </summary>
		/// <remarks>
		/// This method will not save to the database. Call the Save/Update methods to persist the 
		/// new entity.
		/// </remarks>	
		/// <returns>Returns an instance of the Entity class.</returns>
        new public static AdminUser CreateAdminUser(System.Guid adminUserId, string adminUserName, string adminUserPassword)	
		{
			// The entity is built in memory only. Fields other than these three keep the defaults
			// of AdminUser's constructor. The new modifier hides a same-named static member
			// inherited from the base class.
			AdminUser entity = new AdminUser();		
			entity.AdminUserId = adminUserId; 
			entity.AdminUserName = adminUserName; 
			entity.AdminUserPassword = adminUserPassword;
			return entity;
		}    

        /// <summary>
        /// Exposes the shared static context, so permissions configured through it apply to every
        /// instance.
        /// </summary>
        public static SecurityContext<AdminUser> SecurityContext
        {
            get { return securityContext; }
        }

        /// <summary>
        /// This context is static, so every instance of this service and of any subclass shares it.
        /// Each public operation passes its own name to IsAuthorized before touching a connection.
        /// </summary>
        private static SecurityContext<AdminUser> securityContext = new SecurityContext<AdminUser>();
        #endregion

        #region Get By Methods
        
		/// <summary>
		/// Gets an instance of <see cref="AdminUser"/> from the persistence store. 
		/// </summary>	
		/// <param name="key">An instance of <see cref="AdminUserKey"/> that references an entity instance.</param>
		/// <returns>An instance of <see cref="AdminUser"/>.</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
        public override AdminUser Get(AdminUserKey key)
		{
			// A null key throws NullReferenceException here, outside the try, so the exception
			// policy never sees it.
			return GetByAdminUserId(key.AdminUserId);
		}
		
		/// <summary>
		///	Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <remarks>
		/// This methods does not load items from child tables shuch as by using
		/// DeepLoad / DeepSave.
		/// </remarks>
		/// <param name="adminUserId">Admin  user Id.</param>
		/// <returns>An instance of <see cref="AdminUser"/> if not found a null reference.</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual AdminUser GetByAdminUserId(System.Guid adminUserId)
		{
			int count = -1;
			// The count is discarded. A primary-key lookup still goes through the paged overload
			// with start 0 and pageLength defaultMaxRecords (10000), and it yields one entity or
			// null.
			return GetByAdminUserId(adminUserId, 0, defaultMaxRecords, out count);
		}
		
		///<summary>
		/// Gets a row from the DataSource based on its primary key.
		///</summary>
		///<remarks>
		/// This methods does not load items from child tables shuch as by using
		/// DeepLoad / DeepSave.
		/// </remarks>
		/// <param name="adminUserId">Admin  user Id.</param>
		/// <param name="start">Paging start</param>
		///<param name="pageLength">Number of rows to return</param>
		///<param name="totalCount">The total count of rows in the repository.</param>
		/// <returns>An instance of <see cref="AdminUser"/> if not found a null reference.</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual AdminUser GetByAdminUserId(System.Guid adminUserId, int start, int pageLength, out int totalCount)
		{		
			// Authorization comes first, before any transaction or provider call, so the check
			// runs even for lookups that would find nothing.
			SecurityContext.IsAuthorized("GetByAdminUserId");
            totalCount = -1;

			AdminUser entity=null;

            TransactionManager tranManager = null;
            try
            {
				// Reads pass noTranByDefault, while every write calls the parameterless overload.
				// Changing noTranByDefault therefore affects only the Get, GetAll, GetPaged, Find
				// and DeepLoad paths. No read method ever commits; it only rolls back on failure.
				tranManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);

                NetTiersProvider currentProvider = ConnectionScope.Current.DataProvider;
				entity = currentProvider.AdminUserProvider.GetByAdminUserId(tranManager, adminUserId,start, pageLength, out totalCount);
            }
            catch (Exception ex)
            {
                // If HandleException swallows the error, the caller gets a null entity, and
                // totalCount keeps -1 unless the provider assigned it before failing.
                if ((tranManager != null) && tranManager.IsOpen) tranManager.Rollback();
                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
                    throw;
            }

			return entity;					
		}
		
		/// <summary>Returns all rows from the AdminUser_Admin user table.</summary>
		/// <returns>
		///		<see cref="TList&lt;AdminUser&gt;"/> with all available rows from the AdminUser_Admin user table.
		///	</returns>
		public override TList<AdminUser> GetAll()
		{	
			int totalCount = -1;
			// Overloads without paging arguments ask for start 0 and pageLength defaultMaxRecords.
			// They return at most the first page of 10000 rows, not every row once the table grows
			// past that.
			return GetAll(0, defaultMaxRecords, out totalCount);
		}		
		
		/// <summary>
		///	Gets all rows from the DataSource.
		/// </summary>
		/// <remarks>
		/// Use this method with caution as it is possible to return a lot of data from a large sized table.
		/// This method does not load items from child tables shuch as by using
		/// DeepLoad / DeepSave.
		/// </remarks>
		/// <param name="start">Paging start</param>
		/// <param name="pageLength">Number of rows to return</param>
		/// <param name="totalCount">The total count of rows in the repository.</param>
		/// <returns>Returns a typed collection of <see cref="AdminUser"/> objects.</returns>
		public virtual TList<AdminUser> GetAll(int start, int pageLength, out int totalCount)
		{	
		    SecurityContext.IsAuthorized("GetAll");

			TList<AdminUser> entityList = null;
			int tempCount = -1;

			// totalCount is assigned here because an out parameter must be set on every path,
			// including a swallowed failure.
			totalCount = tempCount;

            TransactionManager tranManager = null;
            
			try
			{
				tranManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);

                NetTiersProvider currentProvider = ConnectionScope.Current.DataProvider;
				entityList = currentProvider.AdminUserProvider.GetAll(tranManager, start, pageLength, out tempCount);
			}
			catch (Exception ex)
            {
                if ((tranManager != null) && tranManager.IsOpen) tranManager.Rollback();
                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
            }

			// The count is copied from tempCount only after the try. On a swallowed failure it is
			// whatever the provider left in tempCount, which is -1 if it assigned nothing.
			totalCount = tempCount;
			return entityList;
		}
				
		/// <summary>
		///	Gets rows from the datasource based on the WHERE clause.
		/// </summary>
		/// <param name="totalCount">Total count.</param>
		/// <returns><see cref="TList&lt;AdminUser&gt;"/> class.</returns>
		public virtual TList<AdminUser> GetPaged(out int totalCount)
		{
			// A null whereClause and orderBy mean no filter and no explicit sort, which the
			// orderBy parameter documents as allowed.
			return GetPaged(null, null, 0, defaultMaxRecords, out totalCount);
		}
		
		/// <summary>
		///	Gets rows from the datasource based on the WHERE clause.
		/// </summary>
		/// <param name="start">Paging start</param>
		/// <param name="pageLength">Number of rows to return</param>
		/// <param name="totalCount">Total count.</param>
		/// <returns><see cref="TList&lt;AdminUser&gt;"/> class.</returns>
		public virtual TList<AdminUser> GetPaged(int start, int pageLength, out int totalCount)
		{
			return GetPaged(null, null, start, pageLength, out totalCount);
		}
		
		/// <summary>Returns rows from the AdminUser_Admin user table that match the criteria.</summary>
		/// <param name="whereClause">
		///		The criteria. The AdminUser class contains a WhereParameter class that can be used to construct the WHERE clause. 
		///	</param>		
		/// <param name="orderBy">
		///		Can be null or empty string. This is the sort criteria. ex: 'AdminUserName ASC', 'ProductName DESC, SupplierID ASC'.
		///	</param>
		/// <param name="start">Paging start</param>
		/// <param name="pageLength">Number of rows to return</param>
		/// <param name="totalCount">The total number of rows in the repository.</param>		
		/// <returns>Returns a collection with each field being properties in the class that match the table fields.</returns>
		public override TList<AdminUser> GetPaged(string whereClause, string orderBy, int start, int pageLength, out int totalCount)
		{
		    SecurityContext.IsAuthorized("GetPaged");
			
			TList<AdminUser> entityList = null;
		
			totalCount = -1;

            TransactionManager tranManager = null;
            
			try
			{
				tranManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);

                NetTiersProvider currentProvider = ConnectionScope.Current.DataProvider;
				entityList = currentProvider.AdminUserProvider.GetPaged(tranManager, whereClause, orderBy, start, pageLength, out totalCount);
			}
			catch (Exception ex)
            {
                if ((tranManager != null) && tranManager.IsOpen) tranManager.Rollback();
                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
            }
			
			return entityList;
		}
		
		/// <summary>
		/// Gets the total number of entities for the current repository.
		/// </summary>
		/// <param name="totalCount">The total numer of entities for the current repository.</param>
		/// <returns>The total numer of entities for the current repository.</returns>
		public int GetTotalItems(string whereClause, out int totalCount)
		{
			// The only way to get the count is to run the full paged query for up to 10000 rows
			// and then discard the list. The same value comes back through the out parameter and
			// as the return value, and it is -1 after a swallowed failure unless the provider set
			// it.
			GetPaged(whereClause, null, 0, defaultMaxRecords, out totalCount);
			return totalCount;
		}


		/// <summary>
		///	Gets rows from the datasource based on the filter parameter.
		/// </summary>
		/// <param name="whereClause">The filter criteria.</param>
		/// <returns><see cref="TList&lt;AdminUser&gt;"/> class.</returns>
		public virtual TList<AdminUser> Find(string whereClause)
		{
			int totalCount = -1;
			return Find(whereClause, 0, defaultMaxRecords, out totalCount);
		}
		
		/// <summary>
		///	Gets rows from the datasource based on the filter parameter.
		/// </summary>
		/// <param name="whereClause">The filter criteria.</param>
		/// <param name="start">Paging start</param>
		/// <param name="pageLength">Number of rows to return</param>
		/// <param name="totalCount">Out. The total count of rows in the repository with the applied filters.</param>
		/// <returns><see cref="TList&lt;AdminUser&gt;"/> class.</returns>
		public override TList<AdminUser> Find(string whereClause, int start, int pageLength, out int totalCount)
		{			 
		    SecurityContext.IsAuthorized("Find");
		
			TList<AdminUser> entityList = null;
            
            totalCount = -1;
			 
			TransactionManager tranManager = null;
			
			try
			{
				tranManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
                
                NetTiersProvider currentProvider = ConnectionScope.Current.DataProvider;
				entityList = currentProvider.AdminUserProvider.Find(tranManager, whereClause, start, pageLength, out totalCount);
			}
			catch (Exception ex)
            {
                if ((tranManager != null) && tranManager.IsOpen) tranManager.Rollback();
                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
            }
            return entityList;
		}
		
	    /// <summary>
		/// Retrieves a collection of entities.
		/// </summary>
		/// <param name="parameters">The filter parameters.</param>
		/// <returns><see cref="TList&lt;AdminUser&gt;"/> class.</returns>
	    public virtual TList<AdminUser> Find(IFilterParameterCollection parameters)
		{
			// The cast pins overload resolution to the overload that takes an orderBy string.
			return Find(parameters, (string)null);
		}

		/// <summary>
		/// Retrieves a collection of entities.
		/// </summary>
		/// <param name="parameters">The filter parameters.</param>
		/// <param name="orderBy">The sort criteria.</param>
		/// <returns><see cref="TList&lt;AdminUser&gt;"/> class.</returns>
	    public virtual TList<AdminUser> Find(IFilterParameterCollection parameters, string orderBy)
		{
			// The initial 0 never reaches the caller, because the called overload resets count to
			// -1 before querying.
			int count = 0;
			return Find(parameters, orderBy, 0, defaultMaxRecords, out count);
		}
		
		/// <summary>
		/// Retrieves a collection of entities.
		/// </summary>
		/// <param name="parameters">The filter parameters.</param>
		/// <param name="orderBy">The sort criteria.</param>
		/// <param name="start">Paging start</param>
		/// <param name="pageLength">Number of rows to return</param>
		/// <param name="count">The total count of rows in the repository with the applied filters.</param>
		/// <returns><see cref="TList&lt;AdminUser&gt;"/> class.</returns>
		public virtual TList<AdminUser> Find(IFilterParameterCollection parameters, string orderBy, int start, int pageLength, out int count)
		{
		    SecurityContext.IsAuthorized("Find");
			
			TransactionManager tranManager = null;

			TList<AdminUser> entityList = null;
			// count is -1 until the provider assigns it, so -1 after return signals that no count
			// was obtained.
			count = -1;
			
			try
			{
				tranManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				
				NetTiersProvider currentProvider = ConnectionScope.Current.DataProvider;
				entityList = currentProvider.AdminUserProvider.Find(tranManager, parameters, orderBy, start, pageLength, out count);
			}
			catch (Exception ex)
            {
                if ((tranManager != null) && tranManager.IsOpen) tranManager.Rollback();
                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
            }
            
            return entityList;
		}
		
        #endregion
		
		#region Insert Methods
		
		///<summary>
		/// Inserts an instance of <see cref="AdminUser"/> into the persistence layer.
		/// </summary>
		/// <param name="entity">An instance of <see cref="AdminUser"/>.</param>			
		[DataObjectMethod(DataObjectMethodType.Insert)]
        public override bool Insert(AdminUser entity)
		{
		    SecurityContext.IsAuthorized("Insert");
		    
			// Validation runs before any transaction is opened. An invalid entity therefore throws
			// EntityNotValidException straight to the caller, with nothing to roll back and
			// without passing through HandleException.
			if(!entity.IsValid)
				throw new EntityNotValidException(entity, "Insert", entity.Error);
			
			TransactionManager tranManager = null;
			bool retval = false;
			
			try
			{
				// HasTransaction is read before ValidateOrCreateTransaction so it records whether
				// a transaction existed on entry. The commit below runs only when none did; when
				// an outer caller already holds a transaction, this method never commits and
				// leaves that to the caller. The same order is kept in every write method.
				bool hasTransaction = ConnectionScope.Current.HasTransaction;
				tranManager = ConnectionScope.ValidateOrCreateTransaction();

				NetTiersProvider currentProvider = ConnectionScope.Current.DataProvider;
			    retval = currentProvider.AdminUserProvider.Insert(tranManager, entity);
			    
				// if we created the connection then let us commit the work
				if(!hasTransaction && tranManager != null && tranManager.IsOpen)
					tranManager.Commit();	
			}
			catch (Exception ex)
			{
                // Roll back only if a transaction manager was obtained and is still open.
                // HandleException then decides the outcome: when it returns true, the original
                // exception is rethrown with its stack intact. When it returns false, the
                // exception is swallowed and the method returns false as if the insert had simply
                // not happened.
                if ((tranManager != null) && tranManager.IsOpen) tranManager.Rollback();
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return retval;
		}
				
		///<summary>
		/// Inserts a collection of <see cref="TList&lt;AdminUser&gt;"/> into the persistence point.
		/// </summary>
		/// <param name="entityCollection">An instance of <see cref="TList&lt;AdminUser&gt;"/>.</param>
		[DataObjectMethod(DataObjectMethodType.Insert)]
		public virtual TList<AdminUser> Insert(TList<AdminUser> entityCollection)
		{	
		    SecurityContext.IsAuthorized("Insert");
		
			if(!entityCollection.IsValid)
			{
				throw new EntityNotValidException(entityCollection, "Insert", DomainUtil.GetErrorsFromList<AdminUser>(entityCollection));
			}
		
			TransactionManager tranManager = null;
			
			try
			{
				bool hasTransaction = ConnectionScope.Current.HasTransaction;
				tranManager = ConnectionScope.ValidateOrCreateTransaction();

				NetTiersProvider currentProvider = ConnectionScope.Current.DataProvider;
			    currentProvider.AdminUserProvider.Insert(tranManager, entityCollection);    
			    
			    // if we created the connection then let us commit the work
				if(!hasTransaction && tranManager != null && tranManager.IsOpen)
					tranManager.Commit();	
			}
			catch (Exception ex)
			{
                if ((tranManager != null) && tranManager.IsOpen) tranManager.Rollback();
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			// The same collection that was passed in is returned on every path, including a
			// failure that HandleException swallowed. A returned collection is therefore no proof
			// that any row was written.
			return entityCollection;
		}
							
		#endregion		
		
		#region Update Methods
		
		///<summary>
		/// Updates an instance of <see cref="AdminUser"/> into the persistence layer.
		/// </summary>
		/// <param name="entity">An instance of <see cref="AdminUser"/>.</param>
		[DataObjectMethod(DataObjectMethodType.Update)]
        public override bool Update(AdminUser entity)
		{
		    SecurityContext.IsAuthorized("Update");
		
			if(!entity.IsValid)
				throw new EntityNotValidException(entity, "Update", entity.Error);
			
			TransactionManager tranManager = null;
			bool retval = false;
			
			try
			{
				bool hasTransaction = ConnectionScope.Current.HasTransaction;
				tranManager = ConnectionScope.ValidateOrCreateTransaction();

				NetTiersProvider currentProvider = ConnectionScope.Current.DataProvider;
			    retval = currentProvider.AdminUserProvider.Update(tranManager, entity);
			    
				// if we created the connection then let us commit the work
				if(!hasTransaction && tranManager != null && tranManager.IsOpen)
					tranManager.Commit();	
			}
			catch (Exception ex)
			{
                if ((tranManager != null) && tranManager.IsOpen) tranManager.Rollback();
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return retval;
		}
		
		///<summary>
		/// Updates a collection of <see cref="TList&lt;AdminUser&gt;"/> in the persistence point.
		/// </summary>
		/// <param name="entityCollection">An instance of <see cref="TList&lt;AdminUser&gt;"/>.</param>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public virtual TList<AdminUser> Update(TList<AdminUser> entityCollection)
		{	
		    SecurityContext.IsAuthorized("Update");
		
			if(!entityCollection.IsValid)
			{
				throw new EntityNotValidException(entityCollection, "Update", DomainUtil.GetErrorsFromList<AdminUser>(entityCollection));
			}
			
			TransactionManager tranManager = null;
			
			try
			{
				bool hasTransaction = ConnectionScope.Current.HasTransaction;
				tranManager = ConnectionScope.ValidateOrCreateTransaction();

				NetTiersProvider currentProvider = ConnectionScope.Current.DataProvider;
			    currentProvider.AdminUserProvider.Update(tranManager, entityCollection);    
			    
			    // if we created the connection then let us commit the work
				if(!hasTransaction && tranManager != null && tranManager.IsOpen)
					tranManager.Commit();	
			}
			catch (Exception ex)
			{
                if ((tranManager != null) && tranManager.IsOpen) tranManager.Rollback();
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
		
			return entityCollection;
		}
		
		/// <summary>
		///	Updates a datasource record based on values from a typed entity.
		/// </summary>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public override AdminUser Save(AdminUser entity)
		{
		    SecurityContext.IsAuthorized("Save");
		    
			if(!entity.IsValid)
				throw new EntityNotValidException(entity, "Save", entity.Error);
			
			TransactionManager tranManager = null;
			
			try
			{
				bool hasTransaction = ConnectionScope.Current.HasTransaction;
				tranManager = ConnectionScope.ValidateOrCreateTransaction();

				NetTiersProvider currentProvider = ConnectionScope.Current.DataProvider;
			    currentProvider.AdminUserProvider.Save(tranManager, entity);    

			    
			    // if we created the connection then let us commit the work
				if(!hasTransaction && tranManager != null && tranManager.IsOpen)
					tranManager.Commit();	
			}
			catch (Exception ex)
			{
                if ((tranManager != null) && tranManager.IsOpen) tranManager.Rollback();
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}	
			
			// The caller's own instance is returned, also when the save failed and the exception
			// was swallowed. Any changes the provider made to it are visible to the caller.
			return entity;
		}
		
		///<summary>
		/// Save an array of <see cref="AdminUser"/> instances.
		/// </summary>
		/// <param name="entityCollection">An instance of <see cref="TList&lt;AdminUser&gt;"/>.</param>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public virtual TList<AdminUser> Save(TList<AdminUser> entityCollection)
		{	
		    SecurityContext.IsAuthorized("Save");
		    
			if(!entityCollection.IsValid)
			{
				throw new EntityNotValidException(entityCollection, "Save", DomainUtil.GetErrorsFromList<AdminUser>(entityCollection));
			}
		    TransactionManager tranManager = null;
		    
			try
			{
				bool hasTransaction = ConnectionScope.Current.HasTransaction;
				tranManager = ConnectionScope.ValidateOrCreateTransaction();

				NetTiersProvider currentProvider = ConnectionScope.Current.DataProvider;
			    currentProvider.AdminUserProvider.Save(tranManager, entityCollection);    
			    
			    // if we created the connection then let us commit the work
				if(!hasTransaction && tranManager != null && tranManager.IsOpen)
					tranManager.Commit();	
			}
			catch (Exception ex)
			{
                if ((tranManager != null) && tranManager.IsOpen) tranManager.Rollback();
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
		
			return entityCollection;
		}
		
		#endregion
		
		#region Delete Methods

		///<summary>
		/// Deletes a row from the DataSource.
		///</summary>
	    /// <remarks>
	    /// Deletes based on primary key(s).
	    /// Use <see cref="AdminUserKey">AdminUserKey</see> as the primary
	    /// key.
	    /// </remarks>
		/// <param name="entity">An instance of <see cref="AdminUser"/>.</param>
		[DataObjectMethod(DataObjectMethodType.Delete)]
        public override bool Delete(AdminUser entity)
		{
		    SecurityContext.IsAuthorized("Delete");
		    
			// Deleting by entity requires a valid entity, just as Insert and Update do. The Delete
			// overloads taking a key or a Guid perform no validation.
			if(!entity.IsValid)
			{
				throw new EntityNotValidException(entity, "Delete", entity.Error);
			}
			TransactionManager tranManager = null;

			bool retval = false;
			
			try
			{
				bool hasTransaction = ConnectionScope.Current.HasTransaction;
				tranManager = ConnectionScope.ValidateOrCreateTransaction();

				NetTiersProvider currentProvider = ConnectionScope.Current.DataProvider;
			    retval = currentProvider.AdminUserProvider.Delete(tranManager, entity);

			    
			    // if we created the connection then let us commit the work
				if (!hasTransaction && (tranManager != null && tranManager.IsOpen)) 
					tranManager.Commit();	
			}
			catch (Exception ex)
			{
                if ((tranManager != null) && tranManager.IsOpen) tranManager.Rollback();
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return retval;
		}
		
		///<summary>
		/// Deletes a <see cref="TList&lt;AdminUser&gt;"/> collection from the DataStore.
		///</summary>
		/// <param name="entityCollection">An array of instance of <see cref="TList&lt;AdminUser&gt;"/>methods that you want to delete.</param>
		[DataObjectMethod(DataObjectMethodType.Delete)]
		public virtual TList<AdminUser> Delete(TList<AdminUser> entityCollection)
		{	
		    SecurityContext.IsAuthorized("Delete");
		    
			if(!entityCollection.IsValid)
			{
				throw new EntityNotValidException(entityCollection, "Delete", DomainUtil.GetErrorsFromList<AdminUser>(entityCollection));
			}
			TransactionManager tranManager = null;

			try
			{
				bool hasTransaction = ConnectionScope.Current.HasTransaction;
				tranManager = ConnectionScope.ValidateOrCreateTransaction();

				NetTiersProvider currentProvider = ConnectionScope.Current.DataProvider;
			    currentProvider.AdminUserProvider.Delete(tranManager, entityCollection);    
			    
			    // if we created the connection then let us commit the work
				if (!hasTransaction && (tranManager != null && tranManager.IsOpen)) 
					tranManager.Commit();	 
			}
			catch (Exception ex)
			{
                if ((tranManager != null) && tranManager.IsOpen) tranManager.Rollback();
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			return entityCollection;
		}
		
		/// <summary>
        ///    Deletes an instance of <see cref="AdminUser"/> from the persistence store. 
		/// </summary>
		/// <param name="key">An instance that references an instance of <see cref="AdminUser"/>.</param>
		public bool Delete(AdminUserKey key)
		{
			return Delete(key.AdminUserId);
		}
	
		/// <summary>
		///	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="adminUserId">Admin  user Id.</param>
		/// <returns>Returns a boolean indicating if the operation succeeded.</returns>
		[DataObjectMethod(DataObjectMethodType.Delete)]
		public virtual bool Delete(System.Guid adminUserId)
		{
		    SecurityContext.IsAuthorized("Delete");
		    
			bool retval = false;

			TransactionManager tranManager = null;

			try
			{
				bool hasTransaction = ConnectionScope.Current.HasTransaction;
				tranManager = ConnectionScope.ValidateOrCreateTransaction();
			
				NetTiersProvider currentProvider = ConnectionScope.Current.DataProvider;
			    retval = currentProvider.AdminUserProvider.Delete(tranManager, adminUserId);
			    
			    // if we created the connection then let us commit the work
				if (!hasTransaction && tranManager != null && tranManager.IsOpen) 
					tranManager.Commit();	
				
				// On success the value returns from inside the try. The return after the catch is
				// reached only when HandleException swallowed a failure, and it then yields false.
				return retval;
			}
			catch (Exception ex)
			{
                if ((tranManager != null) && tranManager.IsOpen) tranManager.Rollback();
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			return retval;
		}
		
		#endregion
		
		#region DeepLoad Methods

		/// <summary>		
		/// Deep Loads by Foreign Key
		/// </summary>
		/// <param name="adminUserId">Admin  user Id.</param>
		/// <param name="deep">If <see langword="true"/>, loads all child associations.</param>
		/// <param name="deepLoadType">The deep load type.</param>
		/// <param name="childTypes">If <see cref="DeepLoadType.IncludeChildren"/> is specified in <paramref name="deepLoadType"/>, then type[] must be specified.</param>
		/// <returns>An instance of <see cref="AdminUser"/> if not found a null reference.</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual AdminUser DeepLoadByAdminUserId(
			System.Guid adminUserId,
			bool deep, 
			DeepLoadType deepLoadType, 
			params Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepLoadByAdminUserId");
			
			bool hasTransaction = ConnectionScope.Current.HasTransaction;

			// This lookup runs its own check under "GetByAdminUserId", and DeepLoad then checks
			// "DeepLoad". A single call therefore passes three operation names to the shared
			// context, one after another.
			AdminUser entity = GetByAdminUserId(adminUserId);
			
			// When nothing is found, the method returns null before DeepLoad, so DeepLoad is never
			// handed a null entity from here.
			if ( entity == null )
				return null;

			DeepLoad(entity, deep, deepLoadType, childTypes);

			return entity;	
		}

	    /// <summary>
	    /// Deep load entire object graph with one call. 
	    /// Default behavior is that if called without transaction, then no transaction will be used
	    /// and all inner calls will not use transactions
	    /// </summary>
		/// <param name="entity">child type entity</param>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual void DeepLoad(AdminUser entity)
		{
			// The defaults are deep = false, which loads direct child relations only, with
			// IncludeChildren and an empty type list.
			DeepLoad(entity, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}

	    /// <summary>
	    /// Deep load entire object graph with one call.
	    /// Default behavior is that if called without transaction, then no transaction will be used
	    /// and all inner calls will not use transactions
	    /// </summary>
	    /// <remarks>
	    /// The boolean parameter determines the depth of deep Loading an object. When it is false, only its direct 
	    /// child relations will be deep loaded, i.e. only one entity graph will be loaded. When it is true, 
	    /// all its child relations will be deep loaded recursively, i.e. all entities in this object model graph.
	    /// </remarks>
		/// <param name="entity">child type entity</param>
		/// <param name="deep">If true all (available) one-to-many child 
		/// relationships are loaded for all loaded items.</param>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual void DeepLoad(AdminUser entity, bool deep)
		{
			DeepLoad(entity, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>		
		/// Load all TList&lt;T&gt; child property type
		///	i.e.:
		/// <code>
		/// DeepLoad(user, DeepLoadType.IncludeChildren, typeof(TList&lt;Order&gt;))
		/// </code>
		/// </summary>
		/// <param name="entity">child type entity</param>
		/// <param name="deep">If true all (available) one-to-many child 
		/// relationships are loaded for all loaded items.</param>
		/// <param name="deepLoadType">Deep Load Type</param>
		/// <param name="childTypes">Type of child property we want to load</param>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual void DeepLoad(AdminUser entity, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepLoad");
			
			TransactionManager tranManager = null;
			
			try
			{
				// DeepLoad is treated as a read. It uses noTranByDefault, never commits, and only
				// rolls back on failure.
				tranManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);

				NetTiersProvider currentProvider = ConnectionScope.Current.DataProvider;
				currentProvider.AdminUserProvider.DeepLoad(tranManager, entity, deep, deepLoadType, childTypes);
			}
			catch (Exception ex)
			{
                if ((tranManager != null) && tranManager.IsOpen) tranManager.Rollback();
                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
		}

	    /// <summary>
	    /// Deep load entire object graph with one call. 
	    /// Default behavior is that if called without transaction, then no transaction will be used
	    /// and all inner calls will not use transactions
	    /// </summary>
		/// <param name="entityCollection">child type entities</param>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual void DeepLoad(TList<AdminUser>  entityCollection)
		{
			DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}

	    /// <summary>
	    /// Deep load entire object graph with one call.
	    /// Default behavior is that if called without transaction, then no transaction will be used
	    /// and all inner calls will not use transactions
	    /// </summary>
	    /// <remarks>
	    /// The boolean parameter determines the depth of deep Loading an object. When it is false, only its direct 
	    /// child relations will be deep loaded, i.e. only one entity graph will be loaded. When it is true, 
	    /// all its child relations will be deep loaded recursively, i.e. all entities in this object model graph.
	    /// </remarks>
		/// <param name="entityCollection">child type entities</param>
		/// <param name="deep">If true all (available) one-to-many child 
		/// relationships are loaded for all loaded items.</param>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual void DeepLoad(TList<AdminUser>  entityCollection, bool deep)
		{
			DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Load all TList&lt;T&gt; child property type
		///	i.e.:
		/// <code>
		/// DeepLoad(users, DeepLoadType.IncludeChildren, typeof(TList&lt;Order&gt;))
		/// </code>
		/// </summary>
		/// <param name="entityCollection">child type entities</param>
		/// <param name="deep">If true all (available) one-to-many child 
		/// relationships are loaded for all loaded items.</param>
		/// <param name="deepLoadType">Deep Load Type</param>
		/// <param name="childTypes">Type of child property we want to load</param>
		[DataObjectMethod(DataObjectMethodType.Select, false)]
		public override void DeepLoad(TList<AdminUser> entityCollection, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepLoad");

			TransactionManager tranManager = null;
			
			try
			{
				// The collection form follows the same transaction rule as the single-entity
				// DeepLoad.
				tranManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);

				NetTiersProvider currentProvider = ConnectionScope.Current.DataProvider;
				currentProvider.AdminUserProvider.DeepLoad(tranManager, entityCollection, deep, deepLoadType, childTypes);
			}
			catch (Exception ex)
			{
                if ((tranManager != null) && tranManager.IsOpen) tranManager.Rollback();
                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
		}

		#endregion DeepLoad Methods
		
		#region DeepSave Methods

	    /// <summary>
	    /// Deep Save the entire object graph of the AdminUser_Admin user object with a single method call.
	    /// </summary>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public override bool DeepSave(AdminUser entity)
		{
			// Defaults to IncludeChildren with an empty type list, which is the same as the
			// explicit overload called with no child types.
			return DeepSave(entity, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}
	
		/// <summary>		
		/// Save all AdminUser child property type
		/// i.e.:
        /// <code>
        /// DeepSave(user, DeepSaveType.IncludeChildren, typeof(TList&lt;Order&gt;))
		/// </code>
		/// </summary>
		/// <param name="entity">AdminUser Instance</param>
		/// <param name="deepSaveType">DeepSave Method Type</param>
		/// <param name="childTypes">Type of child property we want to save</param>
		[DataObjectMethod(DataObjectMethodType.Update)]
        public override bool DeepSave(AdminUser entity, DeepSaveType deepSaveType, params Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepSave");
			
			if(!entity.IsValid)
			{
				// Unlike Insert, Update and Save, this exception is built without the entity's
				// error text.
				throw new EntityNotValidException(entity, "DeepSave");
			}	
			
			bool retval = false;
			
			TransactionManager tranManager = null;
			
			try
			{
				bool hasTransaction = ConnectionScope.Current.HasTransaction;
				tranManager = ConnectionScope.ValidateOrCreateTransaction();
				
				NetTiersProvider currentProvider = ConnectionScope.Current.DataProvider;
			    // The commit below does not look at retval, so a false result from the provider is
			    // still committed when this call owns the transaction. Insert, Update and Delete
			    // follow the same rule.
			    retval = currentProvider.AdminUserProvider.DeepSave(tranManager, entity, deepSaveType, childTypes);
			    
				// if we created the connection then let us commit the work
				if (!hasTransaction && tranManager != null && tranManager.IsOpen) 
					tranManager.Commit();	
			}
			catch (Exception ex)
			{
                if ((tranManager != null) && tranManager.IsOpen) tranManager.Rollback();
                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return retval;
		}
		
		/// <summary>
	    /// Deep Save the entire object graph of the AdminUser_Admin user object with a single method call.
	    /// </summary>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public virtual bool DeepSave(TList<AdminUser> entityCollection)
		{
			// The collection form uses the same defaults as the single-entity DeepSave.
			return DeepSave(entityCollection, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}
	
		/// <summary>
		/// Deep save all TList&lt;T&gt; child property type
		///	i.e.:
        /// <code>
        /// DeepSave(users, DeepSaveType.IncludeChildren, typeof(TList&lt;Order&gt;))
		/// </code>
		/// </summary>
		/// <param name="entityCollection">AdminUser Instances</param>
		/// <param name="deepSaveType">DeepSave Method Type</param>
		/// <param name="childTypes">Type of child property we want to save</param>
		[DataObjectMethod(DataObjectMethodType.Update)]
        public override bool DeepSave(TList<AdminUser> entityCollection, DeepSaveType deepSaveType, params Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepSave");
			
			// Validate the 'entityCollection' object(s)
			if(!entityCollection.IsValid)
			{
				// This collection exception carries no error list, unlike the one built by
				// GetErrorsFromList in Insert, Update, Save and Delete.
				throw new EntityNotValidException(entityCollection, "DeepSave");
			}
			
			bool retval = false;
		
			TransactionManager tranManager = null;
			
			try
			{
				bool hasTransaction = ConnectionScope.Current.HasTransaction;
				tranManager = ConnectionScope.ValidateOrCreateTransaction();

				NetTiersProvider currentProvider = ConnectionScope.Current.DataProvider;
			    retval = currentProvider.AdminUserProvider.DeepSave(tranManager, entityCollection, deepSaveType, childTypes);
			    
				// if we created the connection then let us commit the work
				if (!hasTransaction && tranManager != null && tranManager.IsOpen) 
					tranManager.Commit();
			}
			catch (Exception ex)
			{
                if ((tranManager != null) && tranManager.IsOpen) tranManager.Rollback();
                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return retval;
		}

		#endregion DeepSave Methods
	}
}
