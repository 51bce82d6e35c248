using System;

using galvaren.Entities;
using galvaren.Data;
using galvaren.Data.Bases;


namespace galvaren.Services
{		
	/// <summary>
	///	The base service implementation of the  <see cref="NewsCategory"/> business entity which provides Data Access Logic for the NewsCategory Entity.
	/// </summary>
	[CLSCompliant(true)]
	[System.ComponentModel.DataObject]
	public class NewsCategoryServiceBase : ServiceBase<NewsCategory, NewsCategoryKey>
	{	
		/// <summary>
		/// Static, so every instance of this service and every thread share one security context.
		/// Each public operation passes its own name string to IsAuthorized before touching the
		/// data provider.
		/// </summary>
		private static SecurityContext<NewsCategory> securityContext = new SecurityContext<NewsCategory>();
		/// <summary>
		/// Policy name handed to DomainUtil.HandleException. When that call returns false the
		/// exception is swallowed, and the method returns its default: null, false, -1 counts, or
		/// the collection it was given.
		/// </summary>
		private static readonly string layerExceptionPolicy = "NoneExceptionPolicy";
		/// <summary>
		/// Passed to ValidateOrCreateTransaction by every read and deep-load method. Write methods
		/// call the parameterless overload instead, so the two kinds of call may get different
		/// transaction behaviour.
		/// </summary>
		private static readonly bool noTranByDefault = false;
		/// <summary>
		/// Row cap for every overload that takes no start or pageLength. With start 0 and this cap,
		/// a query matching 12000 rows hands back at most the first 10000 entities.
		/// </summary>
		private static readonly int defaultMaxRecords = 10000;

		/// <summary>
		/// 	Creates a new <see cref="NewsCategoryServiceBase"/> instance.
		/// </summary>
		public NewsCategoryServiceBase() : base()
		{
		}

		/// <summary>
		/// 	Creates a new <see cref="NewsCategory"/> Entity.
		/// </summary>
		/// <returns></returns>		
		public static NewsCategory CreateNewsCategory(System.Guid ncategoryId, System.Guid? categoryId, string ncategoryTitle, string ncategoryKey, string ncategoryImage, string ncategoryDescription)
		{
			// Only builds the object in memory, with no validation or security check. Nothing is
			// stored until it is passed to Insert or Save.
			NewsCategory newNewsCategory = new NewsCategory();
			newNewsCategory.NcategoryId = ncategoryId;
			newNewsCategory.CategoryId = categoryId;
			newNewsCategory.NcategoryTitle = ncategoryTitle;
			newNewsCategory.NcategoryKey = ncategoryKey;
			newNewsCategory.NcategoryImage = ncategoryImage;
			newNewsCategory.NcategoryDescription = ncategoryDescription;
			return newNewsCategory;
		}
		
		/// <summary>
		///	Gets an instance of SecurityContext for this service
		/// </summary>
		public static SecurityContext<NewsCategory> SecurityContext
		{
		    get { return securityContext; }
		}
		
		
		#region Get By Index Methods
		
