using System;
using System.Data;
using System.Data.SqlClient;
using System.ComponentModel;

using galvaren.Entities;
using galvaren.Data;
using galvaren.Data.Bases;



namespace galvaren.Services
{
	/// <summary>
	/// This class is the base class for implementation of the <see cref="ContentCategoryService"/> class.
	/// </summary>
	[DataObject]
	[CLSCompliant(true)]
	public class ContentCategoryServiceBase : ServiceBase<ContentCategory, ContentCategoryKey>
	{	
		#region Factory Methods

		/// <summary>
		/// Static factory method for the <c>ContentCategory</c> class.
		/// </summary>
		/// <param name="ccategoryId">Initial value of the <see cref="P:CcategoryId" /> property.</param>
		/// <param name="categoryId">Initial value of the <see cref="P:CategoryId" /> property.</param>
		/// <param name="ccategoryTitle">Initial value of the <see cref="P:CcategoryTitle" /> property.</param>
		/// <param name="ccategoryKey">Initial value of the <see cref="P:CcategoryKey" /> property.</param>
		/// <param name="ccategoryImage">Initial value of the <see cref="P:CcategoryImage" /> property.</param>
		/// <param name="ccategoryDescription">Initial value of the <see cref="P:CcategoryDescription" /> property.</param>
		/// <returns>An instance of the <see cref="ContentCategory" /> class.</returns>
		public static ContentCategory CreateContentCategory(System.Guid ccategoryId, System.Guid? categoryId, System.String ccategoryTitle, System.String ccategoryKey, System.String ccategoryImage, System.String ccategoryDescription)
		{
			// Nothing is generated or checked here. The id is stored exactly as given, categoryId
			// may be null, and the entity is not persisted until it is passed to Insert or Save.
			ContentCategory entity = new ContentCategory();
			entity.CcategoryId = ccategoryId;
			entity.CategoryId = categoryId;
			entity.CcategoryTitle = ccategoryTitle;
			entity.CcategoryKey = ccategoryKey;
			entity.CcategoryImage = ccategoryImage;
			entity.CcategoryDescription = ccategoryDescription;			
			return entity;
		}
		#endregion Factory Methods
		
		#region SecurityContext property
	
		/// <summary>
		/// A single static SecurityContext is shared by every instance of this type and its
		/// subclasses. The operation name passed to IsAuthorized is the only per-call input it
		/// receives.
		/// </summary>
		private static SecurityContext<ContentCategory> securityContext = new SecurityContext<ContentCategory>();
		public static SecurityContext<ContentCategory> SecurityContext
		{
		  get {return securityContext;}
		}
		#endregion
		
		#region Get By Index Functions
		[DataObjectMethod(DataObjectMethodType.Select)]
		public override ContentCategory Get(ContentCategoryKey key)
		{
			// A null key throws NullReferenceException here. The call goes through the virtual
			// GetByCcategoryId, so overrides of it also apply to Get.
			return GetByCcategoryId(key.CcategoryId);
		}
		
		/// <summary>
		/// Gets an instance of <see cref="ContentCategory"/> class by the 'CcategoryId' index value. This method will only load at maximum the first 10000 items. To load more use the advanced method that offer paging.
		/// </summary>
		/// <param name="ccategoryId">A <c>Guid</c> instance that represents the 'CcategoryId' field which has a search pattern of 'this_PK'.</param>
		/// <returns>An instance of the <see cref="ContentCategory"/> class.</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual ContentCategory GetByCcategoryId(System.Guid ccategoryId)
		{
			int totalCount = -1;
			// Reads rows 0 through defaultMaxRecords - 1, and the total count from the paged
			// overload is discarded.
			return GetByCcategoryId(ccategoryId, 0, defaultMaxRecords, out totalCount);
		}

