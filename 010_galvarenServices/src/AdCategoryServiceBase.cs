using System;
using System.ComponentModel;
using galvaren.Data;

using galvaren.Entities;
	
namespace galvaren.Services
{
	///<summary>
	/// Encapsulates access to data at the service layer.
	///</summary>
	[CLSCompliant(true)]	
	[DataObject]
	public class AdCategoryServiceBase : ServiceBase<AdCategory, AdCategoryKey>
	{
		#region DynamicQuery extension utility methods

		/// <summary>
		/// Creates a new <see cref="AdCategory"/> instance with the supplied values.
		/// </summary>
		/// <param name="adCategoryId"></param>
		/// <param name="adCategoryTile"></param>
		/// <param name="adCategoryKey"></param>
		/// <param name="adCategoryImage"></param>
		/// <returns>Returns a new <see cref="AdCategory"/> instance.</returns>
		public static AdCategory CreateAdCategory(System.Guid adCategoryId, System.String adCategoryTile, System.String adCategoryKey, System.String adCategoryImage)
		{
			// No validation happens here. IsValid is checked only when the entity is passed to
			// Insert, Update, Save, Delete or DeepSave.
			AdCategory entity = new AdCategory();
			entity.AdCategoryId = adCategoryId;
			entity.AdCategoryTile = adCategoryTile;
			entity.AdCategoryKey = adCategoryKey;
			entity.AdCategoryImage = adCategoryImage;
			return entity;
		}
		#endregion

		#region SecurityContext

		/// <summary>
		/// Static, so one context is shared by every instance of this service and of any subclass.
		/// </summary>
		static private SecurityContext<AdCategory> securityContext = new SecurityContext<AdCategory>();
		
		/// <summary>
		/// Gets the security context object for this service.
		/// </summary>
		static public SecurityContext<AdCategory> SecurityContext
		{
			get {return securityContext;}
		}
		
		#endregion	
		
		#region Get By Index Methods
		
		/// <summary>
		/// 	Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="key">Primary key. </param>
		/// <remarks>
		/// This method does not use a where clause when querying the DataSource.
		/// </remarks>
		/// <returns>A <see cref="AdCategory"/> instance.</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public override AdCategory Get(AdCategoryKey key)
		{
			// Delegates to GetByAdCategoryId, so the authorization name checked is
			// "GetByAdCategoryId", not a separate name for Get.
			return GetByAdCategoryId(key.AdCategoryId);
		} //Get
		
		/// <summary>
		/// 	Gets rows from the datasource based on the ProductCategory_AdCategory index.
		/// </summary>
		/// <param name="adCategoryId"></param>
		/// <returns>Returns an instance of the <see cref="AdCategory"/> class.</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual AdCategory GetByAdCategoryId(System.Guid adCategoryId)
		{
			int count = -1;
			// The total count is discarded; callers needing it must use the paged overload.
			return GetByAdCategoryId(adCategoryId, 0, defaultMaxRecords, out count);
		} //Get By
		
