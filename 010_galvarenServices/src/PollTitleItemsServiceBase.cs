using System;
using System.Data;
using System.Data.SqlClient;
using System.Web;
using System.ComponentModel;



using galvaren.Entities;
using galvaren.Data;
using galvaren.Data.Bases;

namespace galvaren.Services
{	
	///<summary>
	///An base service class designed to expose the methods of the PollTitleItemsProvider.
	///</summary>
	[System.CLSCompliant(true)]
	[System.ComponentModel.DataObject]
	public class PollTitleItemsServiceBase : ServiceBase<PollTitleItems, PollTitleItemsKey>
	{
		#region NetTiers Utility methods
			
		///<summary>
		///		Creates a new <see cref="PollTitleItems"/> instance.
		///</summary>
		public static PollTitleItems CreatePollTitleItems(System.Nullable<System.Guid> pollTitleId, System.Guid pollTitleItemId, System.String pollTitleItemName, System.Int32 pollTitleItemCount)
		{
			// Builds the entity in memory only. Nothing is checked against the security context,
			// validated or written to the datasource until it is passed to Insert or Save.
			PollTitleItems entity = new PollTitleItems();
			entity.PollTitleId = pollTitleId;
			entity.PollTitleItemId = pollTitleItemId;
			entity.PollTitleItemName = pollTitleItemName;
			entity.PollTitleItemCount = pollTitleItemCount;
			return entity;
		}
		#endregion
					
		#region Security Context
		/// <summary>
		/// Gets the Security Context for this type.
		/// </summary>      
		public new static SecurityContext<PollTitleItems> SecurityContext
		{
			// Declared with new, so this hides the base member. Code that reaches the service
			// through the ServiceBase type gets the base property, not this one.
			get{ return securityContext;}
		}
		/// <summary>
		/// A single instance, shared by every caller and by subclasses such as
		/// PollTitleItemsService, because the field is static on a non-generic class. Every public
		/// operation below reports its own name to it before doing any work.
		/// </summary>
		private static SecurityContext<PollTitleItems> securityContext = new SecurityContext<PollTitleItems>();

		#endregion
		
		#region Static variables
		/// <summary>
		/// Passed to DomainUtil.HandleException in every catch block below. Its result decides
		/// whether the exception is rethrown or swallowed. When it is swallowed, the method returns
		/// its default value (null, false, or the argument it was given).
		/// </summary>
		private static readonly string layerExceptionPolicy = "NoneExceptionPolicy"; // fonction du type de service
		/// <summary>
		/// Only the read and DeepLoad methods pass this flag to ValidateOrCreateTransaction. The
		/// write methods call the parameterless overload, so changing this value affects reads
		/// alone.
		/// </summary>
		private static readonly bool noTranByDefault = false; // fonction du type de service
		/// <summary>
		/// The page length used by every overload that takes no paging arguments; those overloads
		/// always start at 0. On a table of 12,000 rows, GetAll() returns at most 10,000 entities,
		/// and the caller is not told that more rows exist.
		/// </summary>
		private static readonly int defaultMaxRecords = 10000; // fonction du type de service
		#endregion
		
		#region Custom Methods

		

		#region GetByPollTitleItemId

		/// <summary>
		///	Returns an item from the datasource using the key as search parameter.
		/// </summary>
		/// <param name="key"></param> 
		/// <returns>Returns an instance of <see cref="PollTitleItems"/>.</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]	
        public override PollTitleItems Get(PollTitleItemsKey key)
		{
			// A null key throws NullReferenceException here, before the security context is
			// consulted. The key carries only PollTitleItemId.
			return GetByPollTitleItemId(key.PollTitleItemId);			
		}
		
		/// <summary>
		///	Returns an item from the datasource using the key as search parameter.
		/// </summary>
		/// <param name="pollTitleItemId"></param> 
		/// <returns>Returns an instance of <see cref="PollTitleItems"/>.</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]		
		public virtual PollTitleItems GetByPollTitleItemId(System.Guid pollTitleItemId)
		{
			// The count is discarded. Even a lookup by key goes through the paged provider call,
			// with start 0 and the 10,000 row cap.
			int count = -1;
			return GetByPollTitleItemId(pollTitleItemId, 0, defaultMaxRecords, out count);
		}
					
		/// <summary>
		///	Returns an item from the datasource using the key as search parameter.
		/// </summary>
		/// <param name="pollTitleItemId"></param> 
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="totalCount"></param> 
		/// <returns>Returns an instance of <see cref="PollTitleItems"/>.</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]		
		public virtual PollTitleItems GetByPollTitleItemId(System.Guid pollTitleItemId, int start, int pageLength, out int totalCount)
		{
			// This order is shared by every operation in this class: first the security check,
			// then the transaction, then the provider call. On failure the transaction is rolled
			// back and the exception is handed to the exception policy.
			SecurityContext.IsAuthorized("GetByPollTitleItemId");
			// If the provider throws before assigning totalCount, the caller sees -1, which
			// distinguishes a swallowed failure from a real count of 0.
			totalCount = -1;
			PollTitleItems _entity = null;
			TransactionManager transactionManager = null;
			try
			{
				// Reads never call Commit, whether this call joined an existing transaction or
				// created one.
				transactionManager =  ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);				
				NetTiersProvider DataRepository = ConnectionScope.Current.DataProvider;
				_entity = DataRepository.PollTitleItemsProvider.GetByPollTitleItemId(transactionManager, pollTitleItemId, start, pageLength, out totalCount);
			}
			catch (Exception exc)
			{
				// The rollback is not guarded by who opened the transaction. A transaction the
				// caller started is rolled back too, along with the caller's earlier work in it.
				if ( transactionManager != null && transactionManager.IsOpen ) transactionManager.Rollback();
				// Only a true result rethrows, and throw; keeps the original stack trace. On
				// false, execution falls through and null is returned, just as it is when no row
				// matches.
				if (DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
			}
			return _entity;
		}