		/// <summary>
		/// Gets an instance of <see cref="ContentCategory"/> class by the 'CcategoryId' index value.
		/// </summary>
		/// <param name="totalCount">Outputs the number of rows that match this query as an integer.</param>
		/// <param name="ccategoryId">A <c>Guid</c> instance that represents the 'CcategoryId' field which has a search pattern of 'this_PK'.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>An instance of the <see cref="ContentCategory"/> class.</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual ContentCategory GetByCcategoryId(System.Guid ccategoryId, int start, int pageLength, out int totalCount)
		{
			// The result of IsAuthorized is not used, so only an exception thrown from it stops
			// the call. It runs before the try, so such an exception skips the rollback and the
			// exception policy below.
			SecurityContext.IsAuthorized("GetByCcategoryId");
			// totalCount is assigned before the try so that the out parameter is set on every
			// path, including a swallowed exception. In that case -1 marks that no count was
			// obtained.
			totalCount = -1;
			ContentCategory _tmp = null;
			TransactionManager transactionManager = null;

			try
			{	
				// Reads pass noTranByDefault (false), while writes use the parameterless overload.
				// This path has no commit step and only rolls back on failure.
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				NetTiersProvider dataProvider = ConnectionScope.Current.DataProvider;
				_tmp = dataProvider.ContentCategoryProvider.GetByCcategoryId(transactionManager, ccategoryId, start, pageLength, out totalCount);
			}
			catch(Exception err)
			{
				// Only a transaction that is still open is rolled back. On a read, this can be a
				// transaction the caller opened.
				if(transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
				
				// When the handler returns false, the error is swallowed and null is returned with
				// totalCount left at -1. Null is also the result for an id with no row, so the
				// return value alone cannot tell a missing row from a failed read.
				if(DomainUtil.HandleException(err, "NoneExceptionPolicy"))
					throw;
			}
			return _tmp;
		}
		
		/// <summary>
		/// Gets an instance of <see cref="ContentCategory"/> class by the 'CategoryId' index value. This method will only load at maximum the first 10000 items. To load more use the advanced method that offer paging.
		/// </summary>
		/// <param name="categoryId">A <c>System.Nullable`1[[System.Guid]]</c> instance that represents the 'CategoryId' field which has a search pattern of 'this_IDX'.</param>
		/// <returns>A <see cref="TList`1"/> instance containing the results.</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual TList<ContentCategory> GetByCategoryId(System.Nullable<System.Guid> categoryId)
		{
			int totalCount = -1;
			// Capped at defaultMaxRecords rows; the count is discarded.
			return GetByCategoryId(categoryId, 0, defaultMaxRecords, out totalCount);
		}
		
		/// <summary>
		/// Gets an instance of <see cref="ContentCategory"/> class by the 'CategoryId' index value.
		/// </summary>
		/// <param name="categoryId">A <c>System.Nullable`1[[System.Guid]]</c> instance that represents the 'CategoryId' field which has a search pattern of 'this_IDX'.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="totalCount">Outputs the number of rows that match this query as an integer.</param>
		/// <returns>A <see cref="TList`1"/> instance containing the results.</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual TList<ContentCategory> GetByCategoryId(System.Nullable<System.Guid> categoryId, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("GetByCategoryId");
			totalCount = -1;
			TList<ContentCategory> _tmp = null;
			TransactionManager transactionManager = null;

			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				NetTiersProvider dataProvider = ConnectionScope.Current.DataProvider;
				// categoryId is nullable and passed through unchanged. What a null value matches
				// is decided by the provider.
				_tmp = dataProvider.ContentCategoryProvider.GetByCategoryId(transactionManager, categoryId, start, pageLength, out totalCount);
			}
			catch(Exception err)
			{
				if(transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
				
				if(DomainUtil.HandleException(err, "NoneExceptionPolicy"))
					throw;
			}
			return _tmp;
		}
		
		/// <summary>
		/// Gets an instance of <see cref="ContentCategory"/> class by the 'CcategoryKey' index value. This method will only load at maximum the first 10000 items. To load more use the advanced method that offer paging.
		/// </summary>
		/// <param name="ccategoryKey">A <c>System.String</c> instance that represents the 'CcategoryKey' field which has a search pattern of 'this_UQ'.</param>
		/// <returns>A <see cref="TList`1"/> instance containing the results.</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual TList<ContentCategory> GetByCcategoryKey(System.String ccategoryKey)
		{
			int totalCount = -1;
			return GetByCcategoryKey(ccategoryKey, 0, defaultMaxRecords, out totalCount);
		}
		
		/// <summary>
		/// Gets an instance of <see cref="ContentCategory"/> class by the 'CcategoryKey' index value.
		/// </summary>
		/// <param name="ccategoryKey">A <c>System.String</c> instance that represents the 'CcategoryKey' field which has a search pattern of 'this_UQ'.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="totalCount">Outputs the number of rows that match this query as an integer.</param>
		/// <returns>A <see cref="TList`1"/> instance containing the results.</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual TList<ContentCategory> GetByCcategoryKey(System.String ccategoryKey, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("GetByCcategoryKey");
			totalCount = -1;
			TList<ContentCategory> _tmp = null;
			TransactionManager transactionManager = null;

			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				NetTiersProvider dataProvider = ConnectionScope.Current.DataProvider;
				_tmp = dataProvider.ContentCategoryProvider.GetByCcategoryKey(transactionManager, ccategoryKey, start, pageLength, out totalCount);
			}
			catch(Exception err)
			{
				if(transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
				
				if(DomainUtil.HandleException(err, "NoneExceptionPolicy"))
					throw;
			}
			return _tmp;
		}
		
		#endregion Get By Index Functions

		#region Get Methods
		/// <summary>
		/// Gets all rows from the data repository. This method should be used with caution since it working against every row in the DB, i.e. without a filter. This method will only load at maximum the first 10000 items. To load more use the advanced method that offer paging.
		/// </summary>
		/// <returns>An <see cref="TList`1"/> instance containing the results.</returns>
		public override TList<ContentCategory> GetAll()
		{
			int totalCount = -1;
			return GetAll(0, defaultMaxRecords, out totalCount);
		}

		/// <summary>
		/// 	Gets All rows from the data repository.
		/// </summary>
		/// <returns>An <see cref="TList`1"/> instance containing the results.</returns>
		/// <param name="totalCount">Outputs the number of total rows that exists in the data repository.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <remarks>Operates on the 'ContentCategory' table.</remarks>
		/// <exception cref="System.Exception"></exception>
		public virtual TList<ContentCategory> GetAll(int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("GetAll");
			TList<ContentCategory> _tmp = null;
			totalCount = -1;
			TransactionManager transactionManager = null;

			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				NetTiersProvider dataProvider = ConnectionScope.Current.DataProvider;
				_tmp = dataProvider.ContentCategoryProvider.GetAll(transactionManager, start, pageLength, out totalCount);
			}
			catch(Exception err)
			{
				if(transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
				
				if(DomainUtil.HandleException(err, "NoneExceptionPolicy"))
					throw;
			}
			return _tmp;
		}

		#endregion Get Methods
	
		#region Paged Methods

