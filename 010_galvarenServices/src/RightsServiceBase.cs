#region Using Directives

using System;
using System.Data;
using System.ComponentModel;

using galvaren.Entities;
using galvaren.Data;
using galvaren.Data.Bases;

#endregion

namespace galvaren.Services
{
	/// <summary>
	///		This class is the base service class for the <see cref="galvaren.Entities.Rights"/> entity. 
	///	</summary>	
	/// <remarks>
	///		To add custom functionality to the <see cref="RightsService"/> class, extend this class.
	/// </remarks>
	/// <seealso cref="RightsService"/>
	[CLSCompliant(true)]
	[DataObject]
	public class RightsServiceBase : ServiceBase<Rights, RightsKey>
	{
		#region Static Factory methods
		/// <summary>
		/// Creates a new <see cref="Rights"/> instance.
		/// </summary> 
		/// <returns>A new <see cref="Rights"/> instance.</returns> 
		public static Rights CreateRights(System.Guid rightsId, System.String rightsName, System.String rightsCode, System.String rightsDescription)
		{
			// Builds the entity in memory only; nothing is written to the datasource until Insert
			// or Save is called.
			Rights entity = new Rights();
			entity.RightsId = rightsId;
			entity.RightsName = rightsName;
			entity.RightsCode = rightsCode;
			entity.RightsDescription = rightsDescription;
			return entity;
		}		
		#endregion Static Factory methods

		#region Security Context
		/// <summary>
		/// Static, so a single SecurityContext is shared by every instance of this class and its
		/// subclasses.
		/// </summary>
		private static SecurityContext<Rights> securityContext = new SecurityContext<Rights>();
		/// <summary>
		///	Gets the <see cref="SecurityContext" />.
		/// </summary>
		/// <value>The <see cref="SecurityContext" /> object.</value>
		public static SecurityContext<Rights> SecurityContext
		{
			get {return securityContext;}
		}
		#endregion

		#region Get By Key Functions

		/// <summary>
		///	Gets a row from the datasource based on its primary key.
		/// </summary>
		/// <param name="key">The unique identifier of the row to retrieve.</param>
		/// <returns>Returns an instance of the <see cref="Rights"/> class.</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public override Rights Get(RightsKey key)
		{
			// A null key throws NullReferenceException here. That happens before the authorization
			// check and outside the try/catch of GetByRightsId, so HandleException never sees it.
			return GetByRightsId(key.RightsId);
		}
		
		///<summary>
		///	Gets a row from the datasource based on the primary key RightsId.
		///</summary>
		///<param name="rightsId">Primary Key RightsId</param>
		///<returns>Returns a <see cref="Rights"/> object.</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual Rights GetByRightsId(System.Guid rightsId)
		{
			int count = -1;
			return GetByRightsId(rightsId, 0, defaultMaxRecords, out count);
		}
				