		#endregion GetByPollTitleItemId
			

		#region GetByPollTitleId

		/// <summary>
		///	Returns PollTitleItems objects from the datasource matching the search criteria.
		/// </summary>
		/// <param name="pollTitleId"></param> 
		/// <returns>Returns a TList&lt;PollTitleItems&gt;"/&gt; instance.</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]		
		public virtual TList<PollTitleItems> GetByPollTitleId(System.Nullable<System.Guid> pollTitleId)
		{
			int count = -1;
			// The same 10,000 row cap as GetAll() applies. Items past it for one poll title are
			// not returned, and the discarded count is the only sign of them.
			return GetByPollTitleId(pollTitleId, 0, defaultMaxRecords, out count);
		}
					
		/// <summary>
		///	Returns PollTitleItems objects from the datasource matching the search criteria.
		/// </summary>
		/// <param name="pollTitleId"></param> 
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="totalCount"></param> 
		/// <returns>Returns a TList&lt;PollTitleItems&gt;"/&gt; instance.</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]		
		public virtual TList<PollTitleItems> GetByPollTitleId(System.Nullable<System.Guid> pollTitleId, int start, int pageLength, out int totalCount)
		{
			// pollTitleId is nullable, and null is handed to the provider unchanged.
			SecurityContext.IsAuthorized("GetByPollTitleId");
			totalCount = -1;
			TList<PollTitleItems> _list = null;
			TransactionManager transactionManager = null;
			try
			{
				transactionManager =  ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);				
				NetTiersProvider DataRepository = ConnectionScope.Current.DataProvider;
				_list = DataRepository.PollTitleItemsProvider.GetByPollTitleId(transactionManager, pollTitleId, start, pageLength, out totalCount);
			}
			catch (Exception exc)			
			{
				// The same rollback and exception-policy rules as GetByPollTitleItemId apply. A
				// swallowed failure leaves _list null and totalCount -1.
				if ( transactionManager != null && transactionManager.IsOpen ) transactionManager.Rollback();
				if (DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
			}
			return _list;
		}


		#endregion GetByPollTitleId
			

		#region GetAll

		///<summary>
		///	Returns all <see cref="PollTitleItems"/> objects.
		///</summary>
		///<returns>A <see cref="TList&lt;PollTitleItems&gt;"/> instance.</returns>
		public override TList<PollTitleItems> GetAll()
		{
			int count = -1;
			// The count is discarded. To learn whether rows exist beyond the first 10,000, call
			// the paged overload and compare totalCount with the number of items returned.
			return GetAll(0, defaultMaxRecords, out count);
		}
		
		///<summary>
		///	Returns all <see cref="PollTitleItems"/> objects.
		///</summary>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="totalCount"></param> 
		///<returns>A <see cref="TList&lt;PollTitleItems&gt;"/> instance.</returns>
		public virtual TList<PollTitleItems> GetAll(int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("GetAll");

			TList<PollTitleItems> _entity = null;
			// Assigned before the try, so the out parameter is always set, even when the provider
			// throws and the exception is swallowed.
			totalCount = -1;
			
			TransactionManager transactionManager = null;
			try
			{
				transactionManager =  ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);				
				NetTiersProvider DataRepository = ConnectionScope.Current.DataProvider;
				_entity = DataRepository.PollTitleItemsProvider.GetAll(transactionManager, start, pageLength, out totalCount);
			}
			catch (Exception exc)
			{
				// A read that fails inside a caller's transaction rolls that whole transaction
				// back.
				if ( transactionManager != null && transactionManager.IsOpen ) transactionManager.Rollback();
				if (DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
			}

			return _entity;
		}

		#endregion
		
		#region GetPaged
		
		/// <summary>
		///	Returns a paged collection of <see cref="PollTitleItems"/> objects.
		/// </summary>
		/// <param name="totalCount">The total items count.</param>
		/// <returns>A <see cref="TList&lt;PollTitleItems&gt;"/> instance.</returns>
		public virtual TList<PollTitleItems> GetPaged(out int totalCount)
		{
			// A null whereClause and orderBy mean no filter and no ordering string reach the
			// provider. The 10,000 row cap still applies.
			return GetPaged(null, null, 0, defaultMaxRecords, out totalCount);
		}
		