		/// <summary>
		/// 	Gets rows from the datasource based on the current criteria using the specified page properties.
		/// </summary>
		/// <param name="totalCount">Outputs the number of total rows.</param>
		/// <returns>An <see cref="TList`1"/> instance containing the results.</returns>
		/// <remarks>Operates on the 'ContentCategory' table.</remarks>
		public virtual TList<ContentCategory> GetPaged(out int totalCount)
		{
			// Null where and order clauses select every row without a requested order, capped at
			// defaultMaxRecords.
			return GetPaged(null, null, 0, defaultMaxRecords, out totalCount);
		}

		/// <summary>
		/// 	Gets rows from the datasource based on the current criteria.
		/// </summary>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="totalCount">Outputs the number of total rows.</param>
		/// <returns>An <see cref="TList`1"/> instance containing the results.</returns>
		/// <remarks>Operates on the 'ContentCategory' table.</remarks>
		public virtual TList<ContentCategory> GetPaged(int start, int pageLength, out int totalCount)
		{
			return GetPaged(null, null, start, pageLength, out totalCount);
		}

		/// <summary>
		/// Gets rows from the datasource based on the current criteria.
		/// </summary>
		/// <param name="whereClause">Specifies the condition for the rows returned by a query (Similar to a WHERE-Clause in SQL but don't use the WHERE keyword).</param>
		/// <param name="orderBy">Specifies the sort criteria for the rows in the result set (Similar to a ORDER BY-Clause in SQL but don't use the ORDER BY keyword).</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="totalCount">Outputs the number of total rows.</param>
		/// <returns>An <see cref="TList`1"/> instance containing the results.</returns>
		/// <remarks>Operates on the 'ContentCategory' table.</remarks>
		public override TList<ContentCategory> GetPaged(string whereClause, string orderBy, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("GetPaged");
			TList<ContentCategory> _tmp = null;
			totalCount = -1;
			TransactionManager transactionManager = null;

			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				NetTiersProvider dataProvider = ConnectionScope.Current.DataProvider;
				_tmp = dataProvider.ContentCategoryProvider.GetPaged(transactionManager, whereClause, orderBy, start, pageLength, out totalCount);
			}
			catch(Exception err)
			{
				if(transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
				
				if(DomainUtil.HandleException(err, "NoneExceptionPolicy"))
					throw;
			}
			return _tmp;
		}

		/// <summary>
		/// 	Gets a count of rows from the datasource.
		/// </summary>
		/// <param name="whereClause">Specifies the condition for the rows returned by a query (Similar to a WHERE-Clause in SQL but don't use the WHERE keyword).</param>
		/// <param name="totalCount">Outputs the number of total rows.</param>
		/// <returns>The total number of rows.</returns>
		public int GetTotalItems(string whereClause, out int totalCount)
		{
			// A page of up to defaultMaxRecords rows is fetched only to obtain the count, and the
			// rows are discarded. If the exception policy swallows an error, both the out value
			// and the return value are -1.
			GetPaged(whereClause, null, 0, defaultMaxRecords, out totalCount);
			return totalCount;
		}

		/// <summary>
		/// 	Gets rows from the datasource based on the current criteria.
		/// </summary>
		/// <param name="whereClause">Specifies the condition for the rows returned by a query (Similar to a WHERE-Clause in SQL but don't use the WHERE keyword).</param>
		/// <returns>An <see cref="TList`1"/> instance containing the results.</returns>
		/// <remarks>Operates on the 'ContentCategory' table.</remarks>
		public virtual TList<ContentCategory> Find(string whereClause)
		{
			int totalCount = -1;
			return Find(whereClause, 0, defaultMaxRecords, out totalCount);
		}

		/// <summary>
		/// 	Gets rows from the datasource based on the current criteria.
		/// </summary>
		/// <param name="whereClause">Specifies the condition for the rows returned by a query (Similar to a WHERE-Clause in SQL but don't use the WHERE keyword).</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="totalCount">Outputs the number of total rows.</param>
		/// <returns>An <see cref="TList`1"/> instance containing the results.</returns>
		/// <remarks>Operates on the 'ContentCategory' table.</remarks>
		public override TList<ContentCategory> Find(string whereClause, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("Find");
			TList<ContentCategory> _tmp = null;
			totalCount = -1;
			TransactionManager transactionManager = null;

			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				NetTiersProvider dataProvider = ConnectionScope.Current.DataProvider;
				_tmp = dataProvider.ContentCategoryProvider.Find(transactionManager, whereClause, start, pageLength, out totalCount);
			}
			catch(Exception err)
			{
				if(transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
				
				if(DomainUtil.HandleException(err, "NoneExceptionPolicy"))
					throw;
			}
			return _tmp;
		}

		/// <summary>
		/// 	Gets rows from the datasource based on the current criteria.
		/// </summary>
		/// <param name="parameters">Specifies the condition for the rows returned by a query.</param>
		/// <returns>An <see cref="TList`1"/> instance containing the results.</returns>
		/// <remarks>Operates on the 'ContentCategory' table.</remarks>
		public virtual TList<ContentCategory> Find(IFilterParameterCollection parameters)
		{
			return Find(parameters, (string)null);
		}