		///<summary>
		///	Gets a row from the datasource based on the primary key RightsId.
		///</summary>
		///<param name="rightsId">Primary Key RightsId</param>
		///<param name="start">The skip value.</param>
		///<param name="pageLength">The max rows to retrieve.</param> 
		///<param name="totalCount">out. total number of rows</param>
		///<returns>Returns a <see cref="Rights"/> object.</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual Rights GetByRightsId(System.Guid rightsId, int start, int pageLength, out int totalCount)
		{
			// The authorization check runs before any transaction or provider access. Each method
			// passes its own operation name, except that all Find overloads share "Find" and all
			// Delete overloads share "Delete".
			SecurityContext.IsAuthorized("GetByRightsId");
			// totalCount starts at -1 and only the provider call changes it. A -1 after return
			// means no count was reported, for example after a swallowed exception.
			totalCount = -1;
			Rights entity = null;
			TransactionManager transactionManager = null;
			try
			{
				// Read methods pass noTranByDefault and never commit. Only the write methods call
				// Commit.
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				NetTiersProvider provider	= ConnectionScope.Current.DataProvider;
				entity = provider.RightsProvider.GetByRightsId(transactionManager, rightsId, start, pageLength, out totalCount);
			}
			catch(Exception ex)
			{
				if (transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
				// If HandleException returns false under layerExceptionPolicy, the error is
				// swallowed and null is returned. Callers cannot tell that apart from a null
				// result from the provider.
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}

			return entity;
		}
		
		///<summary>
		///	Gets rows from the datasource based on the RightsCode index.
		///</summary>
		///<param name="rightsCode"></param>
		///<returns>Returns a typed collection of <c>Rights</c> objects.</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual TList<Rights> GetByRightsCode(System.String rightsCode)
		{
			int count = -1;
			return GetByRightsCode(rightsCode, 0, defaultMaxRecords, out count);
		}
		
		///<summary>
		///	Gets rows from the datasource based on the RightsCode index.
		///</summary>
		///<param name="rightsCode"></param>
		///<param name="start">The skip value.</param>
		///<param name="pageLength">The max rows to retrieve.</param> 
		///<param name="totalCount">out. total number of rows</param>
		///<returns>Returns a typed collection of galvaren.Entities.<c>Rights</c> objects.</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual TList<Rights> GetByRightsCode(System.String rightsCode, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("GetByRightsCode");
			totalCount = -1;
			TList<Rights> entity = null;
			TransactionManager transactionManager = null;
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				NetTiersProvider provider	= ConnectionScope.Current.DataProvider;
				entity = provider.RightsProvider.GetByRightsCode(transactionManager, rightsCode, start, pageLength, out totalCount);
			}
			catch(Exception ex)
			{
				if (transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}

			return entity;
		}
		#endregion Get By Key Functions

		#region Get Methods		

		/// <summary> 
		///		Gets All rows from the datasource. 
		/// </summary> 
		/// <returns>A TList of Rights objects.</returns>
		public override TList<Rights> GetAll()
		{
			int count = -1;
			return GetAll(0, defaultMaxRecords, out count);
		}

		/// <summary>
		/// 	Gets All rows from the datasource. 
		/// </summary>
		/// <param name="start">Skip the first 'n' rows.</param>
		/// <param name="pageLength">Retrieve 'n' rows.</param>
		/// <param name="totalCount">out. total number of rows</param>
		/// <returns>A TList of Rights objects.</returns>
		public virtual TList<Rights> GetAll(int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("GetAll");
			TList<Rights> entity = null;
			totalCount = -1;
			TransactionManager transactionManager = null;
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				NetTiersProvider provider	= ConnectionScope.Current.DataProvider;
				entity = provider.RightsProvider.GetAll(transactionManager, start, pageLength, out totalCount);
			}
			catch(Exception ex)
			{
				if (transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}

			return entity;
		}
		
		/// <summary> 
		///		Gets All rows from the datasource using paging. 
		/// </summary> 
		/// <param name="totalCount">out. total number of rows</param>
		/// <returns>TList of Rights objects</returns>
		public virtual TList<Rights> GetPaged(out int totalCount)
		{
			// A null whereClause and orderBy are passed through to the provider unchanged.
			return GetPaged(null, null, 0, defaultMaxRecords, out totalCount);
		}

		/// <summary> 
		///		Gets All rows from the datasource using paging. 
		/// </summary> 
		/// <param name="start">Skip the first 'n' rows.</param>
		/// <param name="pageLength">Retrieve 'n' rows.</param>
		/// <param name="totalCount">out. total number of rows</param>
		/// <returns>TList of Rights objects</returns>
		public virtual TList<Rights> GetPaged(int start, int pageLength, out int totalCount)
		{
			return GetPaged(null, null, start, pageLength, out totalCount);
		}		

		/// <summary> 
		///		Gets a page of rows from the datasource. 
		/// </summary> 
		/// <param name="whereClause">The custom WHERE clause to filter rows by.</param>
		/// <param name="orderBy">The sort expression.</param>
		/// <param name="start">Skip the first m rows.</param> 
		/// <param name="pageLength">Retrieve n rows.</param> 
		/// <param name="totalCount">out. total number of records</param>
		/// <returns>A TList of Rights objects.</returns> 
		public override TList<Rights> GetPaged(System.String whereClause, System.String orderBy, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("GetPaged");
			TList<Rights> entity = null;
			totalCount = -1;
			TransactionManager transactionManager = null;
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				NetTiersProvider provider	= ConnectionScope.Current.DataProvider;
				entity = provider.RightsProvider.GetPaged(transactionManager, whereClause, orderBy, start, pageLength, out totalCount);
			}
			catch(Exception ex)
			{
				if (transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}

			return entity;
		}
		