		/// <summary>
		///	Returns a paged collection of <see cref="PollTitleItems"/> objects.
		/// </summary>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="totalCount">The total items count.</param>
		/// <returns>A <see cref="TList&lt;PollTitleItems&gt;"/> instance.</returns>
		public virtual TList<PollTitleItems> GetPaged(int start, int pageLength, out int totalCount)
		{
			// Passes no filter and no ordering; only the paging arguments come from the caller.
			return GetPaged(null, null, start, pageLength, out totalCount);
		}
        #endregion
        
       #region GetPaged - Find by @param='WhereClause'
		
		/// <summary>
		///	Returns a paged collection of <see cref="PollTitleItems"/> objects.
		/// </summary>
		/// <param name="whereClause">A <see cref="SqlParameter"/> that represents the WHERE SQL clause.</param>
		/// <param name="orderBy">A <see cref="SqlParameter"/> that represents the ORDER BY SQL clause.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="totalCount">The total items count.</param>
		/// <returns>A <see cref="TList&lt;PollTitleItems&gt;"/> instance.</returns>
		public override TList<PollTitleItems> GetPaged(string whereClause, string orderBy, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("GetPaged");

			TList<PollTitleItems> _entity = null;
			totalCount = -1;
			
			TransactionManager transactionManager = null;
			try
			{
				transactionManager =  ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				NetTiersProvider DataRepository = ConnectionScope.Current.DataProvider;
				// whereClause and orderBy are forwarded as given. This layer neither parses nor
				// changes them.
				_entity = DataRepository.PollTitleItemsProvider.GetPaged(transactionManager, whereClause, orderBy, start, pageLength, out totalCount);
			}
			catch (Exception exc)
			{
				if ( transactionManager != null && transactionManager.IsOpen ) transactionManager.Rollback();
				if (DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
			}

			return _entity;
		}
		#endregion
		
		#region Get Total Items

		/// <summary>
		/// Retrieve the total rows for the associated table with the specified filter
		/// </summary>
		/// <param name="whereClause"></param>
		/// <returns></returns>
		public int GetTotalItems(string whereClause
			, out int totalCount)
		{
			// Fetches up to 10,000 full rows only to read the count; the rows themselves are
			// thrown away. The return value always equals totalCount. After a swallowed failure
			// where the provider never assigned it, both are -1.
			GetPaged(whereClause, null, 0, defaultMaxRecords, out totalCount);

			return totalCount;
		}

		#endregion
		
		#region Find
		/// <summary>
		/// 	Finds PollTitleItems objects from the datasource matching the specified criterias.
		/// </summary>
		/// <param name="whereClause"></param>
		/// <returns>Returns a TList&lt;PollTitleItems&gt;"/&gt; instance.</returns>
		public virtual TList<PollTitleItems> Find(string whereClause)
		{
			int count = -1;
			// The count is discarded, and results stop at 10,000 rows.
			return Find(whereClause, 0, defaultMaxRecords, out count);
		}
		
		/// <summary>
		/// 	Finds PollTitleItems objects from the datasource matching the specified criterias.
		/// </summary>
		/// <param name="whereClause"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="totalCount"></param>
		/// <returns>Returns a TList&lt;PollTitleItems&gt;"/&gt; instance.</returns>
		public override TList<PollTitleItems> Find(string whereClause, int start, int pageLength, out int totalCount)
		{
			// Reported under the same name, Find, as the filter-parameter overload, so both share
			// one authorization entry.
			SecurityContext.IsAuthorized("Find");

			TList<PollTitleItems> _entity = null;
			totalCount = -1;

			TransactionManager transactionManager = null;
			try
			{
				transactionManager =  ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				NetTiersProvider DataRepository = ConnectionScope.Current.DataProvider;
				_entity = DataRepository.PollTitleItemsProvider.Find(transactionManager, whereClause, start, pageLength, out totalCount);
			}
			catch (Exception exc)
			{
				if ( transactionManager != null && transactionManager.IsOpen ) transactionManager.Rollback();
				if (DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
			}

			return _entity;
		}
		
				/// <summary>
		/// 	Returns all rows from the PollTitleItems table that match the specified filter parameters.
		/// </summary>
		/// <param name="parameters">Type 'PollTitleItemsColumn' contains a list of columns. Example:  <c>PollTitleItemsColumn.FieldName</c>.</param>
		/// <returns>Returns a typed collection of PollTitleItems objects.</returns>	
		public virtual TList<PollTitleItems> Find(IFilterParameterCollection parameters)
		{
			// The cast binds null to the string orderBy parameter of the two-argument overload.
			return Find(parameters, (string)null);
		}
		
		/// <summary>
		/// 	Returns all rows from the PollTitleItems table that match the specified filter parameters.
		/// </summary>
		/// <param name="parameters">Type 'PollTitleItemsColumn' contains a list of columns. Example:  <c>PollTitleItemsColumn.FieldName</c>.</param>
		/// <param name="orderBy">OrderBy Parameter</param>
		/// <returns>Returns a typed collection of PollTitleItems objects.</returns>	
		public virtual TList<PollTitleItems> Find(IFilterParameterCollection parameters, string orderBy)
		{
			int count = 0;
			// The initial value of count is irrelevant, because the out call always assigns it.
			return Find(parameters, orderBy, 0, defaultMaxRecords, out count);
		}
		
		/// <summary>
		/// 	Returns all rows from the PollTitleItems table that match the specified filter parameters.
		/// </summary>
		/// <param name="parameters">The filter parameters.</param>
		/// <param name="orderBy">Specifies an ORDER BY clause to append to the query.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count"></param>
		/// <returns>Returns a typed collection of PollTitleItems objects.</returns>
		public virtual TList<PollTitleItems> Find(IFilterParameterCollection parameters, string orderBy, int start, int pageLength, out int count)
		{
			// Reported as Find, the same name used by the whereClause overload.
			SecurityContext.IsAuthorized("Find");

			TransactionManager transactionManager = null;
			TList<PollTitleItems> _list = null;
			count = -1;
			try
			{
				transactionManager =  ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				NetTiersProvider DataRepository = ConnectionScope.Current.DataProvider;
				// parameters and orderBy go to the provider unchanged.
				_list = DataRepository.PollTitleItemsProvider.Find(transactionManager, parameters, orderBy, start, pageLength, out count);
			}
			catch (Exception exc)
			{
				if ( transactionManager != null && transactionManager.IsOpen ) transactionManager.Rollback();
				if (DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
			}

			return _list;
		}
		
		#endregion


		#region DeepLoadByPollTitleItemId

		/// <summary>
		/// 	Deep Loads the <see cref="PollTitleItems"/> object with criteria based of the child 
		///		property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <param name="pollTitleItemId"></param>
		/// <param name="deep">A boolean value to specifies whether Deep Load or Shallow Load.</param>
		/// <param name="deepLoadType">Type indicating the loading behavior of child properties of the entity.</param>
		/// <param name="childTypes">Loads object(s) of the specified type(s) in the PollTitleItemsProperty.</param>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual PollTitleItems DeepLoadByPollTitleItemId(System.Guid pollTitleItemId, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			// This method reports three operation names to the security context: its own, then
			// GetByPollTitleItemId, then DeepLoad through the calls below.
			SecurityContext.IsAuthorized("DeepLoadByPollTitleItemId");

			bool hasTransaction = ConnectionScope.Current.HasTransaction;
			// The lookup and the deep load are separate calls, and each validates or creates a
			// transaction on its own. A missing id returns null, and no deep load is attempted.
			PollTitleItems _entity = GetByPollTitleItemId(pollTitleItemId);
			if( _entity != null )
				DeepLoad(_entity, deep, deepLoadType, childTypes);
			return _entity;			
		}
		#endregion		
		
		#region DeepLoadByPollTitleId

		/// <summary>
		/// 	Deep Loads the <see cref="TList&lt;PollTitleItems&gt;"/> object with criteria based of the child 
		///		property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <param name="pollTitleId"></param>
		/// <param name="deep">A boolean value to specifies whether Deep Load or Shallow Load.</param>
		/// <param name="deepLoadType">Type indicating the loading behavior of child properties of each entity.</param>
		/// <param name="childTypes">Loads object(s) of the specified type(s) in the PollTitleProperty.</param>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual TList<PollTitleItems> DeepLoadByPollTitleId(System.Nullable<System.Guid> pollTitleId, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			// Three names are reported here as well: this one, GetByPollTitleId and DeepLoad.
			SecurityContext.IsAuthorized("DeepLoadByPollTitleId");

			bool hasTransaction = ConnectionScope.Current.HasTransaction;
			// The lookup is capped at 10,000 items. A null list skips DeepLoad, but an empty list
			// is still passed to it.
			TList<PollTitleItems> _list = GetByPollTitleId(pollTitleId);
			if( _list != null )
				DeepLoad(_list, deep, deepLoadType, childTypes);
			return _list;			
		}		
		#endregion	
			
		#region DeepLoad

		#region DeepLoad By Type Array

		/// <summary>
		/// 	Deep Loads the <see cref="PollTitleItems"/> object, including its children. 
		/// </summary>
		/// <remarks>
		/// 		Will automatically open and close a transaction scope for this entity.
		/// </remarks>
		/// <param name="entity">PollTitleItems object.</param>
		[DataObjectMethod(DataObjectMethodType.Select)]		
		public virtual void DeepLoad(PollTitleItems entity)
		{
            // Always passes deep as false. Use the two-argument overload to pass true.
            DeepLoad(entity, false, DeepLoadType.IncludeChildren); 		
		}
		
		/// <summary>
		/// 	Deep Loads the <see cref="PollTitleItems"/> object, including its children.
		/// </summary>
		/// <remarks>
		/// 		Will automatically open and close a transaction scope for this entity.
		/// </remarks>
		/// <param name="entity">PollTitleItems object.</param>
		/// <param name="deep">Boolean flag to indicate whether to perform deep loading or not</param>
		[DataObjectMethod(DataObjectMethodType.Select)]		
		public virtual void DeepLoad(PollTitleItems entity, bool deep)
		{
            DeepLoad(entity, deep, DeepLoadType.IncludeChildren);
		} 
		
		/// <summary>
		/// 	Deep Loads the <see cref="PollTitleItems"/> object with the option of specifying System.Type[] to include in the load operation.
		/// </summary>
		/// <remarks>
		/// 		Use DeepLoad when you want to DeepLoad an entity with options for including/excluding certain child types and based on the dependency of child nodes.  Will automatically open and close a transaction scope for this entity.
		/// </remarks>
		/// <param name="entity">PollTitleItems object.</param>
		/// <param name="deep">Boolean flag to indicate whether to perform deep loading or not</param>
		/// <param name="deepLoadType">Type indicating the loading behavior of child properties of the entity.</param>
		/// <param name="childTypes">Array of child types for which property is to be deep loaded on the entity.</param>
		[DataObjectMethod(DataObjectMethodType.Select)]		
		public virtual void DeepLoad(PollTitleItems entity, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			// Reported as DeepLoad for single entities and collections alike, and also when
			// reached through the DeepLoadBy methods.
			SecurityContext.IsAuthorized("DeepLoad");

			TransactionManager transactionManager = null;
			try
			{				
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				NetTiersProvider DataRepository = ConnectionScope.Current.DataProvider;
				// Nothing is returned, so a swallowed failure gives the caller no signal. The
				// entity is simply left as the provider had it when the exception occurred.
				DataRepository.PollTitleItemsProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);
			}
			catch (Exception exc)
			{
				if ( transactionManager != null && transactionManager.IsOpen ) transactionManager.Rollback();
				if (DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
			}
		}
			
		/// <summary>
		/// 	Deep Loads the <see cref="TList&lt;PollTitleItems&gt;"/> object, including the children of each entity. 
		/// </summary>
		/// <remarks>
		/// 		Will automatically open and close a transaction scope for the entity collection.
		/// </remarks>
		/// <param name="entityCollection">TList&lt;PollTitleItems&gt; object.</param>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual void DeepLoad(TList<PollTitleItems> entityCollection)
		{
            // Always passes deep as false. Use the two-argument overload to pass true.
            DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren);
		}
		