		/// <summary>
		/// 	Gets rows from the datasource based on the current criteria.
		/// </summary>
		/// <param name="parameters">Specifies the condition for the rows returned by a query.</param>
		/// <param name="orderBy">Specifies the sort criteria for the rows in the result set (Similar to a ORDER BY -Clause in SQL but dont use the ORDER BY keyword).</param>
		/// <returns> An <see cref="TList`1"/> instance containing the results.</returns>
		/// <remarks>Operates on the 'ContentCategory' table.</remarks>
		/// <exception cref="System.Exception"></exception>
		public virtual TList<ContentCategory> Find(IFilterParameterCollection parameters, string orderBy)
		{
			// The callee resets this to -1 before querying, so the initial 0 is never observed.
			int totalCount = 0;
			return Find(parameters, orderBy, 0, defaultMaxRecords, out totalCount);
		}

		/// <summary>
		/// 	Gets rows from the datasource based on the current criteria.
		/// </summary>
		/// <param name="parameters">Specifies the condition for the rows returned by a query.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">Outputs the number of total rows.</param>
		/// <param name="orderBy">Specifies the sort criteria for the rows in the result set (Similar to a ORDER BY -Clause in SQL but dont use the ORDER BY keyword).</param>
		/// <returns> An <see cref="TList`1"/> instance containing the results.</returns>
		/// <remarks>Operates on the 'ContentCategory' table.</remarks>
		/// <exception cref="System.Exception"></exception>
		public virtual TList<ContentCategory> Find(IFilterParameterCollection parameters, string orderBy, int start, int pageLength, out int count)
		{
			SecurityContext.IsAuthorized("Find");
			TransactionManager transactionManager = null;
			
			TList<ContentCategory> _tmp = null;
			count = -1;
			
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				NetTiersProvider dataProvider = ConnectionScope.Current.DataProvider;
				// Set to -1 above, so a swallowed error leaves count at -1 and _tmp at null.
				_tmp = dataProvider.ContentCategoryProvider.Find(transactionManager, parameters, orderBy, start, pageLength, out count);
			}
			catch(Exception err)
			{
				if(transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
				
				if(DomainUtil.HandleException(err, "NoneExceptionPolicy"))
					throw;
			}
			return _tmp;
		}

		#endregion Paged Methods
		
		#region Insert

