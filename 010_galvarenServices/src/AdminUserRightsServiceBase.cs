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
	///	The base service implementation for the 'AdminUserRights' table (In String description format: This table consists records of all admin users setting record)
	/// </summary>
	[CLSCompliant(true)]
	[DataObject]
	public partial class AdminUserRightsServiceBase : ServiceBase<AdminUserRights, AdminUserRightsKey>
	{	
		#region Constructor

		public AdminUserRightsServiceBase() : base() {}
		
		#endregion Constructor

		#region Factory
		/// <summary>
		/// Builds an in-memory entity only. Nothing is validated or written until Insert, Save or
		/// DeepSave is called.
		/// </summary>
		public static AdminUserRights CreateAdminUserRights(Guid adminUserRightsId, Nullable<Guid> adminUserId, Nullable<Guid> rightsId)
		{
			AdminUserRights entity = new AdminUserRights();
			entity.AdminUserRightsId = adminUserRightsId;
			entity.AdminUserId = adminUserId;
			entity.RightsId = rightsId;
			return entity;
		}
		#endregion
		
		// Security Context
		private static SecurityContext<AdminUserRights> securityContext = new SecurityContext<AdminUserRights>();
		/// <summary>
		/// The SecurityContext that can be use to check for authorization
		/// before performing action.
		/// </summary>
		public static SecurityContext<AdminUserRights> SecurityContext 
		{
			// One static context serves every instance of this service in the process, and each
			// public data method checks it first.
			get {return securityContext;}
		}
	
		/// <summary>
		/// Policy name handed to DomainUtil.HandleException by every method in this class. Its
		/// return value decides whether an exception is rethrown or swallowed.
		/// </summary>
		private static readonly string layerExceptionPolicy = "NoneExceptionPolicy";
		/// <summary>
		/// Shared by all read and deep-load methods, so changing it changes how every read here
		/// obtains its transaction.
		/// </summary>
		private static readonly bool noTranByDefault = false;
		/// <summary>
		/// Page length used by every overload without explicit paging, so those calls return at
		/// most rows 0 to 9999. A table with 12,000 matching rows yields 10,000 entities, while the
		/// provider can still report 12,000 in totalCount.
		/// </summary>
		private static readonly int defaultMaxRecords = 10000;
		
		#region  Standard implementation of data access methods
				
		#region Get

		/// <summary>
		/// Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="key">The unique identifier of the row to retrieve.</param>
		/// <returns>Returns an instance of the Entity class.</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public override AdminUserRights Get(AdminUserRightsKey key)
		{
			// Delegates to the primary-key lookup, which applies the default page range.
			return GetByAdminUserRightsId(key.AdminUserRightsId);
		}

		#endregion
						
		#region GetByAdminUserRightsId

		/// <summary>
		///	Get an AdminUserRights object from the database for a specified AdminUserRightsId
		/// </summary>			
		/// <param name = "adminUserRightsId"> A <c>System.Guid</c> instance.</param>
		/// <returns>An instance of AdminUserRights class.</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual AdminUserRights GetByAdminUserRightsId(Guid adminUserRightsId)
		{
			int count = -1;
			// Primary-key lookup routed through the paged overload with the default range. The
			// count is discarded.
			return GetByAdminUserRightsId(adminUserRightsId, 0, defaultMaxRecords ,out count);
		}
		
		/// <summary>
		///	Get an AdminUserRights object from the database for a specified AdminUserRightsId
		/// </summary>			
		/// <param name = "adminUserRightsId"> A <c>Guid</c> instance.</param>
		/// <param name = "start">Row number at which to start reading</param>
		/// <param name = "pageLength">Number of rows to read.</param>
		/// <param name = "totalCount">out, Total number of rows</param>
		/// <returns>An instance of <c>AdminUserRights</c> class.</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual AdminUserRights GetByAdminUserRightsId(Guid adminUserRightsId, int start, int pageLength, out int totalCount)
		{
			// The authorization check comes before the transaction is opened, so it runs with no
			// connection work done yet.
			SecurityContext.IsAuthorized("GetByAdminUserRightsId");  

			// The out parameter must be assigned before any return. -1 marks that no count was
			// obtained, for example when an exception is suppressed.
			totalCount = -1;
			AdminUserRights _adminUserRights = null;
			TransactionManager _tm = null;

			try
			{
				// Reads pass noTranByDefault, while every write method uses the parameterless
				// overload. Read methods never commit; they only roll back on error.
				_tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				
				NetTiersProvider dataRepository = ConnectionScope.Current.DataProvider;
				_adminUserRights = dataRepository.AdminUserRightsProvider.GetByAdminUserRightsId(_tm, adminUserRightsId, start, pageLength, out totalCount);
			}
			catch(Exception _e)
			{
				// On a failed read, the transaction is rolled back whether or not this call opened
				// it.
				if (_tm != null && _tm.IsOpen) _tm.Rollback();

				// If the policy does not ask for a rethrow, the error is swallowed and the caller
				// receives null with totalCount left at -1, unless the provider assigned it before
				// failing.
				if (DomainUtil.HandleException(_e, layerExceptionPolicy)) throw;
			}

			return _adminUserRights;
		}
		
		#endregion
		
		#region GetByAdminUserId

		/// <summary>
		///	Get list of AdminUserRightsList objects from the database for a specified AdminUserId
		/// </summary>			
		/// <param name = "adminUserId"> A <c>System.Nullable`1[System.Guid]</c> instance.</param>
		/// <returns>An instance of AdminUserRights class.</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual TList<AdminUserRights> GetByAdminUserId(Nullable<Guid> adminUserId)
		{
			int count = -1;
			// Returns at most defaultMaxRecords rows; use the paged overload to reach rows beyond
			// that.
			return GetByAdminUserId(adminUserId, 0, defaultMaxRecords ,out count);
		}
		
		/// <summary>
		///	Get list of AdminUserRightsList objects from the database for a specified AdminUserId 
		/// </summary>			
		/// <param name = "adminUserId"> A <c>Nullable<Guid></c> instance.</param>
		/// <param name = "start">Row number at which to start reading</param>
		/// <param name = "pageLength">Number of rows to read.</param>
		/// <param name = "totalCount">out, Total number of rows</param>
		/// <returns>An instance of <c>AdminUserRights</c> class.</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual TList<AdminUserRights> GetByAdminUserId(Nullable<Guid> adminUserId, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("GetByAdminUserId");  

			// -1 stays in totalCount if the provider call fails before assigning it.
			totalCount = -1;
			TList<AdminUserRights> _adminUserRightsCollection = null;
			TransactionManager _tm = null;

			try
			{
				_tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				
				NetTiersProvider dataRepository = ConnectionScope.Current.DataProvider;
				_adminUserRightsCollection = dataRepository.AdminUserRightsProvider.GetByAdminUserId(_tm, adminUserId, start, pageLength, out totalCount);
			}
			catch(Exception _e)
			{
				if (_tm != null && _tm.IsOpen) _tm.Rollback();

				// A swallowed error yields a null collection here, not an empty one, so callers
				// must handle null.
				if (DomainUtil.HandleException(_e, layerExceptionPolicy)) throw;
			}

			return _adminUserRightsCollection;
		}
		
		#endregion
		
		#region GetByRightsId

		/// <summary>
		///	Get list of AdminUserRightsList objects from the database for a specified RightsId
		/// </summary>			
		/// <param name = "rightsId"> A <c>System.Nullable`1[System.Guid]</c> instance.</param>
		/// <returns>An instance of AdminUserRights class.</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual TList<AdminUserRights> GetByRightsId(Nullable<Guid> rightsId)
		{
			int count = -1;
			return GetByRightsId(rightsId, 0, defaultMaxRecords ,out count);
		}
		
		/// <summary>
		///	Get list of AdminUserRightsList objects from the database for a specified RightsId 
		/// </summary>			
		/// <param name = "rightsId"> A <c>Nullable<Guid></c> instance.</param>
		/// <param name = "start">Row number at which to start reading</param>
		/// <param name = "pageLength">Number of rows to read.</param>
		/// <param name = "totalCount">out, Total number of rows</param>
		/// <returns>An instance of <c>AdminUserRights</c> class.</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual TList<AdminUserRights> GetByRightsId(Nullable<Guid> rightsId, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("GetByRightsId");  

			totalCount = -1;
			TList<AdminUserRights> _adminUserRightsCollection = null;
			TransactionManager _tm = null;

			try
			{
				_tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				
				NetTiersProvider dataRepository = ConnectionScope.Current.DataProvider;
				_adminUserRightsCollection = dataRepository.AdminUserRightsProvider.GetByRightsId(_tm, rightsId, start, pageLength, out totalCount);
			}
			catch(Exception _e)
			{
				if (_tm != null && _tm.IsOpen) _tm.Rollback();

				// As above, null means the query did not complete and the error was suppressed.
				if (DomainUtil.HandleException(_e, layerExceptionPolicy)) throw;
			}

			return _adminUserRightsCollection;
		}
		
		#endregion
		
		#region Get - base methods

		/// <summary>
		/// Gets all rows from the datasource.
		/// </summary>
		/// <returns>list of all row from datasource.</returns>
		public override TList<AdminUserRights> GetAll()
		{
			int count = -1;
			// Without paging arguments, at most defaultMaxRecords rows are returned even if the
			// table holds more.
			return GetAll(0, defaultMaxRecords, out count);
		}

		/// <summary>
		/// Gets all rows from the datasource.
		/// </summary>
		/// <remarks>Operators must be capitalized (OR, AND)</remarks>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to read.</param>
		/// <param name="totalCount">Total number of rows</param>
		/// <returns>list of all row from datasource.</returns>
		public virtual TList<AdminUserRights> GetAll(int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("GetAll");  

			TList<AdminUserRights> _adminUserRightsCollection = null;
			totalCount = -1;
			TransactionManager _tm = null;

			try
			{
				_tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				
				NetTiersProvider dataRepository = ConnectionScope.Current.DataProvider;
				_adminUserRightsCollection = dataRepository.AdminUserRightsProvider.GetAll(_tm, start, pageLength, out totalCount);
			}
			catch(Exception _e)
			{
				if (_tm != null && _tm.IsOpen) _tm.Rollback();

				// Null means the read failed and the policy suppressed the exception.
				if (DomainUtil.HandleException(_e, layerExceptionPolicy)) throw;
			}
			
			return _adminUserRightsCollection;
		}
	
		/// <summary>
		///	Gets all rows as a collection from the datasource
		/// </summary>		
		/// <remarks>Operators must be capitalized (OR, AND)</remarks>
		/// <param name="totalCount">Total number of rows</param>
		/// <returns>A collection of <see cref="AdminUserRights"/> objects.</returns>
		public virtual TList<AdminUserRights> GetPaged(out int totalCount)
		{
			// Null where and order-by clauses select all rows in the provider's default order,
			// capped at defaultMaxRecords.
			return GetPaged(null, null, 0, defaultMaxRecords, out totalCount);
		}			

		/// <summary>
		///	Gets all rows as a collection from the datasource with paging capabilitites
		/// </summary>		
		/// <remarks>Operators must be capitalized (OR, AND)</remarks>
		/// <param name="start">The row number at which to start retrieving rows.</param>
		/// <param name="pageLength">The number of rows to retrieve.</param>
		/// <param name="totalCount">Total number of rows</param>
		/// <returns>An instance of <c>TList<AdminUserRights></c> class.</returns>
		public virtual TList<AdminUserRights> GetPaged(int start, int pageLength, out int totalCount)
		{
			return GetPaged(null, null, start, pageLength, out totalCount);
		}

		/// <summary>
		/// Retrieve a collection of 'AdminUserRights' 
		/// </summary>
		/// <remarks>Operators must be capitalized (OR, AND)</remarks>
		/// <param name = "whereClause"> A <c>System.String</c> instance.</param>
		/// <param name = "orderBy"> A <c>System.String</c> instance.</param>
		/// <param name="start">The row number at which to start retrieving rows.</param>
		/// <param name="pageLength">The number of rows to retrieve.</param>
		/// <param name="totalCount">Total number of rows</param>
		/// <returns>An instance of <c>TList<AdminUserRights></c> class.</returns>
		public override TList<AdminUserRights> GetPaged(string whereClause, string orderBy, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("GetPaged");  

			TList<AdminUserRights> _adminUserRightsCollection = null;
			totalCount = -1;
			TransactionManager _tm = null;

			try
			{
				_tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				
				NetTiersProvider dataRepository = ConnectionScope.Current.DataProvider;
				_adminUserRightsCollection = dataRepository.AdminUserRightsProvider.GetPaged(_tm, whereClause, orderBy, start, pageLength, out totalCount);
			}
			catch(Exception _e)
			{
				if (_tm != null && _tm.IsOpen) _tm.Rollback();

				// On a suppressed error the result is null and totalCount normally remains -1.
				if (DomainUtil.HandleException(_e, layerExceptionPolicy)) throw;
			}
			
			return _adminUserRightsCollection;
		}

		/// <summary>
		/// Gets a count of rows in the DataSource.
		/// </summary>
		/// <remarks>Operators must be capitalized (OR, AND)</remarks>
		/// <param name="whereClause">A 'where' clause or null. (A 'where' clause can contain an optional 'order by' or 'limit' clause. Must be capitalized)</param>
		/// <param name="totalCount">out parameter to get total records for query</param>
		/// <returns>The number of rows today in the DataSource.</returns>
		public int GetTotalItems(string whereClause, out int totalCount)
		{
			// This runs a full paged query for up to defaultMaxRecords rows only to obtain the
			// count, then discards the rows. The return value and the out value are the same
			// number, and both are -1 when an error is suppressed.
			GetPaged(whereClause, null, 0, defaultMaxRecords, out totalCount);

			return totalCount;
		}
		
				/// <summary>
		/// Finds rows in the DataSource.
		/// </summary>
		/// <remarks>Operators must be capitalized (OR, AND)</remarks>
		/// <param name="whereClause">A 'where' clause or a 'order by' clause. (Must be capitalized)</param>
		/// <returns>Rows from the DataSource.</returns>
		public virtual TList<AdminUserRights> Find(string whereClause)
		{
			int count = -1;
			// The total count from the paged call is discarded; only the first defaultMaxRecords
			// matches are returned.
			return Find(whereClause, 0, defaultMaxRecords, out count);
		}

		/// <summary>
		/// Finds rows in the DataSource.
		/// </summary>
		/// <remarks>Operators must be capitalized (OR, AND)</remarks>
		/// <param name="whereClause">A 'where' clause or a 'order by' clause. (Must be capitalized)</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to read.</param>
		/// <param name="totalCount">Total number of rows</param>
		/// <returns>Rows from the DataSource.</returns>
		public override TList<AdminUserRights> Find(string whereClause, int start, int pageLength, out int totalCount) 
		{
			SecurityContext.IsAuthorized("Find");  

			TList<AdminUserRights> _adminUserRightsCollection = null;
			totalCount = -1;
			TransactionManager _tm = null;

			try
			{
				_tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				
				NetTiersProvider dataRepository = ConnectionScope.Current.DataProvider;
				_adminUserRightsCollection = dataRepository.AdminUserRightsProvider.Find(_tm, whereClause, start, pageLength, out totalCount);
			}
			catch(Exception _e)
			{
				if (_tm != null && _tm.IsOpen) _tm.Rollback();

				if (DomainUtil.HandleException(_e, layerExceptionPolicy)) throw;
			}
			
			return _adminUserRightsCollection;
		}

		/// <summary>
		/// Finds rows in the DataSource.
		/// </summary>
		/// <param name="parameters">IFilterParameterCollection parameters (contains a collection of parameters)</param>
		/// <returns>Rows from the DataSource.</returns>
		public virtual TList<AdminUserRights> Find(IFilterParameterCollection parameters)
		{
			// The cast selects the overload whose second parameter is the orderBy string.
			return Find(parameters, (string) null);
		}
		
		/// <summary>
		/// Finds rows in the DataSource.
		/// </summary>
		/// <param name="parameters">IFilterParameterCollection parameters (contains a collection of parameters)</param>
		/// <param name="orderBy">A 'order by' clause</param>
		/// <returns>Rows from the DataSource.</returns>
		public virtual TList<AdminUserRights> Find(IFilterParameterCollection parameters, string orderBy)
		{
			int count = 0;
			// The count is discarded, and only the first defaultMaxRecords matching rows are
			// returned.
			return Find(parameters, orderBy, 0, defaultMaxRecords, out count);
		}
		
		/// <summary>
		/// Finds rows in the DataSource.
		/// </summary>
		/// <param name="parameters">IFilterParameterCollection parameters (contains a collection of parameters)</param>
		/// <param name="orderBy">A 'order by' clause</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to read.</param>
		/// <param name="count">Total number of rows</param>
		/// <returns>Rows from the DataSource.</returns>
		public virtual TList<AdminUserRights> Find(IFilterParameterCollection parameters, string orderBy, int start, int pageLength, out int count) 
		{
			SecurityContext.IsAuthorized("Find");  

			TransactionManager _tm = null;
			TList<AdminUserRights> _adminUserRightsCollection = null;
			count = -1;

			try
			{
				_tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				
				NetTiersProvider dataRepository = ConnectionScope.Current.DataProvider;
				_adminUserRightsCollection = dataRepository.AdminUserRightsProvider.Find(_tm, parameters, orderBy, start, pageLength, out count);
			}
			catch(Exception _e)
			{
				if (_tm != null && _tm.IsOpen) _tm.Rollback();

				if (DomainUtil.HandleException(_e, layerExceptionPolicy)) throw;
			}

			return _adminUserRightsCollection;
		}
		
		#endregion Get - base methods

		#region DeepLoad Methods

		#region DeepLoadByAdminUserRightsId

		/// <summary>
		/// Deep Loads the AdminUserRights object from the database. 
		/// Recursively loads the collection instances contained in the object, depending on the <paramref name="deep"/> parameter.
		/// </summary>
		/// <param name = "adminUserRightsId"> A <c>System.Guid</c> instance.</param>
		/// <param name = "deep">If true, recursively loads children, otherwise false.</param>
		/// <param name = "deepLoadType">A <see cref="DeepLoadType"/> instance.</param>
		/// <param name = "childTypes">An array of types that shows which child types should be loaded, if deepLoadType is set to <c>DeepLoadType.IncludeChildren</c>. If deepLoadType is set to <c>DeepLoadType.ExcludeChildren</c>, then array of types show which child types should not be loaded.</param>
		/// <returns>An instance of <c>AdminUserRights</c> class.</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual AdminUserRights DeepLoadByAdminUserRightsId(Guid adminUserRightsId, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{   
			SecurityContext.IsAuthorized("DeepLoadByAdminUserRightsId");  
			
			var isOpen = ConnectionScope.Current.HasTransaction;
			AdminUserRights _adminUserRights;
			// Uses the non-paged lookup, then deep loads the entity in a second step.
			_adminUserRights = GetByAdminUserRightsId(adminUserRightsId);
			// A null lookup result, which includes a failure suppressed by the exception policy,
			// ends here without deep loading.
			if (_adminUserRights == null) return null;
			
			DeepLoad(_adminUserRights, deep, deepLoadType, childTypes);
			return _adminUserRights;
		}
		#endregion
		
		#region DeepLoadByAdminUserId

		/// <summary>
		/// Deep Loads the AdminUserRights objects from the database. 
		/// Recursively loads the collection instances contained in the object, depending on the <paramref name="deep"/> parameter.
		/// </summary>
		/// <param name = "adminUserId"> A <c>System.Nullable`1[System.Guid]</c> instance.</param>
		/// <param name = "deep">If true, recursively loads children, otherwise false.</param>
		/// <param name = "deepLoadType">A <see cref="DeepLoadType"/> instance.</param>
		/// <param name = "childTypes">An array of types that shows which child types should be loaded, if deepLoadType is set to <c>DeepLoadType.IncludeChildren</c>. If deepLoadType is set to <c>DeepLoadType.ExcludeChildren</c>, then array of types show which child types should not be loaded.</param>
		/// <returns>A <c>AdminUserRightsList</c> instance.</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual TList<AdminUserRights> DeepLoadByAdminUserId(Nullable<Guid> adminUserId, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{   
			SecurityContext.IsAuthorized("DeepLoadByAdminUserId");  
			
			var isOpen = ConnectionScope.Current.HasTransaction;
			TList<AdminUserRights> _adminUserRightsCollection;
			// Uses the non-paged overload, so at most defaultMaxRecords rows are deep loaded. An
			// empty collection is not null and still goes to DeepLoad.
			_adminUserRightsCollection = GetByAdminUserId(adminUserId);
			// Null here comes from a suppressed failure in GetByAdminUserId.
			if (_adminUserRightsCollection == null) return null;
			
			DeepLoad(_adminUserRightsCollection, deep, deepLoadType, childTypes);
			return _adminUserRightsCollection;
		}
		#endregion
		
		#region DeepLoadByRightsId

		/// <summary>
		/// Deep Loads the AdminUserRights objects from the database. 
		/// Recursively loads the collection instances contained in the object, depending on the <paramref name="deep"/> parameter.
		/// </summary>
		/// <param name = "rightsId"> A <c>System.Nullable`1[System.Guid]</c> instance.</param>
		/// <param name = "deep">If true, recursively loads children, otherwise false.</param>
		/// <param name = "deepLoadType">A <see cref="DeepLoadType"/> instance.</param>
		/// <param name = "childTypes">An array of types that shows which child types should be loaded, if deepLoadType is set to <c>DeepLoadType.IncludeChildren</c>. If deepLoadType is set to <c>DeepLoadType.ExcludeChildren</c>, then array of types show which child types should not be loaded.</param>
		/// <returns>A <c>AdminUserRightsList</c> instance.</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual TList<AdminUserRights> DeepLoadByRightsId(Nullable<Guid> rightsId, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{   
			SecurityContext.IsAuthorized("DeepLoadByRightsId");  
			
			var isOpen = ConnectionScope.Current.HasTransaction;
			TList<AdminUserRights> _adminUserRightsCollection;
			// At most defaultMaxRecords rows are fetched before the children are loaded.
			_adminUserRightsCollection = GetByRightsId(rightsId);
			// A null collection means the lookup failed and the policy suppressed the error.
			if (_adminUserRightsCollection == null) return null;
			
			DeepLoad(_adminUserRightsCollection, deep, deepLoadType, childTypes);
			return _adminUserRightsCollection;
		}
		#endregion
		#endregion

		#region DeepLoad

		/// <summary>
		/// Deep Loads the AdminUserRights object from the database. 
		/// Load all the first level children, but does not recursively deep load all child object instances.
		/// Default DeepLoadType is set to <c>INCLUDE</c>.
		/// </summary>
		/// <param name="entity"><see cref="AdminUserRights"/> instance</param>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual void DeepLoad(AdminUserRights entity)
		{
			// Defaults: no recursion, IncludeChildren with an empty type list.
			DeepLoad(entity, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// Deep Loads the AdminUserRights object from the database. 
		/// Load all the first level children, but does not recursively deep load all child object instances.
		/// Default DeepLoadType is set to <c>INCLUDE</c>.
		/// </summary>
		/// <param name="entity"><see cref="AdminUserRights"/> instance</param>
		/// <param name="deep">Specifies if children are to be retrieved recursively.</param>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual void DeepLoad(AdminUserRights entity, bool deep)
		{
			// Keeps the IncludeChildren default with no explicit child types; only recursion is
			// caller-controlled.
			DeepLoad(entity, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// Deep Loads the AdminUserRights object from the database. 
		/// Recursively loads the collection instances contained in the object, depending on the <paramref name="deep"/> parameter.
		/// </summary>
		/// <param name="entity"><see cref="AdminUserRights"/> instance</param>
		/// <param name="deep">Specifies if children are to be retrieved recursively.</param>
		/// <param name="deepLoadType">A <see cref="DeepLoadType"/> instance.</param>
		/// <param name="childTypes">An array of types that shows which child types should be loaded, if deepLoadType is set to <c>DeepLoadType.IncludeChildren</c>. If deepLoadType is set to <c>DeepLoadType.ExcludeChildren</c>, then array of types show which child types should not be loaded.</param>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual void DeepLoad(AdminUserRights entity, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepLoad");  

			TransactionManager _tm = null;

			try
			{
				_tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				
				NetTiersProvider dataRepository = ConnectionScope.Current.DataProvider;
				// The entity is filled in place by the provider; nothing is returned, so a
				// suppressed failure leaves it partly or not loaded with no signal.
				dataRepository.AdminUserRightsProvider.DeepLoad(_tm, entity, deep, deepLoadType, childTypes);
			}
			catch(Exception _e)
			{
				if (_tm != null && _tm.IsOpen) _tm.Rollback();

				if (DomainUtil.HandleException(_e, layerExceptionPolicy)) throw;
			}
		}
		#endregion 
		
		#region DeepLoad Property Collection

		/// <summary>
		/// Deep Loads the AdminUserRightsList object from the database. 
		/// Load all the first level children, but does not recursively deep load all child object instances.
		/// Default DeepLoadType is set to <c>INCLUDE</c>.
		/// </summary>
		/// <param name="entityCollection"><see cref="AdminUserRightsList"/> instance</param>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual void DeepLoad(TList<AdminUserRights> entityCollection) 
		{
			// Collection form of the non-recursive default deep load.
			DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Loads the AdminUserRightsList object from the database. 
		/// Load all the first level children, but does not recursively deep load all child object instances.
		/// Default DeepLoadType is set to <c>INCLUDE</c>.
		/// </summary>
		/// <param name="entityCollection"><see cref="AdminUserRightsList"/> instance</param>
		/// <param name="deep">Specifies if children are to be retrieved recursively.</param>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual void DeepLoad(TList<AdminUserRights> entityCollection, bool deep)
		{
			DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Loads the AdminUserRightsList object from the database. 
		/// Recursively loads the collection instances contained in the object, depending on the <paramref name="deep"/> parameter.
		/// </summary>
		/// <param name="entityCollection"><see cref="AdminUserRightsList"/> instance</param>
		/// <param name="deep">Specifies if children are to be retrieved recursively.</param>
		/// <param name="deepLoadType">A <see cref="DeepLoadType"/> instance.</param>
		/// <param name="childTypes">An array of types that shows which child types should be loaded, if deepLoadType is set to <c>DeepLoadType.IncludeChildren</c>. If deepLoadType is set to <c>DeepLoadType.ExcludeChildren</c>, then array of types show which child types should not be loaded.</param>
		[DataObjectMethod(DataObjectMethodType.Select, false)]
		public override void DeepLoad(TList<AdminUserRights> entityCollection, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepLoad");  
            
			TransactionManager _tm = null;

			try
			{
				_tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				
				NetTiersProvider dataRepository = ConnectionScope.Current.DataProvider;
				// Loads into the given collection in place; a suppressed error leaves it without
				// children and the caller is not told.
				dataRepository.AdminUserRightsProvider.DeepLoad(_tm, entityCollection, deep, deepLoadType, childTypes);
			}
			catch(Exception _e)
			{
				if (_tm != null && _tm.IsOpen) _tm.Rollback();

				if (DomainUtil.HandleException(_e, layerExceptionPolicy)) throw;
			}
		}

		#endregion
		
		#region DeepSave Methods

		/// <summary>
		/// Deep Save the entire object graph of the AdminUserRights object with the default behavior DeepSaveType.IncludeChildren.
		/// </summary>
		/// <param name="entity">AdminUserRights instance</param> 
		[DataObjectMethod(DataObjectMethodType.Update)]
		public override bool DeepSave(AdminUserRights entity)
		{
			// Default deep save: IncludeChildren with an empty child type list.
			return DeepSave(entity, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		///  Deep Save the entire object graph of the AdminUserRights instance with custom filters by Depth level (DeepSaveType.IncludeChildren ), by ExcludeChildren level type (DeepSaveType.ExcludeChildren )
		///  with full control over which property, member of the entire object graph must be updated into the repository
		/// </summary>
		/// <param name="entity">A AdminUserRights instance to save</param>
		/// <param name="deepSaveType">Indicates if we must include only Children types (contained in the childTypes array) or exclude only this Children types from the DeepSave operation available</param>
		/// <param name="childTypes">e.g.: typeof(NorthwindChildEntityType[]), typeof(NorthwindChildEntityType1[]), ...</param>
		/// <returns>return true for success operation</returns>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public override bool DeepSave(AdminUserRights entity, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepSave");  

			// Validation happens outside the try block. EntityNotValidException therefore bypasses
			// the exception policy and always reaches the caller, and no transaction is opened for
			// invalid input.
			if (!entity.IsValid)
			{
				// throw an error
				EntityNotValidException ex = new EntityNotValidException(entity, "DeepSave");
				throw ex;
			}
			bool retVal = false;
			TransactionManager _tm = null;

			try
			{
				// The ambient transaction state is read before ValidateOrCreateTransaction, so
				// isOpen tells whether a transaction already existed when this call began. Reading
				// it after that call would reflect the transaction this method itself may have
				// opened.
				bool isOpen = ConnectionScope.Current.HasTransaction;
				_tm = ConnectionScope.ValidateOrCreateTransaction();
				
				NetTiersProvider dataRepository = ConnectionScope.Current.DataProvider;
				retVal = dataRepository.AdminUserRightsProvider.DeepSave(_tm, entity, deepSaveType, childTypes);
				// Commit only when no transaction existed on entry. A transaction that a caller
				// opened is left open for that caller to commit, so several saves can be grouped
				// into one unit.
				if (!isOpen && _tm != null && _tm.IsOpen) _tm.Commit();
			}
			catch(Exception _e)
			{
				// This rollback does not check isOpen, so it also runs when the transaction was
				// begun by an enclosing caller.
				if (_tm != null && _tm.IsOpen) _tm.Rollback();

				// When HandleException returns true the original exception is rethrown with its
				// stack intact. Otherwise the failure is swallowed and the method returns false,
				// which looks the same as a save the provider reported as unsuccessful.
				if (DomainUtil.HandleException(_e, layerExceptionPolicy)) throw;
			}

			return retVal;
		}
		
		/// <summary>
		/// Deep Save the <see cref="AdminUserRightsList"/> object with the default behavior DeepSaveType.IncludeChildren.
		/// </summary> 
		/// <param name="entityCollection">AdminUserRightsList instance</param>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public virtual bool DeepSave(TList<AdminUserRights> entityCollection)
		{
			// Collection form of the default deep save.
			return DeepSave(entityCollection, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		///  Deep Save the entire object graph of the AdminUserRightsList instance with custom filters by Depth level (DeepSaveType.IncludeChildren ), by ExcludeChildren level type (DeepSaveType.ExcludeChildren )
		///  with full control over which property, member of the entire object graph must be updated into the repository
		/// </summary>
		/// <param name="entityCollection">A AdminUserRightsList instance to save</param>
		/// <param name="deepSaveType">Indicates if we must include only Children types (contained in the childTypes array) or exclude only this Children types from the DeepSave operation available</param>
		/// <param name="childTypes">e.g.: typeof(NorthwindChildEntityType[]), typeof(NorthwindChildEntityType1[]), ...</param>
		/// <returns>return true for success operation</returns>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public override bool DeepSave(TList<AdminUserRights> entityCollection, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepSave");  

			// The collection-level IsValid check rejects the whole batch before any row is
			// written.
			if (!entityCollection.IsValid)
			{
				// throw an error
				EntityNotValidException ex = new EntityNotValidException(entityCollection, "DeepSave");
				throw ex;
			}
			bool retVal = false;
			TransactionManager _tm = null;

			try
			{
				bool isOpen = ConnectionScope.Current.HasTransaction;
				_tm = ConnectionScope.ValidateOrCreateTransaction();
				
				NetTiersProvider dataRepository = ConnectionScope.Current.DataProvider;
				retVal = dataRepository.AdminUserRightsProvider.DeepSave(_tm, entityCollection, deepSaveType, childTypes);
				// As in the single-entity overload, commit only if this call found no transaction
				// on entry. A caller's transaction stays open for the caller.
				if (!isOpen && _tm != null && _tm.IsOpen) _tm.Commit();
			}
			catch(Exception _e)
			{
				if (_tm != null && _tm.IsOpen) _tm.Rollback();

				if (DomainUtil.HandleException(_e, layerExceptionPolicy)) throw;
			}
			// If the policy swallowed an exception, retVal is still false, so false covers both a
			// failed save and a suppressed error.
			return retVal;
		}
		
		#endregion
		
		#region Delete Methods

		/// <summary>
		/// <p>Deletes a row from the DataSource.</p>
		/// </summary>
		/// <param name="entity">The <see cref="AdminUserRights"/> object to delete.</param>
		/// <returns>true, if deletion was successful.</returns>
		/// <remarks>Exceptions thrown by the database still has to be handled.</remarks>
		[DataObjectMethod(DataObjectMethodType.Delete)]
		public override bool Delete(AdminUserRights entity)
		{
			SecurityContext.IsAuthorized("Delete");  

			// An entity must pass IsValid even to be deleted. The by-key overloads skip this
			// check.
			if (!entity.IsValid)
			{
				// throw an error
				EntityNotValidException ex = new EntityNotValidException(entity, "Delete", entity.Error);
				throw ex;
			}

			TransactionManager _tm = null;
			bool _result = false;

			try
			{
				// Captured before ValidateOrCreateTransaction so that only a transaction started
				// by this call is committed here.
				bool isOpen = ConnectionScope.Current.HasTransaction;
				_tm = ConnectionScope.ValidateOrCreateTransaction();
				
				NetTiersProvider dataRepository = ConnectionScope.Current.DataProvider;
				_result = dataRepository.AdminUserRightsProvider.Delete(_tm, entity);
				// Commit is skipped inside a caller's transaction; the caller decides when the
				// delete becomes permanent.
				if (!isOpen && _tm != null && _tm.IsOpen) _tm.Commit();
			}
			catch(Exception _e)
			{				
				if (_tm != null && _tm.IsOpen) _tm.Rollback();

				if (DomainUtil.HandleException(_e, layerExceptionPolicy)) throw;
			}
			// False here can mean either that the provider reported no delete or that an exception
			// was suppressed by the policy.
			return _result;
		}
		
		/// <summary>
		/// Deletes a list of AdminUserRights objects from the database.
		/// </summary>
		/// <param name="entityCollection">A <see cref="AdminUserRightsList"/> instance.</param>
		/// <returns>The deleted <see cref="AdminUserRightsList"/> instance.</returns>
		/// <remarks>Exceptions thrown by the database still has to be handled.</remarks>
		[DataObjectMethod(DataObjectMethodType.Delete)]
		public virtual TList<AdminUserRights> Delete(TList<AdminUserRights> entityCollection) 
		{
			SecurityContext.IsAuthorized("Delete");  

			// Validation errors from every item are gathered into the exception, so one invalid
			// entity blocks the whole batch delete.
			if (!entityCollection.IsValid)
			{
				// throw an error
				EntityNotValidException ex = new EntityNotValidException(entityCollection, "Delete",
					DomainUtil.GetErrorsFromList<galvaren.Entities.AdminUserRights>(entityCollection));
				throw ex;
			}

			TransactionManager _tm = null;

			try
			{
				bool isOpen = ConnectionScope.Current.HasTransaction;
				_tm = ConnectionScope.ValidateOrCreateTransaction();
				
				NetTiersProvider dataRepository = ConnectionScope.Current.DataProvider;
				dataRepository.AdminUserRightsProvider.Delete(_tm, entityCollection);
				if (!isOpen && _tm != null && _tm.IsOpen) _tm.Commit();
			}
			catch(Exception _e)
			{
				if (_tm != null && _tm.IsOpen) _tm.Rollback();

				if (DomainUtil.HandleException(_e, layerExceptionPolicy)) throw;
			}
			// The input collection is returned whether or not the delete succeeded, so the return
			// value carries no success information.
			return entityCollection;
		}

		/// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(AdminUserRightsKey key)
		{
			// Delete by key goes through the id overload, so no entity validation takes place.
			return Delete(key.AdminUserRightsId);
		}

		/// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <param name="adminUserRightsId">. Primary Key.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		[DataObjectMethod(DataObjectMethodType.Delete)]
		public virtual bool Delete(System.Guid adminUserRightsId)
		{
			// Unlike the entity overload, deleting by id runs no IsValid check before opening the
			// transaction.
			SecurityContext.IsAuthorized("Delete");  

			bool _result = false;
			TransactionManager _tm = null;

			try
			{
				// Same rule as the other writes: commit only if no transaction was active on
				// entry.
				bool isOpen = ConnectionScope.Current.HasTransaction;
				_tm = ConnectionScope.ValidateOrCreateTransaction();
				
				NetTiersProvider dataRepository = ConnectionScope.Current.DataProvider;
				_result = dataRepository.AdminUserRightsProvider.Delete(_tm, adminUserRightsId);
				if (!isOpen && _tm != null && _tm.IsOpen) _tm.Commit();
			}
			catch(Exception _e)
			{
				if (_tm != null && _tm.IsOpen) _tm.Rollback();

				if (DomainUtil.HandleException(_e, layerExceptionPolicy)) throw;
			}
			
			return _result;
		}
		
		#endregion Delete Methods

		#region Insert

		/// <summary>
		/// Insert a record into the database. 
		/// </summary>
		/// <returns>true</returns>
		/// <param name="entity"><c>AdminUserRights</c> instance</param>
		[DataObjectMethod(DataObjectMethodType.Insert)]
		public override bool Insert(AdminUserRights entity)
		{
			SecurityContext.IsAuthorized("Insert");  

			// Validation runs before the transaction, so an invalid entity never causes a rollback
			// of a caller's transaction.
			if (!entity.IsValid)
			{
				// throw an error
				EntityNotValidException ex = new EntityNotValidException(entity, "Insert", entity.Error);
				throw ex;
			}

			TransactionManager _tm = null;
			bool _result = false;

			try
			{
				bool isOpen = ConnectionScope.Current.HasTransaction;
				// Creates or reuses the ambient transaction; the isOpen flag read just above
				// decides whether this method commits it.
				_tm = ConnectionScope.ValidateOrCreateTransaction();
				
				NetTiersProvider dataRepository = ConnectionScope.Current.DataProvider;
				_result = dataRepository.AdminUserRightsProvider.Insert(_tm, entity);
				// Committing only when this call owns the transaction lets an outer caller batch
				// several inserts and roll them back together.
				if (!isOpen && _tm != null && _tm.IsOpen) _tm.Commit();
			}
			catch(Exception _e)
			{
				if (_tm != null && _tm.IsOpen) _tm.Rollback();

				if (DomainUtil.HandleException(_e, layerExceptionPolicy)) throw;
			}
			
			return _result;
		}
		
		/// <summary>
		/// Inserts a list of AdminUserRights objects into the database.
		/// </summary>
		/// <param name="entityCollection">A <c>AdminUserRightsList</c> instance.</param>
		/// <returns>The saved <see cref="AdminUserRightsList"/> instance.</returns>
		[DataObjectMethod(DataObjectMethodType.Insert)]
		public virtual TList<AdminUserRights> Insert(TList<AdminUserRights> entityCollection) 
		{
			SecurityContext.IsAuthorized("Insert");  

			// Per-item errors are collected into the exception message; nothing is inserted if any
			// item is invalid.
			if (!entityCollection.IsValid)
			{
				// throw an error
				EntityNotValidException ex = new EntityNotValidException(entityCollection, "Insert", 
					DomainUtil.GetErrorsFromList<galvaren.Entities.AdminUserRights>(entityCollection));
				throw ex;
			}

			TransactionManager _tm = null;

			try
			{
				bool isOpen = ConnectionScope.Current.HasTransaction;
				_tm = ConnectionScope.ValidateOrCreateTransaction();
				
				NetTiersProvider dataRepository = ConnectionScope.Current.DataProvider;
				dataRepository.AdminUserRightsProvider.Insert(_tm, entityCollection);
				if (!isOpen && _tm != null && _tm.IsOpen) _tm.Commit();
			}
			catch(Exception _e)
			{
				if (_tm != null && _tm.IsOpen) _tm.Rollback();

				if (DomainUtil.HandleException(_e, layerExceptionPolicy)) throw;
			}

			// The same collection instance is returned even when the insert failed and the policy
			// suppressed the error.
			return entityCollection;
		}
		
		#endregion
		
		#region Update

		/// <summary>
		/// Update an existing row in the database table. 
		/// </summary>
		/// <param name="entity"><c>AdminUserRights</c> instance</param>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public override bool Update(AdminUserRights entity)
		{
			SecurityContext.IsAuthorized("Update");  

			if (!entity.IsValid)
			{
				// throw an error
				EntityNotValidException ex = new EntityNotValidException(entity, "Update", entity.Error);
				throw ex;
			}

			TransactionManager _tm = null;
			bool _result = false;

			try
			{
				bool isOpen = ConnectionScope.Current.HasTransaction;
				_tm = ConnectionScope.ValidateOrCreateTransaction();
				
				NetTiersProvider dataRepository = ConnectionScope.Current.DataProvider;
				_result = dataRepository.AdminUserRightsProvider.Update(_tm, entity);
				if (!isOpen && _tm != null && _tm.IsOpen) _tm.Commit();
			}
			catch(Exception _e)
			{
				if (_tm != null && _tm.IsOpen) _tm.Rollback();

				if (DomainUtil.HandleException(_e, layerExceptionPolicy)) throw;
			}
			
			return _result;
		}

		[DataObjectMethod(DataObjectMethodType.Update)]
		public virtual TList<AdminUserRights> Update(TList<AdminUserRights> entityCollection)
		{
			SecurityContext.IsAuthorized("Update");  

			if (!entityCollection.IsValid)
			{
				// throw an error
				EntityNotValidException ex = new EntityNotValidException(entityCollection, "Update",
					DomainUtil.GetErrorsFromList<galvaren.Entities.AdminUserRights>(entityCollection));
				throw ex;
			}

			TransactionManager _tm = null;

			try
			{
				bool isOpen = ConnectionScope.Current.HasTransaction;
				_tm = ConnectionScope.ValidateOrCreateTransaction();
				
				NetTiersProvider dataRepository = ConnectionScope.Current.DataProvider;
				dataRepository.AdminUserRightsProvider.Update(_tm, entityCollection);
				// Commit only if the transaction began in this call.
				if (!isOpen && _tm != null && _tm.IsOpen) _tm.Commit();
			}
			catch(Exception _e)
			{
				if (_tm != null && _tm.IsOpen) _tm.Rollback();

				if (DomainUtil.HandleException(_e, layerExceptionPolicy)) throw;
			}

			// The caller gets back its own collection; a suppressed failure is not signalled here.
			return entityCollection;
		}
		
		#endregion
		
		#region Save

		/// <summary>
		/// Saves an AdminUserRights. If a record with the primary key provided in the passed in entity
		/// already exists in the DataSource, this method will update the record. If the record does not exist, a new record is inserted..
		/// </summary>
		/// <param name="entity"><c>AdminUserRights</c> instance.</param>
		/// <returns>The saved <see cref="AdminUserRights"/> instance.</returns>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public override AdminUserRights Save(AdminUserRights entity)
		{
			SecurityContext.IsAuthorized("Save");  

			// Save refuses invalid entities before deciding between insert and update.
			if (!entity.IsValid)
			{
				// throw an error
				EntityNotValidException ex = new EntityNotValidException(entity, "Save", entity.Error);
				throw ex;
			}

			TransactionManager _tm = null;

			try
			{
				bool isOpen = ConnectionScope.Current.HasTransaction;
				_tm = ConnectionScope.ValidateOrCreateTransaction();
				
				NetTiersProvider dataRepository = ConnectionScope.Current.DataProvider;
				// The provider's result is not captured; the method reports only through
				// exceptions and the returned entity.
				dataRepository.AdminUserRightsProvider.Save(_tm, entity);
				if (!isOpen && _tm != null && _tm.IsOpen) _tm.Commit();
			}
			catch(Exception _e)
			{
				if (_tm != null && _tm.IsOpen) _tm.Rollback();

				if (DomainUtil.HandleException(_e, layerExceptionPolicy)) throw;
			}
			
			// The passed-in entity is returned in every case that does not rethrow, including a
			// suppressed failure.
			return entity;
		}
		
		/// <summary>
		/// Saves a list of AdminUserRights objects to the database.
		/// </summary>
		/// <param name="entityCollection">A <c>AdminUserRightsList</c> instance.</param>
		/// <returns>The saved <see cref="AdminUserRightsList"/> instance.</returns>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public virtual TList<AdminUserRights> Save(TList<AdminUserRights> entityCollection) 
		{
			SecurityContext.IsAuthorized("Save");  

			if (!entityCollection.IsValid)
			{
				// throw an error
				EntityNotValidException ex = new EntityNotValidException(entityCollection, "Save", 
					DomainUtil.GetErrorsFromList<galvaren.Entities.AdminUserRights>(entityCollection));
				throw ex;
			}

			TransactionManager _tm = null;

			try
			{
				bool isOpen = ConnectionScope.Current.HasTransaction;
				_tm = ConnectionScope.ValidateOrCreateTransaction();
				
				NetTiersProvider dataRepository = ConnectionScope.Current.DataProvider;
				dataRepository.AdminUserRightsProvider.Save(_tm, entityCollection);
				if (!isOpen && _tm != null && _tm.IsOpen) _tm.Commit();
			}
			catch(Exception _e)
			{
				if (_tm != null && _tm.IsOpen) _tm.Rollback();

				if (DomainUtil.HandleException(_e, layerExceptionPolicy)) throw;
			}

			// Returns the input collection regardless of outcome; only a rethrown exception
			// signals failure.
			return entityCollection;
		}
		
		#endregion

		#endregion Standard implementation of data access methods
	}
} // end namespace
