using System;
using System.Data.SqlClient;
using System.ComponentModel;

using galvaren.Entities;
using galvaren.Data;
using galvaren.Data.Bases;

namespace galvaren.Services
{
	///<summary>
	/// The base class for service <c>VUserResumeService</c> which provides some CRUD and custom finder methods on entity <c>VUserResume</c>.
	/// This class is generally never instantiated directly. The <c>VUserResumeService</c> derives from <c>VUserResumeServiceBase</c>
	/// and can be used in places such as data binding.
	///</summary>
	[DataObject]
	public class VUserResumeServiceBase : ServiceViewBase <VUserResume>
	{
		#region Constructors

		/// <summary>
		/// Constructs a new instance of the <see cref="VUserResumeServiceBase"/> class.
		/// </summary>
		public VUserResumeServiceBase()
		{
		}
		
		#endregion
		
		#region Get By Index Functions
		
		#endregion	
		
		#region Get By Foreign Key Functions
		
		#endregion
		/// <summary>
		/// Gets a list of items.
		/// </summary>
		/// <returns>Returns a List of VUserResume class</returns>	
		public override VList<VUserResume> Get(string whereClause, string orderBy)
		{
			int count = -1;
			return Get(whereClause, orderBy, 0, defaultMaxRecords, out count);	
		}

		/// <summary>
		/// Gets a list of items.
		/// </summary>
		/// <param name="whereClause">string. Ex- "CategoryName='Beverages'"</param>
		/// <param name="orderBy">string (columname ASC|DESC,columnname ASC|DESC)</param>
		/// <param name="start">Row number at which to start reading </param>
		/// <param name="pageLength">number of rows to return:</param>
		/// <param name="totalCount">out. total number of records in the datasource</param>
		/// <returns>VList of VUserResume</returns>	
		public override VList<VUserResume> Get(string whereClause, string orderBy, int start, int pageLength, out int totalCount)
		{
			VList<VUserResume> list = null;
			totalCount = -1;
			TransactionManager transactionManager = null;

			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				NetTiersProvider ntp = ConnectionScope.Current.DataProvider;
				list = ntp.VUserResumeProvider.Get(transactionManager, whereClause, orderBy, start, pageLength, out totalCount);
			}
			catch (Exception ex)
			{
				if (transactionManager != null && transactionManager.IsOpen) transactionManager.Rollback();
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
	
			return list;
		}

		/// <summary>
		/// Gets a list of all items.
		/// </summary>
		/// <param name="start">Row number at which to start reading </param>
		/// <param name="pageLength">number of rows to return:</param>
		/// <param name="totalCount">out. total number of records in the datasource</param>
		/// <returns>VList of VUserResume</returns>	
		public override VList<VUserResume> GetAll(int start, int pageLength, out int totalCount)
		{
			VList<VUserResume> list = null;
			totalCount = -1;
			TransactionManager transactionManager = null;

			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				NetTiersProvider ntp = ConnectionScope.Current.DataProvider;
				list = ntp.VUserResumeProvider.GetAll(transactionManager, start, pageLength, out totalCount);
			}
			catch (Exception ex)
			{
				if (transactionManager != null && transactionManager.IsOpen) transactionManager.Rollback();
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			return list;
		}
		#region GetPaged
		/// <summary>
		/// Gets a page of data from the database.
		/// </summary>
		/// <param name="whereClause">Filters the data in the datasource. It is a re-usable portion of SQL 'WHERE' clause but without the 'WHERE' keyword</param>
		/// <param name="orderBy">The column (expressions) to sort by followed with optional ASC | DESC keywords </param>
		/// <param name="start">Row number at which to start reading</param>
		/// <param name="pageLength">Number of rows in a page</param>
		/// <param name="totalCount">out. Total number of records in the datasource</param>
		/// <returns>The page</returns>
		public override VList<VUserResume> GetPaged(string whereClause, string orderBy, int start, int pageLength, out int totalCount)
		{
			VList<VUserResume> list = null;
			totalCount = -1;
			TransactionManager transactionManager = null;

			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				NetTiersProvider ntp = ConnectionScope.Current.DataProvider;
				list = ntp.VUserResumeProvider.GetPaged(transactionManager, whereClause, orderBy, start, pageLength, out totalCount);
			}
			catch (Exception ex)
			{
				if (transactionManager != null && transactionManager.IsOpen) transactionManager.Rollback();
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			return list;
		}

		#endregion

		#region Find
		
		/// <summary>
		/// Finds items that match the specified search criteria. The search is not case sensitive.
		/// </summary>
		/// <param name="parameters">Parameters to search on.</param>
		/// <remarks>This method generates a dynamic stored procedure that performs the requested search. Use the SearchBuilder classes to build the collection.</remarks>
		public virtual VList<VUserResume> Find(IFilterParameterCollection parameters)
		{
			return Find(parameters, null);
		}

		/// <summary>
		/// Finds items that match the specified search criteria. The search is not case sensitive.
		/// </summary>
		/// <param name="parameters">Parameters to search on.</param>
		/// <param name="orderBy">Order to use in the result set.</param>
		/// <remarks>This method generates a dynamic stored procedure that performs the requested search. Use the SearchBuilder classes to build the collection.</remarks>
		public virtual VList<VUserResume> Find(IFilterParameterCollection parameters, string orderBy)
		{
			int count = 0;
			return Find(parameters, orderBy, 0, defaultMaxRecords, out count);
		}

		/// <summary>
		/// Finds items that match the specified search criteria. The search is not case sensitive.
		/// </summary>
		/// <param name="parameters">Parameters to search on.</param>
		/// <param name="orderBy">Order to use in the result set.</param>
		/// <param name="start">start</param>
		/// <param name="pageLength">pageLength</param>
		/// <param name="count">count</param>
		/// <remarks>This method generates a dynamic stored procedure that performs the requested search. Use the SearchBuilder classes to build the collection.</remarks>
		public override VList<VUserResume> Find(IFilterParameterCollection parameters, string orderBy, int start, int pageLength, out int count)
		{
			TransactionManager transactionManager = null;
			VList<VUserResume> List = null;
			count = -1;
			
			try
			{
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				NetTiersProvider ntp = ConnectionScope.Current.DataProvider;
				List = ntp.VUserResumeProvider.Find(transactionManager, parameters, orderBy, start, pageLength, out count);
			}
			catch (Exception ex)
			{
				if (transactionManager != null && transactionManager.IsOpen) transactionManager.Rollback();
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}

			return List;
		}
		
		#endregion Find
		
		#region Query

		#endregion
		
		#region Fields
		
		private static readonly string layerExceptionPolicy = "NoneExceptionPolicy";
		private static readonly bool noTranByDefault = false;
		private static readonly int defaultMaxRecords = 10000;
		#endregion
	}
	
}