		/// <summary>
		///	Gets the total number of Rights objects
		/// </summary>
		/// <returns>The total number of <c>Rights</c> objects</returns>
		public int GetTotalItems(string whereClause, out int totalCount)
		{
			// The fetched rows are discarded and only totalCount is kept. Up to defaultMaxRecords
			// rows are still requested: with 25,000 matches the page holds at most 10,000 rows,
			// while totalCount is whatever count the provider reports.
			GetPaged(whereClause, null, 0, defaultMaxRecords, out totalCount);
			return totalCount;
		}
		#endregion

		#region Find By Functions        

		///<summary>
		///	Finds rows using a custom WHERE clause.
		///</summary>
		///<param name="whereClause">The custom WHERE clause to filter rows by.</param>	
		///<returns>Returns a TList of Rights objects.</returns>
		public virtual TList<Rights> Find(string whereClause)
		{
			int count = -1;
			return Find(whereClause, 0, defaultMaxRecords, out count);
		} 

		///<summary>
		///	Finds rows using a custom WHERE clause.
		///</summary>
		///<param name="whereClause">The custom WHERE clause to filter rows by.</param>	
		///<param name="start">The skip value.</param>
		///<param name="pageLength">The max rows to retrieve.</param>
		///<param name="totalCount">out. total number of rows</param>
		///<returns>Returns a TList of Rights objects.</returns>
		public override TList<Rights> Find(string whereClause, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("Find");
			TList<Rights> entity = null;
			totalCount = -1;
			TransactionManager transactionManager = null;
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				NetTiersProvider provider	= ConnectionScope.Current.DataProvider;
				entity = provider.RightsProvider.Find(transactionManager, whereClause, start, pageLength, out totalCount);
			}
			catch(Exception ex)
			{
				if (transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}

			return entity;
		} 

		///<summary>
		///	Finds rows using a collection of filter parameters.
		///</summary>
		///<param name="parameters">The filter parameters.</param>
		///<returns>Returns a TList of Rights objects.</returns>
		public virtual TList<Rights> Find(IFilterParameterCollection parameters)
		{
			return Find(parameters, (string)null);
		}


		///<summary>
		///	Finds rows using a collection of filter parameters.
		///</summary>
		///<param name="parameters">The filter parameters.</param>
		///<param name="orderBy">The sort expression.</param>
		///<returns>Returns a TList of Rights objects.</returns>
		public virtual TList<Rights> Find(IFilterParameterCollection parameters, string orderBy)
		{
			// The starting value does not matter, because the called overload sets count to -1
			// before using it.
			int count = 0;
			return Find(parameters, orderBy, 0, defaultMaxRecords, out count);
		}
		
