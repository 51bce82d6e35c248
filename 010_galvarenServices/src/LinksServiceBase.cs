#region Using Directives
using System;
using System.Data;
using System.ComponentModel;
using System.Security;
using System.Security.Permissions;

using galvaren.Data;
using galvaren.Data.Bases;
using galvaren.Entities;
#endregion

namespace galvaren.Services
{
	/// <summary>
	/// This class is the service base class for the Links business entity. 
	/// All custom logic goes into the Service class.
	/// </summary>	
	[CLSCompliant(true)]
	[DataObject]
	public class LinksServiceBase : ServiceBase<Links, LinksKey>
	{	
		///<summary>
		/// Creates a new <see cref="LinksServiceBase"></see> instance.
		///</summary>		
		public LinksServiceBase()
		{		
		}
		
		
		///<summary>
		/// Returns an instance of <see cref="SecurityContext{Links}"/>
		///</summary>
		///<remarks>
		///	<seealso cref="SecurityContext{Links}"/>
		///</remarks>
		public static SecurityContext<Links> SecurityContext
		{
			get
			{
				return securityContext;
			}
		}
		
		#region Get By Index Functions
	
		/// <summary>
		///	Gets Links objects from the datasource by LinkId index key.
		/// </summary>		
		/// <param name="key"></param>
		/// <returns>Returns an instance of <see cref="Links"/> class.</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public override Links Get(LinksKey key)
		{
			return GetByLinkId(key.LinkId);
		}
		

		/// <summary>
		///	Gets Links objects from the datasource by LinkId.
		/// </summary>
		/// <param name="linkId"></param>
		/// <returns>Returns an instance of <see cref="Links"/> class.</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual Links GetByLinkId(System.Guid linkId)
		{
			int count = -1;
			return GetByLinkId(linkId, 0, defaultMaxRecords, out count);			
		}
		
		/// <summary>
		///	Gets Links objects from the datasource by LinkId.
		/// </summary>
		/// <param name="linkId"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="totalCount">Total number of rows</param>
		/// <returns>Returns an instance of <see cref="Links"/> class.</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual Links GetByLinkId(System.Guid linkId, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("GetByLinkId");