		/// <summary>
		///	Gets a <see cref="NewsCategory"/> instance from the persistence store.
		/// </summary>
		/// <param name="key">The unique identifier to the persistent Object.</param>
		/// <returns>A <see cref="NewsCategory"/> instance.</returns>		
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Select)]
		public override NewsCategory Get(NewsCategoryKey key)
		{
			// Key lookups go through the paged overload, so they share its authorization check,
			// transaction handling and exception policy.
			return GetByNcategoryId(key.NcategoryId);
		}

		/// <summary>
		///	Gets a <see cref="NewsCategory"/> instance from the persistence store.
		/// </summary>
		/// <returns>A <see cref="NewsCategory"/> instance.</returns>		
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Select)]
		public virtual NewsCategory GetByNcategoryId(System.Guid ncategoryId)
		{
			// The count is discarded; callers of this overload get only the entity.
			int count = -1;
			// Uses page 0 with the 10000-row cap, even though the lookup is by a single key.
			return GetByNcategoryId(ncategoryId, 0, defaultMaxRecords, out count);
		}

		/// <summary>
		///	Gets a <see cref="NewsCategory"/> instance from the persistence store.
		/// </summary>
		/// <returns>A <see cref="NewsCategory"/> instance.</returns>		
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Select)]
		public virtual NewsCategory GetByNcategoryId(System.Guid ncategoryId, int start, int pageLength, out int totalCount)
		{
			// Authorization runs before any transaction or connection is opened.
			SecurityContext.IsAuthorized("GetByNcategoryId");

			// Stays -1 if the provider fails before setting it and the failure is then swallowed.
			totalCount = -1;
			NewsCategory retValue = null;
			TransactionManager tm = null;
			try
			{
				// Reads pass noTranByDefault and never commit. The transaction is only touched
				// again to roll back after a failure.
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				
				NetTiersProvider currentProvider = ConnectionScope.Current.DataProvider;
				retValue = currentProvider.NewsCategoryProvider.GetByNcategoryId(tm, ncategoryId, start, pageLength, out totalCount);
			}
			catch(Exception ex)
			{
				// roll back the transaction if still pending
				if (tm != null && tm.IsOpen) tm.Rollback();
				// True rethrows with the original stack trace. False swallows the exception, and
				// the method falls through to return null.
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}

			// Null means either that no row matched or that a failure was swallowed above; callers
			// cannot tell these apart.
			return retValue;
		}
		/// <summary>
		///	Gets a <see cref="NewsCategory"/> instance from the persistence store.
		/// </summary>
		/// <returns>A <see cref="NewsCategory"/> instance.</returns>		
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Select)]
		public virtual TList<NewsCategory> GetByCategoryId(System.Guid? categoryId)
		{
			int count = -1;
			// Returns at most 10000 entities, even if more rows share this categoryId.
			return GetByCategoryId(categoryId, 0, defaultMaxRecords, out count);
		}

		/// <summary>
		///	Gets a <see cref="NewsCategory"/> instance from the persistence store.
		/// </summary>
		/// <returns>A <see cref="NewsCategory"/> instance.</returns>		
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Select)]
		public virtual TList<NewsCategory> GetByCategoryId(System.Guid? categoryId, int start, int pageLength, out int totalCount)
		{
			// Checked under its own operation name, separate from GetByNcategoryId.
			SecurityContext.IsAuthorized("GetByCategoryId");

			// Stays -1 when a swallowed failure occurs before the provider sets it.
			totalCount = -1;
			TList<NewsCategory> retValue = null;
			TransactionManager tm = null;
			try
			{
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				
				NetTiersProvider currentProvider = ConnectionScope.Current.DataProvider;
				// A null categoryId is passed to the provider unchanged; this layer adds no null
				// handling.
				retValue = currentProvider.NewsCategoryProvider.GetByCategoryId(tm, categoryId, start, pageLength, out totalCount);
			}
			catch(Exception ex)
			{
				// roll back the transaction if still pending
				if (tm != null && tm.IsOpen) tm.Rollback();
				// A false result leaves the return value null rather than an empty list.
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}

			return retValue;
		}
		/// <summary>
		///	Gets a <see cref="NewsCategory"/> instance from the persistence store.
		/// </summary>
		/// <returns>A <see cref="NewsCategory"/> instance.</returns>		
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Select)]
		public virtual TList<NewsCategory> GetByNcategoryKey(string ncategoryKey)
		{
			int count = -1;
			// Returns at most 10000 entities. The result is a list, so this layer does not require
			// ncategoryKey to be unique.
			return GetByNcategoryKey(ncategoryKey, 0, defaultMaxRecords, out count);
		}

		/// <summary>
		///	Gets a <see cref="NewsCategory"/> instance from the persistence store.
		/// </summary>
		/// <returns>A <see cref="NewsCategory"/> instance.</returns>		
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Select)]
		public virtual TList<NewsCategory> GetByNcategoryKey(string ncategoryKey, int start, int pageLength, out int totalCount)
		{
			// Authorized under its own operation name.
			SecurityContext.IsAuthorized("GetByNcategoryKey");

			totalCount = -1;
			TList<NewsCategory> retValue = null;
			TransactionManager tm = null;
			try
			{
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				
				NetTiersProvider currentProvider = ConnectionScope.Current.DataProvider;
				// ncategoryKey goes to the provider unchanged, including null or empty values.
				retValue = currentProvider.NewsCategoryProvider.GetByNcategoryKey(tm, ncategoryKey, start, pageLength, out totalCount);
			}
			catch(Exception ex)
			{
				// roll back the transaction if still pending
				if (tm != null && tm.IsOpen) tm.Rollback();
				// A swallowed failure leaves both the list null and totalCount -1, unless the
				// provider had already set the count.
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}

			return retValue;
		}
		#endregion 
		
		
		#region Get By Foreign Key Index Methods


		#endregion
		
		#region Get By Combination Index Methods
		
		#endregion
		
		#region GetAll Methods

		/// <summary>
		///	Gets All <see cref="NewsCategory"/> instances from the persistence store.
		/// </summary>
		/// <remarks> Load operations are SELECT queries for a set of columns based on a given criteria, joins, sorts and parameters provided.</remarks>
		/// <returns>A list of <see cref="NewsCategory"/> instances.</returns>
		public override TList<NewsCategory> GetAll()
		{
			int count = -1;
			// Any rows beyond the first 10000 are not returned by this overload.
			return GetAll(0, defaultMaxRecords, out count);
		}
		
		/// <summary>
		///	Gets All <see cref="NewsCategory"/> instances from the persistence store.
		/// </summary>
		/// <remarks> Load operations are SELECT queries for a set of columns based on a given criteria, joins, sorts and parameters provided.</remarks>
		/// <returns>A list of <see cref="NewsCategory"/> instances.</returns>
		public virtual TList<NewsCategory> GetAll(int start, int pageLength, out int totalCount)
		{
	        // Security checks
	        SecurityContext.IsAuthorized("GetAll");
			
			// Fetch results
			TList<NewsCategory> retValue = null;
			// Set before the try so the out parameter is assigned on every path, including a
			// swallowed exception.
			totalCount = -1;
			TransactionManager tm = null;
			try
			{
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
	
				NetTiersProvider currentProvider = ConnectionScope.Current.DataProvider;
				// Paging is left to the provider; start and pageLength are passed through without
				// checks.
				retValue = currentProvider.NewsCategoryProvider.GetAll(tm, start, pageLength, out totalCount);
			}
			catch(Exception ex)
			{
				// roll back the transaction if still pending
				if (tm != null && tm.IsOpen) tm.Rollback();
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			return retValue;
		}
		#endregion

		#region GetPaged Methods

		/// <summary>
		///	Gets a page of <see cref="NewsCategory"/> instances from the persistence using the specified parameters.
		/// </summary>
		/// <returns>A list of <see cref="NewsCategory"/> instances.</returns>
		public virtual TList<NewsCategory> GetPaged(out int totalCount)
		{
			// Null whereClause and orderBy leave the query unfiltered and unordered at this layer,
			// capped at 10000 rows.
			return GetPaged(null, null, 0, defaultMaxRecords, out totalCount);
		}

		/// <summary>
		///	Gets a page of <see cref="NewsCategory"/> instances from the persistence store using the specified parameters.
		/// </summary>
		/// <returns>A list of <see cref="NewsCategory"/> instances.</returns>
		public virtual TList<NewsCategory> GetPaged(int start, int pageLength, out int totalCount)
		{		
			// Same as above, but with a caller-chosen page instead of the default cap.
			return GetPaged(null, null, start, pageLength, out totalCount);
		}

		/// <summary>
		///	Gets a page of <see cref="NewsCategory"/> instances from the persistence store using the specified parameters.
		/// </summary>
		/// <returns>A list of <see cref="NewsCategory"/> instances.</returns>
		public override TList<NewsCategory> GetPaged(string whereClause, string orderBy, int start, int pageLength, out int totalCount)
		{
			// GetTotalItems and both short overloads reach this check, so all of them require the
			// GetPaged permission.
			SecurityContext.IsAuthorized("GetPaged");

			TList<NewsCategory> retValue = null;
			totalCount = -1;
			TransactionManager tm = null;
			try
			{
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
			 
				NetTiersProvider currentProvider = ConnectionScope.Current.DataProvider;
				// whereClause and orderBy reach the provider exactly as given; this layer neither
				// parses nor escapes them.
				retValue = currentProvider.NewsCategoryProvider.GetPaged(tm, whereClause, orderBy, start, pageLength, out totalCount);
			}
			catch(Exception ex)
			{
				// roll back the transaction if still pending
				if (tm != null && tm.IsOpen) tm.Rollback();
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			return retValue;
		}
		
		/// <summary>
		///	Gets a count of <see cref="NewsCategory"/> instances from the datasource.
		/// </summary>
		/// <returns>An integer.</returns>
		public int GetTotalItems(string whereClause, out int totalCount)
		{
			// The rows fetched here are discarded; only the count reported by GetPaged is kept. It
			// is -1 if a failure was swallowed.
			GetPaged(whereClause, null, 0, defaultMaxRecords, out totalCount);
			// Equals the value already written to the out parameter.
			return totalCount;
		}
		
		#endregion
		
		#region Find Methods
		/// <summary>
		///	Returns an <see cref="NewsCategory"/> instance depending on the filter parameters passed in parameters.
		/// </summary>
		/// <param name="whereClause">A valid SQL parameters starting with the WHERE keyword ex: "WHERE categoryId = 2 AND title like "%Super%""</param>
		/// <returns>returns an instance of the requested <see cref="NewsCategory"/>.</returns>
		public virtual TList<NewsCategory> Find(string whereClause)
		{
			int count = -1;
			// Capped at 10000 rows. Any count the provider reports is discarded.
			return Find(whereClause, 0, defaultMaxRecords, out count);
		}
		
		/// <summary>
		///	Returns an <see cref="NewsCategory"/> instance depending on the filter parameters passed in parameters.
		/// </summary>
		/// <param name="whereClause">A valid SQL parameters starting with the WHERE keyword ex: "WHERE NewsCategoryId = @NewsCategoryId AND CategoryId &lt; @CategoryId AND CategoryId &gt; @CategoryId"</param>
		/// <returns>returns an instance of the requested <see cref="NewsCategory"/>.</returns>
		public override TList<NewsCategory> Find(string whereClause, int start, int pageLength, out int totalCount)
		{
			// Both Find paths, by string or by filter parameters, are authorized under the same
			// "Find" name.
			SecurityContext.IsAuthorized("Find");
			
			TList<NewsCategory> retValue = null;
			totalCount = -1;
			TransactionManager tm = null;
			try
			{
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);

				// Fetch results
				NetTiersProvider currentProvider = ConnectionScope.Current.DataProvider;
				// whereClause is passed to the provider unchanged and is neither parsed nor
				// escaped here.
				retValue = currentProvider.NewsCategoryProvider.Find(tm, whereClause, start, pageLength, out totalCount);
			}
			catch(Exception ex)
			{
				// roll back the transaction if still pending
				if((tm != null) && tm.IsOpen) tm.Rollback();
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			return retValue;
		}		
		/// <summary>
		///	Returns an <see cref="NewsCategory"/> instance depending on the filter parameters passed in parameters.
		/// </summary>
		/// <param name="parameters">A <see cref="IFilterParameterCollection"/> instance containing the parameters for the filter.</param>
		/// <returns>returns an instance of the requested <see cref="NewsCategory"/>.</returns>
		public virtual TList<NewsCategory> Find(IFilterParameterCollection parameters)
		{
			// The cast selects the overload that takes orderBy; a null orderBy adds no ordering at
			// this layer.
			return Find(parameters, (string) null);
		}
		
		/// <summary>
		///	Returns an <see cref="NewsCategory"/> instance depending on the filter parameters passed in parameters.
		/// </summary>
		/// <param name="parameters">A <see cref="IFilterParameterCollection"/> instance containing the parameters for the filter.</param>
		/// <param name="orderBy">A string containing the OrderBy SQL parameters.</param>
		/// <returns>returns an instance of the requested <see cref="NewsCategory"/>.</returns>
		public virtual TList<NewsCategory> Find(IFilterParameterCollection parameters, string orderBy)
		{
			// Initial value is overwritten by the callee, which resets it to -1 first.
			int count = 0;
			return Find(parameters, orderBy, 0, defaultMaxRecords, out count);
		}		
		
		/// <summary>
		///	Returns an <see cref="NewsCategory"/> instance depending on the filter parameters passed in parameters.
		/// </summary>
		/// <param name="parameters">A <see cref="IFilterParameterCollection"/> instance containing the parameters for the filter.</param>
		/// <param name="orderBy">A string containing the OrderBy SQL parameters.</param>
		/// <param name="start">The row number of the first item in the page to return.</param>
		/// <param name="pageLength">The maximum number items per page.</param>
		/// <param name="count">out. The total number of items found for the query.</param>
		/// <remarks>The search using <see cref="FilterParameterCollections"/> uses AND operator between each filter. For OR operator, you must use the <see cref="Find(string, string, int, int, out int)"/> overload method.</remarks>
		/// <returns>returns an instance of the requested <see cref="NewsCategory"/>.</returns>
		public virtual TList<NewsCategory> Find(IFilterParameterCollection parameters, string orderBy, int start, int pageLength, out int count)
		{
			SecurityContext.IsAuthorized("Find");
			
			count = -1;
			TList<NewsCategory> retValue = null;
			TransactionManager tm = null;
			try
			{
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);

				// Fetch results
				NetTiersProvider currentProvider = ConnectionScope.Current.DataProvider;
				// Filters in parameters are combined with AND, per the remarks above; OR needs the
				// string overload.
				retValue = currentProvider.NewsCategoryProvider.Find(tm, parameters, orderBy, start, pageLength, out count);
 			}
			catch(Exception ex)
			{
				// roll back the transaction if still pending
				if(tm != null && tm.IsOpen) tm.Rollback();
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			return retValue;
		}
		
		#endregion
			
		#region Insert Methods
		
		/// <summary>
		/// 	Saves the <see cref="NewsCategory"/> instance into the database using the current Provider.
		/// </summary>
		/// <remarks>You must set the <see cref="NewsCategory"/>  Entity Properties before calling this method.<br/>
		/// After the save, you can check for possible validation error that could have happened if something wasn't correct in the entity.</remarks>
		/// <returns>A boolean indicating whether the save operation succeeded.</returns>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Insert)]
		public override bool Insert(NewsCategory entity)
		{		
	        // Security check
	        SecurityContext.IsAuthorized("Insert");

			// An invalid entity throws before any transaction exists, so there is nothing to roll
			// back. entity.Error supplies the message.
			if(!entity.IsValid)
				throw new EntityNotValidException(entity, "Insert", entity.Error);

			TransactionManager tm = null;
			bool retVal = false;
			try
			{	
				// Read before ValidateOrCreateTransaction, because that call may open a
				// transaction on the scope. Read afterwards, a transaction opened here would look
				// caller-owned and would never be committed.
				bool isConnectionManaged = ConnectionScope.Current.HasTransaction;
				// No noTranByDefault argument here, unlike the read methods.
				tm = ConnectionScope.ValidateOrCreateTransaction();
				
				NetTiersProvider currentProvider = ConnectionScope.Current.DataProvider;
				// The provider's bool becomes the result only if no exception follows, including
				// one thrown during Commit.
				retVal = currentProvider.NewsCategoryProvider.Insert(tm, entity);

                // Commits only a transaction this method opened. A caller-owned transaction stays
                // open for the caller to commit or roll back.
                if (!isConnectionManaged && (tm != null && tm.IsOpen)) tm.Commit();
			}
			catch(Exception ex)
			{
				// roll back the transaction if still pending
				if (tm != null && tm.IsOpen) tm.Rollback();
				// The rollback just above runs even on a caller-owned transaction. If the
				// exception is then swallowed, the method returns false.
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return retVal;
		}
		
		/// <summary>
		/// 	Inserts an collection of <see cref="NewsCategory"/> instances into the database.
		/// </summary>
		/// <remarks><b>Insert</b> is different from the <see cref="Save(TList{NewsCategory})">Save</see> method as it directly inserts a collection of records in the database. You should consider using the 
		///<see cref="Save(TList{NewsCategory})">Save</see> method when the provider supports batch update as it's more performant.</remarks>
		/// <param name="entityCollection">An <see cref="System.Collections.IList">IList</see> implemented instance of NewsCategory to insert.</param>		
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Insert)]
		public virtual TList<NewsCategory> Insert(TList<NewsCategory> entityCollection)
		{
	        // Security check
	        SecurityContext.IsAuthorized("Insert");
	        
			// The whole collection is validated first, so one invalid entity rejects the batch.
			// The message comes from DomainUtil.GetErrorsFromList.
			if(!entityCollection.IsValid)
				throw new EntityNotValidException(entityCollection, "Insert", DomainUtil.GetErrorsFromList(entityCollection));

			TransactionManager tm = null;
			try
			{
				// Captured before the transaction call, for the same ownership reason as in the
				// single-entity Insert.
				bool isConnectionManaged = ConnectionScope.Current.HasTransaction;
				tm = ConnectionScope.ValidateOrCreateTransaction();

				NetTiersProvider currentProvider = ConnectionScope.Current.DataProvider;
				// The provider's return value is ignored; only an exception signals failure.
				currentProvider.NewsCategoryProvider.Insert(tm, entityCollection);

                if (!isConnectionManaged && (tm != null && tm.IsOpen)) tm.Commit();
			}
			catch(Exception ex)
			{
				// roll back the transaction if still pending
				if (tm != null && tm.IsOpen) tm.Rollback();
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			// The same instance that was passed in, not a reloaded copy. It is returned even when
			// a failure was swallowed.
			return entityCollection;
		}

		#endregion

		#region Update Methods
		
		/// <summary>
		/// 	Updates an existing <see cref="NewsCategory"/> instance into the database.
		/// </summary>
		/// <remarks>You must set the <see cref="NewsCategory"/> Entity Properties before calling this method.<br/>
		/// After the save, you can check for possible validation error that could have happened if something wasn't correct in the entity.</remarks>
		/// <returns>A boolean indicating whether the save operation succeeded.</returns>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Update)]
		public override bool Update(NewsCategory entity)
		{
	        // Security check
	        SecurityContext.IsAuthorized("Update");

			// Validation happens before any transaction is opened, as in Insert.
			if(!entity.IsValid)
				throw new EntityNotValidException(entity, "Update", entity.Error);

			TransactionManager tm = null;
			bool retVal = false;
			try
			{
				bool isConnectionManaged = ConnectionScope.Current.HasTransaction;
				tm = ConnectionScope.ValidateOrCreateTransaction();
				
				NetTiersProvider currentProvider = ConnectionScope.Current.DataProvider;
				// Any result from a failed commit below is discarded by the catch path.
				retVal = currentProvider.NewsCategoryProvider.Update(tm, entity);

                // Commits only when this method started the transaction.
                if (!isConnectionManaged && (tm != null && tm.IsOpen)) tm.Commit();
			}
			catch(Exception ex)
			{
				// roll back the transaction if still pending
				if (tm != null && tm.IsOpen) tm.Rollback();
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			return retVal;
		}
		
		/// <summary>
		/// 	Updates a collection of <see cref="NewsCategory"/> instances in the database.
		/// </summary>
		/// <param name="entityCollection">An <see cref="System.Collections.IList">IList</see> implemented instance of NewsCategory to update.</param>		
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Update)]
		public virtual TList<NewsCategory> Update(TList<NewsCategory> entityCollection)
		{
	        // Security check
	        SecurityContext.IsAuthorized("Update");
		    
			// One invalid entity rejects the whole collection before any row is written.
			if(!entityCollection.IsValid)
				throw new EntityNotValidException(entityCollection, "Update", DomainUtil.GetErrorsFromList(entityCollection));
			
			TransactionManager tm = null;
			try
			{
				bool isConnectionManaged = ConnectionScope.Current.HasTransaction;
				tm = ConnectionScope.ValidateOrCreateTransaction();

				NetTiersProvider currentProvider = ConnectionScope.Current.DataProvider;
				// The provider's return value is ignored; a swallowed failure is invisible to the
				// caller apart from the rollback.
				currentProvider.NewsCategoryProvider.Update(tm, entityCollection);

                if (!isConnectionManaged && (tm != null && tm.IsOpen)) tm.Commit();
			}
			catch(Exception ex)
			{
				// roll back the transaction if still pending
				if (tm != null && tm.IsOpen) tm.Rollback();
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			// Returned as passed in, whether or not the update succeeded.
			return entityCollection;
		}

		#endregion

		#region Save Methods

		/// <summary>
		/// 	Synchronizes the <see cref="NewsCategory"/> instance with the persistence store.
		/// </summary>
		/// <remarks>Performs an "upsert", whereby the record is inserted if the primary key/ID is null or, otherwise, the record is updated.
		///The persistence provider may override this default to provider an optimistic save via stored procedures.<br/>
		/// After the save, you can check for possible validation error that could have happened if something wasn't correct in the entity.</remarks>
		/// <returns>A boolean indicating whether the save operation succeeded.</returns>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Update)]
		public override NewsCategory Save(NewsCategory entity)
		{
		    // Security check
	        SecurityContext.IsAuthorized("Save");
			    
			// Save validates like Insert and Update, before the provider decides between inserting
			// and updating.
			if(!entity.IsValid)
				throw new EntityNotValidException(entity, "Save", entity.Error);

			TransactionManager tm = null;
			try
			{
				bool isConnectionManaged = ConnectionScope.Current.HasTransaction;
				// Captured ownership above decides whether the commit below runs.
				tm = ConnectionScope.ValidateOrCreateTransaction();
				
				NetTiersProvider currentProvider = ConnectionScope.Current.DataProvider;
				// The provider's return value is ignored. The entity itself is returned, carrying
				// whatever the provider changed on it.
				currentProvider.NewsCategoryProvider.Save(tm, entity);
                
                if (!isConnectionManaged && (tm != null && tm.IsOpen)) tm.Commit();
			}
			catch(Exception ex)
			{
				// roll back the transaction if still pending
				if (tm != null && tm.IsOpen) tm.Rollback();
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			// Returned whether or not a swallowed failure occurred, so getting the entity back
			// does not prove it was stored.
			return entity;
		}
		
		/// <summary>
		/// 	Synchronizes a collection of <see cref="NewsCategory"/> instances in the persistence store.
		/// </summary>
		/// <remarks>Performs an "upsert", whereby each record is inserted if the primary key/ID is null or, otherwise, the record is updated.
		///The persistence provider may override this default to provider an optimistic save via stored procedures (ie.: nettiersprovider).</remarks>
		/// <param name="entityCollection">An <see cref="System.Collections.IList">IList</see> implemented instance of NewsCategory to save.</param>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Update)]
		public virtual TList<NewsCategory> Save(TList<NewsCategory> entityCollection)
		{
			// Security check
	        SecurityContext.IsAuthorized("Save");
	        
	        // Validate entity
			if(!entityCollection.IsValid)
				throw new EntityNotValidException(entityCollection, "Save", DomainUtil.GetErrorsFromList(entityCollection));

			TransactionManager tm = null;
			try
			{
				bool isConnectionManaged = ConnectionScope.Current.HasTransaction;
				tm = ConnectionScope.ValidateOrCreateTransaction();
				
				NetTiersProvider currentProvider = ConnectionScope.Current.DataProvider;
				// The whole collection shares one transaction. A failure rolls back every row
				// written so far in that transaction.
				currentProvider.NewsCategoryProvider.Save(tm, entityCollection);
                
                if (!isConnectionManaged && (tm != null && tm.IsOpen)) tm.Commit();
			}
			catch(Exception ex)
			{
				// roll back the transaction if still pending
				if (tm != null && tm.IsOpen) tm.Rollback();
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			// Same instance as the argument, returned even after a swallowed failure.
			return entityCollection;
		}

		#endregion
		
		#region Delete Methods

		/// <summary>
		/// 	Hard delete! Deletes an existing <see cref="NewsCategory"/> instance from the database using the current Provider.
		/// </summary>
		/// <param name="entity">The <see cref="NewsCategory"/> instance to delete.</param>
		/// <remarks>You must set the <see cref="NewsCategory"/>  Entity Properties before calling this method.<br/>
		/// After the save, you can check for possible validation error that could have happened if something wasn't correct in the entity.</remarks>
		/// <returns>A boolean indicating whether the save operation succeeded.</returns>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Delete)]
		public override bool Delete(NewsCategory entity)
		{
			SecurityContext.IsAuthorized("Delete");

			// Deleting still requires a valid entity; an invalid one throws before the provider
			// sees it.
			if(!entity.IsValid)
				throw new EntityNotValidException(entity, "Delete", entity.Error);

			TransactionManager tm = null;
			bool retVal = false;
			try
			{
				bool isConnectionManaged = ConnectionScope.Current.HasTransaction;
				tm = ConnectionScope.ValidateOrCreateTransaction();
				
				NetTiersProvider currentProvider = ConnectionScope.Current.DataProvider;
				// The provider's bool becomes the result only if the commit below also succeeds.
				retVal = currentProvider.NewsCategoryProvider.Delete(tm, entity);

                if (!isConnectionManaged && (tm != null && tm.IsOpen)) tm.Commit();
			}
			catch(Exception ex)
			{
				// roll back the transaction if still pending
				if (tm != null && tm.IsOpen) tm.Rollback();
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			return retVal;
		}
		
		/// <summary>
		/// 	Deletes a collection of <see cref="NewsCategory"/> instances in the database.
		/// </summary>
		/// <param name="entityCollection">An <see cref="System.Collections.IList">IList</see> implemented instance of NewsCategory to delete.</param>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Delete)]
		public virtual TList<NewsCategory> Delete(TList<NewsCategory> entityCollection)
		{
		    SecurityContext.IsAuthorized("Delete");
			    
			// One invalid entity blocks deletion of the whole collection.
			if(!entityCollection.IsValid)
				throw new EntityNotValidException(entityCollection, "Delete", DomainUtil.GetErrorsFromList(entityCollection));
			
			TransactionManager tm = null;
			try
			{
				bool isConnectionManaged = ConnectionScope.Current.HasTransaction;
				tm = ConnectionScope.ValidateOrCreateTransaction();
				
				NetTiersProvider currentProvider = ConnectionScope.Current.DataProvider;
				// Provider's return value is ignored; the input collection is returned either way.
				currentProvider.NewsCategoryProvider.Delete(tm, entityCollection);

                if (!isConnectionManaged && (tm != null && tm.IsOpen)) tm.Commit();
			}
			catch(Exception ex)
			{
				// roll back the transaction if still pending
				if (tm != null && tm.IsOpen) tm.Rollback();
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			return entityCollection;
		}

		/// <summary>
		/// 	Deletes a <see cref="NewsCategory"/> instance from the database using the specified key.
		/// </summary>
		/// <param name="key">The primary key that identifies the item to be deleted.</param>
		public bool Delete(NewsCategoryKey key)
		{
			// Authorization is not checked here; it happens in Delete(Guid).
			return Delete(key.NcategoryId);
		}

		/// <summary>
		/// 	Deletes a <see cref="NewsCategory"/> instance from the database using the specified key provided.
		/// </summary>
		/// <param name="ncategoryId">The id of the instance to find.</param>
		/// <returns>A boolean indicating whether the delete operation succeeded.</returns>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Delete)]
		public virtual bool Delete(System.Guid ncategoryId)
		{
			// The key-only path skips entity validation and checks only authorization.
			SecurityContext.IsAuthorized("Delete");

			bool retVal = false;
			TransactionManager tm  = null;
			try
			{
				bool isConnectionManaged = ConnectionScope.Current.HasTransaction;
				tm = ConnectionScope.ValidateOrCreateTransaction();
				
				NetTiersProvider currentProvider = ConnectionScope.Current.DataProvider;
				// False can come from the provider or from a swallowed failure below; callers
				// cannot tell which.
				retVal = currentProvider.NewsCategoryProvider.Delete(tm, ncategoryId);
				
                if (!isConnectionManaged && (tm != null && tm.IsOpen)) tm.Commit();
			}
			catch(Exception ex)
			{
				// roll back the transaction if still pending
				if (tm != null && tm.IsOpen) tm.Rollback();
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			return retVal;
		}	
		#endregion	
		
		#region DeepLoad By Index Methods
		
		/// <summary>
		///	Deep gets a <see cref="NewsCategory"/> instance from the persistence store.
		/// </summary>
		/// <param name="ncategoryId">The unique identifier to the persistent Object.</param>
		/// <param name="deep">Indicates whether or not to load child objects.</param>
		/// <param name="deepLoadType">The type of DeepLoad method to execute: Includes, Excludes, Loads.</param>
		/// <param name="childTypes">List of related child entity types.</param>
		/// <returns>A <see cref="NewsCategory"/> instance.</returns>	
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Select)]	
		public virtual NewsCategory DeepLoadByNcategoryId(System.Guid ncategoryId, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepLoadByNcategoryId");
			bool hasTransaction = ConnectionScope.Current.HasTransaction;
			// This lookup runs its own authorization check and transaction, separate from the
			// DeepLoad call below.
			NewsCategory entity = GetByNcategoryId(ncategoryId);
			// Null means no match or a swallowed failure; in either case DeepLoad is skipped.
			if (entity != null) DeepLoad(entity, deep, deepLoadType, childTypes);
			return entity;
		}
				
		/// <summary>
		///	Deep gets a <see cref="NewsCategory"/> instance from the persistence store.
		/// </summary>
		/// <param name="categoryId">The unique identifier to the persistent Object.</param>
		/// <param name="deep">Indicates whether or not to load child objects.</param>
		/// <param name="deepLoadType">The type of DeepLoad method to execute: Includes, Excludes, Loads.</param>
		/// <param name="childTypes">List of related child entity types.</param>
		/// <returns>A <see cref="NewsCategory"/> instance.</returns>	
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Select)]	
		public virtual TList<NewsCategory> DeepLoadByCategoryId(System.Guid? categoryId, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepLoadByCategoryId");
			bool hasTransaction = ConnectionScope.Current.HasTransaction;
			// Capped at 10000 rows through the GetByCategoryId short overload.
			TList<NewsCategory> entity = GetByCategoryId(categoryId);
			// Skipped only for null; an empty list is still passed to DeepLoad.
			if (entity != null) DeepLoad(entity, deep, deepLoadType, childTypes);
			return entity;
		}
				
		/// <summary>
		///	Deep gets a <see cref="NewsCategory"/> instance from the persistence store.
		/// </summary>
		/// <param name="ncategoryKey">The unique identifier to the persistent Object.</param>
		/// <param name="deep">Indicates whether or not to load child objects.</param>
		/// <param name="deepLoadType">The type of DeepLoad method to execute: Includes, Excludes, Loads.</param>
		/// <param name="childTypes">List of related child entity types.</param>
		/// <returns>A <see cref="NewsCategory"/> instance.</returns>	
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Select)]	
		public virtual TList<NewsCategory> DeepLoadByNcategoryKey(string ncategoryKey, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepLoadByNcategoryKey");
			bool hasTransaction = ConnectionScope.Current.HasTransaction;
			TList<NewsCategory> entity = GetByNcategoryKey(ncategoryKey);
			// Only a null result skips the deep load.
			if (entity != null) DeepLoad(entity, deep, deepLoadType, childTypes);
			return entity;
		}
				
		#endregion
		
		#region DeepLoad Methods		
		
		/// <summary>
		/// 	Deep Loads the <see cref="NewsCategory"/> object and all of its first level children
		///		if the child is the many side of a One-To-Many relationships.
		/// </summary>
		/// <param name="entity">The <see cref="NewsCategory"/></param>
		/// <remarks>The default method will do a deep load, returning the one-to-many child properties (Lazy Loading = false).</remarks>
		/// <remarks>Use the LazyLoad property to set this unless you specify otherwise with a SqlService.DeepLoad method.</remarks>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Select)]
		public virtual void DeepLoad(NewsCategory entity)
		{
			// A false deep value with no child types loads only the first level of children.
			DeepLoad(entity, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// 	Deep Loads the <see cref="NewsCategory"/> object.
		/// </summary>
		/// <param name="entity">The <see cref="NewsCategory"/></param>
		/// <remarks>Use the LazyLoad property to set this unless you specify otherwise with a SqlService.DeepLoad method.</remarks>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Select)]
		public virtual void DeepLoad(NewsCategory entity, bool deep)
		{
			DeepLoad(entity, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// 	Deep Loads the <see cref="NewsCategory"/> object with criteria based of the child
		///		Properties collection and <see cref="DeepLoadType"/>.
		/// </summary>
		/// <param name="entity"><see cref="NewsCategory"/> instance</param>
		/// <param name="deep">Indicates whether or not to deep load child objects.</param>
		/// <param name="deepLoadType"><see cref="DeepLoadType"/> Enumeration to Include/Exclude the child object types</param>
		/// <param name="childTypes">Array of Types that correspond to the Properties collection we want to Include/Exclude. E.g ( typeof(<see cref="Nettiers.Demo.Entities.TPerson"/>), typeof(<see cref="Nettiers.Demo.Entities.TList&lt;TPerson&gt;"/>), typeof(<see cref="Nettiers.Demo.Entities.Employee"/>))</param>
		/// <remarks>Use the LazyLoad property to set this unless you specify otherwise with a SqlService.DeepLoad method.</remarks>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Select)]
		public virtual void DeepLoad(NewsCategory entity, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			// Checked under "DeepLoad", separately from whatever lookup produced the entity.
			SecurityContext.IsAuthorized("DeepLoad");
			
			TransactionManager tm = null;
			try
			{
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				
				NetTiersProvider currentProvider = ConnectionScope.Current.DataProvider;
				// The entity is filled in place; nothing is returned, and a swallowed failure
				// leaves it partly or wholly unloaded.
				currentProvider.NewsCategoryProvider.DeepLoad(tm, entity, deep, deepLoadType, childTypes);
			}
			catch(Exception ex)
			{
				// roll back the transaction if still pending
				if (tm != null && tm.IsOpen) tm.Rollback();
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
		}

		/// <summary>
		/// 	Deep Loads the <see cref="NewsCategory"/> objects inside the specified collection and all of their first level children
		///		if the child is the many side of a One-To-Many relationships.
		///		<remarks>The default method will do a deep load, returning the one-to-many child properties (Lazy Loading = false).</remarks>
		/// 	<remarks>Use the LazyLoad property to set this unless you specify otherwise with a <see cref="NewsCategoryService.DeepLoad(TList{NewsCategory})">Entity.DeepLoad</see> method (false by default).</remarks>
		/// </summary>
		/// <param name="entityCollection">The TList&lt;NewsCategory&gt; instance.</param>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Select)]
		public virtual void DeepLoad(TList<NewsCategory> entityCollection)
		{
			// Same defaults as the single-entity overload: first level only, no type filter.
			DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// 	Deep Loads the <see cref="NewsCategory"/> objects inside the specified collection.
		/// </summary>
		/// <param name="entityCollection">The TList&lt;NewsCategory&gt; instance.</param>
		/// <remarks>Use the LazyLoad property to set this unless you specify otherwise with a <see cref="NewsCategoryService.DeepLoad(TList{NewsCategory})">Entity.DeepLoad</see> method (false by default).</remarks>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Select)]
		public virtual void DeepLoad(TList<NewsCategory> entityCollection, bool deep)
		{
			DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}		
		
		/// <summary>
		/// 	Deep Loads the <see cref="NewsCategory"/> objects inside the specified collection with criteria based of the child
		///		Properties collection and <see cref="DeepLoadType"/>.
		/// </summary>
		/// <param name="entityCollection">The TList&lt;NewsCategory&gt; instance.</param>
		/// <param name="deep">Indicates whether or not to deep load child objects.</param>
		/// <param name="deepLoadType"><see cref="NewsCategory"/> Enumeration to Include/Exclude the child object types</param>
		/// <param name="childTypes">Array of Types that correspond to the Properties collection we want to Include/Exclude. E.g ( typeof(<see cref="Nettiers.Demo.Entities.TPerson"/>), typeof(<see cref="Nettiers.Demo.Entities.TList&lt;TPerson&gt;"/>), typeof(<see cref="Nettiers.Demo.Entities.Employee"/>))</param>
		/// <remarks>Use the LazyLoad property to set this unless you specify otherwise with a <see cref="NewsCategoryService.DeepLoad(TList{NewsCategory})">Entity.DeepLoad</see> method (false by default).</remarks>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Select, false)]
		public override void DeepLoad(TList<NewsCategory> entityCollection, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepLoad");
			
			TransactionManager tm = null;
			try
			{
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				
				NetTiersProvider currentProvider = ConnectionScope.Current.DataProvider;
				// All entities in the collection are loaded inside one transaction scope.
				currentProvider.NewsCategoryProvider.DeepLoad(tm, entityCollection, deep, deepLoadType, childTypes);
			}
			catch(Exception ex)
			{
				// roll back the transaction if still pending
				if (tm != null && tm.IsOpen) tm.Rollback();
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
		}
		#endregion
		
		
		#region DeepSave Methods
		
		/// <summary>
		/// 	Saves an entire <see cref="NewsCategory"/> object graph.
		/// </summary>
		/// <param name="entity">The top level <see cref="NewsCategory"/> object to save.</param>
		/// <remarks>Currently no error checking is performed for cyclic graphs. If a cyclic graph is found, 
		/// you will encounter a SqlTypes.StackOverflow exception.
		/// Is't usualy resolved using a deepSaveType of INCLUDE_CHILDREN and just saving them in
		/// a certain order in the DA class itself.</remarks>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Update)]
		public override bool DeepSave(NewsCategory entity)
		{
			// IncludeChildren with no child types is the default graph save.
			return DeepSave(entity, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// 	Deep Saves the <see cref="NewsCategory"/> object with criteria based of the child
		///		Properties collection and <see cref="DeepSaveType"/>.
		/// </summary>
		/// <param name="entity"><see cref="NewsCategory"/> instance</param>
		/// <param name="deepSaveType"><see cref="DeepSaveType"/> Enumeration to Include/Exclude the child object types</param>
		/// <param name="childTypes">Array of Types that correspond to the Properties collection we want to Include/Exclude. e.g. (typeof(<see cref="Nettiers.Demo.Entities.TPerson"/>), typeof(<see cref="Nettiers.Demo.Entities.TList&lt;TPerson&gt;"/>), typeof(<see cref="Nettiers.Demo.Entities.Employee"/>))</param>
		/// <remarks>Currently no error checking is performed for cyclic graphs. If a cyclic graph is found, 
		/// you will encounter a SqlTypes.StackOverflow exception.
		/// Is't usualy resolved using a deepSaveType of INCLUDE_CHILDREN and just saving them in
		/// a certain order in the DA class itself.</remarks>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Update)]
		public override bool DeepSave(NewsCategory entity, DeepSaveType deepSaveType, params Type[] childTypes)
		{
			// Security check
	        SecurityContext.IsAuthorized("DeepSave");
	        
	        // Validate object graph
			if(!entity.IsValid)
			{
				// Unlike Insert and Save, no validation text is attached to this exception.
				throw new EntityNotValidException(entity, "DeepSave");
			}
			
			TransactionManager tm = null;
			bool retVal = false;
			try
			{
				bool isConnectionManaged = ConnectionScope.Current.HasTransaction;
				// Writes use the parameterless overload, so deep saves do not honour
				// noTranByDefault.
				tm = ConnectionScope.ValidateOrCreateTransaction();

				NetTiersProvider currentProvider = ConnectionScope.Current.DataProvider;
				// The whole object graph is written inside one transaction, so a failure rolls
				// back every part of it.
				retVal = currentProvider.NewsCategoryProvider.DeepSave(tm, entity, deepSaveType, childTypes);
			
                // Commits only a transaction opened here. A caller-owned one stays open.
                if (!isConnectionManaged && (tm != null && tm.IsOpen)) tm.Commit();
			}
			catch(Exception ex)
			{
				// roll back the transaction if still pending
				if (tm != null && tm.IsOpen) tm.Rollback();
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			// False if the provider reported failure or a failure was swallowed.
			return retVal;
		}
		
		/// <summary>
		/// 	Saves an entire collection of <see cref="NewsCategory"/> objects.
		/// </summary>
		/// <seealso cref="DeepSave(NewsCategory)"/>
		/// <param name="entityCollection">The collection to save.</param>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Update)]
		public virtual bool DeepSave(TList<NewsCategory> entityCollection)
		{
			return DeepSave(entityCollection, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		////	Deep Saves the <see cref="NewsCategory"/> objects inside the specified collection 
		///	with criteria based of the child Properties collection and <see cref="DeepSaveType"/>.
		/// </summary>
		/// <param name="entityCollection">The collection to save.</param>
		/// <param name="deepSaveType"><see cref="DeepSaveType"/> Enumeration to Include/Exclude the child object types.</param>
		/// <param name="childTypes">Array of Types that correspond to the Properties collection we want to Include/Exclude.
		///	e.g. (typeof(<see cref="Nettiers.Demo.Entities.TPerson"/>), typeof(<see cref="Nettiers.Demo.Entities.TList&lt;TPerson&gt;"/>), typeof(<see cref="Nettiers.Demo.Entities.Employee"/>))</param>
		[System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Update)]
		public override bool DeepSave(TList<NewsCategory> entityCollection, DeepSaveType deepSaveType, params Type[] childTypes)
		{
			// Security check
	        SecurityContext.IsAuthorized("DeepSave");
	        
	        // Validate object graph
			if(!entityCollection.IsValid)
			{
				// No error text is attached, unlike the collection Insert, Update and Save.
				throw new EntityNotValidException(entityCollection, "DeepSave");
			}
			
			bool retVal = false;
			
			TransactionManager tm = null;
			try
			{
				bool isConnectionManaged = ConnectionScope.Current.HasTransaction;
				tm = ConnectionScope.ValidateOrCreateTransaction();
				
				NetTiersProvider currentProvider = ConnectionScope.Current.DataProvider;
				// One call for the whole collection, so all entities and their children share the
				// transaction.
				retVal = currentProvider.NewsCategoryProvider.DeepSave(tm, entityCollection, deepSaveType, childTypes);

                if (!isConnectionManaged && (tm != null && tm.IsOpen)) tm.Commit();
			}
			catch(Exception ex)
			{
				// roll back the transaction if still pending
				if (tm != null && tm.IsOpen) tm.Rollback();
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return retVal;
		}
		#endregion
	
		#region Custom Methods
		
		#endregion
		
	}
} // end namespace