		/// <summary>
		/// 	Gets rows from the datasource based on the ProductCategory_AdCategory index.
		/// </summary>
		/// <param name="adCategoryId"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>Returns an instance of the <see cref="AdCategory"/> class.</returns>
		[DataObjectMethod(DataObjectMethodType.Select, false)]
		public virtual AdCategory GetByAdCategoryId(System.Guid adCategoryId, int start, int pageLength, out int totalCount)
		{
			// Authorization runs outside the try block. Anything it throws reaches the caller
			// directly, is not filtered by layerExceptionPolicy, and needs no rollback because no
			// transaction has been opened yet.
			SecurityContext.IsAuthorized("GetByAdCategoryId");

			// An out parameter must be assigned on every path. Presetting -1 covers the path where
			// the provider throws and the exception is swallowed, so -1 can reach the caller as
			// the count.
			totalCount = -1;
			AdCategory retValue = null;
			TransactionManager tm = null;
			
			try
			{
				// Reads pass noTranByDefault. The transaction obtained is never committed by this
				// method.
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				
				Data.Bases.NetTiersProvider dataRepository = ConnectionScope.Current.DataProvider;
				// Assigned only if the provider call returns normally. After a swallowed exception
				// the method returns null.
				retValue = dataRepository.AdCategoryProvider.GetByAdCategoryId(tm, adCategoryId, start, pageLength, out totalCount);
			}
			catch(Exception ex)
			{
				// tm stays null if ValidateOrCreateTransaction itself threw, so the null check
				// keeps the catch block from failing in turn.
				if(tm != null && tm.IsOpen)
					tm.Rollback();
				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			return retValue;
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the UQ_AdCategory_AdCategoryKey index.
		/// </summary>
		/// <param name="adCategoryKey"></param>
		/// <returns>Returns a <see cref="TList&lt;AdCategory&gt;"/> instance.</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual TList<AdCategory> GetByAdCategoryKey(System.String adCategoryKey)
		{
			int count = -1;
			// Reads at most defaultMaxRecords rows; the total count is discarded.
			return GetByAdCategoryKey(adCategoryKey, 0, defaultMaxRecords, out count);
		} //Get By
		
		/// <summary>
		/// 	Gets rows from the datasource based on the UQ_AdCategory_AdCategoryKey index.
		/// </summary>
		/// <param name="adCategoryKey"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>Returns a <see cref="TList&lt;AdCategory&gt;"/> instance.</returns>
		[DataObjectMethod(DataObjectMethodType.Select, false)]
		public virtual TList<AdCategory> GetByAdCategoryKey(System.String adCategoryKey, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("GetByAdCategoryKey");

			totalCount = -1;
			TList<AdCategory> retValue = null;
			TransactionManager tm = null;
			
			try
			{
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				
				Data.Bases.NetTiersProvider dataRepository = ConnectionScope.Current.DataProvider;
				// After a swallowed exception the method returns null rather than an empty list.
				retValue = dataRepository.AdCategoryProvider.GetByAdCategoryKey(tm, adCategoryKey, start, pageLength, out totalCount);
			}
			catch(Exception ex)
			{
				if(tm != null && tm.IsOpen)
					tm.Rollback();
				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			return retValue;
		}
		
		#endregion
		
		#region Custom - Get Methods
		
		/// <summary>
		/// 	Gets all rows from the DataSource.
		/// </summary>
		/// <remarks>
		/// Operators like =, <, >, LIKE, etc cannot be used in this method.  Make use
		/// of the query by providing a query string that will be passed down to the underlying
		/// database.
		/// </remarks>
		/// <returns>Returns a typed collection of <see cref="AdCategory"/> objects.</returns>
		public override TList<AdCategory> GetAll()
		{
			int count = -1;
			// Reads at most defaultMaxRecords rows starting at row 0; the total count is
			// discarded.
			return GetAll(0, defaultMaxRecords, out count);
		}

		/// <summary>
		/// 	Gets all rows from the DataSource.
		/// </summary>
		/// <remarks>
		/// Operators like =, <, >, LIKE, etc cannot be used in this method.  Make use
		/// of the query by providing a query string that will be passed down to the underlying
		/// database.
		/// </remarks>
		/// <returns>Returns a typed collection of <see cref="AdCategory"/> objects.</returns>
		public virtual TList<AdCategory> GetAll(int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("GetAll");

			TList<AdCategory> retValue = null;
			totalCount = -1;
			TransactionManager tm = null;
			
			try
			{
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				
				Data.Bases.NetTiersProvider dataRepository = ConnectionScope.Current.DataProvider;
				retValue = dataRepository.AdCategoryProvider.GetAll(tm, start, pageLength, out totalCount);
			}
			catch(Exception ex)
			{
				if(tm != null && tm.IsOpen)
					tm.Rollback();
				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			return retValue;
		}

		/// <summary>
		/// 	Gets all rows from the DataSource using the provided paging parameters.
		/// </summary>
		/// <param name="totalCount">Out.  The total number of rows in the DataSource.</param>
		/// <remarks></remarks>
		/// <returns>Returns a typed collection of <see cref="AdCategory"/> objects.</returns>
		public virtual TList<AdCategory> GetPaged(out int totalCount)
		{
			// Passes null for both the where clause and the order, leaving filtering and ordering
			// to how the provider treats null.
			return GetPaged(null, null, 0, defaultMaxRecords, out totalCount);
		}
		
		/// <summary>
		/// 	Gets all rows from the DataSource using the provided paging parameters.
		/// </summary>
		/// <param name="start">The row at which to begin retrieving rows.</param>
		/// <param name="pageLength">The number of rows to return.</param>
		/// <param name="totalCount">Out.  The total number of rows in the DataSource.</param>
		/// <remarks></remarks>
		/// <returns>Returns a typed collection of <see cref="AdCategory"/> objects.</returns>
		public virtual TList<AdCategory> GetPaged(int start, int pageLength, out int totalCount)
		{
			return GetPaged(null, null, start, pageLength, out totalCount);
		}


		/// <summary>
		/// 	Gets all rows from the DataSource using the current paging parameters, formatted as a TList of AdCategory objects.
		/// </summary>
		public override TList<AdCategory> GetPaged(string whereClause, string orderBy, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("GetPaged");

			TList<AdCategory> retValue = null;
			totalCount = -1;
			TransactionManager tm = null;
			
			try
			{
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				
				Data.Bases.NetTiersProvider dataRepository = ConnectionScope.Current.DataProvider;
				retValue = dataRepository.AdCategoryProvider.GetPaged(tm, whereClause, orderBy, start, pageLength, out totalCount);
			}
			catch(Exception ex)
			{
				if(tm != null && tm.IsOpen)
					tm.Rollback();
				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			return retValue;
		}

		/// <summary>
		/// 	Gets the total items.
		/// </summary>
		/// <param name="whereClause">Fill the where clause for the select query.</param>
		/// <param name="totalCount">Out. The total items count.</param>
		/// <returns>Returns TotalItemsCount as integer.</returns>
		public int GetTotalItems(string whereClause, out int totalCount)
		{
			// Used only for its out count. The page of up to defaultMaxRecords rows it fetches is
			// thrown away.
			GetPaged(whereClause, null, 0, defaultMaxRecords, out totalCount);
			// After a swallowed exception this is the preset -1, not a row count.
			return totalCount;
		}	

		#endregion
		
		#region Find By Methods
		
		#region Find - DynamicQuery Implementation
		
		/// <summary>
		/// 	Search using the supplied where clause.
		/// </summary>
		/// <param name="whereClause">SQL expression criteria. SqlFilter conditions should not include the WHERE keyword and should
		/// include a table name or alias prefix.</param>
		/// <returns>An IList of <see cref="AdCategory"/> instances.</returns>
		public virtual TList<AdCategory> Find(string whereClause)
		{
			int count = -1;
			// Reads at most defaultMaxRecords rows; the total count is discarded.
			return Find(whereClause, 0, defaultMaxRecords, out count);
		}				
		
		/// <summary>
		/// Search using the supplied where clause.
		/// </summary>
		/// <param name="whereClause">SQL expression criteria. The WHERE keyword should not be included in the whereClause.
		/// The whereClause should include a table name or alias prefix.</param>
		/// <returns>An IList of <see cref="AdCategory"/> instances.</returns>
		/// <remarks>
		/// SQL filter using the SQL WHERE syntax.<br/>
		/// SqlFilter conditions should not include the WHERE keyword and must include a table name or alias prefix.<br/>
		/// Valid SQL Filter Examples:<br/>
		/// WHERE FirstName = 'Bob'<br/>
		/// WHERE FirstName = 'Bob' AND LastName = 'Jones'<br/>
		/// WHERE Postalcode LIKE '78750[- ]%'
		/// </remarks>
		public override TList<AdCategory> Find(string whereClause, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("Find");

			TList<AdCategory> retValue = null;	
			totalCount = -1;	
			TransactionManager tm = null;
			
			try
			{
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				
				Data.Bases.NetTiersProvider dataRepository = ConnectionScope.Current.DataProvider;
				// The where clause is handed to the provider as text; its format rules are those
				// given in the summary above.
				retValue = dataRepository.AdCategoryProvider.Find(tm, whereClause, start, pageLength, out totalCount);
			}
			catch(Exception ex)
			{
				if(tm != null && tm.IsOpen)
					tm.Rollback();
				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			return retValue;
		}

		/// <summary>
		/// 	Returns a collection based on the items passed in.
		/// 	For example,
		///		<code>IList&lt;string&gt; parms = new List&lt;string&gt;();
		///		parms.Add("@Parm1", txtSearch.Text);
		///		myService.Find(@"FirstName LIKE ""%@Parm%"" + " +
		///			"LastName LIKE %@Parm1%","FirstName desc");
		///		</code>
		/// </summary>
		/// <param name="parameters">An IList of SqlFilterParameter instances.</param>
		/// <returns>An IList of <see cref="AdCategory"/> instances.</returns>
		public virtual TList<AdCategory> Find(IFilterParameterCollection parameters)
		{
			return Find(parameters, null);
		}
		
		/// <summary>
		/// 	Returns the records based on the Parameters Specified.  If the orderBy parameters, are specified, the  
		///		records are returned in order based on the columns specified.
		///
		/// </summary>
		/// <param name="parameters">The IList of parameters.</param>
		/// <param name="orderBy">The Order By Clause for the statement.  For example "FirstName ASC"</param>
		/// <returns>An IList of <see cref="AdCategory"/> instances.</returns>
		public virtual TList<AdCategory> Find(IFilterParameterCollection parameters, string orderBy)
		{
			// The initial value is irrelevant because the out call overwrites it.
			int count = 0;
			return Find(parameters, orderBy, 0, defaultMaxRecords, out count);
		}

 
		/// <summary>
		/// 	Returns the records based on the Parameters Specified.  If the orderBy parameters, are specified, the  
		///		records are returned in order based on the columns specified.
		///
		/// </summary>
		/// <param name="parameters">The IList of parameters.</param>
		/// <param name="orderBy">The Order By Clause for the statement.  For example "FirstName ASC"</param> 
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">OUT - The total number of records in the Table that match the specified parameterrs</param>
		/// <returns>An IList of <see cref="AdCategory"/> instances.</returns>
		public virtual TList<AdCategory> Find(IFilterParameterCollection parameters, string orderBy, int start, int pageLength, out int count)
		{
			 SecurityContext.IsAuthorized("Find");

			TransactionManager tm = null;
			TList<AdCategory> retValue = null;
			count = -1;
			
			try
			{
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				
				Data.Bases.NetTiersProvider dataRepository = ConnectionScope.Current.DataProvider;
				// After a swallowed exception, count stays at the -1 preset above it.
				retValue = dataRepository.AdCategoryProvider.Find(tm, parameters, orderBy, start, pageLength, out count);
			}
			catch(Exception ex)
			{
				if(tm != null && tm.IsOpen)
					tm.Rollback();
				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			return retValue;
		}				
		#endregion
		
		#endregion
		
		#region Insert Methods

		/// <summary>
		/// 	Inserts a <see cref="AdCategory"/> instance into the datasource.
		/// </summary>
		/// <param name="entity">A <see cref="AdCategory"/> instance.</param>
		[DataObjectMethod(DataObjectMethodType.Insert)]
		public override bool Insert(AdCategory entity)
		{
			SecurityContext.IsAuthorized("Insert");

			// Validation happens before any transaction is opened. An invalid entity throws
			// EntityNotValidException straight to the caller, bypassing the exception policy, and
			// touches no data.
			if(!entity.IsValid)
				throw new EntityNotValidException(entity, "Insert", entity.Error);
			
			TransactionManager tm = null;
			bool retVal = false;
			
			try
			{
				// Capture whether a transaction already existed before ValidateOrCreateTransaction
				// runs. Reading HasTransaction afterwards would always see the transaction just
				// opened, so this method would never commit its own work.
				bool isTransaction = ConnectionScope.Current.HasTransaction;
				tm = ConnectionScope.ValidateOrCreateTransaction();
				
				Data.Bases.NetTiersProvider dataRepository = ConnectionScope.Current.DataProvider;
				// Runs under tm, so the insert belongs to the caller's transaction when one
				// existed.
				retVal = dataRepository.AdCategoryProvider.Insert(tm, entity);
			
				
				// if the transaction was created here, then we commit it here
				// otherwise, we leave it up to whoever owns it to commit/rollback
				if(!isTransaction && tm != null && tm.IsOpen)
					tm.Commit();
			}
			catch(Exception ex)
			{
				// Rollback runs whether or not this method opened the transaction. A failure here
				// therefore also rolls back a transaction the caller opened, even though only the
				// caller may commit it.
				if(tm != null && tm.IsOpen)
					tm.Rollback();
				// When HandleException returns true, the original exception is rethrown with its
				// stack intact. When it returns false, the exception is swallowed and the caller
				// gets false back, with nothing to tell it apart from a provider that reported no
				// insert.
				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			return retVal;
		}
		
		/// <summary>
		/// 	Inserts a TList&lt;AdCategory&gt; instance into the datasource.
		/// </summary>
		/// <param name="entityCollection">TList&lt;AdCategory&gt; instance.</param>
		[DataObjectMethod(DataObjectMethodType.Insert, false)]
		public virtual TList<AdCategory> Insert(TList<AdCategory> entityCollection)
		{
			SecurityContext.IsAuthorized("Insert");

			// Validity is checked for the collection as a whole. One invalid member rejects the
			// entire collection before any row is written, and the errors of all members are
			// gathered into the exception.
			if(!entityCollection.IsValid)
			{
				throw new EntityNotValidException(entityCollection, "Insert", DomainUtil.GetErrorsFromList(entityCollection));
			}
			
			TransactionManager tm = null;
			
			try
			{
				bool isTransaction = ConnectionScope.Current.HasTransaction;
				tm = ConnectionScope.ValidateOrCreateTransaction();
				
				Data.Bases.NetTiersProvider dataRepository = ConnectionScope.Current.DataProvider;
				dataRepository.AdCategoryProvider.Insert(tm, entityCollection);

				
				// if the transaction was created here, then we commit it here
				// otherwise, we leave it up to whoever owns it to commit/rollback
				if(!isTransaction && tm != null && tm.IsOpen)
					tm.Commit();
			}
			catch(Exception ex)
			{
				if(tm != null && tm.IsOpen)
					tm.Rollback();
				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			// The same collection instance passed in is returned, including when a swallowed
			// exception means nothing was written.
			return entityCollection;
		}
		#endregion		
				
		#region Update Methods	

		/// <summary>
		/// 	Updates a <see cref="AdCategory"/> instance.
		/// </summary>
		/// <param name="entity">A <see cref="AdCategory"/> instance to update.</param>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public override bool Update(AdCategory entity)
		{
			SecurityContext.IsAuthorized("Update");

			if(!entity.IsValid)
				throw new EntityNotValidException(entity, "Update", entity.Error);
			
			TransactionManager tm = null;
			bool retVal = false;
			
			try
			{
				bool isTransaction = ConnectionScope.Current.HasTransaction;
				tm = ConnectionScope.ValidateOrCreateTransaction();

				Data.Bases.NetTiersProvider dataRepository = ConnectionScope.Current.DataProvider;
				// Runs under tm; when the caller owns the transaction, this update stays pending
				// until the caller commits.
				retVal = dataRepository.AdCategoryProvider.Update(tm, entity);
		
				// if the transaction was created here, then we commit it here
				// otherwise, we leave it up to whoever owns it to commit/rollback
				if(!isTransaction && tm != null && tm.IsOpen)
					tm.Commit();
			}
			catch(Exception ex)
			{
				if(tm != null && tm.IsOpen)
					tm.Rollback();
				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			return retVal;
		}
		
		/// <summary>
		/// 	Updates a TList&lt;AdCategory&gt; instance.
		/// </summary>
		/// <param name="entityCollection">TList&lt;AdCategory&gt; instance to update.</param>
		[DataObjectMethod(DataObjectMethodType.Update, false)]
		public virtual TList<AdCategory> Update(TList<AdCategory> entityCollection)
		{
			SecurityContext.IsAuthorized("Update");

			if(!entityCollection.IsValid)
			{
				throw new EntityNotValidException(entityCollection, "Update", DomainUtil.GetErrorsFromList(entityCollection));
			}
			
			TransactionManager tm = null;
			
			try
			{
				bool isTransaction = ConnectionScope.Current.HasTransaction;
				tm = ConnectionScope.ValidateOrCreateTransaction();
				
				Data.Bases.NetTiersProvider dataRepository = ConnectionScope.Current.DataProvider;
				dataRepository.AdCategoryProvider.Update(tm, entityCollection);

				// if the transaction was created here, then we commit it here
				// otherwise, we leave it up to whoever owns it to commit/rollback
				if(!isTransaction && tm != null && tm.IsOpen)
					tm.Commit();
			}
			catch(Exception ex)
			{
				if(tm != null && tm.IsOpen)
					tm.Rollback();
				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			return entityCollection;
		}
		
		
		#endregion
		
		#region Save Methods
		
		/// <summary>
		/// 	Saves (inserts or updates) a <see cref="AdCategory"/> instance according to its primary key.
		/// </summary>
		/// <param name="entity">A <see cref="AdCategory"/> instance.</param>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public override AdCategory Save(AdCategory entity)
		{
			SecurityContext.IsAuthorized("Save");

			if(!entity.IsValid)
				throw new EntityNotValidException(entity, "Save", entity.Error);
			
			TransactionManager tm = null;
			
			try
			{
				bool isTransaction = ConnectionScope.Current.HasTransaction;
				tm = ConnectionScope.ValidateOrCreateTransaction();
				
				Data.Bases.NetTiersProvider dataRepository = ConnectionScope.Current.DataProvider;
				// The provider decides between insert and update. The entity passed in is returned
				// regardless of which happened or whether an exception was swallowed.
				dataRepository.AdCategoryProvider.Save(tm, entity);
				
				// if the transaction was created here, then we commit it here
				// otherwise, we leave it up to whoever owns it to commit/rollback
				if(!isTransaction && tm != null && tm.IsOpen)
					tm.Commit();
			}
			catch(Exception ex)
			{
				if(tm != null && tm.IsOpen)
					tm.Rollback();
				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			return entity;
		}
		
		/// <summary>
		/// 	Saves (inserts or updates) a <see cref="AdCategory"/> instance according to its primary key.
		/// </summary>
		/// <param name="entity">A <see cref="AdCategory"/> instance.</param>
		[DataObjectMethod(DataObjectMethodType.Update, false)]
		public virtual TList<AdCategory> Save(TList<AdCategory> entityCollection)
		{
			SecurityContext.IsAuthorized("Save");

			if(!entityCollection.IsValid)
			{
				throw new EntityNotValidException(entityCollection, "Save", DomainUtil.GetErrorsFromList(entityCollection));
			}
			
			TransactionManager tm = null;
			
			try
			{
				bool isTransaction = ConnectionScope.Current.HasTransaction;
				tm = ConnectionScope.ValidateOrCreateTransaction();

				Data.Bases.NetTiersProvider dataRepository = ConnectionScope.Current.DataProvider;
				// Every member is saved under the one transaction, so a failure rolls back the
				// members already saved, when this method opened it.
				dataRepository.AdCategoryProvider.Save(tm, entityCollection);

				// if the transaction was created here, then we commit it here
				// otherwise, we leave it up to whoever owns it to commit/rollback
				if(!isTransaction && tm != null && tm.IsOpen)
					tm.Commit();
			}
			catch(Exception ex)
			{
				if(tm != null && tm.IsOpen)
					tm.Rollback();
				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			return entityCollection;
		}
		
		#endregion

		#region Delete Methods

		/// <summary>
		/// 	Deletes a <see cref="AdCategory"/> instance.
		/// </summary>
		/// <param name="entity">A <see cref="AdCategory"/> instance.</param>
		[DataObjectMethod(DataObjectMethodType.Delete)]
		public override bool Delete(AdCategory entity)
		{
			SecurityContext.IsAuthorized("Delete");

			// Even a delete requires a valid entity. An entity that fails validation cannot be
			// deleted through this overload; Delete(Guid) performs no validation.
			if(!entity.IsValid)
				throw new EntityNotValidException(entity, "Delete", entity.Error);
			
			TransactionManager tm = null;
			bool retVal = false;
			
			try
			{
				bool isTransaction = ConnectionScope.Current.HasTransaction;
				tm = ConnectionScope.ValidateOrCreateTransaction();

				Data.Bases.NetTiersProvider dataRepository = ConnectionScope.Current.DataProvider;
				retVal = dataRepository.AdCategoryProvider.Delete(tm, entity);
		
				// if the transaction was created here, then we commit it here
				// otherwise, we leave it up to whoever owns it to commit/rollback
				if(!isTransaction && tm != null && tm.IsOpen)
					tm.Commit();
			}
			catch(Exception ex)
			{
				if(tm != null && tm.IsOpen)
					tm.Rollback();
				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			return retVal;
		}
		
		/// <summary>
		/// 	Deletes a <see cref="AdCategory"/> instance.
		/// </summary>
		/// <param name="entity">A <see cref="AdCategory"/> instance.</param>
		[DataObjectMethod(DataObjectMethodType.Delete, false)]
		public virtual TList<AdCategory> Delete(TList<AdCategory> entityCollection)
		{
			SecurityContext.IsAuthorized("Delete");
	
			if(!entityCollection.IsValid)
			{
				throw new EntityNotValidException(entityCollection, "Delete", DomainUtil.GetErrorsFromList(entityCollection));
			}
			
			TransactionManager tm = null;

			try
			{
				bool isTransaction = ConnectionScope.Current.HasTransaction;
				tm = ConnectionScope.ValidateOrCreateTransaction();
	

				Data.Bases.NetTiersProvider dataRepository = ConnectionScope.Current.DataProvider;
				dataRepository.AdCategoryProvider.Delete(tm, entityCollection);

				// if the transaction was created here, then we commit it here
				// otherwise, we leave it up to whoever owns it to commit/rollback
				if(!isTransaction && tm != null && tm.IsOpen)
					tm.Commit();
			}
			catch(Exception ex)
			{
				if(tm != null && tm.IsOpen)
					tm.Rollback();
				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			return entityCollection;
		}
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(AdCategoryKey key)
		{
			// Routes to the Guid overload, so the "Delete" authorization is checked there and no
			// entity validation takes place.
			return Delete(key.AdCategoryId);
		}

		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		[DataObjectMethod(DataObjectMethodType.Delete)]
		public virtual bool Delete(System.Guid adCategoryId)
		{
			SecurityContext.IsAuthorized("Delete");

			bool retVal = false;
			TransactionManager tm = null;
			try
			{
				bool isTransaction = ConnectionScope.Current.HasTransaction;
				tm = ConnectionScope.ValidateOrCreateTransaction();
				
				Data.Bases.NetTiersProvider dataRepository = ConnectionScope.Current.DataProvider;
				// The return value is the provider's result; after a swallowed exception it stays
				// false.
				retVal = dataRepository.AdCategoryProvider.Delete(tm, adCategoryId);
		
				// if the transaction was created here, then we commit it here
				// otherwise, we leave it up to whoever owns it to commit/rollback
				if(!isTransaction && tm != null && tm.IsOpen)
					tm.Commit();
			}
			catch(Exception ex)
			{
				if(tm != null && tm.IsOpen)
					tm.Rollback();
				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			return retVal;
		}
		
			
		#endregion		
		
		#region DeepLoad Methods
		
		/// <summary>
		/// 	Deep Loads the <see cref="AdCategory"/> object and its child collections.
		/// </summary>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual AdCategory DeepLoadByAdCategoryId(System.Guid adCategoryId, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepLoadByAdCategoryId");

			bool previousTransactionState = ConnectionScope.Current.HasTransaction;
			// GetByAdCategoryId performs its own "GetByAdCategoryId" authorization check, so a
			// caller needs that permission as well as "DeepLoadByAdCategoryId".
			AdCategory entity = GetByAdCategoryId(adCategoryId);
			
			// DeepLoad is skipped when the lookup returned null. That also happens when the
			// lookup's exception was swallowed by the exception policy.
			if(entity != null)
				DeepLoad(entity, deep, deepLoadType, childTypes);
				
			return entity;
		}
		
		/// <summary>
		/// 	Deep Loads the <see cref="TList{AdCategory}"/> Collection.
		/// </summary>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual TList<AdCategory> DeepLoadByAdCategoryKey(System.String adCategoryKey, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepLoadByAdCategoryKey");

			bool previousTransactionState = ConnectionScope.Current.HasTransaction;
			// GetByAdCategoryKey reads at most defaultMaxRecords rows and runs its own
			// "GetByAdCategoryKey" authorization check.
			TList<AdCategory> collection = GetByAdCategoryKey(adCategoryKey);
			
			// DeepLoad is skipped when the lookup returned null, for example after a swallowed
			// exception.
			if(collection != null)
				DeepLoad(collection, deep, deepLoadType, childTypes);
				
			return collection;
		}
		
		
		/// <summary>
		/// 	Deep Loads the <see cref="AdCategory"/> object and its child collections.
		/// </summary>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual void DeepLoad(AdCategory entity)
		{
			// Shallow load with no child types named; see the full overload.
			DeepLoad(entity, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// 	Deep Loads the <see cref="AdCategory"/> object and its child collections.
		/// </summary>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual void DeepLoad(AdCategory entity, bool deep)
		{
			DeepLoad(entity, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// 	Deep Loads the <see cref="AdCategory"/> object and its child collections.
		/// </summary>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual void DeepLoad(AdCategory entity, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepLoad");

			TransactionManager tm = null;
			
			try
			{
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				
				Data.Bases.NetTiersProvider dataRepository = ConnectionScope.Current.DataProvider;
				// The provider loads the child objects into the entity passed in; nothing is
				// returned. This path never commits, and a transaction is rolled back only on
				// error.
				dataRepository.AdCategoryProvider.DeepLoad(tm, entity, deep, deepLoadType, childTypes);			
			}
			catch(Exception ex)
			{
				if(tm != null && tm.IsOpen)
					tm.Rollback();
				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
		}
		
		/// <summary>
		/// 	Deep Loads all the top level <see cref="AdCategory"/> objects and its child collections in the <see cref="TList{AdCategory}"/>.
		/// </summary>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual void DeepLoad(TList<AdCategory> entityCollection)
		{
			DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// 	Deep Loads all the top level <see cref="AdCategory"/> objects and its child collections in the <see cref="TList{AdCategory}"/>.
		/// </summary>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual void DeepLoad(TList<AdCategory> entityCollection, bool deep)
		{
			DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// 	Deep Loads all the top level <see cref="AdCategory"/> objects and its child collections in the <see cref="TList{AdCategory}"/>.
		/// </summary>
		[DataObjectMethod(DataObjectMethodType.Select, false)]
		public override void DeepLoad(TList<AdCategory> entityCollection, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepLoad");

			TransactionManager tm = null;
			
			try
			{
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				
				Data.Bases.NetTiersProvider dataRepository = ConnectionScope.Current.DataProvider;
				// Child collections are loaded into the entities already in the list. The list
				// itself is not replaced.
				dataRepository.AdCategoryProvider.DeepLoad(tm, entityCollection, deep, deepLoadType, childTypes);				
			}
			catch(Exception ex)
			{
				if(tm != null && tm.IsOpen)
					tm.Rollback();
				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
		}	

		#endregion 
		
		#region DeepSave Methods

		/// <summary>
		/// 	Deep Save the entire object graph of the <see cref="AdCategory"/> object with using the default DeepSaveType of IncludeChildren.
		/// </summary>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public override bool DeepSave(AdCategory entity)
		{
			// IncludeChildren is the save type used when none is given.
			return DeepSave(entity, DeepSaveType.IncludeChildren);
		}
		
		/// <summary>
		/// 	Deep Save the entire object graph of the <see cref="AdCategory"/> object with a deep save type.
		/// </summary>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public override bool DeepSave(AdCategory entity, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepSave");
			
			if(!entity.IsValid)
			{
				// Unlike Insert, Update, Save and Delete, this exception carries no error text
				// from the entity.
				throw new EntityNotValidException(entity, "DeepSave");
			}
			
			bool retVal = false;
			TransactionManager tm = null;
			
			try
			{
				bool isTransaction = ConnectionScope.Current.HasTransaction;
				tm = ConnectionScope.ValidateOrCreateTransaction();
				
				Data.Bases.NetTiersProvider dataRepository = ConnectionScope.Current.DataProvider;
				// When this method opened the transaction, the whole graph is saved under it and
				// committed once below. A failure anywhere rolls all of it back.
				retVal = dataRepository.AdCategoryProvider.DeepSave(tm, entity, deepSaveType, childTypes);
				
				// if the transaction was created here, then we commit it here
				// otherwise, we leave it up to whoever owns it to commit/rollback
				if(!isTransaction && tm != null && tm.IsOpen)
					tm.Commit();
			}
			catch(Exception ex)
			{
				if(tm != null && tm.IsOpen)
					tm.Rollback();
				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}

			return retVal;
		}

		/// <summary>
		/// 	Deep Save the entire object graph of the <see cref="AdCategory"/> instances with using the default DeepSaveType of IncludeChildren.
		/// </summary>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public virtual bool DeepSave(TList<AdCategory> entityCollection)
		{
			// IncludeChildren is the save type used when none is given.
			return DeepSave(entityCollection, DeepSaveType.IncludeChildren);
		}
		
		/// <summary>
		/// 	Deep Save the entire object graph of the <see cref="AdCategory"/> instances with a deep save type.
		/// </summary>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public override bool DeepSave(TList<AdCategory> entityCollection, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepSave");
			
			if(!entityCollection.IsValid)
			{
				// Unlike the single-operation collection methods, the errors of the members are
				// not collected into this exception.
				throw new EntityNotValidException(entityCollection, "DeepSave");
			}

			bool retVal = false;
			TransactionManager tm = null;
			
			try
			{
				bool isTransaction = ConnectionScope.Current.HasTransaction;
				tm = ConnectionScope.ValidateOrCreateTransaction();
				
				Data.Bases.NetTiersProvider dataRepository = ConnectionScope.Current.DataProvider;
				// When this method opened the transaction, the whole collection and its graphs
				// share it and are committed together.
				retVal = dataRepository.AdCategoryProvider.DeepSave(tm, entityCollection, deepSaveType, childTypes);
				
				// if the transaction was created here, then we commit it here
				// otherwise, we leave it up to whoever owns it to commit/rollback
				if(!isTransaction && tm != null && tm.IsOpen)
					tm.Commit();
			}
			catch(Exception ex)
			{
				if(tm != null && tm.IsOpen)
					tm.Rollback();
				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}

			return retVal;
		}
		
		#endregion DeepSave Methods
        
        #region Exception Handler
		
		/// <summary>
		/// Passed to DomainUtil.HandleException in every catch block. Its answer decides whether a
		/// caught exception is rethrown or swallowed, so a change here changes the failure
		/// behaviour of every method in this class at once.
		/// </summary>
		private static readonly string layerExceptionPolicy = "NoneExceptionPolicy";
        
        #endregion Exception Handler
        
        #region Transaction Nature
		
		/// <summary>
		/// Read methods pass this flag to ValidateOrCreateTransaction. Write methods call it with
		/// no argument. Read methods never commit, so any transaction they do get is only ever
		/// rolled back on error or left to its owner.
		/// </summary>
		private static readonly bool noTranByDefault = false;
        
        #endregion
        
        #region Constants
		
		/// <summary>
		/// Page length for every overload that takes no paging arguments. With 12,000 matching
		/// rows, GetAll() returns only the first 10,000 rows; GetAll(10000, 10000, out n) is needed
		/// for the rest.
		/// </summary>
		private static readonly int defaultMaxRecords = 10000;
		
		#endregion
        
	} // end class
} // end namespace