			totalCount = -1;
			Links entity = null;
			TransactionManager transactionManager = null;
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				NetTiersProvider dataProvider = ConnectionScope.Current.DataProvider;
				entity = dataProvider.LinksProvider.GetByLinkId(transactionManager, linkId, start, pageLength, out totalCount);
			}
			catch (Exception ex)
			{
				if (transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			return entity;
		}
				/// <summary>
		///	Gets Links objects from the datasource by AdCategoryId.
		/// </summary>
		/// <param name="adCategoryId"></param>
		/// <returns>Returns a list of <see cref="Links"/>.</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual TList<Links> GetByAdCategoryId(System.Nullable<System.Guid> adCategoryId)
		{
			int count = -1;
			return GetByAdCategoryId(adCategoryId, 0, defaultMaxRecords, out count);			
		}
		
		/// <summary>
		///	Gets Links objects from the datasource by AdCategoryId.
		/// </summary>
		/// <param name="adCategoryId"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="totalCount">Total number of rows</param>
		/// <returns>Returns a list of <see cref="Links"/>.</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual TList<Links> GetByAdCategoryId(System.Nullable<System.Guid> adCategoryId, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("GetByAdCategoryId");

			totalCount = -1;
			TList<Links> entity = null;
			TransactionManager transactionManager = null;
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				NetTiersProvider dataProvider = ConnectionScope.Current.DataProvider;
				entity = dataProvider.LinksProvider.GetByAdCategoryId(transactionManager, adCategoryId, start, pageLength, out totalCount);
			}
			catch (Exception ex)
			{
				if (transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			return entity;
		}
				/// <summary>
		///	Gets Links objects from the datasource by LinkKey.
		/// </summary>
		/// <param name="linkKey"></param>
		/// <returns>Returns a list of <see cref="Links"/>.</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual TList<Links> GetByLinkKey(string linkKey)
		{
			int count = -1;
			return GetByLinkKey(linkKey, 0, defaultMaxRecords, out count);			
		}
		
		/// <summary>
		///	Gets Links objects from the datasource by LinkKey.
		/// </summary>
		/// <param name="linkKey"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="totalCount">Total number of rows</param>
		/// <returns>Returns a list of <see cref="Links"/>.</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual TList<Links> GetByLinkKey(string linkKey, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("GetByLinkKey");

			totalCount = -1;
			TList<Links> entity = null;
			TransactionManager transactionManager = null;
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				NetTiersProvider dataProvider = ConnectionScope.Current.DataProvider;
				entity = dataProvider.LinksProvider.GetByLinkKey(transactionManager, linkKey, start, pageLength, out totalCount);
			}
			catch (Exception ex)
			{
				if (transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			return entity;
		}
		#endregion "Get By Index Functions"

	
		#region Base Method
		/// <summary>
		///		Gets all rows from the datasource.
		/// </summary>		
		/// <returns>Returns a typed collection of <see cref="Links"/> instances.</returns>
		/// <remarks>A maximum of defaultMaxRecords records will be returned. To provide paging capabilities use the overload that 
		/// accepts <b>pageLength</b> and <b>index</b> parameters.</remarks>
		public override TList<Links> GetAll()
		{
			int count = -1;
			return GetAll(0, defaultMaxRecords, out count);
		}
		
		/// <summary>
		///		Gets all rows from the datasource.
		/// </summary>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="totalCount">Total number of rows</param>
		/// <returns>Returns a typed collection of <see cref="Links"/> instances.</returns>
		public virtual TList<Links> GetAll(int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("GetAll");		

			TList<Links> list = null;
			totalCount = -1;
			TransactionManager transactionManager = null;
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				NetTiersProvider dataProvider = ConnectionScope.Current.DataProvider;
				list = dataProvider.LinksProvider.GetAll(transactionManager, start, pageLength, out totalCount);
			}
			catch(Exception ex)
			{
				if (transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return list;
		}

		/// <summary>
		///	Gets a page of <see cref="Links"/> objects from the datasource.
		/// </summary>
		/// <param name="whereClause">The SQL WHERE clause.</param>
		/// <param name="orderBy">The SQL ORDER BY clause.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="totalCount">Total number of rows</param>
		/// <returns>Returns an instance of <see cref="Links"/> class.</returns>		
		public override TList<Links> GetPaged(string whereClause, string orderBy, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("GetPaged");		
			
			TList<Links> list = null;
			totalCount = -1;
			TransactionManager transactionManager = null;
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				NetTiersProvider dataProvider = ConnectionScope.Current.DataProvider;
				list = dataProvider.LinksProvider.GetPaged(transactionManager, whereClause, orderBy, start, pageLength, out totalCount);
			}
			catch (Exception ex)
			{
				if (transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return list;
		}

		
		/// <summary>
		///	Find rows using a SQL Where clause (filter) in the datasource.
		/// </summary>
		/// <param name="whereClause">The SQL WHERE clause.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="totalCount">Total number of rows</param>
		/// <returns>Returns a typed collection of <see cref="Links"/> instances.</returns>
		public override TList<Links> Find(string whereClause, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("Find");		

			TList<Links> list = null;
			totalCount = -1;
			TransactionManager transactionManager = null;
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				NetTiersProvider dataProvider = ConnectionScope.Current.DataProvider;
				list = dataProvider.LinksProvider.Find(transactionManager, whereClause, start, pageLength, out totalCount);
			}
			catch (Exception ex)
			{
				if (transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
					
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return list;
		}
		
		#endregion "Base Method"
	
		#region Find By Method
		
		/// <summary>
		///	Find rows using dynamic parameters in the datasource.
		/// </summary>
		/// <param name="parameters"><see cref="IFilterParameterCollection"/> instance which contains a collection of <see cref="FilterParameter"/> to filter by.			
		///</param>
		/// <returns>Returns a typed collection of <see cref="Links"/> instances.</returns>
		public virtual TList<Links> Find(IFilterParameterCollection parameters)
		{
			return Find(parameters, null);
		} 

		/// <summary>
		///	Find rows using dynamic parameters in the datasource.
		/// </summary>
		/// <param name="parameters"><see cref="IFilterParameterCollection"/> instance which contains a collection of <see cref="FilterParameter"/> to filter by.			
		///</param>
		/// <param name="orderBy">Specifies the sort criteria for the rows in the datasource. Format: "ColumnName [ASC|DESC]"</param>
		/// <returns>Returns a typed collection of <see cref="Links"/> instances.</returns>
		public virtual TList<Links> Find(IFilterParameterCollection parameters, string orderBy)
		{
			int count = 0;
			return Find(parameters, orderBy, 0, defaultMaxRecords, out count);
		} 

		/// <summary>
		///	Find rows using dynamic parameters in the datasource.
		/// </summary>
		/// <param name="parameters"><see cref="IFilterParameterCollection"/> instance which contains a collection of <see cref="FilterParameter"/> to filter by.			
		///</param>
		/// <param name="orderBy">Specifies the sort criteria for the rows in the datasource. Format: "ColumnName [ASC|DESC]"</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">Total number of rows</param>
		/// <returns>Returns a typed collection of <see cref="Links"/> instances.</returns>
		public virtual TList<Links> Find(IFilterParameterCollection parameters, string orderBy, int start, int pageLength, out int count)
		{
			SecurityContext.IsAuthorized("Find");		

			TransactionManager transactionManager = null;
			TList<Links> list = null;
			count = -1;
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				NetTiersProvider dataProvider = ConnectionScope.Current.DataProvider;
				list = dataProvider.LinksProvider.Find(transactionManager, parameters, orderBy, start, pageLength, out count);
			}
			catch (Exception ex)
			{
				if (transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
					
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return list;
		}
		
		#endregion "Find By Method"
		
		#region Insert Methods

		/// <summary>
		/// Inserts a Links object persistently in the datasource using the <see cref="galvaren.Entities.Links" /> class.		
		/// <remarks>Use the SqlLinksProvider class to directly interact with the datastore without going though NetTiers</remarks>
		/// </summary>
		/// <param name="entity"><see cref="galvaren.Entities.Links"/> instance</param>
		[DataObjectMethod(DataObjectMethodType.Insert)]
		public override bool Insert(Links entity)
		{
			SecurityContext.IsAuthorized("Insert");
	
			if (!entity.IsValid)			
				throw new EntityNotValidException(entity, "Insert", entity.Error);
	
			TransactionManager transactionManager = null;
			bool retVal = false;
			try
			{				
				bool hasTransaction = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction();
				
				NetTiersProvider dataProvider = ConnectionScope.Current.DataProvider;
				retVal = dataProvider.LinksProvider.Insert(transactionManager, entity);
				
				if(!hasTransaction && transactionManager != null && transactionManager.IsOpen)
					transactionManager.Commit();					
			}
			catch (Exception ex)
			{
				if (transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
					
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}

			return retVal;
		}
		#endregion "Insert Methods"

		#region Update Methods
		/// <summary>
		/// Updates an existing Links object persistently in the datasource using the <see cref="galvaren.Entities.Links" /> class.
		/// <remarks>Use the SqlLinksProvider class to directly interact with the datastore without going though NetTiers</remarks>
		/// </summary>
		/// <param name="entity">A Links object containing records to be updated.</param>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public override bool Update(Links entity)
		{
			SecurityContext.IsAuthorized("Update");		
		
			if (!entity.IsValid)			
				throw new EntityNotValidException(entity, "Update", entity.Error);	
				
			TransactionManager transactionManager = null;
			bool retVal = false;
			try
			{				
				bool hasTransaction = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction();
				
				NetTiersProvider dataProvider = ConnectionScope.Current.DataProvider;
				retVal = dataProvider.LinksProvider.Update(transactionManager, entity);
				
				if(!hasTransaction && transactionManager != null && transactionManager.IsOpen)
					transactionManager.Commit();					
			}
			catch (Exception ex)
			{
				if (transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
					
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}

			return retVal;
		}

		/// <summary>
		/// Updates a list of Links objects persistently in the datasource using the <see cref="galvaren.Entities.Links" /> class.
		/// <remarks>Use the SqlLinksProvider class to directly interact with the datastore without going though NetTiers</remarks>
		/// </summary>
		/// <param name="entityCollection">A collection of Links objects to be updated.</param>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public virtual TList<Links> Update(TList<Links> entityCollection)
		{
			SecurityContext.IsAuthorized("Update");		

			if (!entityCollection.IsValid)
				throw new EntityNotValidException(entityCollection, "Update", DomainUtil.GetErrorsFromList<Links>(entityCollection));
				
			TransactionManager transactionManager = null;
			try
			{				
				bool hasTransaction = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction();
				
				NetTiersProvider dataProvider = ConnectionScope.Current.DataProvider;
				dataProvider.LinksProvider.Update(transactionManager, entityCollection);
				
				if(!hasTransaction && transactionManager != null && transactionManager.IsOpen)
					transactionManager.Commit();					
			}
			catch (Exception ex)
			{
				if (transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
					
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}

			return entityCollection;
		}
		#endregion "Update Methods"

		#region Save Functions
		
		/// <summary>
		/// Saves a Links object persistently in the datasource using the <see cref="galvaren.Entities.Links" /> class.
		/// If the message does not exist in the datasource, a new mesage is created and the property <see cref="AbstractEntity.IsNew"/>.
		/// <remarks>Use the SqlLinksProvider class to directly interact with the datastore without going though NetTiers</remarks>
		/// </summary>
		/// <param name="entity"></param>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public override Links Save(Links entity)
		{
			SecurityContext.IsAuthorized("Save");
			
			if (!entity.IsValid)
				throw new EntityNotValidException(entity, "Save", entity.Error);
				
			TransactionManager transactionManager = null;

			try
			{				
				bool hasTransaction = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction();
				
				NetTiersProvider dataProvider = ConnectionScope.Current.DataProvider;
				dataProvider.LinksProvider.Save(transactionManager, entity);
				
				if(!hasTransaction && transactionManager != null && transactionManager.IsOpen)
					transactionManager.Commit();					
			}
			catch (Exception ex)
			{
				if (transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
					
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}

			return entity;
		}

		#endregion

		#region Delete Methods
		
		/// <summary>
		/// <para>Deletes a Links object from the datasource.</para>
		/// </summary>
		/// <param name="entity"></param>
		/// <returns>Returns true if operation suceeded.</returns>
		[DataObjectMethod(DataObjectMethodType.Delete)]
		public override bool Delete(Links entity)
		{
			SecurityContext.IsAuthorized("Delete");
			
			if (!entity.IsValid)
				throw new EntityNotValidException(entity, "Delete", entity.Error);
			
			TransactionManager transactionManager = null;
			bool retVal = false;
			
			try
			{				
				bool hasTransaction = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction();
				
				NetTiersProvider dataProvider = ConnectionScope.Current.DataProvider;
				retVal = dataProvider.LinksProvider.Delete(transactionManager, entity);
				
				if(!hasTransaction && transactionManager != null && transactionManager.IsOpen)
					transactionManager.Commit();					
			}
			catch (Exception ex)
			{
				if (transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
					
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}

			return retVal;
		}

		/// <summary>
		/// 	Deletes a <see cref="Links"/> object from the datasource.
		/// </summary>
		/// <param name="linkId"></param>
		/// <returns>Returns true if operation suceeded.</returns>
		[DataObjectMethod(DataObjectMethodType.Delete)]
		public virtual bool Delete(System.Guid linkId)
		{
			SecurityContext.IsAuthorized("Delete");
			
			bool retVal = false;
			TransactionManager transactionManager = null;
			
			try
			{				
				bool hasTransaction = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction();
				
				NetTiersProvider dataProvider = ConnectionScope.Current.DataProvider;
				retVal = dataProvider.LinksProvider.Delete(transactionManager, linkId);
				
				if(!hasTransaction && transactionManager != null && transactionManager.IsOpen)
					transactionManager.Commit();					
			}
			catch (Exception ex)
			{
				if (transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
					
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}

			return retVal;
		}

		#endregion

			
		#region DeepLoad
		/// <summary>
		///	Deep Loads the <see cref="Links"/> object.
		///	This method will load all it's child properties. It basically
		/// traverse the graph and loads the entire hierarchy. Use this
		/// method wisely to load the object as a whole so that all properties
		/// get filled with the desired entity from the datasource.
		/// </summary>
		/// <param name="entityCollection"><see cref="TList{Links}"/> object to load. You need to explicity instance the entity before passing it to this method.</param>
		/// <param name="deep">Loads the complete object graph hierarchy</param>
		/// <param name="deepLoadType">DeepLoad Property Inclusion type</param>
		/// <param name="childTypes">Type of members to include in the DeepLoad</param>
		[DataObjectMethod(DataObjectMethodType.Select, false)]
		public override void DeepLoad(TList<Links> entityCollection, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			// Security Context
			SecurityContext.IsAuthorized("DeepLoad");
			
			TransactionManager transactionManager = null;
			
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
					
				NetTiersProvider dataProvider = ConnectionScope.Current.DataProvider;
				dataProvider.LinksProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);
			}
			catch(Exception ex)
			{			
				if (transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
					
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
		}
		#endregion "DeepLoad"
		
		#region DeepSave
		/// <summary>
		/// <summary>
		///	Deep Save the <see cref="Links"/> object.
		///	This method will Save all it's child properties. It basically
		/// traverse the graph and saves the entire hierarchy.
		/// </summary>
		/// <param name="entity"><see cref="Links"/> object to Save. You need to explicity instance the entity before passing it to this method.</param>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public override bool DeepSave(Links entity)
		{
			return DeepSave(entity, DeepSaveType.IncludeChildren);
		}
		
		/// <summary>
		///	Deep Save the <see cref="Links"/> object.
		///	This method will Save all it's child properties. It basically
		/// traverse the graph and saves the entire hierarchy.
		/// </summary>
		/// <param name="entity"><see cref="Links"/> object to Save. You need to explicity instance the entity before passing it to this method.</param>
		/// <param name="deepSaveType">DeepSave Property Inclusion type</param>
		/// <param name="childTypes">Type of members to include in the DeepSave</param>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public override bool DeepSave(Links entity, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			// Security Context
			SecurityContext.IsAuthorized("DeepSave");
			
			// Continue with validation
			if (!entity.IsValid)
			{
				throw new EntityNotValidException(entity, "DeepSave");
			}
					
			bool retVal = false;
			TransactionManager transactionManager = null;

			try
			{				
				bool hasTransaction = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction();		
				
				NetTiersProvider dataProvider = ConnectionScope.Current.DataProvider;
				retVal = dataProvider.LinksProvider.DeepSave(transactionManager, entity, deepSaveType, childTypes);
				
				if(!hasTransaction && transactionManager != null && transactionManager.IsOpen)
					transactionManager.Commit();
			}
			catch(Exception ex)
			{
				if (transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
					
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return retVal;
		}
		
		/// <summary>
		///	Deep Save the <see cref="Links"/> object.
		///	This method will Save all it's child properties. It basically
		/// traverse the graph and saves the entire hierarchy.
		/// </summary>
		/// <param name="entityCollection"><see cref="Links"/> object to Save. You need to explicity instance the entity before passing it to this method.</param>
		/// <param name="deepSaveType">DeepSave Property Inclusion type</param>
		/// <param name="childTypes">Type of members to include in the DeepSave</param>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public override bool DeepSave(TList<Links> entityCollection, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			// Security Context
			SecurityContext.IsAuthorized("DeepSave");
			
			// Continue with validation
			if (!entityCollection.IsValid)
			{
				throw new EntityNotValidException(entityCollection, "DeepSave");
			}
					
			bool retVal = false;
			TransactionManager transactionManager = null;

			try
			{				
				bool hasTransaction = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction();		
				
				NetTiersProvider dataProvider = ConnectionScope.Current.DataProvider;
				retVal = dataProvider.LinksProvider.DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);
				
				if(!hasTransaction && transactionManager != null && transactionManager.IsOpen)
					transactionManager.Commit();
			}
			catch(Exception ex)
			{
				if (transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
					
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return retVal;
		}

		#endregion

		#region Misc
		
		private static SecurityContext<Links> securityContext = new SecurityContext<Links>();
		
		///<summary>
		///	The exception policy used when handling exceptions in this layer.		
		///</summary>
		private static readonly string layerExceptionPolicy = "NoneExceptionPolicy";
		
		///<summary>
		///	Indicates if a datasource transaction must be set in the current thread by default.		
		///</summary>
		private static readonly bool noTranByDefault = false;
		
		///<summary>
		///	The default number of records to return when using GetPaged... and Find methods if you do not specify the pageLength or maximumRows parameter.
		///</summary>
		private static readonly int defaultMaxRecords = 10000;
		#endregion
	}
}