		/// <summary>
		/// 	Deep Loads the <see cref="TList&lt;PollTitleItems&gt;"/> object, including the children of each entity.
		/// </summary>
		/// <remarks>
		/// 		Will automatically open and close a transaction scope for the entity collection.
		/// </remarks>
		/// <param name="entityCollection">TList&lt;PollTitleItems&gt; object.</param>
		/// <param name="deep">Boolean flag to indicate whether to perform deep loading or not</param>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual void DeepLoad(TList<PollTitleItems> entityCollection, bool deep)
		{
            DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren);
		} 
		
		/// <summary>
		/// 	Deep Loads the <see cref="TList&lt;PollTitleItems&gt;"/> object with the option of specifying System.Type[] to include in the load operation.
		/// </summary>
		/// <remarks>
		/// 		Use DeepLoad when you want to DeepLoad a collection of PollTitleItems objects for the specified child types.  Will automatically open and close a transaction scope for the entity collection.
		/// </remarks>
		/// <param name="entityCollection">TList&lt;PollTitleItems&gt; object.</param>
		/// <param name="deep">Boolean flag to indicate whether to perform deep loading or not</param>
		/// <param name="deepLoadType">Type indicating the loading behavior of child properties of each entity.</param>
		/// <param name="childTypes">Array of child types for which property is to be deep loaded on the entity.</param>
		[DataObjectMethod(DataObjectMethodType.Select, false)]
		public override void DeepLoad(TList<PollTitleItems> entityCollection, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepLoad");

			TransactionManager transactionManager = null;
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				NetTiersProvider DataRepository = ConnectionScope.Current.DataProvider;
				// The same transaction covers the whole collection, so one failing item triggers a
				// rollback for all of it.
				DataRepository.PollTitleItemsProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);
			}
			catch (Exception exc)
			{
				if ( transactionManager != null && transactionManager.IsOpen ) transactionManager.Rollback();
				if (DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
			}
		}
		
		#endregion DeepLoad By Type Array
		
		#endregion DeepLoad

		#region Insert

		/// <summary>
		/// 	Inserts a PollTitleItems object into the datasource.
		/// </summary>	
		/// <param name="entity">The <see cref="PollTitleItems"/> instance.</param>
		[DataObjectMethod(DataObjectMethodType.Insert)]
        public override bool Insert(PollTitleItems entity)
		{
			// The same order applies to every write: first the security check, then validation,
			// then the transaction, the provider call, and a commit only when the transaction was
			// created here.
			SecurityContext.IsAuthorized("Insert");
			
			// Validation runs outside the try, so an invalid entity throws EntityNotValidException
			// without touching a transaction or the provider. This exception never goes through
			// HandleException.
			if (!entity.IsValid)
				throw new EntityNotValidException(entity,"Insert",entity.Error);
			
			TransactionManager transactionManager = null;
			bool _retval = false;
			try
			{
				// True when the caller already has a transaction, which is the reverse of what the
				// name suggests. Only when it is false was the transaction created by this call,
				// and only then is it committed below.
				bool localTransaction = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction();
            	
				NetTiersProvider DataRepository = ConnectionScope.Current.DataProvider;
				_retval =  DataRepository.PollTitleItemsProvider.Insert(transactionManager, entity);
                // A transaction that belongs to the caller is left open for the caller to commit.
                // Committing it here would end the caller's unit of work early.
                if (!localTransaction) { if (transactionManager != null && transactionManager.IsOpen) transactionManager.Commit(); }
			}
			catch (Exception exc)
			{
				if ( transactionManager != null && transactionManager.IsOpen ) transactionManager.Rollback();
				if (DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
			}
			// False also covers a failure whose exception was swallowed.
			return _retval;
		}
		
		

		/// <summary>
		/// 	Inserts a TList&lt;PollTitleItems&gt; collection into the datasource.
		/// </summary>	
		/// <param name="entityCollection">The TList&lt;PollTitleItems&gt; collection instance of <see cref="PollTitleItems"/> objects.</param>
		[DataObjectMethod(DataObjectMethodType.Insert)]
		public virtual TList<PollTitleItems> Insert(TList<PollTitleItems> entityCollection)
		{
			SecurityContext.IsAuthorized("Insert");
			
			// A single invalid item rejects the whole collection before anything is written.
			if (!entityCollection.IsValid)
                throw new EntityNotValidException(entityCollection, "Insert", DomainUtil.GetErrorsFromList(entityCollection));
			
			TransactionManager transactionManager = null;
			try
			{
				bool localTransaction = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction();
            	
				NetTiersProvider DataRepository = ConnectionScope.Current.DataProvider;
				
				DataRepository.PollTitleItemsProvider.Insert(transactionManager, entityCollection);
				// Committed only when the transaction was created here. All items of the
				// collection go into one commit.
				if (!localTransaction) { if (transactionManager != null && transactionManager.IsOpen) transactionManager.Commit(); }
			}
			catch (Exception exc)
			{
				if ( transactionManager != null && transactionManager.IsOpen ) transactionManager.Rollback();
				if (DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
			}
			// Returns the argument itself, including when the provider failed and the exception
			// was swallowed.
			return entityCollection;
		}

		#endregion
		
		#region Update
		
		/// <summary>
		/// 	Updates an existing PollTitleItems object in the datasource.
		/// </summary>	
		/// <param name="entity">The <see cref="PollTitleItems"/> instance.</param>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public override bool Update(PollTitleItems entity)
		{
			SecurityContext.IsAuthorized("Update");
			
			// The same rule as Insert applies: invalid entities throw before any transaction is
			// touched.
			if (!entity.IsValid)
				throw new EntityNotValidException(entity,"Update",entity.Error);
			
			TransactionManager transactionManager = null;
			bool _retval = false;
			try
			{
				bool localTransaction = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction();

				NetTiersProvider DataRepository = ConnectionScope.Current.DataProvider;
				_retval = DataRepository.PollTitleItemsProvider.Update(transactionManager, entity);
                // Committed only when this call created the transaction. Otherwise the caller's
                // commit decides whether the update persists.
                if (!localTransaction) { if (transactionManager != null && transactionManager.IsOpen) transactionManager.Commit(); }
			}
			catch (Exception exc)
			{
				if ( transactionManager != null && transactionManager.IsOpen ) transactionManager.Rollback();
				if (DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
			}
            return _retval;
		}
		
		/// <summary>
		/// 	Updates an existing TList&lt;PollTitleItems&gt; collection in the datasource.
		/// </summary>	
		/// <param name="entityCollection">The TList&lt;PollTitleItems&gt; collection instance of <see cref="PollTitleItems"/> objects.</param>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public virtual TList<PollTitleItems> Update(TList<PollTitleItems> entityCollection)
		{
			SecurityContext.IsAuthorized("Update");
			
			// A single invalid item rejects the whole collection before the provider is called.
			if (!entityCollection.IsValid)
                throw new EntityNotValidException(entityCollection, "Update", DomainUtil.GetErrorsFromList(entityCollection));
			
			TransactionManager transactionManager = null;
			try
			{
				bool localTransaction = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction();
            	
				NetTiersProvider DataRepository = ConnectionScope.Current.DataProvider;
				
				DataRepository.PollTitleItemsProvider.Update(transactionManager, entityCollection);
				if (!localTransaction) { if (transactionManager != null && transactionManager.IsOpen) transactionManager.Commit(); }
			}
			catch (Exception exc)
			{
				if ( transactionManager != null && transactionManager.IsOpen ) transactionManager.Rollback();
				if (DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
			}
            // Returns the argument itself, whatever the outcome.
            return entityCollection;
		}
		#endregion

		#region Save
		
		/// <summary>
		/// 	Save an existing PollTitleItems object in the datasource.
		/// </summary>	
		/// <param name="entity">The <see cref="PollTitleItems"/> instance.</param>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public override PollTitleItems Save(PollTitleItems entity)
		{
			SecurityContext.IsAuthorized("Save");
			
			// Validation runs outside the try, so EntityNotValidException always reaches the
			// caller.
			if (!entity.IsValid)
				throw new EntityNotValidException(entity,"Save",entity.Error);
			
			TransactionManager transactionManager = null;
			try
			{
				bool localTransaction = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction();
            	
				NetTiersProvider DataRepository = ConnectionScope.Current.DataProvider;
				// The provider's result is not captured. The method returns the entity it was
				// given, whether or not the save succeeded.
				DataRepository.PollTitleItemsProvider.Save(transactionManager, entity);
                if (!localTransaction) { if (transactionManager != null && transactionManager.IsOpen) transactionManager.Commit(); }
			}
			catch (Exception exc)
			{
				if ( transactionManager != null && transactionManager.IsOpen ) transactionManager.Rollback();
				if (DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
			}
			return entity;
		}
		
		/// <summary>
		/// 	Save an existing TList&lt;PollTitleItems&gt; collection in the datasource.
		/// </summary>	
		/// <param name="entityCollection">The TList&lt;PollTitleItems&gt; collection instance of <see cref="PollTitleItems"/> objects.</param>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public virtual TList<PollTitleItems> Save(TList<PollTitleItems> entityCollection)
		{
			SecurityContext.IsAuthorized("Save");
			
			// A single invalid item rejects the whole collection before the provider is called.
			if (!entityCollection.IsValid)
                throw new EntityNotValidException(entityCollection, "Save", DomainUtil.GetErrorsFromList(entityCollection));
			
			TransactionManager transactionManager = null;
			try
			{
				bool localTransaction = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction();
            	
				NetTiersProvider DataRepository = ConnectionScope.Current.DataProvider;
				
				DataRepository.PollTitleItemsProvider.Save(transactionManager, entityCollection);
				if (!localTransaction) { if (transactionManager != null && transactionManager.IsOpen) transactionManager.Commit(); }
			}
			catch (Exception exc)
			{
				if ( transactionManager != null && transactionManager.IsOpen ) transactionManager.Rollback();
				if (DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
			}
			// Returns the argument itself, whatever the outcome.
			return entityCollection;
		}
		#endregion
		

		#region DeepSave
		
		/// <summary>
		/// 	Deep Saves the <see cref="PollTitleItems"/> object.  Will cascade all saves throughout the object model if any values have changed.
		/// </summary>
		/// <remarks>
		/// 		Use DeepSave when you want to save changes to an entity and all of its child entities. Will automatically open and close a transaction scope for this entity.
		/// </remarks>
		/// <param name="entity">The <see cref="PollTitleItems"/> instance.</param>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public override bool DeepSave(PollTitleItems entity)
		{
			// Saves with IncludeChildren and no child-type filter.
			return DeepSave(entity, DeepSaveType.IncludeChildren);
		}
		

		/// <summary>
		/// 	Deep Saves the <see cref="PollTitleItems"/> object and include the specified children.
		/// </summary>
		/// <remarks>
		/// 		Use DeepSave when you want to save changes to an entity and all of its child entities. Will automatically open and close a transaction scope for this entity.
		/// </remarks>
		/// <param name="entity">The <see cref="PollTitleItems"/> instance.</param>
		/// <param name="deepSaveType">Type indicating the saving behavior of child properties of the entity.</param>
		/// <param name="childTypes">Contains an array of type fields.</param>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public override bool DeepSave(PollTitleItems entity, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepSave");
			
			// Unlike Insert, Update and Save, the exception thrown here carries no error text from
			// the entity.
			if (!entity.IsValid)
			{
				throw new EntityNotValidException(entity, "DeepSave");
			}
			bool _retVal =  false;
			TransactionManager transactionManager = null;
			try
			{
				bool localTransaction = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction();
				
				NetTiersProvider DataRepository = ConnectionScope.Current.DataProvider;
				
				// The provider receives the same transactionManager, so the rollback below covers
				// everything the deep save wrote through it.
				_retVal = DataRepository.PollTitleItemsProvider.DeepSave(transactionManager, entity, deepSaveType, childTypes);
                // Committed only when this call created the transaction. Otherwise the children
                // and the parent stay uncommitted until the caller commits.
                if (!localTransaction) { if (transactionManager != null && transactionManager.IsOpen) transactionManager.Commit(); }
			}
			catch (Exception exc)
			{
				if ( transactionManager != null && transactionManager.IsOpen ) transactionManager.Rollback();
				if (DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
			}
			return _retVal;
		}
		
		/// <summary>
		/// 	Deep Saves the <see cref="TList&lt;PollTitleItems&gt;"/> collection.  Will cascade all saves throughout the object model if any values have changed.
		/// </summary>
		/// <remarks>
		/// 		Use DeepSave when you want to save changes to a collection and all of its child entities. Will automatically open and close a transaction scope for the entity collection.
		/// </remarks>
		/// <param name="entityCollection">The TList&lt;PollTitleItems&gt; collection instance.</param>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public virtual bool DeepSave(TList<PollTitleItems> entityCollection)
		{
			// Saves with IncludeChildren and no child-type filter.
			return DeepSave(entityCollection, DeepSaveType.IncludeChildren);
		}
		

		/// <summary>
		/// 	Deep Saves the <see cref="TList&lt;PollTitleItems&gt;"/> collection and include the specified children.
		/// </summary>
		/// <remarks>
		/// 		Use DeepSave when you want to save changes to a collection and all of its child entities. Will automatically open and close a transaction scope for the entity collection.
		/// </remarks>
		/// <param name="entityCollection">The TList&lt;PollTitleItems&gt; collection instance.</param>
		/// <param name="deepSaveType">Type indicating the saving behavior of child properties of each entity.</param>
		/// <param name="childTypes">Contains an array of type fields.</param>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public override bool DeepSave(TList<PollTitleItems> entityCollection, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepSave");
			
			if (!entityCollection.IsValid)
			{
				// As with the single-entity DeepSave, the exception carries no error text.
				throw new EntityNotValidException(entityCollection, "DeepSave");
			}
			
			bool _retVal = false;
			TransactionManager transactionManager = null;
			try
			{
				bool localTransaction = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction();
				
				NetTiersProvider DataRepository = ConnectionScope.Current.DataProvider;
				
				// The whole collection is deep-saved in one transaction.
				_retVal = DataRepository.PollTitleItemsProvider.DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);
                if (!localTransaction) { if (transactionManager != null && transactionManager.IsOpen) transactionManager.Commit(); }
			}
			catch (Exception exc)
			{
				if ( transactionManager != null && transactionManager.IsOpen ) transactionManager.Rollback();
				if (DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
			}
			
			return _retVal;
		}
		
		#endregion

		#region Delete
		
		/// <summary>
		///	Deletes an existing <see cref="PollTitleItems"/> object in the datasource.
		/// </summary>
		/// <param name="entity">The <see cref="PollTitleItems"/> instance.</param>
		[DataObjectMethod(DataObjectMethodType.Delete)]
		public override bool Delete(PollTitleItems entity)
		{
			SecurityContext.IsAuthorized("Delete");

			// Delete by entity requires a valid entity, whereas Delete by id performs no
			// validation at all.
			if (!entity.IsValid)
				throw new EntityNotValidException(entity,"Delete",entity.Error);

			TransactionManager transactionManager = null;
			bool _retval = false;
			try
			{
				bool localTransaction = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction();

				NetTiersProvider DataRepository = ConnectionScope.Current.DataProvider;
				_retval = DataRepository.PollTitleItemsProvider.Delete(transactionManager, entity);
                // Committed only when this call created the transaction.
                if (!localTransaction) { if (transactionManager != null && transactionManager.IsOpen) transactionManager.Commit(); }
			}
			catch (Exception exc)
			{
				if ( transactionManager != null && transactionManager.IsOpen ) transactionManager.Rollback();
				if (DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
			}
			return _retval;
		}
		
		[DataObjectMethod(DataObjectMethodType.Delete)]
		public virtual TList<PollTitleItems> Delete(TList<PollTitleItems> entityCollection)
		{
			// A single invalid item rejects the whole collection, and nothing is deleted.
			SecurityContext.IsAuthorized("Delete");
			
			if (!entityCollection.IsValid)
                throw new EntityNotValidException(entityCollection, "Delete", DomainUtil.GetErrorsFromList(entityCollection));
			
			TransactionManager transactionManager = null;
			try
			{
				bool localTransaction = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction();
				
				NetTiersProvider DataRepository = ConnectionScope.Current.DataProvider;
				DataRepository.PollTitleItemsProvider.Delete(transactionManager, entityCollection);
				if (!localTransaction) { if (transactionManager != null && transactionManager.IsOpen) transactionManager.Commit(); }
			}
			catch (Exception exc)
			{
				if ( transactionManager != null && transactionManager.IsOpen ) transactionManager.Rollback();
				if (DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
			}
            // Returns the argument itself, including after a swallowed failure.
            return entityCollection;
		}
		

		/// <summary>
		///	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="key"></param>
		public bool Delete(PollTitleItemsKey key)
		{
			// A null key throws NullReferenceException here, before any security check.
			return Delete(key.PollTitleItemId);
		}

		/// <summary>
		///	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="pollTitleItemId"></param>
		[DataObjectMethod(DataObjectMethodType.Delete)]
		public virtual bool Delete(System.Guid pollTitleItemId)
		{
			// No entity is loaded or validated; only the id reaches the provider.
			SecurityContext.IsAuthorized("Delete");

			bool _retval = false;
			TransactionManager transactionManager = null;
			try
			{
				bool localTransaction = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction();
				
				NetTiersProvider DataRepository = ConnectionScope.Current.DataProvider;
				_retval = DataRepository.PollTitleItemsProvider.Delete(transactionManager, pollTitleItemId);
                // Committed only when this call created the transaction. Inside a caller's
                // transaction, the delete can still be rolled back by the caller.
                if (!localTransaction) { if (transactionManager != null && transactionManager.IsOpen) transactionManager.Commit(); }
			}
			catch (Exception exc)
			{
				if ( transactionManager != null && transactionManager.IsOpen ) transactionManager.Rollback();
				if (DomainUtil.HandleException(exc, layerExceptionPolicy)) throw;
			}
			// False also covers a failure whose exception was swallowed.
			return _retval;
		}
		#endregion
		
		#endregion
	} // end class
} // end namespace
