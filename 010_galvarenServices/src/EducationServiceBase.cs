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
	/// This class is the service base class for the Education business entity. 
	/// All custom logic goes into the Service class.
	/// </summary>	
	[CLSCompliant(true)]
	[DataObject]
	public class EducationServiceBase : ServiceBase<Education, EducationKey>
	{	
		///<summary>
		/// Creates a new <see cref="EducationServiceBase"></see> instance.
		///</summary>		
		public EducationServiceBase()
		{		
		}
		
		
		///<summary>
		/// Returns an instance of <see cref="SecurityContext{Education}"/>
		///</summary>
		///<remarks>
		///	<seealso cref="SecurityContext{Education}"/>
		///</remarks>
		public static SecurityContext<Education> SecurityContext
		{
			get
			{
				return securityContext;
			}
		}
		
		#region Get By Index Functions
	
		/// <summary>
		///	Gets Education objects from the datasource by EducationId index key.
		/// </summary>		
		/// <param name="key"></param>
		/// <returns>Returns an instance of <see cref="Education"/> class.</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public override Education Get(EducationKey key)
		{
			return GetByEducationId(key.EducationId);
		}
		

		/// <summary>
		///	Gets Education objects from the datasource by EducationId.
		/// </summary>
		/// <param name="educationId"></param>
		/// <returns>Returns an instance of <see cref="Education"/> class.</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual Education GetByEducationId(System.Guid educationId)
		{
			int count = -1;
			return GetByEducationId(educationId, 0, defaultMaxRecords, out count);			
		}
		
		/// <summary>
		///	Gets Education objects from the datasource by EducationId.
		/// </summary>
		/// <param name="educationId"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="totalCount">Total number of rows</param>
		/// <returns>Returns an instance of <see cref="Education"/> class.</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual Education GetByEducationId(System.Guid educationId, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("GetByEducationId");

			totalCount = -1;
			Education entity = null;
			TransactionManager transactionManager = null;
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				NetTiersProvider dataProvider = ConnectionScope.Current.DataProvider;
				entity = dataProvider.EducationProvider.GetByEducationId(transactionManager, educationId, start, pageLength, out totalCount);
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
		///	Gets Education objects from the datasource by UserResumeId.
		/// </summary>
		/// <param name="userResumeId"></param>
		/// <returns>Returns a list of <see cref="Education"/>.</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual TList<Education> GetByUserResumeId(System.Nullable<System.Guid> userResumeId)
		{
			int count = -1;
			return GetByUserResumeId(userResumeId, 0, defaultMaxRecords, out count);			
		}
		
		/// <summary>
		///	Gets Education objects from the datasource by UserResumeId.
		/// </summary>
		/// <param name="userResumeId"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="totalCount">Total number of rows</param>
		/// <returns>Returns a list of <see cref="Education"/>.</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual TList<Education> GetByUserResumeId(System.Nullable<System.Guid> userResumeId, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("GetByUserResumeId");

			totalCount = -1;
			TList<Education> entity = null;
			TransactionManager transactionManager = null;
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				NetTiersProvider dataProvider = ConnectionScope.Current.DataProvider;
				entity = dataProvider.EducationProvider.GetByUserResumeId(transactionManager, userResumeId, start, pageLength, out totalCount);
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
		/// <returns>Returns a typed collection of <see cref="Education"/> instances.</returns>
		/// <remarks>A maximum of defaultMaxRecords records will be returned. To provide paging capabilities use the overload that 
		/// accepts <b>pageLength</b> and <b>index</b> parameters.</remarks>
		public override TList<Education> GetAll()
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
		/// <returns>Returns a typed collection of <see cref="Education"/> instances.</returns>
		public virtual TList<Education> GetAll(int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("GetAll");		

			TList<Education> list = null;
			totalCount = -1;
			TransactionManager transactionManager = null;
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				NetTiersProvider dataProvider = ConnectionScope.Current.DataProvider;
				list = dataProvider.EducationProvider.GetAll(transactionManager, start, pageLength, out totalCount);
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
		///	Gets a page of <see cref="Education"/> objects from the datasource.
		/// </summary>
		/// <param name="whereClause">The SQL WHERE clause.</param>
		/// <param name="orderBy">The SQL ORDER BY clause.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="totalCount">Total number of rows</param>
		/// <returns>Returns an instance of <see cref="Education"/> class.</returns>		
		public override TList<Education> GetPaged(string whereClause, string orderBy, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("GetPaged");		
			
			TList<Education> list = null;
			totalCount = -1;
			TransactionManager transactionManager = null;
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				NetTiersProvider dataProvider = ConnectionScope.Current.DataProvider;
				list = dataProvider.EducationProvider.GetPaged(transactionManager, whereClause, orderBy, start, pageLength, out totalCount);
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
		/// <returns>Returns a typed collection of <see cref="Education"/> instances.</returns>
		public override TList<Education> Find(string whereClause, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("Find");		

			TList<Education> list = null;
			totalCount = -1;
			TransactionManager transactionManager = null;
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				NetTiersProvider dataProvider = ConnectionScope.Current.DataProvider;
				list = dataProvider.EducationProvider.Find(transactionManager, whereClause, start, pageLength, out totalCount);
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
	
		#region Insert Methods

		/// <summary>
		/// Inserts a Education object persistently in the datasource using the <see cref="galvaren.Entities.Education" /> class.		
		/// <remarks>Use the SqlEducationProvider class to directly interact with the datastore without going though NetTiers</remarks>
		/// </summary>
		/// <param name="entity"><see cref="galvaren.Entities.Education"/> instance</param>
		[DataObjectMethod(DataObjectMethodType.Insert)]
		public override bool Insert(Education entity)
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
				retVal = dataProvider.EducationProvider.Insert(transactionManager, entity);
				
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
		/// Updates an existing Education object persistently in the datasource using the <see cref="galvaren.Entities.Education" /> class.
		/// <remarks>Use the SqlEducationProvider class to directly interact with the datastore without going though NetTiers</remarks>
		/// </summary>
		/// <param name="entity">A Education object containing records to be updated.</param>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public override bool Update(Education entity)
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
				retVal = dataProvider.EducationProvider.Update(transactionManager, entity);
				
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
		#endregion "Update Methods"

		#region Save Functions
		
		/// <summary>
		/// Saves a Education object persistently in the datasource using the <see cref="galvaren.Entities.Education" /> class.
		/// If the message does not exist in the datasource, a new mesage is created and the property <see cref="AbstractEntity.IsNew"/>.
		/// <remarks>Use the SqlEducationProvider class to directly interact with the datastore without going though NetTiers</remarks>
		/// </summary>
		/// <param name="entity"></param>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public override Education Save(Education entity)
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
				dataProvider.EducationProvider.Save(transactionManager, entity);
				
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
		/// <para>Deletes a Education object from the datasource.</para>
		/// </summary>
		/// <param name="entity"></param>
		/// <returns>Returns true if operation suceeded.</returns>
		[DataObjectMethod(DataObjectMethodType.Delete)]
		public override bool Delete(Education entity)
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
				retVal = dataProvider.EducationProvider.Delete(transactionManager, entity);
				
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
		/// 	Deletes a <see cref="Education"/> object from the datasource.
		/// </summary>
		/// <param name="educationId"></param>
		/// <returns>Returns true if operation suceeded.</returns>
		[DataObjectMethod(DataObjectMethodType.Delete)]
		public virtual bool Delete(System.Guid educationId)
		{
			SecurityContext.IsAuthorized("Delete");
			
			bool retVal = false;
			TransactionManager transactionManager = null;
			
			try
			{				
				bool hasTransaction = ConnectionScope.Current.HasTransaction;
				transactionManager = ConnectionScope.ValidateOrCreateTransaction();
				
				NetTiersProvider dataProvider = ConnectionScope.Current.DataProvider;
				retVal = dataProvider.EducationProvider.Delete(transactionManager, educationId);
				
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
		///	Deep Loads the <see cref="Education"/> object.
		///	This method will load all it's child properties. It basically
		/// traverse the graph and loads the entire hierarchy. Use this
		/// method wisely to load the object as a whole so that all properties
		/// get filled with the desired entity from the datasource.
		/// </summary>
		/// <param name="entityCollection"><see cref="TList{Education}"/> object to load. You need to explicity instance the entity before passing it to this method.</param>
		/// <param name="deep">Loads the complete object graph hierarchy</param>
		/// <param name="deepLoadType">DeepLoad Property Inclusion type</param>
		/// <param name="childTypes">Type of members to include in the DeepLoad</param>
		[DataObjectMethod(DataObjectMethodType.Select, false)]
		public override void DeepLoad(TList<Education> entityCollection, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			// Security Context
			SecurityContext.IsAuthorized("DeepLoad");
			
			TransactionManager transactionManager = null;
			
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
					
				NetTiersProvider dataProvider = ConnectionScope.Current.DataProvider;
				dataProvider.EducationProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);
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
		///	Deep Save the <see cref="Education"/> object.
		///	This method will Save all it's child properties. It basically
		/// traverse the graph and saves the entire hierarchy.
		/// </summary>
		/// <param name="entity"><see cref="Education"/> object to Save. You need to explicity instance the entity before passing it to this method.</param>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public override bool DeepSave(Education entity)
		{
			return DeepSave(entity, DeepSaveType.IncludeChildren);
		}
		
		/// <summary>
		///	Deep Save the <see cref="Education"/> object.
		///	This method will Save all it's child properties. It basically
		/// traverse the graph and saves the entire hierarchy.
		/// </summary>
		/// <param name="entity"><see cref="Education"/> object to Save. You need to explicity instance the entity before passing it to this method.</param>
		/// <param name="deepSaveType">DeepSave Property Inclusion type</param>
		/// <param name="childTypes">Type of members to include in the DeepSave</param>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public override bool DeepSave(Education entity, DeepSaveType deepSaveType, params System.Type[] childTypes)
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
				retVal = dataProvider.EducationProvider.DeepSave(transactionManager, entity, deepSaveType, childTypes);
				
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
		///	Deep Save the <see cref="Education"/> object.
		///	This method will Save all it's child properties. It basically
		/// traverse the graph and saves the entire hierarchy.
		/// </summary>
		/// <param name="entityCollection"><see cref="Education"/> object to Save. You need to explicity instance the entity before passing it to this method.</param>
		/// <param name="deepSaveType">DeepSave Property Inclusion type</param>
		/// <param name="childTypes">Type of members to include in the DeepSave</param>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public override bool DeepSave(TList<Education> entityCollection, DeepSaveType deepSaveType, params System.Type[] childTypes)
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
				retVal = dataProvider.EducationProvider.DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);
				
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
		
		private static SecurityContext<Education> securityContext = new SecurityContext<Education>();
		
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