		///<summary>
		///	Finds rows using a collection of filter parameters.
		///</summary>
		///<param name="parameters">The filter parameters.</param>
		///<param name="orderBy">The sort expression.</param>
		///<param name="start">The skip value.</param>
		///<param name="pageLength">The max rows to retrieve.</param>
		///<param name="count">out. total number of rows</param>
		///<returns>Returns a TList of Rights objects.</returns>
		public virtual TList<Rights> Find(IFilterParameterCollection parameters, string orderBy, int start, int pageLength, out int count)
		{
			SecurityContext.IsAuthorized("Find");
			TransactionManager transactionManager = null;
			TList<Rights> entity = null;
			count = -1;
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				NetTiersProvider provider = ConnectionScope.Current.DataProvider;
				entity = provider.RightsProvider.Find(transactionManager, parameters, orderBy, start, pageLength, out count);

			}
			catch(Exception ex)
			{
				if (transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			return entity;
		} 
		#endregion
		
				
		#region Insert Methods
		///<summary>
		///	Inserts an <see cref="Rights"/> object.
		///</summary>
		///<remarks>
		/// This will fail if the entity is invalid. Use the <c>IsValid</c> property to check validation errors.
		///</remarks>
		///<returns>Returns a <see cref="System.Boolean"/> instance.</returns>
		///<param name="entity">The <see cref="Rights"/> object to insert.</param>				
		[DataObjectMethod(DataObjectMethodType.Insert, false)]
		public override bool Insert(Rights entity)
		{
			SecurityContext.IsAuthorized("Insert");
			// Validation runs before the try block. EntityNotValidException therefore reaches the
			// caller directly, without opening a transaction and without passing through
			// HandleException.
			if (!entity.IsValid)
				throw new EntityNotValidException(entity, "Insert", entity.Error);
			
			TransactionManager transactionManager = null;
			bool result = false;
			try
			{
				// Records whether a transaction was already open before this call. It is read
				// before ValidateOrCreateTransaction so that it reflects the state before this
				// method could open one. Only when it is false does this method commit, which
				// leaves an outer transaction for its owner to commit. Every write method below
				// follows the same pattern.
				bool isTransactionClosed = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction();
				
				NetTiersProvider provider = ConnectionScope.Current.DataProvider;				
				result = provider.RightsProvider.Insert(transactionManager, entity);

				// Commits only when this method started the transaction. With an outer transaction
				// open, the insert stays pending until the owner of that transaction commits or
				// rolls back.
				if (!isTransactionClosed && transactionManager != null && transactionManager.IsOpen)
					transactionManager.Commit();
			}
			catch(Exception ex)
			{
				// Rollback does not depend on isTransactionClosed, so it runs on any failure
				// whether or not this method opened the transaction.
				if (transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
				// When HandleException returns false, the exception is swallowed and false is
				// returned. A false result can therefore come from the provider or from a
				// suppressed error.
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			return result;
		}
		
		///<summary>
		///	Inserts a collection of Rights objects in one unit of work.
		///</summary>
		///<remarks>
		/// This will fail if any entity item is invalid. Use the <c>IsValid</c> property to check validation errors.
		///</remarks>
		///<param name="entityCollection"><see cref="Rights"/> collection to insert.</param>	
		///<returns>A collection <see cref="Rights"/> instances.</returns>
		[DataObjectMethod(DataObjectMethodType.Insert, false)]
		public virtual TList<Rights> Insert(TList<Rights> entityCollection)
		{
			SecurityContext.IsAuthorized("Insert");
            // A single invalid item rejects the whole collection before any provider call, so no
            // item is inserted.
            if (!entityCollection.IsValid)
                throw new EntityNotValidException(entityCollection, "Insert", DomainUtil.GetErrorsFromList<Rights>(entityCollection));

			TransactionManager transactionManager = null;
			try
			{
				bool isTransactionClosed = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction();
				NetTiersProvider provider = ConnectionScope.Current.DataProvider;				
				provider.RightsProvider.Insert(transactionManager, entityCollection);
				if (!isTransactionClosed && transactionManager != null && transactionManager.IsOpen)
					transactionManager.Commit();
			}
			catch(Exception ex)
			{
				if (transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			// Returns the same collection instance that was passed in, whatever the provider did.
			// It is also returned after a swallowed exception.
			return entityCollection;
		
		}
				
		#endregion
				
		#region Update Methods
		///<summary>
		///	Updates an <see cref="Rights"/> object.
		///</summary>
		///<remarks>
		/// This will fail if the entity is invalid. Use the <c>IsValid</c> property to check validation errors.
		///</remarks>
		///<returns>Returns a true if operation is successful.</returns>
		///<param name="entity">The Rights object to update.</param>
		///<exception cref="Exception"> If any exception occours, an exception will be raised.</exception>
		
		[DataObjectMethod(DataObjectMethodType.Update, false)]
		public override bool Update(Rights entity)
		{
			SecurityContext.IsAuthorized("Update");
		  if (!entity.IsValid)
				throw new EntityNotValidException(entity, "Update", entity.Error);

			TransactionManager transactionManager = null;
			bool result = false;
			try
			{
				bool isTransactionClosed = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction();
				
				NetTiersProvider provider	= ConnectionScope.Current.DataProvider;
				result = provider.RightsProvider.Update(transactionManager, entity);

				if (!isTransactionClosed && transactionManager != null && transactionManager.IsOpen)
					transactionManager.Commit();
			}
			catch(Exception ex)
			{
				if (transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			return result;
		}
		
		///<summary>
		///	Updates a collection of Rights objects in one unit of work.
		///</summary>
		///<remarks>
		/// This will fail if any entity item is invalid. Use the <c>IsValid</c> property to check validation errors.
		///</remarks>
		///<param name="entityCollection">The <see cref="Rights"/> Collection objects to update.</param>	
		///<returns>A collection of <see cref="Rights"/> instances.</returns>
		///<exception cref="Exception"> If any exception occours, an exception will be raised.</exception>
		[DataObjectMethod(DataObjectMethodType.Update, false)]
		public virtual TList<Rights> Update(TList<Rights> entityCollection)
		{
			SecurityContext.IsAuthorized("Update");
            if (!entityCollection.IsValid)
                throw new EntityNotValidException(entityCollection, "Update", DomainUtil.GetErrorsFromList<Rights>(entityCollection));

			TransactionManager transactionManager = null;
			try
			{
				bool isTransactionClosed = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction();
				NetTiersProvider provider = ConnectionScope.Current.DataProvider;				
				provider.RightsProvider.Update(transactionManager, entityCollection);
				if (!isTransactionClosed && transactionManager != null && transactionManager.IsOpen)
					transactionManager.Commit();
			}
			catch(Exception ex)
			{
				if (transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			return entityCollection;
		
		}
		#endregion

		#region Save Methods

		///<summary>
		///	Saves an <see cref="Rights"/> object.
		///	It will perform an Insert if the primary key value is null; otherwise, it will do an Update.
		///</summary>
		///<remarks>
		/// This will fail if the entity is invalid. Use the <c>IsValid</c> property to check validation errors.
		///</remarks>
		///<param name="entity">The <see cref="Rights"/> object to save.</param>	
		///<exception cref="Exception"> If any exception occurs, an exception will be raised.</exception>
		[DataObjectMethod(DataObjectMethodType.Update, false)]
		public override Rights Save(Rights entity)
		{
			SecurityContext.IsAuthorized("Save");
			if (!entity.IsValid)
				throw new EntityNotValidException(entity, "Save", entity.Error);
				
			TransactionManager transactionManager = null;
			try
			{
				bool isTransactionClosed = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction();
				
				NetTiersProvider provider = ConnectionScope.Current.DataProvider;
				provider.RightsProvider.Save(transactionManager, entity);

				if (!isTransactionClosed && transactionManager != null && transactionManager.IsOpen)
					transactionManager.Commit();
			}
			catch(Exception ex)
			{
				if (transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			// Returns the entity instance that was passed in, including after a swallowed
			// exception, so a returned entity does not prove the save succeeded.
			return entity;
		}
		
		///<summary>
		///	Saves a collection of Rights objects in one unit of work.
		///</summary>
		///<remarks>
		/// This will fail if any entity item is invalid. Use the <c>IsValid</c> property to check validation errors.
		///</remarks>
		///<param name="entityCollection">The <see cref="Rights"/> Collection objects to save.</param>	
		///<returns>A collection of <see cref="Rights"/> instances.</returns>
		///<exception cref="Exception"> If any exception occurs, an exception will be raised.</exception>
		[DataObjectMethod(DataObjectMethodType.Update, false)]
		public virtual TList<Rights> Save(TList<Rights> entityCollection)
		{
			SecurityContext.IsAuthorized("Save");
            if (!entityCollection.IsValid)
                throw new EntityNotValidException(entityCollection, "Save", DomainUtil.GetErrorsFromList<Rights>(entityCollection));
				
			TransactionManager transactionManager = null;
			try
			{
				bool isTransactionClosed = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction();
				
				NetTiersProvider provider = ConnectionScope.Current.DataProvider;
				provider.RightsProvider.Save(transactionManager, entityCollection);
				if (!isTransactionClosed && transactionManager != null && transactionManager.IsOpen)
					transactionManager.Commit();

			}
			catch(Exception ex)
			{
				if (transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			return entityCollection;
		
		}

		#endregion
		
		#region Delete Methods
		
		///<summary>
		///	Deletes an <see cref="galvaren.Entities.Rights"/> object.
		///</summary>
		///<remarks>
		/// This will fail if the entity is invalid. Use the <c>IsValid</c> property to check validation errors.
		///</remarks>
		///<returns>Returns true if operation is successful.</returns>
		///<param name="entity">The <see cref="galvaren.Entities.Rights"/> object to delete.</param>
		///<exception cref="Exception"> If any exception occours, an exception will be raised.</exception>
		[DataObjectMethod(DataObjectMethodType.Delete, false)]
		public override bool Delete(Rights entity)
        {
			SecurityContext.IsAuthorized("Delete");
			// Deleting an entity requires it to be valid, just as Insert and Update do;
			// Delete(Guid) below has no such check.
			if (!entity.IsValid)
				throw new EntityNotValidException(entity, "Delete", entity.Error);
				
			TransactionManager transactionManager = null;
			bool result = false;
			try
			{
				bool isTransactionClosed = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction();
				NetTiersProvider provider = ConnectionScope.Current.DataProvider;				
				result = provider.RightsProvider.Delete(transactionManager, entity);

				if (!isTransactionClosed && transactionManager != null && transactionManager.IsOpen)
					transactionManager.Commit();
			}
			catch(Exception ex)
			{
				if (transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}

			return result;
		}
		
		///<summary>
		///	Deletes a collection of Rights objects in one unit of work.
		///</summary>
		///<remarks>
		/// This will fail if any entity item is invalid. Use the <c>IsValid</c> property to check validation errors.
		///</remarks>
		///<param name="entityCollection">The <see cref="Rights"/> Collection objects to delete.</param>	
		///<returns>The collection that was passed in.</returns>
		///<exception cref="Exception"> If any exception occours, an exception will be raised.</exception>
		[DataObjectMethod(DataObjectMethodType.Delete, false)]
		public virtual TList<Rights> Delete(TList<Rights> entityCollection)
		{
			SecurityContext.IsAuthorized("Delete");
            if (!entityCollection.IsValid)
                throw new EntityNotValidException(entityCollection, "Delete", DomainUtil.GetErrorsFromList<Rights>(entityCollection));

			TransactionManager transactionManager = null;
			try
			{
				bool isTransactionClosed = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction();
				NetTiersProvider provider = ConnectionScope.Current.DataProvider;				
				provider.RightsProvider.Delete(transactionManager, entityCollection);
				if (!isTransactionClosed && transactionManager != null && transactionManager.IsOpen)
					transactionManager.Commit();

			}
			catch(Exception ex)
			{
				if (transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			return entityCollection;
		}
		
		/// <summary>
		///	Deletes a <see cref="galvaren.Entities.Rights"/> object using the <see cref="RightsKey"/> key.
		/// </summary>
		/// <param name="key">The unique identifier of the row to delete.</param>
		public bool Delete(RightsKey key)
		{
			// A null key throws here before Delete(Guid) runs its authorization check.
			return Delete(key.RightsId);
		}

		///<summary>
		///	Deletes rows from the datasource based on the primary key RightsId.
		///</summary>
		///<param name="rightsId"></param>
		///<returns>Returns true if operation is successful.</returns>
		[DataObjectMethod(DataObjectMethodType.Delete, false)]
		public virtual bool Delete(System.Guid rightsId)
		{
			// Deleting by key has no entity validation, so the authorization check is the only
			// step before the provider call.
			SecurityContext.IsAuthorized("Delete");
			bool result = false;
			TransactionManager transactionManager = null;
			try
			{
				bool isTransactionClosed = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction();
				
				NetTiersProvider provider	= ConnectionScope.Current.DataProvider;
				result = provider.RightsProvider.Delete(transactionManager, rightsId);

				if (!isTransactionClosed && transactionManager != null && transactionManager.IsOpen)
					transactionManager.Commit();
			}
			catch(Exception ex)
			{
				if (transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}

			return result;
		}
		
		#endregion	
		
		#region DeepLoad Methods
		
		///<summary>
		///	Deep Loads by Primary Key.
		///</summary>		
		/// <returns>A <see cref='Rights'/> instance</returns>
		[DataObjectMethod(DataObjectMethodType.Select, false)]
		public virtual Rights DeepLoadByRightsId(System.Guid rightsId, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepLoadByRightsId");
			bool isTransactionClosed = ConnectionScope.Current.HasTransaction;

			// If GetByRightsId yields null, because the provider returned null or an error was
			// swallowed, DeepLoad is skipped and null is returned.
			Rights entity = GetByRightsId(rightsId);
			if(entity != null)
				DeepLoad(entity, deep, deepLoadType, childTypes);
			return entity;
		}
		
		///<summary>
		///	Deep Loads by RightsCode.
		///</summary>		
		/// <returns>A TList of Rights instances</returns>
		[DataObjectMethod(DataObjectMethodType.Select, false)]
		public virtual TList<Rights> DeepLoadByRightsCode(System.String rightsCode, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepLoadByRightsCode");
			bool isTransactionClosed = ConnectionScope.Current.HasTransaction;

			TList<Rights> entity = GetByRightsCode(rightsCode);
			if(entity != null)
				DeepLoad(entity, deep, deepLoadType, childTypes);
			return entity;
		}
		
		///<summary>
		///	Deep Load the entity object with all of the related data.
		///</summary>
		/// <param name="entity">The Rights object to load.</param>
		[DataObjectMethod(DataObjectMethodType.Select, false)]
		public virtual void DeepLoad(Rights entity)
		{
			// System.Type.EmptyTypes passes an empty childTypes array, not null.
			DeepLoad(entity, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}

		///<summary>
		///	Deep Load the entity object with all of the related data.
		///</summary>
		/// <param name="deep">Whether to load the related data recursively.</param>
		/// <param name="entity">The Rights object to load.</param>
		[DataObjectMethod(DataObjectMethodType.Select, false)]
		public virtual void DeepLoad(Rights entity, bool deep)
		{
			DeepLoad(entity, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		///<summary>
		///	Deep Load the entity object with all of the related data.
		///</summary>
		/// <param name="entity">The Rights object to load.</param>
		/// <param name="deep">Whether to load the related data recursively.</param>
		/// <param name="deepLoadType">Sets the behavior of deep loading a property using the <see cref="DeepLoadType"/> enum.</param>
		/// <param name="childTypes">Types of the child properties to load.</param> 
		[DataObjectMethod(DataObjectMethodType.Select, false)]
		public virtual void DeepLoad(Rights entity, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepLoad");
			TransactionManager transactionManager = null;
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				NetTiersProvider provider = ConnectionScope.Current.DataProvider;				
				// The entity is filled in place and nothing is returned, so after a swallowed
				// exception the caller gets no signal.
				provider.RightsProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);
			}
			catch(Exception ex)
			{
				if (transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
		}
		
		///<summary>
		///	Deep Load the <c>TList</c> collection object with all of the related data for each entity.
		///</summary>
		/// <param name="entityCollection">The collection of Rights objects to load.</param>
		[DataObjectMethod(DataObjectMethodType.Select, false)]
		public virtual void DeepLoad(TList<Rights> entityCollection)
		{
			// With childTypes omitted, the params array is empty, which matches the EmptyTypes
			// used by the single-entity overloads.
			DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren);
		}

		///<summary>
		///	Deep Load the <c>TList</c> collection object with all of the related data for each entity.
		///</summary>
		/// <param name="deep">Whether to load the related data recursively.</param>		
		/// <param name="entityCollection">The collection of Rights objects to load.</param>
		[DataObjectMethod(DataObjectMethodType.Select, false)]
		public virtual void DeepLoad(TList<Rights> entityCollection, bool deep)
		{
			DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren);
		}

		///<summary>
		///	Deep Load the <c>TList</c> collection object with all of the related data for each entity.
		///</summary>
		/// <param name="entityCollection">The collection of Rights objects to load.</param>
		/// <param name="deep">Whether to load the related data recursively.</param>		
		/// <param name="deepLoadType">Sets the behavior of deep loading the properties using the <see cref="DeepLoadType"/> enum.</param>		
		/// <param name="childTypes">Types of the child properties to load.</param> 
		[DataObjectMethod(DataObjectMethodType.Select, false)]
		public override void DeepLoad(TList<Rights> entityCollection, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepLoad");
			TransactionManager transactionManager = null;
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				NetTiersProvider provider = ConnectionScope.Current.DataProvider;				
				provider.RightsProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);
			}
			catch(Exception ex)
			{
				if (transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
		}
		
		#endregion
	
		#region DeepSave Methods
		
		/// <summary>
		///	Saves this object and all related child collections in one transaction.
		/// </summary>
		/// <returns>Returns true if save is successful.</returns>
		///	<param name="entity">Rights object to save.</param>
		[DataObjectMethod(DataObjectMethodType.Update, false)]
		public override bool DeepSave(Rights entity)
		{
			return DeepSave(entity, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		///	Saves this object and all related child collections in one transaction.
		/// </summary>
		/// <returns>Returns true if save is successful.</returns>
		///	<param name="deepSaveType">DeepSaveType.IncludeChildren | DeepSaveType.ExcludeChildren | DeepSaveType.IncludeChildrenRecursive </param>
		///	<param name="childTypes">Array of Types that indicates the child properties to include in the save.</param>
		///	<param name="entity">Rights object to save.</param>
		[DataObjectMethod(DataObjectMethodType.Update, false)]
		public override bool DeepSave(Rights entity, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepSave");
			
			// Unlike Save, this exception carries no entity.Error text.
			if (!entity.IsValid)
				throw new EntityNotValidException(entity, "DeepSave");
			
			bool result = false;
							
			TransactionManager transactionManager = null;					

			try
			{
				bool isTransactionClosed = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction();
				NetTiersProvider provider = ConnectionScope.Current.DataProvider;
				result = provider.RightsProvider.DeepSave(transactionManager, entity, deepSaveType, childTypes);

				if (!isTransactionClosed && transactionManager != null && transactionManager.IsOpen)
					transactionManager.Commit();
			}
			catch(Exception ex)
			{
				if (transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			return result;
		}
		
		/// <summary>
		///	Saves this collection and all related child collections in one transaction.
		/// </summary>
		/// <returns>Returns true if save is successful.</returns>
		///	<param name="entityCollection">Collection of Rights objects to save.</param>
		[DataObjectMethod(DataObjectMethodType.Update, false)]
		public virtual bool DeepSave(TList<Rights> entityCollection)
		{
			return DeepSave(entityCollection, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		///	Saves this collection and all related child collections in one transaction.
		/// </summary>
		/// <returns>Returns true if save is successful.</returns>
		///	<param name="deepSaveType">DeepSaveType.IncludeChildren | DeepSaveType.ExcludeChildren | DeepSaveType.IncludeChildrenRecursive </param>
		///	<param name="childTypes">Array of Types that indicates the child properties to include in the save.</param>
		///	<param name="entityCollection">Collection of Rights objects to save.</param>
		[DataObjectMethod(DataObjectMethodType.Update, false)]
		public override bool DeepSave(TList<Rights> entityCollection, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepSave");
			
			// Unlike Save, this exception carries no list of item errors.
			if (!entityCollection.IsValid)
				throw new EntityNotValidException(entityCollection, "DeepSave");
			
			bool result = false;
							
			TransactionManager transactionManager = null;					

			try
			{
				bool isTransactionClosed = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction();
				NetTiersProvider provider = ConnectionScope.Current.DataProvider;
				result = provider.RightsProvider.DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);

				if (!isTransactionClosed && transactionManager != null && transactionManager.IsOpen)
					transactionManager.Commit();
			}
			catch(Exception ex)
			{
				if (transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			return result;
		}
		
		#endregion
		#region Settings

		/// <summary>
		/// Policy name given to DomainUtil.HandleException. Its return value decides whether each
		/// catch block rethrows or swallows the exception.
		/// </summary>
		private static readonly string layerExceptionPolicy = "NoneExceptionPolicy";
		/// <summary>
		/// Passed to ValidateOrCreateTransaction by every read and DeepLoad method. Write methods
		/// use the parameterless overload instead.
		/// </summary>
		private static readonly bool noTranByDefault = false;
		/// <summary>
		/// Row limit for every overload that takes no start or pageLength. Those overloads read
		/// from row 0 with pageLength 10000, so rows past that are reachable only through the paged
		/// overloads.
		/// </summary>
		private static readonly int defaultMaxRecords = 10000;
		
		#endregion
	} // end class
} // end namespace
