using System;
using System.ComponentModel;

using galvaren.Entities;
using galvaren.Data;
using galvaren.Data.Bases;

namespace galvaren.Services
{	
	/// <summary>
	///		Provides data or conditions to identify the security settings of the assemblies 
	///		needed to the method SecurityContext store for a particular Service 
	///		that apply to the class Contents type. 
	///	</summary>
	[DataObject]
	[CLSCompliant(true)]
	public class ContentsServiceBase : ServiceBase<Contents, ContentsKey>
	{
		#region Public common Methods

		/// <summary>
		/// Creates a new <see cref="Contents"/> instance.
		/// </summary>
		public static Contents CreateContents
		(
			System.Guid contentId, 
			Nullable<System.Guid> ccategoryId, 
			System.String contentTitle, 
			System.String contentDescription, 
			System.String contentDetails, 
			System.String contentImage, 
			System.String contentKey, 
			Nullable<System.Int32> contentVisitCount, 
			System.String contentKeyWord, 
			Nullable<System.Boolean> contentIsNew, 
			Nullable<System.Boolean> contentIsHot, 
			Nullable<System.Boolean> contentIsTop, 
			System.String contentIsIndex 
		)
		{
			// Only copies the arguments onto a new entity. There is no validation and no database
			// call, and nulls in the nullable arguments are stored as given. IsValid is checked
			// later, when the entity is passed to Insert, Update, Save or DeepSave.
			Contents entity = new Contents();
	
			entity.ContentId = contentId;
	
			entity.CcategoryId = ccategoryId;
	
			entity.ContentTitle = contentTitle;
	
			entity.ContentDescription = contentDescription;
	
			entity.ContentDetails = contentDetails;
	
			entity.ContentImage = contentImage;
	
			entity.ContentKey = contentKey;
	
			entity.ContentVisitCount = contentVisitCount;
	
			entity.ContentKeyWord = contentKeyWord;
	
			entity.ContentIsNew = contentIsNew;
	
			entity.ContentIsHot = contentIsHot;
	
			entity.ContentIsTop = contentIsTop;
	
			entity.ContentIsIndex = contentIsIndex;
			return entity;
		}

		/// <summary>
		/// The field is static, so one SecurityContext is shared by every instance of this service
		/// and its subclasses. Settings changed through the property apply to all callers in the
		/// process.
		/// </summary>
		private static SecurityContext<Contents> securityContext = new SecurityContext<Contents>();
		
		/// <summary>
		/// Gets a value that provides data or conditions to identify the security settings of the assemblies.
		/// Returns the SecurityContext of Contents to overwrite it with you own settings.
		/// </summary>
		public static SecurityContext<Contents> SecurityContext
		{
			get { return securityContext; }
		}
		
		/// <summary>
		/// This is the policy name handed to DomainUtil.HandleException by every method here.
		/// Whether a failure is rethrown or swallowed depends on how that policy is handled.
		/// </summary>
		private static readonly string layerExceptionPolicy = "NoneExceptionPolicy";
		/// <summary>
		/// Read methods pass this value to ValidateOrCreateTransaction. Write methods call the
		/// parameterless overload instead.
		/// </summary>
		private static readonly bool noTranByDefault = false;
		/// <summary>
		/// This caps every overload that takes no paging arguments. Those overloads read from row 0
		/// with a page length of 10000. If a filter matches 12000 rows, the returned list holds at
		/// most 10000 of them, while totalCount carries whatever the provider reports.
		/// </summary>
		private static readonly int defaultMaxRecords = 10000;

		#endregion Public common Methods

		#region Get methods 

		/// <summary>
		/// Gets a <see cref="Contents"/> instance by its key.
		/// </summary>
		/// <param name="key">The key of the row to retrieve.</param>
		/// <returns>Returns a Contents object.</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public override Contents Get(ContentsKey key)
		{
			// A key lookup is the same as a ContentId lookup with the default paging of start 0
			// and 10000 rows.
			return GetByContentId(key.ContentId);
		}

		#region GetByContentId
		
		/// <summary>
		/// Gets an instance of type Contents from the DataSource 
		/// by calling GetByContentId(Guid contentId).
		/// </summary>
		/// <returns>Returns an instance of the <see cref="Contents"/> class.</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual Contents GetByContentId(Guid contentId)
		{
			int count = -1;
			return GetByContentId(contentId, 0, defaultMaxRecords, out count);
		}
		