		/// <summary>
		/// Inserts a <see cref="ContentCategory"/> instance into the database.
		/// </summary>
		/// <param name="entity">The entity to be added.</param>
		/// <returns>true if the entity was inserted.</returns>
		[DataObjectMethod(DataObjectMethodType.Insert)]
		public override bool Insert(ContentCategory entity)
		{
			SecurityContext.IsAuthorized("Insert");
			
			// Validation runs before the try. An invalid entity throws EntityNotValidException
			// straight to the caller, with no transaction opened and no exception policy
			// consulted.
			if(!entity.IsValid)
				throw new EntityNotValidException(entity, "Insert", entity.Error);
			TransactionManager transactionManager = null;
			bool _result = false;

			try
			{
				// get the context
				bool hasTransaction = ConnectionScope.Current.HasTransaction;
				// HasTransaction is read on the line above, before this call, so it records only
				// whether the caller already had a transaction open. If it were read after this
				// call it would see the transaction created here, and the commit below would never
				// run. This method commits only a transaction it started itself; an enclosing
				// transaction is left for its owner to commit.
				transactionManager = ConnectionScope.ValidateOrCreateTransaction();
				
				// get the data provider
				NetTiersProvider dataProvider = ConnectionScope.Current.DataProvider;
				
				// insert the entity
				_result = dataProvider.ContentCategoryProvider.Insert(transactionManager, entity);
				
				// commit if valid
				if (hasTransaction == false)
					if (transactionManager != null && transactionManager.IsOpen)
						transactionManager.Commit();				
			}
			catch(Exception err)
			{
				// This rolls back whatever transaction is open, including one the caller started
				// before entering. A failed insert therefore also undoes the caller's earlier work
				// in that transaction.
				if(transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
				
				// The exception is rethrown only when the policy handler returns true. Otherwise
				// it is swallowed and false is returned, so false can mean either that the
				// provider reported no insert or that an error was absorbed.
				if(DomainUtil.HandleException(err, "NoneExceptionPolicy"))
					throw;
			}
			return _result;
		}

		/// <summary>
		/// Inserts a collection of <see cref="ContentCategory"/> instances into the database.
		/// </summary>
		/// <param name="entityCollection">The collection of entities to be added.</param>
		/// <returns>The passed in collection is returned upon success.</returns>
		[DataObjectMethod(DataObjectMethodType.Insert)]
		public virtual TList<ContentCategory> Insert(TList<ContentCategory> entityCollection)
		{
			SecurityContext.IsAuthorized("Insert");
			
			// Validity is checked for the collection as a whole. One invalid entity rejects the
			// whole batch before any row is written, and the errors from the list are gathered
			// into the exception.
			if(!entityCollection.IsValid)
				throw new EntityNotValidException(entityCollection, "Insert", DomainUtil.GetErrorsFromList(entityCollection));
			TransactionManager transactionManager = null;

			try
			{
				// get the context
				bool hasTransaction = ConnectionScope.Current.HasTransaction;					
				transactionManager = ConnectionScope.ValidateOrCreateTransaction();
				
				// get the data provider
				NetTiersProvider dataProvider = ConnectionScope.Current.DataProvider;
				
				// do insert
				dataProvider.ContentCategoryProvider.Insert(transactionManager, entityCollection);
				
				// commit if valid
				if (hasTransaction == false)
					if (transactionManager != null && transactionManager.IsOpen)
						transactionManager.Commit();
			}
			catch(Exception err)
			{
				if(transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
				
				if(DomainUtil.HandleException(err, "NoneExceptionPolicy"))
					throw;
			}
			// The same collection instance is returned whether or not the insert succeeded,
			// including when the policy swallowed an error. The return value is therefore no
			// success signal.
			return entityCollection;
		}
		#endregion Insert

		#region Update

		/// <summary>
		/// Updates an existing row in the datasource.
		/// </summary>		
		/// <param name="entity">The instance of <see cref="ContentCategory"/> class to update.</param>
		/// <returns>True if operation suceeded.</returns>		
		/// <remarks>
		/// Updates are only supported on primary keys (Primary Key, Unique Index).
		/// </remarks>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public override bool Update(ContentCategory entity)
		{
			SecurityContext.IsAuthorized("Update");
			
			if(!entity.IsValid)
				throw new EntityNotValidException(entity, "Update", entity.Error);
			TransactionManager transactionManager = null;
			bool _result = false;

			try
			{
				// get the context
				bool hasTransaction = ConnectionScope.Current.HasTransaction;
				// Same commit rule as Insert: only a transaction started by this call is committed
				// here.
				transactionManager = ConnectionScope.ValidateOrCreateTransaction();
				
				// get the data provider
				NetTiersProvider dataProvider = ConnectionScope.Current.DataProvider;
				
				// perform update
				_result = dataProvider.ContentCategoryProvider.Update(transactionManager, entity);
				
				// commit if valid
				if (hasTransaction == false)
					if (transactionManager != null && transactionManager.IsOpen)
						transactionManager.Commit();
			}
			catch(Exception err)
			{
				// This rolls back whatever transaction is open, including a caller's.
				if(transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
				
				if(DomainUtil.HandleException(err, "NoneExceptionPolicy"))
					throw;
			}
			// False may come from the provider or from a swallowed error.
			return _result;
		}		

		/// <summary>
		/// Updates a collection of <see cref="ContentCategory"/> instance in the datasource.
		/// </summary>
		/// <param name="entityCollection">The collection of entities to update.</param>
		/// <returns>The passed in collection is returned upon success.</returns>		
		/// <remarks>
		/// Updates are only supported on primary keys (Primary Key, Unique Index).
		/// </remarks>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public virtual TList<ContentCategory> Update(TList<ContentCategory> entityCollection)
		{
			SecurityContext.IsAuthorized("Update");
			
			if(!entityCollection.IsValid)
				throw new EntityNotValidException(entityCollection, "Update", DomainUtil.GetErrorsFromList(entityCollection));
			TransactionManager transactionManager = null;

			try
			{
				// get the context
				bool hasTransaction = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction();
				
				// get the data provider
				NetTiersProvider dataProvider = ConnectionScope.Current.DataProvider;

				// perform update
				dataProvider.ContentCategoryProvider.Update(transactionManager, entityCollection);
			
				// commit if valid
				if (hasTransaction == false)
					if (transactionManager != null && transactionManager.IsOpen)
						transactionManager.Commit();
			}
			catch(Exception err)
			{
				if(transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
				
				if(DomainUtil.HandleException(err, "NoneExceptionPolicy"))
					throw;
			}
			// The collection is returned unchanged in identity even if the update failed and the
			// error was swallowed.
			return entityCollection;
		}

		#endregion Update 
		
		#region Save
	
		/// <summary>
		/// Saves an existing row in the datasource.
		/// </summary>		
		/// <param name="entity">The instance of <see cref="ContentCategory"/> to save.</param>
		/// <returns>The passed in entity.</returns>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public override ContentCategory Save(ContentCategory entity)
		{
			SecurityContext.IsAuthorized("Save");
			
			if(!entity.IsValid)
				throw new EntityNotValidException(entity, "Save", entity.Error);
			TransactionManager transactionManager = null;

			try
			{
				// get the context
				bool hasTransaction = ConnectionScope.Current.HasTransaction;
				// Same commit rule as Insert. The entity's validity was checked before this point,
				// outside the try.
				transactionManager = ConnectionScope.ValidateOrCreateTransaction();
				
				// get the data provider
				NetTiersProvider dataProvider = ConnectionScope.Current.DataProvider;
				
				// perform save
				dataProvider.ContentCategoryProvider.Save(transactionManager, entity);
				
				// commit if valid
				if (hasTransaction == false)
					if (transactionManager != null && transactionManager.IsOpen)
						transactionManager.Commit();				
			}
			catch(Exception err)
			{
				if(transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
				
				if(DomainUtil.HandleException(err, "NoneExceptionPolicy"))
					throw;
			}
			// The passed-in entity is returned even when an error was swallowed, so the return
			// value does not show success.
			return entity;
		}

		/// <summary>
		/// Saves an existing collection in the datasource.
		/// </summary>		
		/// <param name="entityCollection">The collection of entities to save.</param>
		/// <returns>The passed in collection is returned upon success.</returns>
		/// <remarks>
		/// Updates are only supported on primary keys (Primary Key, Unique Index).
		/// </remarks>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public virtual TList<ContentCategory> Save(TList<ContentCategory> entityCollection)
		{
			SecurityContext.IsAuthorized("Save");
			
			if(!entityCollection.IsValid)
				throw new EntityNotValidException(entityCollection, "Save", DomainUtil.GetErrorsFromList(entityCollection));
			TransactionManager transactionManager = null;

			try
			{
				// get the context
				bool hasTransaction = ConnectionScope.Current.HasTransaction;
				// Same commit rule as Insert: one transaction covers the whole collection, so a
				// failure rolls back every entity saved in this call.
				transactionManager = ConnectionScope.ValidateOrCreateTransaction();
				
				// get the data provider
				NetTiersProvider dataProvider = ConnectionScope.Current.DataProvider;
				
				// perform save
				dataProvider.ContentCategoryProvider.Save(transactionManager, entityCollection);
				
				// commit if valid
				if (hasTransaction == false)
					if (transactionManager != null && transactionManager.IsOpen)
						transactionManager.Commit();
			}
			catch(Exception err)
			{
				if(transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
				
				if(DomainUtil.HandleException(err, "NoneExceptionPolicy"))
					throw;
			}
			// The same collection is returned whether or not the save succeeded.
			return entityCollection;
		}
		#endregion Save
		
		#region Delete

		/// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <param name="entity">The instance of <see cref="ContentCategory"/> to delete.</param>
		/// <returns>True if operation suceeded.</returns>
		/// <remarks>
		/// Deletions are only supported on primary keys (Primary Key, Unique Index).
		/// </remarks>
		[DataObjectMethod(DataObjectMethodType.Delete)]
		public override bool Delete(ContentCategory entity)
		{
			SecurityContext.IsAuthorized("Delete");
			
			// Even a delete requires the entity to pass IsValid. An entity that fails validation
			// cannot be deleted through this overload, while Delete(Guid) performs no such check.
			if(!entity.IsValid)
				throw new EntityNotValidException(entity, "Delete", entity.Error);
			TransactionManager transactionManager = null;
			bool _result = false;

			try
			{
				// get the context
				bool hasTransaction = ConnectionScope.Current.HasTransaction;
				// Same commit rule as Insert: a caller's enclosing transaction is not committed
				// here.
				transactionManager = ConnectionScope.ValidateOrCreateTransaction();
				
				// get the data provider
				NetTiersProvider dataProvider = ConnectionScope.Current.DataProvider;
				
				// delete
				_result = dataProvider.ContentCategoryProvider.Delete(transactionManager, entity);
				
				//commit if valid
				if (hasTransaction == false)
					if (transactionManager != null && transactionManager.IsOpen)
						transactionManager.Commit();
			}
			catch(Exception err)
			{
				if(transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
				
				if(DomainUtil.HandleException(err, "NoneExceptionPolicy"))
					throw;
			}
			return _result;
		}

		/// <summary>
		/// Deletes rows from the datasource.
		/// </summary>
		/// <param name="entityCollection">The collection of entities to delete.</param>
		/// <returns>The passed in collection is returned upon success.</returns>
		/// <remarks>
		/// Deletions are only supported on primary keys (Primary Key, Unique Index).
		/// </remarks>
		[DataObjectMethod(DataObjectMethodType.Delete)]
		public virtual TList<ContentCategory> Delete(TList<ContentCategory> entityCollection)
		{
			SecurityContext.IsAuthorized("Delete");
			
			if(!entityCollection.IsValid)
				throw new EntityNotValidException(entityCollection, "Delete", DomainUtil.GetErrorsFromList(entityCollection));
			TransactionManager transactionManager = null;

			try
			{
				// get the context
				bool hasTransaction = ConnectionScope.Current.HasTransaction;
				// One transaction covers the whole collection, so a failure part way rolls back
				// the rows already deleted in this call.
				transactionManager = ConnectionScope.ValidateOrCreateTransaction();
				
				// get the data provider
				NetTiersProvider dataProvider = ConnectionScope.Current.DataProvider;
				
				// delete
				dataProvider.ContentCategoryProvider.Delete(transactionManager, entityCollection);
				
				//commit if valid
				if (hasTransaction == false)
					if (transactionManager != null && transactionManager.IsOpen)
						transactionManager.Commit();
			}
			catch(Exception err)
			{
				if(transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
				
				if(DomainUtil.HandleException(err, "NoneExceptionPolicy"))
					throw;
			}
			return entityCollection;
		}

		/// <summary>
        /// Deletes a row from the DataSource.
        /// </summary>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(ContentCategoryKey key)
		{
			// Only CcategoryId is taken from the key, and a null key throws NullReferenceException
			// here. This overload is not virtual and forwards to the virtual Delete(Guid), so an
			// override of that method also governs deletes by key.
			return Delete(key.CcategoryId);
		}
		
		/// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <remarks>
		/// Deletions are only supported on primary keys (Primary Key, Unique Index).
		/// </remarks>
		/// <exception cref="System.Exception"></exception>
		/// <param name="ccategoryId">Primary key.</param>
		[DataObjectMethod(DataObjectMethodType.Delete)]
		public virtual bool Delete(System.Guid ccategoryId)
		{
			// Only the key is needed here; no entity and no validity check are involved.
			SecurityContext.IsAuthorized("Delete");
			bool _result = false;
			TransactionManager transactionManager = null;

			try
			{
				// get the context
				bool hasTransaction = ConnectionScope.Current.HasTransaction;	
				// Same commit rule as Insert.
				transactionManager = ConnectionScope.ValidateOrCreateTransaction();
				
				// get the data provider
				NetTiersProvider dataProvider = ConnectionScope.Current.DataProvider;
				
				// delete
				_result = dataProvider.ContentCategoryProvider.Delete(transactionManager, ccategoryId);
				
				// commit if valid
				if (hasTransaction == false)
					if (transactionManager != null && transactionManager.IsOpen)
						transactionManager.Commit();
			}
			catch(Exception err)
			{
				if(transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
				
				if(DomainUtil.HandleException(err, "NoneExceptionPolicy"))
					throw;
			}
			// False may mean no row was deleted or that an error was swallowed.
			return _result;
		}					
		#endregion Delete
	
		#region DeepLoad Methods
		
		#region DeepLoadByCcategoryId		
		/// <summary>
		/// Deep Loads the <see cref="ContentCategory"/> object.
		/// </summary>		
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual ContentCategory DeepLoadByCcategoryId(System.Guid ccategoryId, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepLoadByCcategoryId");
			// get the context
			bool hasTransaction = ConnectionScope.Current.HasTransaction;
			
			// The fetch and the deep load are separate service calls. Each runs its own
			// authorization check and its own ValidateOrCreateTransaction, so only an enclosing
			// caller transaction spans both.
			ContentCategory entity = GetByCcategoryId(ccategoryId);

			// A null result, from a missing row or a swallowed error, skips the deep load and is
			// returned as is.
			if (entity != null)
				DeepLoad(entity, deep, deepLoadType, childTypes);

			return entity;
		}
		#endregion
		
		#region DeepLoadByCategoryId		
		/// <summary>
		/// Deep Loads the <see cref="ContentCategory"/> object.
		/// </summary>
		/// <remarks>
		/// This method directly deep loads based on a FK or PK key 
		/// whereas the DeepLoad method can load based on multiple 
		/// different parameters at once.
		/// </remarks>
		/// <returns>TList{ContentCategory}</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual TList<ContentCategory> DeepLoadByCategoryId(System.Nullable<System.Guid> categoryId, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepLoadByCategoryId");
			// get the context
			bool hasTransaction = ConnectionScope.Current.HasTransaction;
			
			// At most defaultMaxRecords rows are fetched here, and only those are deep loaded.
			TList<ContentCategory> entity = GetByCategoryId(categoryId);

			// An empty list is not null, so it is still passed to DeepLoad.
			if (entity != null)
				DeepLoad(entity, deep, deepLoadType, childTypes);

			return entity;
		}
		#endregion
		
		#region DeepLoadByCcategoryKey		
		/// <summary>
		/// Deep Loads the <see cref="ContentCategory"/> object.
		/// </summary>
		/// <remarks>
		/// This method directly deep loads based on a FK or PK key 
		/// whereas the DeepLoad method can load based on multiple 
		/// different parameters at once.
		/// </remarks>
		/// <returns>TList{ContentCategory}</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual TList<ContentCategory> DeepLoadByCcategoryKey(System.String ccategoryKey, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepLoadByCcategoryKey");
			// get the context
			bool hasTransaction = ConnectionScope.Current.HasTransaction;
			
			TList<ContentCategory> entity = GetByCcategoryKey(ccategoryKey);

			if (entity != null)
				DeepLoad(entity, deep, deepLoadType, childTypes);

			return entity;
		}
		#endregion
		
		#region DeepLoad by entity
		/// <summary>
		/// Deep load a given <see cref="ContentCategory"/> instance.
		/// </summary>
		/// <param name="entity"><see cref="ContentCategory"/> instance</param>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual void DeepLoad(ContentCategory entity)
		{
			// The defaults are a shallow load (deep = false) and IncludeChildren with an empty
			// type list. The provider decides which children that selects.
			DeepLoad(entity, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// Deep load a given <see cref="ContentCategory"/> instance.
		/// </summary>
		/// <param name="entity"><see cref="ContentCategory"/> instance</param>
		/// <param name="deep">A boolean value indicating whether or not to do shallow or deep load</param>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual void DeepLoad(ContentCategory entity, bool deep)
		{
			DeepLoad(entity, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// Deep load an entity's child properties
		/// </summary>
		/// <param name="entity"><see cref="ContentCategory"/> instance</param>
		/// <param name="deep">A boolean value indicating whether or not to do shallow or deep load</param>
		/// <param name="deepLoadType">Whether to include only the listed child types, or to exclude the listed child types</param>
		/// <param name="childTypes">Type of child objects to include or exclude</param>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual void DeepLoad(ContentCategory entity, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			// Unlike DeepLoadByCcategoryId, this method does not check the entity for null; it
			// passes it to the provider as given.
			SecurityContext.IsAuthorized("DeepLoad");
			TransactionManager transactionManager = null;

			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				
				// get the data provider
				NetTiersProvider dataProvider = ConnectionScope.Current.DataProvider;
				
				// do deep load
				dataProvider.ContentCategoryProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);
			}
			catch(Exception err)
			{
				if(transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
				
				if(DomainUtil.HandleException(err, "NoneExceptionPolicy"))
					throw;
			}
		}			
		
		/// <summary>
		/// Deep load entity collection
		/// </summary>
		/// <param name="entityCollection"><see cref="TList`1"/> instance</param>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual void DeepLoad(TList<ContentCategory> entityCollection)
		{
			DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// Deep load entity collection
		/// </summary>
		/// <param name="entityCollection"><see cref="TList`1"/> instance</param>
		/// <param name="deep">A boolean value indicating whether or not to do shallow or deep load</param>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual void DeepLoad(TList<ContentCategory> entityCollection, bool deep)
		{
			DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// Deep load the properies collection of <c>ContentCategory</c> for each <c>ContentCategory</c> in the collection.
		/// </summary>
		/// <param name="entityCollection"><c>ContentCategory</c> collection.</param> 
		/// <param name="deep">A boolean value indicating whether or not to do shallow or deep load.</param>
		/// <param name="deepLoadType">Whether to include only the listed child types, or to exclude the listed child types.</param>
		/// <param name="childTypes">Type of child objects to include or exclude.</param>
		[DataObjectMethod(DataObjectMethodType.Select, false)]
		public override void DeepLoad(TList<ContentCategory> entityCollection, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepLoad");
			TransactionManager transactionManager = null;

			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				
				// get the data provider
				NetTiersProvider dataProvider = ConnectionScope.Current.DataProvider;
				
				// do deep load
				dataProvider.ContentCategoryProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);
			}
			catch(Exception err)
			{
				if(transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
				
				if(DomainUtil.HandleException(err, "NoneExceptionPolicy"))
					throw;
			}
		}
		#endregion 
		#endregion

		#region Emulate DeepSave

		#region DeepSave
		/// <summary>
		/// Deep Save <c>ContentCategory</c> as well as all descendants of <c>ContentCategory</c>
		/// </summary>
		/// <param name="entity"><c>ContentCategory</c> instance</param>
		/// <returns>Success Flag</returns>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public override bool DeepSave(ContentCategory entity)
		{
			// The defaults are IncludeChildren with an empty type list; the provider decides what
			// that covers.
			return DeepSave(entity, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// Deep Save <c>ContentCategory</c> as well as all descendants of <c>ContentCategory</c>
		/// </summary>
		/// <param name="entity"><c>ContentCategory</c> instance</param>
		/// <param name="deepSaveType">Whether to include only the listed child types, or to exclude the listed child types</param>
		/// <param name="childTypes">An array of Types that indicate the child type(s) to include or exclude</param>
		/// <returns>Success Flag</returns>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public override bool DeepSave(ContentCategory entity, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepSave");
			
			// Unlike Insert and Save, this exception is built without the entity's error text.
			if(!entity.IsValid)
				throw new EntityNotValidException(entity, "DeepSave");

			bool _result = false;
			TransactionManager transactionManager = null;

			try
			{
				// validate the TransactionManager
				bool hasTransaction = ConnectionScope.Current.HasTransaction;
				// The whole deep save runs under this one transaction manager. It is committed
				// here only if this call created it, and a failure rolls back everything written
				// so far.
				transactionManager = ConnectionScope.ValidateOrCreateTransaction();
				
				// get the data provider
				NetTiersProvider dataProvider = ConnectionScope.Current.DataProvider;
				
				// do deep save				
				_result = dataProvider.ContentCategoryProvider.DeepSave(transactionManager, entity, deepSaveType, childTypes);
				
				// commit if valid
				if (hasTransaction == false)
					if (transactionManager != null && transactionManager.IsOpen)
						transactionManager.Commit();
			}
			catch(Exception err)
			{
				// This rolls back whatever transaction is open, including one the caller started.
				if(transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
				
				if(DomainUtil.HandleException(err, "NoneExceptionPolicy"))
					throw;
			}
			// False may come from the provider or from a swallowed error.
			return _result;
		}
		
		/// <summary>
		/// Deep Save <c>ContentCategory</c> as well as all descendants of <c>ContentCategory</c>
		/// </summary>
		/// <param name="entityCollection"><c>TList<ContentCategory></c> instance</param>
		/// <returns>Success Flag</returns>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public virtual bool DeepSave(TList<ContentCategory> entityCollection)
		{
			// The defaults are IncludeChildren with an empty type list.
			return DeepSave(entityCollection, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Save <c>ContentCategory</c> as well as all descendants of <c>ContentCategory</c>
		/// </summary>
		/// <param name="entityCollection"><c>TList<ContentCategory></c> instance</param>
		/// <param name="deepSaveType">Whether to include only the listed child types, or to exclude the listed child types</param>
		/// <param name="childTypes">An array of Types that indicate the child type(s) to include or exclude</param>
		/// <returns>Success Flag</returns>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public override bool DeepSave(TList<ContentCategory> entityCollection, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepSave");
			
			// One invalid entity rejects the whole collection before any save starts.
			if(!entityCollection.IsValid)
				throw new EntityNotValidException(entityCollection, "DeepSave");

			bool _result = false;
			TransactionManager transactionManager = null;

			try
			{
				// validate the TransactionManager
				bool hasTransaction = ConnectionScope.Current.HasTransaction;
				// One transaction covers every entity in the collection and its children,
				// committed here only if this call created it.
				transactionManager = ConnectionScope.ValidateOrCreateTransaction();
				
				// get the data provider
				NetTiersProvider dataProvider = ConnectionScope.Current.DataProvider;
				
				// do deep save				
				_result = dataProvider.ContentCategoryProvider.DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);
				
				// commit if valid
				if (hasTransaction == false)
					if (transactionManager != null && transactionManager.IsOpen)
						transactionManager.Commit();
			}
			catch(Exception err)
			{
				if(transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
				
				if(DomainUtil.HandleException(err, "NoneExceptionPolicy"))
					throw;
			}
			return _result;
		}
		#endregion
		
		#endregion
	
		#region Private format and parse methods and properties
		private static readonly string layerExceptionPolicy = "NoneExceptionPolicy";
		/// <summary>
		/// Every read and deep load passes this to ValidateOrCreateTransaction. Insert, Update,
		/// Save, Delete and DeepSave use the parameterless overload instead.
		/// </summary>
		private static readonly bool noTranByDefault = false;
		/// <summary>
		/// This is the row cap for every overload that takes no page length. For example, with
		/// 12,000 matching rows, GetAll() returns rows 0 through 9,999 only. The rest need a paged
		/// overload with start at 10,000.
		/// </summary>
		private static readonly int defaultMaxRecords = 10000;
		#endregion
	
	}
}
