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
	/// This class is the service base class for the ImageCategory business entity. 
	/// All custom logic goes into the Service class.
	/// </summary>	
	[CLSCompliant(true)]
	[DataObject]
	public class ImageCategoryServiceBase : ServiceBase<ImageCategory, ImageCategoryKey>
	{	
		///<summary>
		/// Creates a new <see cref="ImageCategoryServiceBase"></see> instance.
		///</summary>		
		public ImageCategoryServiceBase()
		{		
		}
		
		
		///<summary>
		/// Returns an instance of <see cref="SecurityContext{ImageCategory}"/>
		///</summary>
		///<remarks>
		///	<seealso cref="SecurityContext{ImageCategory}"/>
		///</remarks>
		public static SecurityContext<ImageCategory> SecurityContext
		{
			get
			{
				return securityContext;
			}
		}
		
		#region Get By Index Functions
	
		/// <summary>
		///	Gets ImageCategory objects from the datasource by IcategoryId index key.
		/// </summary>		
		/// <param name="key"></param>
		/// <returns>Returns an instance of <see cref="ImageCategory"/> class.</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public override ImageCategory Get(ImageCategoryKey key)
		{
			return GetByIcategoryId(key.IcategoryId);
		}

				/// <summary>
		///	Gets ImageCategory objects from the datasource by IcategoryId.
		/// </summary>
		/// <param name="icategoryId"></param>
		/// <returns>Returns an instance of <see cref="ImageCategory"/> class.</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual ImageCategory GetByIcategoryId(System.Guid icategoryId)
		{
			int count = -1;
			return GetByIcategoryId(icategoryId, 0, defaultMaxRecords, out count);			
		}
		
		/// <summary>
		///	Gets ImageCategory objects from the datasource by IcategoryId.
		/// </summary>
		/// <param name="icategoryId"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="totalCount">Total number of rows</param>
		/// <returns>Returns an instance of <see cref="ImageCategory"/> class.</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual ImageCategory GetByIcategoryId(System.Guid icategoryId, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("GetByIcategoryId");

			totalCount = -1;
			ImageCategory entity = null;
			TransactionManager transactionManager = null;
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				NetTiersProvider dataProvider = ConnectionScope.Current.DataProvider;
				entity = dataProvider.ImageCategoryProvider.GetByIcategoryId(transactionManager, icategoryId, start, pageLength, out totalCount);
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
		///	Gets ImageCategory objects from the datasource by IcategoryKey.
		/// </summary>
		/// <param name="icategoryKey"></param>
		/// <returns>Returns a list of <see cref="ImageCategory"/>.</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual TList<ImageCategory> GetByIcategoryKey(System.String icategoryKey)
		{
			int count = -1;
			return GetByIcategoryKey(icategoryKey, 0, defaultMaxRecords, out count);			
		}
		
		/// <summary>
		///	Gets ImageCategory objects from the datasource by IcategoryKey.
		/// </summary>
		/// <param name="icategoryKey"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="totalCount">Total number of rows</param>
		/// <returns>Returns a list of <see cref="ImageCategory"/>.</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual TList<ImageCategory> GetByIcategoryKey(System.String icategoryKey, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("GetByIcategoryKey");

			totalCount = -1;
			TList<ImageCategory> entity = null;
			TransactionManager transactionManager = null;
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				NetTiersProvider dataProvider = ConnectionScope.Current.DataProvider;
				entity = dataProvider.ImageCategoryProvider.GetByIcategoryKey(transactionManager, icategoryKey, start, pageLength, out totalCount);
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
		/// <returns>Returns a typed collection of <see cref="ImageCategory"/> instances.</returns>
		/// <remarks>A maximum of defaultMaxRecords records will be returned. To provide paging capabilities use the overload that 
		/// accepts <b>pageLength</b> and <b>index</b> parameters.</remarks>
		public override TList<ImageCategory> GetAll()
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
		/// <returns>Returns a typed collection of <see cref="ImageCategory"/> instances.</returns>
		public virtual TList<ImageCategory> GetAll(int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("GetAll");		

			TList<ImageCategory> list = null;
			totalCount = -1;
			TransactionManager transactionManager = null;
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				NetTiersProvider dataProvider = ConnectionScope.Current.DataProvider;
				list = dataProvider.ImageCategoryProvider.GetAll(transactionManager, start, pageLength, out totalCount);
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
		///	Gets a page of <see cref="ImageCategory"/> objects from the datasource.
		/// </summary>
		/// <param name="totalCount"></param>
		/// <returns>Returns an instance of <see cref="TList{ImageCategory}"/> class.</returns>		
		public virtual TList<ImageCategory> GetPaged(out int totalCount)
		{
			return GetPaged(null, null, 0, defaultMaxRecords, out totalCount);
		}
		
		/// <summary>
		///	Gets a page of <see cref="ImageCategory"/> objects from the datasource.
		/// </summary>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="totalCount">Total number of rows</param>
		/// <returns>Returns an instance of <see cref="ImageCategory"/> class.</returns>		
		public virtual TList<ImageCategory> GetPaged(int start, int pageLength, out int totalCount)
		{
			return GetPaged(null, null, start, pageLength, out totalCount);
		}
				
		/// <summary>
		///	Gets a page of <see cref="ImageCategory"/> objects from the datasource.
		/// </summary>
		/// <param name="whereClause">The SQL WHERE clause.</param>
		/// <param name="orderBy">The SQL ORDER BY clause.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="totalCount">Total number of rows</param>
		/// <returns>Returns an instance of <see cref="ImageCategory"/> class.</returns>		
		public override TList<ImageCategory> GetPaged(string whereClause, string orderBy, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("GetPaged");		
			
			TList<ImageCategory> list = null;
			totalCount = -1;
			TransactionManager transactionManager = null;
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				NetTiersProvider dataProvider = ConnectionScope.Current.DataProvider;
				list = dataProvider.ImageCategoryProvider.GetPaged(transactionManager, whereClause, orderBy, start, pageLength, out totalCount);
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
		/// <returns>Returns a typed collection of <see cref="ImageCategory"/> instances.</returns>
		/// <remarks>A maximum of defaultMaxRecords records will be returned. To provide paging capabilities use the overload that 
		/// accepts <b>pageLength</b> and <b>index</b> parameters.</remarks>
		public virtual TList<ImageCategory> Find(string whereClause)
		{
			int count = -1;
			return Find(whereClause, 0, defaultMaxRecords, out count);
		}

		/// <summary>
		///	Find rows using a SQL Where clause (filter) in the datasource.
		/// </summary>
		/// <param name="whereClause">The SQL WHERE clause.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="totalCount">Total number of rows</param>
		/// <returns>Returns a typed collection of <see cref="ImageCategory"/> instances.</returns>
		public override TList<ImageCategory> Find(string whereClause, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("Find");		

			TList<ImageCategory> list = null;
			totalCount = -1;
			TransactionManager transactionManager = null;
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				NetTiersProvider dataProvider = ConnectionScope.Current.DataProvider;
				list = dataProvider.ImageCategoryProvider.Find(transactionManager, whereClause, start, pageLength, out totalCount);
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
		/// <returns>Returns a typed collection of <see cref="ImageCategory"/> instances.</returns>
		public virtual TList<ImageCategory> Find(IFilterParameterCollection parameters)
		{
			return Find(parameters, null);
		} 

		/// <summary>
		///	Find rows using dynamic parameters in the datasource.
		/// </summary>
		/// <param name="parameters"><see cref="IFilterParameterCollection"/> instance which contains a collection of <see cref="FilterParameter"/> to filter by.			
		///</param>
		/// <param name="orderBy">Specifies the sort criteria for the rows in the datasource. Format: "ColumnName [ASC|DESC]"</param>
		/// <returns>Returns a typed collection of <see cref="ImageCategory"/> instances.</returns>
		public virtual TList<ImageCategory> Find(IFilterParameterCollection parameters, string orderBy)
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
		/// <returns>Returns a typed collection of <see cref="ImageCategory"/> instances.</returns>
		public virtual TList<ImageCategory> Find(IFilterParameterCollection parameters, string orderBy, int start, int pageLength, out int count)
		{
			SecurityContext.IsAuthorized("Find");		

			TransactionManager transactionManager = null;
			TList<ImageCategory> list = null;
			count = -1;
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				NetTiersProvider dataProvider = ConnectionScope.Current.DataProvider;
				list = dataProvider.ImageCategoryProvider.Find(transactionManager, parameters, orderBy, start, pageLength, out count);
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
		/// Inserts a ImageCategory object persistently in the datasource using the <see cref="galvaren.Entities.ImageCategory" /> class.		
		/// <remarks>Use the SqlImageCategoryProvider class to directly interact with the datastore without going though NetTiers</remarks>
		/// </summary>
		/// <param name="entity"><see cref="galvaren.Entities.ImageCategory"/> instance</param>
		[DataObjectMethod(DataObjectMethodType.Insert)]
		public override bool Insert(ImageCategory entity)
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
				retVal = dataProvider.ImageCategoryProvider.Insert(transactionManager, entity);
				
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
		/// Inserts a ImageCategory object persistently in the datasource using the <see cref="galvaren.Entities.ImageCategory" /> class.		
		/// <remarks>Use the SqlImageCategoryProvider class to directly interact with the datastore without going though NetTiers</remarks>
		/// </summary>
		/// <param name="entityCollection">TList<ImageCategory> instance</param>
		[DataObjectMethod(DataObjectMethodType.Insert)]
		public virtual TList<ImageCategory> Insert(TList<ImageCategory> entityCollection)
		{
			SecurityContext.IsAuthorized("Insert");		
			
			if (!entityCollection.IsValid)
				throw new EntityNotValidException(entityCollection, "Insert", DomainUtil.GetErrorsFromList<ImageCategory>(entityCollection));
			
			TransactionManager transactionManager = null;
			
			try
			{				
				bool hasTransaction = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction();
							
				NetTiersProvider dataProvider = ConnectionScope.Current.DataProvider;
				dataProvider.ImageCategoryProvider.Insert(transactionManager, entityCollection);
				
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
		#endregion "Insert Methods"

		#region Update Methods
		/// <summary>
		/// Updates an existing ImageCategory object persistently in the datasource using the <see cref="galvaren.Entities.ImageCategory" /> class.
		/// <remarks>Use the SqlImageCategoryProvider class to directly interact with the datastore without going though NetTiers</remarks>
		/// </summary>
		/// <param name="entity">A ImageCategory object containing records to be updated.</param>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public override bool Update(ImageCategory entity)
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
				retVal = dataProvider.ImageCategoryProvider.Update(transactionManager, entity);
				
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
		/// Updates a list of ImageCategory objects persistently in the datasource using the <see cref="galvaren.Entities.ImageCategory" /> class.
		/// <remarks>Use the SqlImageCategoryProvider class to directly interact with the datastore without going though NetTiers</remarks>
		/// </summary>
		/// <param name="entityCollection">A collection of ImageCategory objects to be updated.</param>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public virtual TList<ImageCategory> Update(TList<ImageCategory> entityCollection)
		{
			SecurityContext.IsAuthorized("Update");		

			if (!entityCollection.IsValid)
				throw new EntityNotValidException(entityCollection, "Update", DomainUtil.GetErrorsFromList<ImageCategory>(entityCollection));
				
			TransactionManager transactionManager = null;
			try
			{				
				bool hasTransaction = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction();
				
				NetTiersProvider dataProvider = ConnectionScope.Current.DataProvider;
				dataProvider.ImageCategoryProvider.Update(transactionManager, entityCollection);
				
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
		/// Saves a ImageCategory object persistently in the datasource using the <see cref="galvaren.Entities.ImageCategory" /> class.
		/// If the message does not exist in the datasource, a new mesage is created and the property <see cref="AbstractEntity.IsNew"/>.
		/// <remarks>Use the SqlImageCategoryProvider class to directly interact with the datastore without going though NetTiers</remarks>
		/// </summary>
		/// <param name="entity"></param>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public override ImageCategory Save(ImageCategory entity)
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
				dataProvider.ImageCategoryProvider.Save(transactionManager, entity);
				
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

		/// <summary>
		/// Save a list of ImageCategory objects persistently in the datasource using the <see cref="galvaren.Entities.ImageCategory" /> class.
		/// If one message does not exist in the datasource, a new mesage is created and the property <see cref="AbstractEntity.IsNew"/>.
		/// <remarks>Use the SqlImageCategoryProvider class to directly interact with the datastore without going though NetTiers</remarks>
		/// </summary>
		/// <param name="entityCollection"></param>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public virtual TList<ImageCategory> Save(TList<ImageCategory> entityCollection)
		{
			SecurityContext.IsAuthorized("Save");
			
			if (!entityCollection.IsValid)
				throw new EntityNotValidException(entityCollection, "Save", DomainUtil.GetErrorsFromList<ImageCategory>(entityCollection));

			TransactionManager transactionManager = null;
				
			try
			{				
				bool hasTransaction = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction();
				
				NetTiersProvider dataProvider = ConnectionScope.Current.DataProvider;
				dataProvider.ImageCategoryProvider.Save(transactionManager, entityCollection);
				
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

		#endregion

		#region Delete Methods
		
		/// <summary>
		/// <para>Deletes a ImageCategory object from the datasource.</para>
		/// </summary>
		/// <param name="entity"></param>
		/// <returns>Returns true if operation suceeded.</returns>
		[DataObjectMethod(DataObjectMethodType.Delete)]
		public override bool Delete(ImageCategory entity)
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
				retVal = dataProvider.ImageCategoryProvider.Delete(transactionManager, entity);
				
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
		/// <para>Deletes a TList::<ImageCategory/> collection object from the datasource.</para>
		/// </summary>
		/// <param name="entityCollection"></param>
		/// <returns>Returns the collection that was deleted.</returns>
		[DataObjectMethod(DataObjectMethodType.Delete)]
		public virtual TList<ImageCategory> Delete(TList<ImageCategory> entityCollection)
		{
			SecurityContext.IsAuthorized("Delete");
			
			if (!entityCollection.IsValid)
				throw new EntityNotValidException(entityCollection, "Delete", DomainUtil.GetErrorsFromList<ImageCategory>(entityCollection));
		
			TransactionManager transactionManager = null;
			
			try
			{				
				bool hasTransaction = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction();
				
				NetTiersProvider dataProvider = ConnectionScope.Current.DataProvider;
				dataProvider.ImageCategoryProvider.Delete(transactionManager, entityCollection);
				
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
		

		/// <summary>
		/// 	Deletes a <see cref="ImageCategory"/> object from the datasource.
		/// </summary>
		public bool Delete(ImageCategoryKey key)
		{
			return Delete(key.IcategoryId);
		}

		/// <summary>
		/// 	Deletes a <see cref="ImageCategory"/> object from the datasource.
		/// </summary>
		/// <param name="icategoryId"></param>
		/// <returns>Returns true if operation suceeded.</returns>
		[DataObjectMethod(DataObjectMethodType.Delete)]
		public virtual bool Delete(System.Guid icategoryId)
		{
			SecurityContext.IsAuthorized("Delete");
			
			bool retVal = false;
			TransactionManager transactionManager = null;
			
			try
			{				
				bool hasTransaction = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction();
				
				NetTiersProvider dataProvider = ConnectionScope.Current.DataProvider;
				retVal = dataProvider.ImageCategoryProvider.Delete(transactionManager, icategoryId);
				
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
		/// <summary>
		///	Deep Loads the <see cref="ImageCategory"/> object.
		///	This method will load all it's child properties. It basically
		/// traverse the graph and loads the entire hierarchy. Use this
		/// method wisely to load the object as a whole so that all properties
		/// get filled with the desired entity from the datasource.
		/// </summary>
		/// <param name="entity"><see cref="ImageCategory"/> object to load. You need to explicity instance the entity before passing it to this method.</param>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual void DeepLoad(ImageCategory entity)
		{
			this.DeepLoad(entity, false, DeepLoadType.IncludeChildren);
		}
		
		/// <summary>
		///	Deep Loads the <see cref="ImageCategory"/> object.
		///	This method will load all it's child properties. It basically
		/// traverse the graph and loads the entire hierarchy. Use this
		/// method wisely to load the object as a whole so that all properties
		/// get filled with the desired entity from the datasource.
		/// </summary>
		/// <param name="entity"><see cref="ImageCategory"/> object to load. You need to explicity instance the entity before passing it to this method.</param>
		/// <param name="deep">Loads the complete object graph hierarchy</param>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual void DeepLoad(ImageCategory entity, bool deep)
		{
			this.DeepLoad(entity, deep, DeepLoadType.IncludeChildren);
		}

		/// <summary>
		///	Deep Loads the <see cref="ImageCategory"/> object.
		///	This method will load all it's child properties. It basically
		/// traverse the graph and loads the entire hierarchy. Use this
		/// method wisely to load the object as a whole so that all properties
		/// get filled with the desired entity from the datasource.
		/// </summary>
		/// <param name="entity"><see cref="ImageCategory"/> object to load. You need to explicity instance the entity before passing it to this method.</param>
		/// <param name="deep">Loads the complete object graph hierarchy</param>
		/// <param name="deepLoadType">DeepLoad Property Inclusion type</param>
		/// <param name="childTypes">Type of members to include in the DeepLoad</param>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual void DeepLoad(ImageCategory entity, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			// Security Context
			SecurityContext.IsAuthorized("DeepLoad");
			
			TransactionManager transactionManager = null;
						
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);

				NetTiersProvider dataProvider = ConnectionScope.Current.DataProvider;
				dataProvider.ImageCategoryProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);
			}
			catch(Exception ex)
			{			
				if (transactionManager != null && transactionManager.IsOpen)
					transactionManager.Rollback();
					
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
		}
	
		/// <summary>
		///	Deep Loads a collection of <see cref="ImageCategory"/> objects.
		///	This method will load all it's child properties. It basically
		/// traverse the graph and loads the entire hierarchy. Use this
		/// method wisely to load the object as a whole so that all properties
		/// get filled with the desired entity from the datasource.
		/// </summary>
		/// <param name="entityCollection"><see cref="TList{ImageCategory}"/> object to load.</param>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual void DeepLoad(TList<ImageCategory> entityCollection)
		{
			this.DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren);
		}
		
		/// <summary>
		///	Deep Loads a collection of <see cref="ImageCategory"/> objects.
		///	This method will load all it's child properties. It basically
		/// traverse the graph and loads the entire hierarchy. Use this
		/// method wisely to load the object as a whole so that all properties
		/// get filled with the desired entity from the datasource.
		/// </summary>
		/// <param name="entityCollection"><see cref="TList{ImageCategory}"/> object to load.</param>
		/// <param name="deep">Loads the complete object graph hierarchy</param>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual void DeepLoad(TList<ImageCategory> entityCollection, bool deep)
		{
			this.DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren);
		}

		/// <summary>
		///	Deep Loads the <see cref="ImageCategory"/> object.
		///	This method will load all it's child properties. It basically
		/// traverse the graph and loads the entire hierarchy. Use this
		/// method wisely to load the object as a whole so that all properties
		/// get filled with the desired entity from the datasource.
		/// </summary>
		/// <param name="entityCollection"><see cref="TList{ImageCategory}"/> object to load. You need to explicity instance the entity before passing it to this method.</param>
		/// <param name="deep">Loads the complete object graph hierarchy</param>
		/// <param name="deepLoadType">DeepLoad Property Inclusion type</param>
		/// <param name="childTypes">Type of members to include in the DeepLoad</param>
		[DataObjectMethod(DataObjectMethodType.Select, false)]
		public override void DeepLoad(TList<ImageCategory> entityCollection, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			// Security Context
			SecurityContext.IsAuthorized("DeepLoad");
			
			TransactionManager transactionManager = null;
			
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
					
				NetTiersProvider dataProvider = ConnectionScope.Current.DataProvider;
				dataProvider.ImageCategoryProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);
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
		///	Deep Save the <see cref="ImageCategory"/> object.
		///	This method will Save all it's child properties. It basically
		/// traverse the graph and saves the entire hierarchy.
		/// </summary>
		/// <param name="entity"><see cref="ImageCategory"/> object to Save. You need to explicity instance the entity before passing it to this method.</param>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public override bool DeepSave(ImageCategory entity)
		{
			return DeepSave(entity, DeepSaveType.IncludeChildren);
		}
		
		/// <summary>
		///	Deep Save the <see cref="ImageCategory"/> object.
		///	This method will Save all it's child properties. It basically
		/// traverse the graph and saves the entire hierarchy.
		/// </summary>
		/// <param name="entity"><see cref="ImageCategory"/> object to Save. You need to explicity instance the entity before passing it to this method.</param>
		/// <param name="deepSaveType">DeepSave Property Inclusion type</param>
		/// <param name="childTypes">Type of members to include in the DeepSave</param>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public override bool DeepSave(ImageCategory entity, DeepSaveType deepSaveType, params System.Type[] childTypes)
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
				retVal = dataProvider.ImageCategoryProvider.DeepSave(transactionManager, entity, deepSaveType, childTypes);
				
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
		///	Deep Save the <see cref="ImageCategory"/> object.
		///	This method will Save all it's child properties. It basically
		/// traverse the graph and saves the entire hierarchy.
		/// </summary>
		/// <param name="entityCollection"><see cref="ImageCategory"/> object to Save. You need to explicity instance the entity before passing it to this method.</param>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public virtual bool DeepSave(TList<ImageCategory> entityCollection)
		{
			return DeepSave(entityCollection, DeepSaveType.IncludeChildren);
		}
		
		/// <summary>
		///	Deep Save the <see cref="ImageCategory"/> object.
		///	This method will Save all it's child properties. It basically
		/// traverse the graph and saves the entire hierarchy.
		/// </summary>
		/// <param name="entityCollection"><see cref="ImageCategory"/> object to Save. You need to explicity instance the entity before passing it to this method.</param>
		/// <param name="deepSaveType">DeepSave Property Inclusion type</param>
		/// <param name="childTypes">Type of members to include in the DeepSave</param>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public override bool DeepSave(TList<ImageCategory> entityCollection, DeepSaveType deepSaveType, params System.Type[] childTypes)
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
				retVal = dataProvider.ImageCategoryProvider.DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);
				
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
		
		private static SecurityContext<ImageCategory> securityContext = new SecurityContext<ImageCategory>();
		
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