		/// <summary>
		/// Gets an instance of type Contents from the DataSource 
		///		filtered by: GetByContentId(Guid contentId, int start, int pageLength, out int count).
		///	</summary>
		/// <param name="contentId">The unique identifier of the content.</param>
		/// <param name="start">A zero-based integer which indicates the first row found given a filter criteria.</param>
		/// <param name="pageLength">An integer which calculates the last row found given a filter criteria. The Top parameter specifies the number of rows to retrieve.</param>
		/// <param name="totalCount">When the method is called, the total count value of how many rows the filter criteria found.</param>
		/// <returns>Returns an instance of the <see cref="Contents"/> class.</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual Contents GetByContentId
		(
			Guid contentId,
			int start,
			int pageLength,
			out int totalCount
		)
		{
			// The authorization check comes before any transaction is requested. If IsAuthorized
			// throws, no transaction exists yet and there is nothing to roll back.
			SecurityContext.IsAuthorized("GetByContentId");
			
			// The out parameter must be assigned before any exit. If the provider throws and the
			// policy swallows the exception, the caller sees totalCount -1 and a null entity.
			totalCount = -1;
			Contents _entity = null;
			TransactionManager transactionManager = null; 
			
			try
			{
				// gets a TransactionManager related to the current ConnectionScope
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
		
				// The provider is fetched from the current scope after the transaction step. The
				// provider and the transaction manager therefore come from the same
				// ConnectionScope.
				NetTiersProvider _dataProvider = ConnectionScope.Current.DataProvider;
				_entity = _dataProvider.ContentsProvider.GetByContentId(transactionManager, contentId, start, pageLength, out totalCount);
			}
			catch(Exception _innerException)
			{
				if (transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
					
				if (DomainUtil.HandleException(_innerException, layerExceptionPolicy))
					throw;
			}
			
			// This is null when the provider found no row, and also when a failure was swallowed
			// by the exception policy. Callers cannot tell the two apart from the return value
			// alone.
			return _entity;
		} // GetByContentId
		#endregion
		
		
		#region GetByCcategoryId
		
		/// <summary>
		/// Gets an instance of type TList&lt;Contents&gt; from the DataSource 
		/// by calling GetByCcategoryId(Nullable&lt;System.Guid&gt; ccategoryId).
		/// </summary>
		/// <returns>Returns an instance of the <see cref="TList{T}"/> class.</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual TList<Contents> GetByCcategoryId(Nullable<System.Guid> ccategoryId)
		{
			int count = -1;
			// Calls the paged overload with start 0 and page length defaultMaxRecords. A null
			// ccategoryId is passed through unchanged to the provider.
			return GetByCcategoryId(ccategoryId, 0, defaultMaxRecords, out count);
		}
		
		/// <summary>
		/// Gets an instance of type TList&lt;Contents&gt; from the DataSource 
		///		filtered by: GetByCcategoryId(Nullable&lt;System.Guid&gt; ccategoryId, int start, int pageLength, out int count).
		///	</summary>
		/// <param name="ccategoryId">The category identifier.</param>
		/// <param name="start">A zero-based integer which indicates the first row found given a filter criteria.</param>
		/// <param name="pageLength">An integer which calculates the last row found given a filter criteria. The Top parameter specifies the number of rows to retrieve.</param>
		/// <param name="totalCount">When the method is called, the total count value of how many rows the filter criteria found.</param>
		/// <returns>Returns an instance of the <see cref="TList{T}"/> class.</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual TList<Contents> GetByCcategoryId
		(
			Nullable<System.Guid> ccategoryId,
			int start,
			int pageLength,
			out int totalCount
		)
		{
			SecurityContext.IsAuthorized("GetByCcategoryId");
			
			// Set before the try block so the out value is defined even when the policy swallows a
			// failure. In that case the collection is null and the count is -1.
			totalCount = -1;
			TList<Contents> _entityCollection = null;
			TransactionManager transactionManager = null; 
			
			try
			{
				// gets a TransactionManager related to the current ConnectionScope
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
		
				NetTiersProvider _dataProvider = ConnectionScope.Current.DataProvider;
				_entityCollection = _dataProvider.ContentsProvider.GetByCcategoryId(transactionManager, ccategoryId, start, pageLength, out totalCount);
			}
			catch(Exception _innerException)
			{
				if (transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
					
				if (DomainUtil.HandleException(_innerException, layerExceptionPolicy))
					throw;
			}
			
			return _entityCollection;
		} // GetByCcategoryId
		#endregion
		
		
		#region GetByContentKey
		
		/// <summary>
		/// Gets an instance of type TList&lt;Contents&gt; from the DataSource 
		/// by calling GetByContentKey(System.String contentKey).
		/// </summary>
		/// <returns>Returns an instance of the <see cref="TList{T}"/> class.</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual TList<Contents> GetByContentKey(System.String contentKey)
		{
			int count = -1;
			return GetByContentKey(contentKey, 0, defaultMaxRecords, out count);
		}
		
		/// <summary>
		/// Gets an instance of type TList&lt;Contents&gt; from the DataSource 
		///		filtered by: GetByContentKey(System.String contentKey, int start, int pageLength, out int count).
		///	</summary>
		/// <param name="contentKey">The content key.</param>
		/// <param name="start">A zero-based integer which indicates the first row found given a filter criteria.</param>
		/// <param name="pageLength">An integer which calculates the last row found given a filter criteria. The Top parameter specifies the number of rows to retrieve.</param>
		/// <param name="totalCount">When the method is called, the total count value of how many rows the filter criteria found.</param>
		/// <returns>Returns an instance of the <see cref="TList{T}"/> class.</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual TList<Contents> GetByContentKey
		(
			System.String contentKey,
			int start,
			int pageLength,
			out int totalCount
		)
		{
			SecurityContext.IsAuthorized("GetByContentKey");
			
			// Same contract as the other lookups: -1 with a null collection means the call failed
			// without rethrowing.
			totalCount = -1;
			TList<Contents> _entityCollection = null;
			TransactionManager transactionManager = null; 
			
			try
			{
				// gets a TransactionManager related to the current ConnectionScope
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
		
				NetTiersProvider _dataProvider = ConnectionScope.Current.DataProvider;
				_entityCollection = _dataProvider.ContentsProvider.GetByContentKey(transactionManager, contentKey, start, pageLength, out totalCount);
			}
			catch(Exception _innerException)
			{
				if (transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
					
				if (DomainUtil.HandleException(_innerException, layerExceptionPolicy))
					throw;
			}
			
			return _entityCollection;
		} // GetByContentKey
		#endregion
		
		
		#region GetByContentIsTop
		
		/// <summary>
		/// Gets an instance of type TList&lt;Contents&gt; from the DataSource 
		/// by calling GetByContentIsTop(Nullable&lt;System.Boolean&gt; contentIsTop).
		/// </summary>
		/// <returns>Returns an instance of the <see cref="TList{T}"/> class.</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual TList<Contents> GetByContentIsTop(Nullable<System.Boolean> contentIsTop)
		{
			int count = -1;
			return GetByContentIsTop(contentIsTop, 0, defaultMaxRecords, out count);
		}
		
		/// <summary>
		/// Gets an instance of type TList&lt;Contents&gt; from the DataSource 
		///		filtered by: GetByContentIsTop(Nullable&lt;System.Boolean&gt; contentIsTop, int start, int pageLength, out int count).
		///	</summary>
		/// <param name="contentIsTop">The top flag to filter by.</param>
		/// <param name="start">A zero-based integer which indicates the first row found given a filter criteria.</param>
		/// <param name="pageLength">An integer which calculates the last row found given a filter criteria. The Top parameter specifies the number of rows to retrieve.</param>
		/// <param name="totalCount">When the method is called, the total count value of how many rows the filter criteria found.</param>
		/// <returns>Returns an instance of the <see cref="TList{T}"/> class.</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual TList<Contents> GetByContentIsTop
		(
			Nullable<System.Boolean> contentIsTop,
			int start,
			int pageLength,
			out int totalCount
		)
		{
			SecurityContext.IsAuthorized("GetByContentIsTop");
			
			// Defined before the provider call so that a swallowed exception still leaves the
			// caller a -1 count.
			totalCount = -1;
			TList<Contents> _entityCollection = null;
			TransactionManager transactionManager = null; 
			
			try
			{
				// gets a TransactionManager related to the current ConnectionScope
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
		
				NetTiersProvider _dataProvider = ConnectionScope.Current.DataProvider;
				_entityCollection = _dataProvider.ContentsProvider.GetByContentIsTop(transactionManager, contentIsTop, start, pageLength, out totalCount);
			}
			catch(Exception _innerException)
			{
				if (transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
					
				if (DomainUtil.HandleException(_innerException, layerExceptionPolicy))
					throw;
			}
			
			return _entityCollection;
		} // GetByContentIsTop
		#endregion
		
		
		#region GetByContentIsIndex
		
		/// <summary>
		/// Gets an instance of type TList&lt;Contents&gt; from the DataSource 
		/// by calling GetByContentIsIndex(System.String contentIsIndex).
		/// </summary>
		/// <returns>Returns an instance of the <see cref="TList{T}"/> class.</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual TList<Contents> GetByContentIsIndex(System.String contentIsIndex)
		{
			int count = -1;
			return GetByContentIsIndex(contentIsIndex, 0, defaultMaxRecords, out count);
		}
		
		/// <summary>
		/// Gets an instance of type TList&lt;Contents&gt; from the DataSource 
		///		filtered by: GetByContentIsIndex(System.String contentIsIndex, int start, int pageLength, out int count).
		///	</summary>
		/// <param name="contentIsIndex">The index flag to filter by.</param>
		/// <param name="start">A zero-based integer which indicates the first row found given a filter criteria.</param>
		/// <param name="pageLength">An integer which calculates the last row found given a filter criteria. The Top parameter specifies the number of rows to retrieve.</param>
		/// <param name="totalCount">When the method is called, the total count value of how many rows the filter criteria found.</param>
		/// <returns>Returns an instance of the <see cref="TList{T}"/> class.</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual TList<Contents> GetByContentIsIndex
		(
			System.String contentIsIndex,
			int start,
			int pageLength,
			out int totalCount
		)
		{
			SecurityContext.IsAuthorized("GetByContentIsIndex");
			
			// The count stays -1 and the collection stays null if the provider call fails and the
			// exception is not rethrown.
			totalCount = -1;
			TList<Contents> _entityCollection = null;
			TransactionManager transactionManager = null; 
			
			try
			{
				// gets a TransactionManager related to the current ConnectionScope
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
		
				NetTiersProvider _dataProvider = ConnectionScope.Current.DataProvider;
				_entityCollection = _dataProvider.ContentsProvider.GetByContentIsIndex(transactionManager, contentIsIndex, start, pageLength, out totalCount);
			}
			catch(Exception _innerException)
			{
				if (transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
					
				if (DomainUtil.HandleException(_innerException, layerExceptionPolicy))
					throw;
			}
			
			return _entityCollection;
		} // GetByContentIsIndex
		#endregion
		
		
		#endregion 
		
		#region GetAll 
		/// <summary>
		/// Gets All rows from the DataSource.
		/// </summary>
		/// <returns>Returns a typed collection of Contents objects.</returns>
		public override TList<Contents> GetAll() 
		{
			int totalCount = -1;
			// The unpaged form is still capped. It returns at most defaultMaxRecords rows starting
			// at row 0.
			return GetAll(0, defaultMaxRecords, out totalCount);
		} 
		
		/// <summary>
		///	Gets All rows from the datasource.
		/// </summary>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="totalCount">When the method is called, the total count value of how many rows the operation found.</param>
		/// <returns>Returns a typed collection of Contents objects.</returns>
		public virtual TList<Contents> GetAll(int start, int pageLength, out int totalCount)
		{
			// The authorization name "GetAll" is shared by both GetAll overloads, because the
			// parameterless one delegates here.
			SecurityContext.IsAuthorized("GetAll");
			
			TList<Contents> _entityCollection = null;
			totalCount = -1;
			TransactionManager _transactionManager = null; 			
			
			try
			{
				// gets a TransactionManager related to the current ConnectionScope
				_transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				
				NetTiersProvider _dataProvider = ConnectionScope.Current.DataProvider;
				_entityCollection = _dataProvider.ContentsProvider.GetAll(_transactionManager, start, pageLength, out totalCount);
			}
			catch(Exception _innerException)
			{
				if (_transactionManager != null && _transactionManager.IsOpen)
					_transactionManager.Rollback();
					
				if (DomainUtil.HandleException(_innerException, layerExceptionPolicy))
					throw;
			}
			
			return _entityCollection;
		} // GetAll 
		#endregion
		
		#region GetPaged 
		/// <summary>
		///	Gets rows from the datasource based on the specified WHERE clause, ORDER BY clause and page boundaries.
		/// </summary>
		/// <param name="totalCount">Total number of rows</param>
		/// <returns>Returns a typed collection of Contents objects.</returns>
		public virtual TList<Contents> GetPaged(out int totalCount)
		{
			// Null where and order-by clauses leave the result unfiltered and in provider order,
			// capped at defaultMaxRecords rows.
			return GetPaged(null, null, 0, defaultMaxRecords, out totalCount);
		}
		
		/// <summary>
		///	Gets rows from the datasource based on the specified WHERE clause, ORDER BY clause and page boundaries.
		/// </summary>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="totalCount">When the method is called, the total count value of how many rows the operation found.</param>
		/// <returns>Returns a typed collection of Contents objects.</returns>
		public virtual TList<Contents> GetPaged(int start, int pageLength, out int totalCount)
		{
			return GetPaged(null, null, start, pageLength, out totalCount);
		}
		
		/// <summary>
		///	Gets rows from the datasource based on the specified WHERE clause, ORDER BY clause and page boundaries.
		/// </summary>
		/// <param name="whereClause">SQL WHERE clause, excluding the WHERE keyword.</param>
		/// <param name="orderBy">SQL ORDER BY clause, excluding the ORDER BY text.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to be retrieved.</param>
		/// <param name="totalCount">Total number of rows</param>
		/// <returns>Returns a typed collection of Contents objects.</returns>
		public override TList<Contents> GetPaged(string whereClause, string orderBy, int start, int pageLength, out int totalCount)
		{
			// whereClause and orderBy are forwarded as text, without the WHERE and ORDER BY
			// keywords, and are not examined in this layer.
			SecurityContext.IsAuthorized("GetPaged");
			
			TList<Contents> _entityCollection = null;
			totalCount = -1;
			TransactionManager _transactionManager = null; 
			
			try
			{
				// gets a TransactionManager related to the current ConnectionScope
				_transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				
				NetTiersProvider _dataProvider = ConnectionScope.Current.DataProvider;
				_entityCollection = _dataProvider.ContentsProvider.GetPaged(_transactionManager, whereClause, orderBy, start, pageLength, out totalCount);
			}
			catch(Exception _innerException)
			{
				if (_transactionManager != null && _transactionManager.IsOpen)
					_transactionManager.Rollback();
					
				if (DomainUtil.HandleException(_innerException, layerExceptionPolicy))
					throw;
			}
			
			return _entityCollection;
		} // GetPaged 
		
		/// <summary>
		///	Gets rows from the datasource based on the specified WHERE clause, ORDER BY clause and page boundaries.
		/// </summary>
		/// <param name="whereClause">SQL WHERE clause, excluding the WHERE keyword.</param>
		/// <param name="totalCount">Total number of rows</param>
		/// <returns>Return total records in table by WHERE clause</returns>		
		public int GetTotalItems(string whereClause, out int totalCount)
		{
			// Runs the full paged query with a null order-by and discards the returned collection,
			// keeping only the count. The return value and the out parameter always hold the same
			// number, which is -1 if the query failed and the policy swallowed the exception.
			GetPaged(whereClause, null, 0, defaultMaxRecords, out totalCount);
			return totalCount;
		}
		#endregion

		#region Find custom methods
		
		/// <summary>
		/// 	Returns a collection of Contents objects.
		/// </summary>		
		/// <returns>Returns a typed collection of Contents objects</returns>
		public virtual TList<Contents> Find(string whereClause)
		{
			int totalCount = -1;
			// whereClause is passed on without its WHERE keyword. Results start at row 0 and are
			// capped at defaultMaxRecords.
			return Find(whereClause, 0, defaultMaxRecords, out totalCount);
		}

		/// <summary>
		/// 	Returns a collection of Contents objects.
		/// </summary>
		/// <param name="whereClause">SQL WHERE clause, excluding the WHERE keyword.</param>
		/// <param name="start">Row number at which to start paginate.</param>
		/// <param name="pageLength">Number of rows to be retrieved.</param>
		/// <param name="totalCount">Total number of rows.</param>
		/// <returns>Returns a typed collection of Contents objects.</returns>
		public override TList<Contents> Find(string whereClause, int start, int pageLength, out int totalCount)
		{
			// The string overload and the IFilterParameterCollection overload both authorize under
			// the same name, "Find".
			SecurityContext.IsAuthorized("Find");
			
			TList<Contents> _entityCollection = null;
			totalCount = -1;
			TransactionManager _transactionManager = null; 
			
			try
			{
				// gets a TransactionManager related to the current ConnectionScope
				_transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				
				NetTiersProvider _dataProvider = ConnectionScope.Current.DataProvider;
				_entityCollection = _dataProvider.ContentsProvider.Find(_transactionManager, whereClause, start, pageLength, out totalCount);
			}
			catch(Exception ex)
			{
				if (_transactionManager != null && _transactionManager.IsOpen)
					_transactionManager.Rollback();
					
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return _entityCollection;
		} // Find 
		
		#region Find using IFilterParameterCollection
		
		/// <summary>
		/// 	Returns a collection of Contents objects.
		/// </summary>
		/// <param name="parameters">
		/// A <see cref="IFilterParameterCollection"/> instance that contains Column name, Parameter value, Comparison Operator and Wilcard type, use <see cref="FilterParameter"/> if you do not want to define the Comparison Operator and Wilcard type.
		/// </param>
		/// <remarks>Operators are defined in <see cref="WhereParameter.Operator"/> Enumerations: Equal, NotEqual, GreaterThan, LessThan, GreaterThanOrEqual, LessThanOrEqual, Like, NotLike.</remarks>
		/// <returns>Returns a typed collection of Contents objects.</returns>
		public virtual TList<Contents> Find(IFilterParameterCollection parameters)
		{
			// The cast fixes the call to the overload whose orderBy is a string. Passing null
			// gives no explicit ordering.
			return Find(parameters, (string)null);
		}

		/// <summary>
		/// 	Returns a collection of Contents objects.
		/// </summary>
		/// <param name="parameters">
		/// A <see cref="IFilterParameterCollection"/> instance that contains Column name, Parameter value, Comparison Operator and Wilcard type, use <see cref="FilterParameter"/> if you do not want to define the Comparison Operator and Wilcard type.
		/// </param>
		/// <param name="orderBy">A list of <see cref="SortParameter"/> instances that contains Column name and indicates Sort direction.</param>
		/// <remarks>Operators are defined in <see cref="WhereParameter.Operator"/> Enumerations: Equal, NotEqual, GreaterThan, LessThan, GreaterThanOrEqual, LessThanOrEqual, Like, NotLike.</remarks>
		/// <returns>Returns a typed collection of Contents objects.</returns>
		public virtual TList<Contents> Find(IFilterParameterCollection parameters, string orderBy)
		{
			int totalCount = 0;
			// The initial value is irrelevant because the out argument is overwritten by the paged
			// overload.
			return Find(parameters, orderBy, 0, defaultMaxRecords, out totalCount);
		}
		
		/// <summary>
		///	Returns a collection of Contents objects matching the paging criteria.
		/// </summary>
		/// <param name="parameters">
		/// A <see cref="IFilterParameterCollection"/> instance that contains Column name, Parameter value, Comparison Operator and Wilcard type, use <see cref="FilterParameter"/> if you do not want to define the Comparison Operator and Wilcard type.
		/// </param>
		/// <param name="orderBy">A list of <see cref="SortParameter"/> instances that contains Column name and indicates Sort direction.</param>
		/// <param name="start">Row number at which to start paginate.</param>
		/// <param name="pageLength">Number of <see cref="Contents"/> items to be retrieved.</param>
		/// <param name="count">Total number of items in the database.</param>
		/// <remarks>Operators are defined in <see cref="WhereParameter.Operator"/> Enumerations: Equal, NotEqual, GreaterThan, LessThan, GreaterThanOrEqual, LessThanOrEqual, Like, NotLike.</remarks>
		/// <returns>Returns a typed collection of Contents objects.</returns>
		public virtual TList<Contents> Find(IFilterParameterCollection parameters, string orderBy, int start, int pageLength, out int count)
		{
			SecurityContext.IsAuthorized("Find");
			
			TransactionManager _transactionManager = null; 
			TList<Contents> _entityCollection = null;
			// Named count rather than totalCount here. It is still -1 whenever the provider call
			// fails without rethrow.
			count = -1;
			
			try
			{				
				// gets a TransactionManager related to the current ConnectionScope
				_transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				
				NetTiersProvider _dataProvider = ConnectionScope.Current.DataProvider;
				// The filter parameters and the order-by text go to the provider unchanged. No
				// column names or operators are checked in this layer.
				_entityCollection = _dataProvider.ContentsProvider.Find(_transactionManager, parameters, orderBy, start, pageLength, out count);
			}
			catch(Exception _innerException)
			{
				if (_transactionManager != null && _transactionManager.IsOpen)
					_transactionManager.Rollback();
					
				if (DomainUtil.HandleException(_innerException, layerExceptionPolicy))
					throw;
			}
			
			return _entityCollection;
		} // Find
		
		#endregion

		#endregion
		
		#region Insert methods
		
		/// <summary>
		/// 	Inserts a Contents object into the datasource.
		/// </summary>
		/// <param name="entity">The Contents object to insert. The object is passed by reference so that it can be updated with creation time values.</param>
		/// <returns>Returns a boolean value.</returns>
		[DataObjectMethod(DataObjectMethodType.Insert)]
		public override bool Insert(Contents entity)
		{
			// Authorization runs first. Validation follows and throws outside the try block, so an
			// invalid entity never opens a transaction and never reaches the exception policy.
			SecurityContext.IsAuthorized("Insert");
			
			// check the BusinessRules
			if (!entity.IsValid)
				throw new EntityNotValidException(entity, "Insert", entity.Error);
			
			TransactionManager transactionManager = null; 
			bool _entityInserted = false;
		
			try
			{
				// HasTransaction is read before ValidateOrCreateTransaction. It records whether a
				// transaction already existed when this call began. Read it afterwards and it
				// could see the transaction this call just created, so the commit below would
				// never run.
				bool _innerTran = ConnectionScope.Current.HasTransaction;
					
				// gets connection scope data. If no TransactionManager, this call creates a new TransactionManager
				transactionManager = ConnectionScope.ValidateOrCreateTransaction();
		
				NetTiersProvider _dataProvider = ConnectionScope.Current.DataProvider;			
				_entityInserted = _dataProvider.ContentsProvider.Insert(transactionManager, entity);
					
				// This call commits only when it opened the transaction itself. When the caller
				// already had one open, the insert stays pending until the caller's scope commits
				// or rolls back.
				if (!_innerTran && transactionManager != null && transactionManager.IsOpen) 
					transactionManager.Commit();
			}
			catch(Exception _innerException)
			{
				// A rollback is attempted only when a manager was obtained and is still open. If
				// ValidateOrCreateTransaction threw, the manager is null and there is nothing to
				// undo. The manager comes from the current ConnectionScope, so when a caller's
				// transaction was already open, this rollback covers the caller's earlier work as
				// well.
				if (transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
					
				// The exception goes to the layer policy. When HandleException returns true,
				// "throw;" rethrows the original exception with its stack intact. When it returns
				// false, the exception is dropped and the method returns false as if nothing had
				// been inserted.
				if (DomainUtil.HandleException(_innerException, layerExceptionPolicy))
					throw;
			}


			// This is false both when the provider reports no insert and when a failure was
			// swallowed by the exception policy.
			return _entityInserted;
		} // Insert
			
		/// <summary>
		/// 	Inserts a Contents object into the datasource using a transaction.
		/// </summary>
		/// <param name="entityCollection">The Contents object to insert. The object is passed by reference so that it can be updated with creation time values.</param>
		/// <returns>Returns the inserted collection.</returns>
		[DataObjectMethod(DataObjectMethodType.Insert)]
		public virtual TList<Contents> Insert(TList<Contents> entityCollection)
		{
			SecurityContext.IsAuthorized("Insert");
			
			// check rules
			if (!entityCollection.IsValid)
			{
				// Validation happens outside the try block. EntityNotValidException therefore
				// always reaches the caller directly, bypasses the exception policy, and fires
				// before any transaction is opened. A single invalid entity rejects the whole
				// collection.
				throw new EntityNotValidException(entityCollection, "Insert", DomainUtil.GetErrorsFromList(entityCollection));
			}
			
			TransactionManager transactionManager = null;
		
			try
			{
				// Captured before ValidateOrCreateTransaction, so the commit below happens only if
				// this call created the transaction.
				bool _innerTran = ConnectionScope.Current.HasTransaction;
					
				// gets connection scope data. If no TransactionManager, this call creates a new TransactionManager
				transactionManager = ConnectionScope.ValidateOrCreateTransaction();
					
				NetTiersProvider _dataProvider = ConnectionScope.Current.DataProvider;
				_dataProvider.ContentsProvider.Insert(transactionManager, entityCollection);
					
				// With an outer transaction present, the collection insert is left uncommitted for
				// the caller to finish.
				if (!_innerTran && transactionManager != null && transactionManager.IsOpen) 
					transactionManager.Commit();
			}
			catch(Exception _innerException)
			{
				// When a caller's transaction was already open, this rollback also discards that
				// caller's pending work in the same scope.
				if (transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
					
				if (DomainUtil.HandleException(_innerException, layerExceptionPolicy))
					throw;
			}


			// The method returns the same collection it received, not a copy. The provider's
			// return value is ignored, so success shows only in the entities themselves or in the
			// absence of an exception.
			return entityCollection;
		} // Insert
		#endregion
		
		#region Update methods
			
		/// <summary>
		/// 	Updates an existing Contents object.
		/// </summary>
		/// <param name="entity">The Contents object to update. The object is passed by reference so that it can be updated with modified values.</param>
		/// <returns>Returns a boolean value.</returns>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public override bool Update(Contents entity)
		{
			// Validation follows the authorization check. It throws before any transaction exists
			// and is not routed through the exception policy.
			SecurityContext.IsAuthorized("Update");
			
			// check the BusinessRules
			if (!entity.IsValid)
				throw new EntityNotValidException(entity, "Update", entity.Error);
			
		   
			TransactionManager transactionManager = null; 
			bool _entityupdated = false;
			
			try
			{
				// Read before the transaction is requested. This is what decides whether this
				// method or its caller owns the commit.
				bool _innerTran = ConnectionScope.Current.HasTransaction;
					
				// gets connection scope data. If no TransactionManager, this call creates a new TransactionManager
				transactionManager = ConnectionScope.ValidateOrCreateTransaction();
		
				NetTiersProvider _dataProvider = ConnectionScope.Current.DataProvider;
				_entityupdated = _dataProvider.ContentsProvider.Update(transactionManager, entity);
					
				// This method commits only when it started the transaction itself.
				if (!_innerTran && transactionManager != null && transactionManager.IsOpen) 
					transactionManager.Commit();
			}
			catch(Exception _innerException)
			{
				if (transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
					
				if (DomainUtil.HandleException(_innerException, layerExceptionPolicy))
					throw;
			}
			
			// This is false if the provider did not update a row or if the policy swallowed a
			// failure.
			return _entityupdated;
		} // Update
			
		/// <summary>
		/// 	Updates an existing Contents object using a transaction.
		/// </summary>
		/// <param name="entityCollection">The Contents object to update. The object is passed by reference so that it can be updated with modified values.</param>
		/// <returns>Returns the updated collection.</returns>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public virtual TList<Contents> Update(TList<Contents> entityCollection)
		{
			SecurityContext.IsAuthorized("Update");
			
			// check rules
			if (!entityCollection.IsValid)
			{
				// The error text is built from every entity in the list. One invalid entity blocks
				// the update of the whole collection.
				throw new EntityNotValidException(entityCollection, "Update", DomainUtil.GetErrorsFromList(entityCollection));
			}
			
			TransactionManager transactionManager = null; 
			
			try
			{
				// Whether a transaction existed before this call decides whether the commit below
				// runs.
				bool _innerTran = ConnectionScope.Current.HasTransaction;
					
				// gets connection scope data. If no TransactionManager, this call creates a new TransactionManager
				transactionManager = ConnectionScope.ValidateOrCreateTransaction();
		
				NetTiersProvider _dataProvider = ConnectionScope.Current.DataProvider;
				_dataProvider.ContentsProvider.Update(transactionManager, entityCollection);
					
				if (!_innerTran && transactionManager != null && transactionManager.IsOpen) 
					transactionManager.Commit();
			}
			catch(Exception _innerException)
			{
				if (transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
					
				if (DomainUtil.HandleException(_innerException, layerExceptionPolicy))
					throw;
			}

			
			// The argument is returned as-is. The provider's result is not used.
			return entityCollection;
		} // Update
		#endregion
		
		#region Save methods
			
		/// <summary>
		/// 	Save an existing Contents object using a transaction.
		/// </summary>
		/// <param name="entity">The Contents object to save. The object is passed by reference so that it can be updated with modified values.</param>
		/// <returns>Returns the saved Contents object.</returns>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public override Contents Save(Contents entity)
		{
			// Save is authorized under its own name, separate from Insert and Update, and
			// validates before any transaction is opened.
			SecurityContext.IsAuthorized("Save");
			
			// check the BusinessRules
			if (!entity.IsValid)
				throw new EntityNotValidException(entity, "Save", entity.Error);
			
			TransactionManager transactionManager = null;
		   
			try
			{
				// Captured before ValidateOrCreateTransaction so that ownership of the commit is
				// known.
				bool _innerTran = ConnectionScope.Current.HasTransaction;
					
				// gets connection scope data. If no TransactionManager, this call creates a new TransactionManager
				transactionManager = ConnectionScope.ValidateOrCreateTransaction();
		
				NetTiersProvider _dataProvider = ConnectionScope.Current.DataProvider;
				_dataProvider.ContentsProvider.Save(transactionManager, entity);
				
				// Inside a caller's transaction the save stays pending until the caller commits.
				if (!_innerTran && transactionManager != null && transactionManager.IsOpen) 
					transactionManager.Commit();
			}
			catch(Exception _innerException)
			{
				if (transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
					
				if (DomainUtil.HandleException(_innerException, layerExceptionPolicy))
					throw;
			}
			
			// The same instance passed in is returned. If a failure was swallowed by the policy,
			// the instance comes back with no indication that the save did not happen.
			return entity;
		} // Save
			
		/// <summary>
		/// 	Save an existing Contents object using a transaction.
		/// </summary>
		/// <param name="entityCollection">The Contents object to save. The object is passed by reference so that it can be updated with modified values.</param>
		/// <returns>Returns the saved collection.</returns>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public virtual TList<Contents> Save(TList<Contents> entityCollection)
		{
			SecurityContext.IsAuthorized("Save");
			
			// check rules
			if (!entityCollection.IsValid)
			{
				// A single invalid entity rejects the whole collection before any transaction is
				// opened.
				throw new EntityNotValidException(entityCollection, "Save", DomainUtil.GetErrorsFromList(entityCollection));
			}
			
			TransactionManager transactionManager = null; 
			
			try
			{
				// Records whether an outer transaction exists, so that only the creator of the
				// transaction commits it.
				bool _innerTran = ConnectionScope.Current.HasTransaction;
					
				// gets connection scope data. If no TransactionManager, this call creates a new TransactionManager
				transactionManager = ConnectionScope.ValidateOrCreateTransaction();
		
				NetTiersProvider _dataProvider = ConnectionScope.Current.DataProvider;
				_dataProvider.ContentsProvider.Save(transactionManager, entityCollection);
					
				if (!_innerTran && transactionManager != null && transactionManager.IsOpen) 
					transactionManager.Commit();
			}
			catch(Exception _innerException)
			{
				if (transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
					
				if (DomainUtil.HandleException(_innerException, layerExceptionPolicy))
					throw;
			}
			
			// Returns the argument itself, whether or not the save reached the database.
			return entityCollection;
		} // Save	
		#endregion

		#region Delete Methods

		/// <summary>
		/// 	Deletes a Contents object using a transaction.
		/// </summary>
		/// <param name="entity">The Contents object to delete. The object is passed by reference so that it can be updated with modified values, if changed in execution.</param>
		/// <returns>Returns a boolean value.</returns>
		[DataObjectMethod(DataObjectMethodType.Delete)]
		public override bool Delete(Contents entity)
		{
			// Deleting by entity requires the entity to pass IsValid. An entity that fails
			// validation cannot be deleted this way, though Delete(Guid) has no such check.
			SecurityContext.IsAuthorized("Delete");
			
			// check the BusinessRules
			if (!entity.IsValid)
				throw new EntityNotValidException(entity, "Delete", entity.Error);
			
			TransactionManager transactionManager = null;
			bool _entityDeleted = false;
		   
			try
			{
				// Read before ValidateOrCreateTransaction so the commit below happens only when
				// this call opened the transaction.
				bool _innerTran = ConnectionScope.Current.HasTransaction;
					
				// gets connection scope data. If no TransactionManager, this call creates a new TransactionManager
				transactionManager = ConnectionScope.ValidateOrCreateTransaction();
		
				NetTiersProvider _dataProvider = ConnectionScope.Current.DataProvider;
				_entityDeleted = _dataProvider.ContentsProvider.Delete(transactionManager, entity);
					
				if (!_innerTran && transactionManager != null && transactionManager.IsOpen) 
					transactionManager.Commit();
			}
			catch(Exception _innerException)
			{
				if (transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
					
				if (DomainUtil.HandleException(_innerException, layerExceptionPolicy))
					throw;
			}
			
			// This is false if no row was deleted or if the exception policy swallowed a failure.
			return _entityDeleted;
		} // Delete
  
		/// <summary>
		/// 	Deletes a <see cref="Contents"/> object using a transaction.
		/// </summary>
		/// <param name="entityCollection">The <see cref="Contents"/> object to delete.</param>
		/// <returns>Returns the deleted collection.</returns>
		[DataObjectMethod(DataObjectMethodType.Delete)]
		public virtual TList<Contents> Delete(TList<Contents> entityCollection)
		{
			SecurityContext.IsAuthorized("Delete");
			
			// check rules
			if (!entityCollection.IsValid)
			{
				// Deletion of the collection is all-or-nothing on validation. Any invalid entity
				// throws before a transaction is opened.
				throw new EntityNotValidException(entityCollection, "Delete", DomainUtil.GetErrorsFromList(entityCollection));
			}
			
			TransactionManager transactionManager = null; 
			
			try
			{
				// Whether an outer transaction existed decides who commits the deletes.
				bool _innerTran = ConnectionScope.Current.HasTransaction;
					
				// gets connection scope data. If no TransactionManager, this call creates a new TransactionManager
				transactionManager = ConnectionScope.ValidateOrCreateTransaction();
		
				NetTiersProvider _dataProvider = ConnectionScope.Current.DataProvider;
				_dataProvider.ContentsProvider.Delete(transactionManager, entityCollection);
					
				if (!_innerTran && transactionManager != null && transactionManager.IsOpen) 
					transactionManager.Commit();
			}
			catch(Exception _innerException)
			{
				if (transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
					
				if (DomainUtil.HandleException(_innerException, layerExceptionPolicy))
					throw;
			}
			
			return entityCollection;
		} // Delete
		
		/// <summary>
		///	Deletes a Contents object from the DataSource.
		/// </summary>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(ContentsKey key)
		{
			// Forwards to the Guid overload, so only ContentId from the key is used and no entity
			// validation takes place.
			return Delete(key.ContentId);
		}
				
		/// <summary>
		///	Deletes a Contents object from the DataSource.
		/// </summary>
		/// <param name="contentId">The unique identifier of the row to delete.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		[DataObjectMethod(DataObjectMethodType.Delete)]
		public virtual bool Delete(System.Guid contentId)
		{
			// Deleting by id skips IsValid entirely. Only authorization runs before the provider
			// call.
			SecurityContext.IsAuthorized("Delete");
			
			bool _entityDeleted = false;
			TransactionManager transactionManager = null; 
			
			try
			{
				// Captured first so that this call commits only a transaction it created.
				bool _innerTran = ConnectionScope.Current.HasTransaction;
					
				// gets connection scope data. If no TransactionManager, this call creates a new TransactionManager
				transactionManager = ConnectionScope.ValidateOrCreateTransaction();
		
				NetTiersProvider _dataProvider = ConnectionScope.Current.DataProvider;
				_entityDeleted = _dataProvider.ContentsProvider.Delete(transactionManager, contentId);
					
				if (!_innerTran && transactionManager != null && transactionManager.IsOpen) 
					transactionManager.Commit();
			}
			catch(Exception _innerException)
			{
				if (transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
					
				if (DomainUtil.HandleException(_innerException, layerExceptionPolicy))
					throw;
			}
			
			// This is false when no row matched the id or when a failure was swallowed by the
			// policy.
			return _entityDeleted;
		}//Delete

		#endregion
		
		#region DeepLoad methods

		#region GetByContentId
		
		/// <summary>
		///		Deep Loads the  object using a transaction.
		/// </summary>
		/// <param name="contentId">The unique identifier of the row to DeepLoad.</param>
		/// <param name="deep">Indicates if the property Types will be loaded.</param>
		/// <param name="deepLoadType">Type used to indicate how loading will occurs.</param>
		/// <param name="childTypes">Array of Type that is used to constraint the property Types.</param>
		/// <returns>Returns Contents object.</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual Contents DeepLoadByContentId(System.Guid contentId, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepLoadByContentId");
			
			bool _innerTran = ConnectionScope.Current.HasTransaction;
			// GetByContentId runs its own authorization and transaction handling, and DeepLoad
			// runs them again. One call here checks "DeepLoadByContentId", "GetByContentId" and
			// "DeepLoad" in that order.
			Contents _contents = GetByContentId(contentId);
						
			// When no row is found, the deep load is skipped and null is returned.
			if (_contents != null)
				DeepLoad(_contents, deep, deepLoadType, childTypes);
			
			return _contents;
		}
		#endregion
		
		#region GetByCcategoryId
		
		/// <summary>
		///		Deep Loads the  object using a transaction.
		/// </summary>
		/// <param name="ccategoryId">The category identifier of the rows to DeepLoad.</param>
		/// <param name="deep">Indicates if the property Types will be loaded.</param>
		/// <param name="deepLoadType">Type used to indicate how loading will occurs.</param>
		/// <param name="childTypes">Array of Type that is used to constraint the property Types.</param>
		/// <returns>Returns a typed collection of Contents objects.</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual TList<Contents> DeepLoadByCcategoryId(Nullable<System.Guid> ccategoryId, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepLoadByCcategoryId");
			
			bool _innerTran = ConnectionScope.Current.HasTransaction;
			// The category lookup uses default paging, so at most defaultMaxRecords rows are
			// deep-loaded.
			TList<Contents> _contentsCollection = GetByCcategoryId(ccategoryId);
						
			// A null collection, which is what a swallowed failure yields, skips the deep load.
			if (_contentsCollection != null)
				DeepLoad(_contentsCollection, deep, deepLoadType, childTypes);
			
			return _contentsCollection;
		}
		#endregion
		
		#region GetByContentKey
		
		/// <summary>
		///		Deep Loads the  object using a transaction.
		/// </summary>
		/// <param name="contentKey">The content key of the rows to DeepLoad.</param>
		/// <param name="deep">Indicates if the property Types will be loaded.</param>
		/// <param name="deepLoadType">Type used to indicate how loading will occurs.</param>
		/// <param name="childTypes">Array of Type that is used to constraint the property Types.</param>
		/// <returns>Returns a typed collection of Contents objects.</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual TList<Contents> DeepLoadByContentKey(string contentKey, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepLoadByContentKey");
			
			bool _innerTran = ConnectionScope.Current.HasTransaction;
			// Lookup and deep load run as separate calls, each with its own transaction handling.
			TList<Contents> _contentsCollection = GetByContentKey(contentKey);
						
			if (_contentsCollection != null)
				DeepLoad(_contentsCollection, deep, deepLoadType, childTypes);
			
			return _contentsCollection;
		}
		#endregion
		
		#region GetByContentIsTop
		
		/// <summary>
		///		Deep Loads the  object using a transaction.
		/// </summary>
		/// <param name="contentIsTop">The top flag of the rows to DeepLoad.</param>
		/// <param name="deep">Indicates if the property Types will be loaded.</param>
		/// <param name="deepLoadType">Type used to indicate how loading will occurs.</param>
		/// <param name="childTypes">Array of Type that is used to constraint the property Types.</param>
		/// <returns>Returns a typed collection of Contents objects.</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual TList<Contents> DeepLoadByContentIsTop(Nullable<System.Boolean> contentIsTop, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepLoadByContentIsTop");
			
			bool _innerTran = ConnectionScope.Current.HasTransaction;
			// Limited to the first defaultMaxRecords rows, starting at 0.
			TList<Contents> _contentsCollection = GetByContentIsTop(contentIsTop);
						
			if (_contentsCollection != null)
				DeepLoad(_contentsCollection, deep, deepLoadType, childTypes);
			
			return _contentsCollection;
		}
		#endregion
		
		#region GetByContentIsIndex
		
		/// <summary>
		///		Deep Loads the  object using a transaction.
		/// </summary>
		/// <param name="contentIsIndex">The index flag of the rows to DeepLoad.</param>
		/// <param name="deep">Indicates if the property Types will be loaded.</param>
		/// <param name="deepLoadType">Type used to indicate how loading will occurs.</param>
		/// <param name="childTypes">Array of Type that is used to constraint the property Types.</param>
		/// <returns>Returns a typed collection of Contents objects.</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual TList<Contents> DeepLoadByContentIsIndex(string contentIsIndex, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepLoadByContentIsIndex");
			
			bool _innerTran = ConnectionScope.Current.HasTransaction;
			// Only the rows returned by the capped lookup are deep-loaded.
			TList<Contents> _contentsCollection = GetByContentIsIndex(contentIsIndex);
						
			if (_contentsCollection != null)
				DeepLoad(_contentsCollection, deep, deepLoadType, childTypes);
			
			return _contentsCollection;
		}
		#endregion

		/// <summary>
		///		Deep Loads using a <see cref="IDataReader"/> instance the Key properties.
		/// </summary>
		/// <param name="entity">Contents object used to load.</param>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual void DeepLoad(Contents entity)
		{
			// The defaults are deep set to false, IncludeChildren, and no child types.
			DeepLoad(entity, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		///		Deep Loads using a <see cref="IDataReader"/> instance Key properties, and based in the indicated boolean value 'deep' load the property Types specified.
		/// </summary>
		/// <param name="entity">Contents object used to load.</param>
		/// <param name="deep">Indicates if the property Types will be loaded.</param>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual void DeepLoad(Contents entity, bool deep)
		{
			DeepLoad(entity, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		///		Deep Loads using a <see cref="IDataReader"/> instance the Key properties, and based in the indicated boolean value 'deep',
		///		and <see cref="DeepLoadType"/> load the property Types specified.
		/// </summary>
		/// <param name="entity">Contents object used to load.</param>
		/// <param name="deep">Indicates if the property Types will be loaded.</param>
		/// <param name="deepLoadType">Indicates if the property Types will be loaded based in a DeepLoadType.</param>
		/// <param name="childTypes">Array of Type that is used to constraint the property Types.</param>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual void DeepLoad(Contents entity, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{	
			// A deep load only reads. It never commits, and on failure it rolls back only if the
			// manager is still open.
			SecurityContext.IsAuthorized("DeepLoad");
			
			TransactionManager transactionManager = null;
			
			try
			{
				// gets a TransactionManager related to the current ConnectionScope
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
						
				NetTiersProvider _dataProvider = ConnectionScope.Current.DataProvider;			
				_dataProvider.ContentsProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);
			}
			catch(Exception _innerException)
			{
				if (transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();

				if (DomainUtil.HandleException(_innerException, layerExceptionPolicy))
					throw;
			}
		} 
		
		/// <summary>
		/// Deep load property Types collection <see cref="Contents"/> that are related to the instance of type <see cref="Contents"/> 
		/// by PK discretionally and filtered by constraint Types.
		/// </summary>
		/// <param name="entityCollection">The <see cref="TList{T}"/> instance.</param>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual void DeepLoad(TList<Contents> entityCollection)
		{
			// The defaults match the single-entity form: deep set to false, IncludeChildren, and
			// no child types.
			DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep load property Types <see cref="Contents"/> that are related to the instance of type <see cref="Contents"/> 
		/// by PK discretionally and filtered by constraint Types.
		/// </summary>
		/// <param name="entityCollection">The <see cref="TList{T}"/> instance.</param>
		/// <param name="deep">Indicates if the property Types will be loaded.</param>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual void DeepLoad(TList<Contents> entityCollection, bool deep)
		{
			DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// Deep load collection property Types <see cref="Contents"/> that are related to the instance of type <see cref="Contents"/> by PK discretionally and filtered by constraint Types.
		/// </summary>
		/// <param name="entityCollection">The <see cref="TList{T}"/> instance with instances of type <see cref="Contents"/>.</param>
		/// <param name="deep">Indicates if the collection property-types will be loaded.</param>
		/// <param name="deepLoadType">A DeepLoadType that given a Type array uses a rule to set enumerable PropertyCollection properties.</param>
		/// <param name="childTypes">Types of the children to be Deep Loaded.</param>		
		[DataObjectMethod(DataObjectMethodType.Select)]
		public override void DeepLoad(TList<Contents> entityCollection, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			// The whole collection is handed to the provider in one call under one transaction
			// manager.
			SecurityContext.IsAuthorized("DeepLoad");
			
			TransactionManager transactionManager = null;
			
			try
			{
				// gets a TransactionManager related to the current ConnectionScope
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
						
				NetTiersProvider _dataProvider = ConnectionScope.Current.DataProvider;			
				_dataProvider.ContentsProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);
			}
			catch(Exception _innerException)
			{
				if (transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();

				if (DomainUtil.HandleException(_innerException, layerExceptionPolicy))
					throw;
			}
		} 

		#region DeepSave Methods
		/// <summary>
		/// Deep Save <see cref="IDataReader"/> instance of type <see cref="Contents"/>.
		/// </summary>
		/// <remarks>
		/// 	Using DeepSave method let you save a parent object and given DeepSaveType, let
		/// 	use different savepoing for parent and child objects.
		/// </remarks>
		/// <param name="entity">A Contents instance with the property values to be saved.</param>		
		[DataObjectMethod(DataObjectMethodType.Update)]
		public override bool DeepSave(Contents entity)
		{
			// The default is IncludeChildren with no child types.
			return DeepSave(entity, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// Deep Save <see cref="IDataReader"/> instance of type <see cref="Contents"/> 
		///		With an implementation define the behavior for the child TList properties using a <see cref="DeepSaveType"/> and a array of Type..
		///	</summary>
		/// <remarks>
		/// 	Using DeepSave method let you save a parent object and given DeepSaveType, let
		/// 	use different savepoing for parent and child objects.
		/// </remarks>
		/// <param name="entity">A Contents instance with the property values to be saved.</param>
		/// <param name="deepSaveType">Enumeration that indicate how the SaveDeep will save the TList properties.</param>
		/// <param name="childTypes">Array of types to be used to save the TList Properties.</param>
		/// <returns>Returns a boolean value</returns>		
		[DataObjectMethod(DataObjectMethodType.Update)]
		public override bool DeepSave(Contents entity, DeepSaveType deepSaveType, params Type[] childTypes)
		{
			// The validation failure here throws without the entity's error text, unlike Insert,
			// Update and Save. The check runs before any transaction is opened.
			SecurityContext.IsAuthorized("DeepSave");

			// check the BusinessRules
			if (!entity.IsValid)
				throw new EntityNotValidException(entity, "DeepSave");
		
			bool _entityDeepSaved = false;
			TransactionManager transactionManager = null; 
										
			try
			{
				// Captured first so that the parent and its children are committed together only
				// when this call owns the transaction.
				bool _innerTran = ConnectionScope.Current.HasTransaction;
					
				// gets connection scope data. If no TransactionManager, this call creates a new TransactionManager
				transactionManager = ConnectionScope.ValidateOrCreateTransaction();

				NetTiersProvider _dataProvider = ConnectionScope.Current.DataProvider;
				_entityDeepSaved = _dataProvider.ContentsProvider.DeepSave(transactionManager, entity, deepSaveType, childTypes);
					
				// With an outer transaction open, the deep save is left for the caller to commit
				// or roll back.
				if(!_innerTran  && transactionManager != null && transactionManager.IsOpen)
					transactionManager.Commit();
			}
			catch(Exception _innerException)
			{
				if (transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
					
				if (DomainUtil.HandleException(_innerException, layerExceptionPolicy))
					throw;
			}
			
			// This is false when the provider reports failure or when the policy swallowed an
			// exception.
			return _entityDeepSaved;
		}

		/// <summary>
		/// Deep Save <see cref="IDataReader"/> instance of type <see cref="Contents"/>.
		/// </summary>
		/// <remarks>
		/// 	Using DeepSave method let you save a parent object and given DeepSaveType, let
		/// 	use different savepoing for parent and child objects.
		/// </remarks>
		/// <param name="entityCollection">The <see cref="TList{T}"/> instance.</param>		
		[DataObjectMethod(DataObjectMethodType.Update)]
		public virtual bool DeepSave(TList<Contents> entityCollection)
		{
			// Same defaults as the single-entity form: IncludeChildren with no child types.
			return DeepSave(entityCollection, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// Deep Save <see cref="IDataReader"/> instance of type <see cref="Contents"/> 
		///		With an implementation define the behavior for the child TList properties using a <see cref="DeepSaveType"/> and a array of Type..
		///	</summary>
		/// <remarks>
		/// 	Using DeepSave method let you save a parent object and given DeepSaveType, let
		/// 	use different savepoing for parent and child objects.
		/// </remarks>
		/// <param name="entityCollection">The <see cref="TList{T}"/> dataSource.</param>
		/// <param name="deepSaveType">Enumeration that indicate how the SaveDeep will save the TList properties, selecting all, little or by given array types.</param>
		/// <param name="childTypes">Array of types to be used to save the TList Properties.</param>
		/// <returns>Returns a boolean value</returns>		
		[DataObjectMethod(DataObjectMethodType.Update)]
		public override bool DeepSave(TList<Contents> entityCollection, DeepSaveType deepSaveType, params Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepSave");

			// check rules
			if (!entityCollection.IsValid)
			{
				// Any invalid entity rejects the whole collection before a transaction is opened.
				// No error text is attached.
				throw new EntityNotValidException(entityCollection, "DeepSave");
			}
			
			bool _entityCollectionDeepSaved = false;
			TransactionManager transactionManager = null; 
										
			try
			{
				// Read before the transaction is requested, so the commit below runs only for a
				// transaction this call created.
				bool _innerTran = ConnectionScope.Current.HasTransaction;
					
				// gets connection scope data. If no TransactionManager, this call creates a new TransactionManager
				transactionManager = ConnectionScope.ValidateOrCreateTransaction();
		
				NetTiersProvider _dataProvider = ConnectionScope.Current.DataProvider;
				_entityCollectionDeepSaved = _dataProvider.ContentsProvider.DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);
					
				if(!_innerTran && transactionManager != null && transactionManager.IsOpen)
					transactionManager.Commit();
			}
			catch(Exception _innerException)
			{
				if (transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
					
				if (DomainUtil.HandleException(_innerException, layerExceptionPolicy))
					throw;
			}
			
			// A false result covers both a provider-reported failure and a swallowed exception.
			return _entityCollectionDeepSaved;
		}
		#endregion
		#endregion DeepLoad methods
	} // End class
} // end namespace
