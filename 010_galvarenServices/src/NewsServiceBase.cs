using System;
using System.Data;
using System.Web;
using System.ComponentModel;


using galvaren.Data;
using galvaren.Entities;
using galvaren.Data.Bases;

namespace galvaren.Services
{	
	/// <summary>
	///		Provides the base service implementation for business entity <see cref="T:galvaren.Entities.News"/>.
	/// </summary>	
	[DataObject]
	[CLSCompliant(true)]
	public class NewsServiceBase : ServiceBase<News, NewsKey>
	{
		// Static instance of the security context for the service
		private static SecurityContext<News> securityContext = new SecurityContext<News>();
		
		// Name of the exception policy of the Data Access Block
		private static readonly string layerExceptionPolicy = "NoneExceptionPolicy";		
		
		/// <summary>
		/// Current NoTransactionByDefault property condition for class NewsServiceBase
		/// </summary>
		private static readonly bool noTranByDefault = false;
		
		/// <summary>
		/// The default maximum number of records to return.
		/// </summary>
		private static readonly int defaultMaxRecords = 10000;
		
		/// <summary>
		/// Creates a new <see cref="NewsServiceBase"/> instance.
		/// </summary>
		public NewsServiceBase() : base()
		{
		}

		/// <summary>
		/// Creates a new instance and initializes properties for business entity <see cref="T:galvaren.Entities.News"/>.
		/// </summary>
		/// <returns> A <see cref="T:galvaren.Entities.News"/>.</returns>
		public static News CreateNews
			(Guid newsId,
			Guid? ncategoryId,
			String newsTitle,
			String newsDescription,
			String newsKey,
			String newsImage,
			String newsAuthor,
			String newsFrom,
			String newsUrl,
			Boolean? newsIsTop,
			Boolean? newsIsIndex,
			DateTime? newsInsertTime,
			DateTime? newsPublishtime,
			String newsContent,
			Int32? newsVisitCount,
			String newsKeyWord,
			Boolean? newsIsNew,
			Boolean? newsIsHot)
		{
			// No validation or defaults are applied. newsId is taken as given, so the caller must
			// supply the primary key, and every nullable argument may remain null.
			News entity = new News();
			entity.NewsId = newsId;
			entity.NcategoryId = ncategoryId;
			entity.NewsTitle = newsTitle;
			entity.NewsDescription = newsDescription;
			entity.NewsKey = newsKey;
			entity.NewsImage = newsImage;
			entity.NewsAuthor = newsAuthor;
			entity.NewsFrom = newsFrom;
			entity.NewsUrl = newsUrl;
			entity.NewsIsTop = newsIsTop;
			entity.NewsIsIndex = newsIsIndex;
			entity.NewsInsertTime = newsInsertTime;
			entity.NewsPublishtime = newsPublishtime;
			entity.NewsContent = newsContent;
			entity.NewsVisitCount = newsVisitCount;
			entity.NewsKeyWord = newsKeyWord;
			entity.NewsIsNew = newsIsNew;
			entity.NewsIsHot = newsIsHot;
			return entity;
		}
		
		/// <summary>
		/// Gets the current instance of the SecurityContext for this service.
		/// </summary>
		public static SecurityContext<News> SecurityContext
		{
			// The same static instance serves every NewsServiceBase object and every authorization
			// check in this class.
			get {return securityContext;}
		}
			
		#region Get By Index Functions
		
		/// <summary>
		///	Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="key">The Entity primary key.</param>
		/// <returns>An instance of <see cref="T:galvaren.Entities.News"/> class.</returns>
		[DataObjectMethod(DataObjectMethodType.Select, false)]
		public override News Get(NewsKey key)
		{
			// key must not be null. Its NewsId is dereferenced here, before any authorization
			// check runs.
			return GetByNewsId(key.NewsId);
		}
		
		/// <summary>
		///	Gets rows from the datasource based on the Index IX_News_NewsId index.
		/// </summary>
		/// <param name="newsId"></param>
		/// <returns>A <see cref="T:galvaren.Entities.News"/> class.</returns>
		[DataObjectMethod(DataObjectMethodType.Select, false)]
		public virtual News GetByNewsId(Guid newsId)
		{
			// This value is never read. The paged overload overwrites it through the out
			// parameter.
			int count = -1;
			// The lookup starts at row 0 with defaultMaxRecords as the page length, so it is
			// capped at 10000 rows.
			return GetByNewsId(newsId, 0, defaultMaxRecords, out count);
		}

		/// <summary>
		///	Gets rows from the datasource based on the Index IX_News_NewsId index.
		/// </summary>
		/// <param name="newsId"></param>
		/// <param name="start">The index of the first row to return.</param>
		/// <param name="pageLength">The number of rows to return.</param>
		/// <param name="totalCount">The number of rows found.</param>
		/// <returns>A <see cref="T:galvaren.Entities.News"/> class.</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual News GetByNewsId(Guid newsId, int start, int pageLength, out int totalCount)
		{
			// Authorization runs outside the try. Anything it throws never reaches the exception
			// policy and never causes a rollback.
			SecurityContext.IsAuthorized("GetByNewsId");
			// -1 means no count was obtained. Callers see it when the lookup fails and the policy
			// swallows the exception.
			totalCount = -1;
			News _News = null;
            TransactionManager tm = null;
			try
			{
				// Reads pass noTranByDefault (false) and never commit. On success, this method
				// leaves whatever tm refers to untouched.
				tm = ConnectionScope.ValidateOrCreateTransaction(NewsServiceBase.noTranByDefault);
				NetTiersProvider netTiersProvider = ConnectionScope.Current.DataProvider;
				_News = netTiersProvider.NewsProvider.GetByNewsId(tm, newsId, start, pageLength, out totalCount);

			}
			catch (Exception exce)
			{
				// Even a failed read rolls back the transaction held by tm if it is still open.
				if (tm != null && tm.IsOpen) tm.Rollback();
				// If the policy swallows the exception, _News stays null and totalCount stays -1
				// unless the provider had already assigned it.
				if (DomainUtil.HandleException(exce, NewsServiceBase.layerExceptionPolicy)) throw;
			}
			return _News;
		
		}
		
		/// <summary>
		///	Gets a <see cref="T:galvaren.Entities.TList{News}"/> based on the Index IX_News_NewsTitle index.
		/// </summary>
		/// <param name="newsTitle"></param>
		/// <returns>A <see cref="T:galvaren.Entities.TList{News}"/> instance.</returns>
		[DataObjectMethod(DataObjectMethodType.Select, false)]
		public virtual TList<News> GetByNewsTitle(string newsTitle)
		{
			int count = -1;
			return GetByNewsTitle(newsTitle, 0, defaultMaxRecords, out count);
		}

		/// <summary>
		///	Gets a <see cref="T:galvaren.Entities.TList{News}"/> based on the Index IX_News_NewsTitle index.
		/// </summary>
		/// <param name="newsTitle"></param>
		/// <param name="start">The index of the first row to return.</param>
		/// <param name="pageLength">The number of rows to return.</param>
		/// <param name="totalCount">The number of rows found.</param>
		/// <returns>A <see cref="T:galvaren.Entities.TList{News}"/> instance.</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual TList<News> GetByNewsTitle(string newsTitle, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("GetByNewsTitle");
			totalCount = -1;
			TList<News> _News = null;
            TransactionManager tm = null;
			try
			{
				tm = ConnectionScope.ValidateOrCreateTransaction(NewsServiceBase.noTranByDefault);
				NetTiersProvider netTiersProvider = ConnectionScope.Current.DataProvider;
				_News = netTiersProvider.NewsProvider.GetByNewsTitle(tm, newsTitle, start, pageLength, out totalCount);

			}
			catch (Exception exce)
			{
				if (tm != null && tm.IsOpen) tm.Rollback();
				if (DomainUtil.HandleException(exce, NewsServiceBase.layerExceptionPolicy)) throw;
			}
			return _News;
		
		}
		
		/// <summary>
		///	Gets a <see cref="T:galvaren.Entities.TList{News}"/> based on the Index IX_News_NcategoryId index.
		/// </summary>
		/// <param name="ncategoryId"></param>
		/// <returns>A <see cref="T:galvaren.Entities.TList{News}"/> instance.</returns>
		[DataObjectMethod(DataObjectMethodType.Select, false)]
		public virtual TList<News> GetByNcategoryId(Guid? ncategoryId)
		{
			int count = -1;
			return GetByNcategoryId(ncategoryId, 0, defaultMaxRecords, out count);
		}

		/// <summary>
		///	Gets a <see cref="T:galvaren.Entities.TList{News}"/> based on the Index IX_News_NcategoryId index.
		/// </summary>
		/// <param name="ncategoryId"></param>
		/// <param name="start">The index of the first row to return.</param>
		/// <param name="pageLength">The number of rows to return.</param>
		/// <param name="totalCount">The number of rows found.</param>
		/// <returns>A <see cref="T:galvaren.Entities.TList{News}"/> instance.</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual TList<News> GetByNcategoryId(Guid? ncategoryId, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("GetByNcategoryId");
			totalCount = -1;
			TList<News> _News = null;
            TransactionManager tm = null;
			try
			{
				tm = ConnectionScope.ValidateOrCreateTransaction(NewsServiceBase.noTranByDefault);
				NetTiersProvider netTiersProvider = ConnectionScope.Current.DataProvider;
				_News = netTiersProvider.NewsProvider.GetByNcategoryId(tm, ncategoryId, start, pageLength, out totalCount);

			}
			catch (Exception exce)
			{
				if (tm != null && tm.IsOpen) tm.Rollback();
				if (DomainUtil.HandleException(exce, NewsServiceBase.layerExceptionPolicy)) throw;
			}
			return _News;
		
		}
		
		/// <summary>
		///	Gets a <see cref="T:galvaren.Entities.TList{News}"/> based on the Index IX_News_NewsKey index.
		/// </summary>
		/// <param name="newsKey"></param>
		/// <returns>A <see cref="T:galvaren.Entities.TList{News}"/> instance.</returns>
		[DataObjectMethod(DataObjectMethodType.Select, false)]
		public virtual TList<News> GetByNewsKey(string newsKey)
		{
			int count = -1;
			return GetByNewsKey(newsKey, 0, defaultMaxRecords, out count);
		}

		/// <summary>
		///	Gets a <see cref="T:galvaren.Entities.TList{News}"/> based on the Index IX_News_NewsKey index.
		/// </summary>
		/// <param name="newsKey"></param>
		/// <param name="start">The index of the first row to return.</param>
		/// <param name="pageLength">The number of rows to return.</param>
		/// <param name="totalCount">The number of rows found.</param>
		/// <returns>A <see cref="T:galvaren.Entities.TList{News}"/> instance.</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual TList<News> GetByNewsKey(string newsKey, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("GetByNewsKey");
			totalCount = -1;
			TList<News> _News = null;
            TransactionManager tm = null;
			try
			{
				tm = ConnectionScope.ValidateOrCreateTransaction(NewsServiceBase.noTranByDefault);
				NetTiersProvider netTiersProvider = ConnectionScope.Current.DataProvider;
				_News = netTiersProvider.NewsProvider.GetByNewsKey(tm, newsKey, start, pageLength, out totalCount);

			}
			catch (Exception exce)
			{
				if (tm != null && tm.IsOpen) tm.Rollback();
				if (DomainUtil.HandleException(exce, NewsServiceBase.layerExceptionPolicy)) throw;
			}
			return _News;
		
		}
		
		/// <summary>
		///	Gets a <see cref="T:galvaren.Entities.TList{News}"/> based on the Index IX_News_NewsKeyWord index.
		/// </summary>
		/// <param name="newsKeyWord"></param>
		/// <returns>A <see cref="T:galvaren.Entities.TList{News}"/> instance.</returns>
		[DataObjectMethod(DataObjectMethodType.Select, false)]
		public virtual TList<News> GetByNewsKeyWord(string newsKeyWord)
		{
			int count = -1;
			return GetByNewsKeyWord(newsKeyWord, 0, defaultMaxRecords, out count);
		}

		/// <summary>
		///	Gets a <see cref="T:galvaren.Entities.TList{News}"/> based on the Index IX_News_NewsKeyWord index.
		/// </summary>
		/// <param name="newsKeyWord"></param>
		/// <param name="start">The index of the first row to return.</param>
		/// <param name="pageLength">The number of rows to return.</param>
		/// <param name="totalCount">The number of rows found.</param>
		/// <returns>A <see cref="T:galvaren.Entities.TList{News}"/> instance.</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual TList<News> GetByNewsKeyWord(string newsKeyWord, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("GetByNewsKeyWord");
			totalCount = -1;
			TList<News> _News = null;
            TransactionManager tm = null;
			try
			{
				tm = ConnectionScope.ValidateOrCreateTransaction(NewsServiceBase.noTranByDefault);
				NetTiersProvider netTiersProvider = ConnectionScope.Current.DataProvider;
				_News = netTiersProvider.NewsProvider.GetByNewsKeyWord(tm, newsKeyWord, start, pageLength, out totalCount);

			}
			catch (Exception exce)
			{
				if (tm != null && tm.IsOpen) tm.Rollback();
				if (DomainUtil.HandleException(exce, NewsServiceBase.layerExceptionPolicy)) throw;
			}
			return _News;
		
		}
		
		/// <summary>
		///	Gets a <see cref="T:galvaren.Entities.TList{News}"/> based on the Index IX_News_NewsIsNew index.
		/// </summary>
		/// <param name="newsIsNew"></param>
		/// <returns>A <see cref="T:galvaren.Entities.TList{News}"/> instance.</returns>
		[DataObjectMethod(DataObjectMethodType.Select, false)]
		public virtual TList<News> GetByNewsIsNew(bool? newsIsNew)
		{
			int count = -1;
			return GetByNewsIsNew(newsIsNew, 0, defaultMaxRecords, out count);
		}

		/// <summary>
		///	Gets a <see cref="T:galvaren.Entities.TList{News}"/> based on the Index IX_News_NewsIsNew index.
		/// </summary>
		/// <param name="newsIsNew"></param>
		/// <param name="start">The index of the first row to return.</param>
		/// <param name="pageLength">The number of rows to return.</param>
		/// <param name="totalCount">The number of rows found.</param>
		/// <returns>A <see cref="T:galvaren.Entities.TList{News}"/> instance.</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual TList<News> GetByNewsIsNew(bool? newsIsNew, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("GetByNewsIsNew");
			totalCount = -1;
			TList<News> _News = null;
            TransactionManager tm = null;
			try
			{
				tm = ConnectionScope.ValidateOrCreateTransaction(NewsServiceBase.noTranByDefault);
				NetTiersProvider netTiersProvider = ConnectionScope.Current.DataProvider;
				_News = netTiersProvider.NewsProvider.GetByNewsIsNew(tm, newsIsNew, start, pageLength, out totalCount);

			}
			catch (Exception exce)
			{
				if (tm != null && tm.IsOpen) tm.Rollback();
				if (DomainUtil.HandleException(exce, NewsServiceBase.layerExceptionPolicy)) throw;
			}
			return _News;
		
		}
		
		/// <summary>
		///	Gets a <see cref="T:galvaren.Entities.TList{News}"/> based on the Index IX_News_NewsIsHot index.
		/// </summary>
		/// <param name="newsIsHot"></param>
		/// <returns>A <see cref="T:galvaren.Entities.TList{News}"/> instance.</returns>
		[DataObjectMethod(DataObjectMethodType.Select, false)]
		public virtual TList<News> GetByNewsIsHot(bool? newsIsHot)
		{
			int count = -1;
			return GetByNewsIsHot(newsIsHot, 0, defaultMaxRecords, out count);
		}

		/// <summary>
		///	Gets a <see cref="T:galvaren.Entities.TList{News}"/> based on the Index IX_News_NewsIsHot index.
		/// </summary>
		/// <param name="newsIsHot"></param>
		/// <param name="start">The index of the first row to return.</param>
		/// <param name="pageLength">The number of rows to return.</param>
		/// <param name="totalCount">The number of rows found.</param>
		/// <returns>A <see cref="T:galvaren.Entities.TList{News}"/> instance.</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual TList<News> GetByNewsIsHot(bool? newsIsHot, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("GetByNewsIsHot");
			totalCount = -1;
			TList<News> _News = null;
            TransactionManager tm = null;
			try
			{
				tm = ConnectionScope.ValidateOrCreateTransaction(NewsServiceBase.noTranByDefault);
				NetTiersProvider netTiersProvider = ConnectionScope.Current.DataProvider;
				_News = netTiersProvider.NewsProvider.GetByNewsIsHot(tm, newsIsHot, start, pageLength, out totalCount);

			}
			catch (Exception exce)
			{
				if (tm != null && tm.IsOpen) tm.Rollback();
				if (DomainUtil.HandleException(exce, NewsServiceBase.layerExceptionPolicy)) throw;
			}
			return _News;
		
		}
		
		/// <summary>
		///	Gets a <see cref="T:galvaren.Entities.TList{News}"/> based on the Index IX_News_NewsIsIndex index.
		/// </summary>
		/// <param name="newsIsIndex"></param>
		/// <returns>A <see cref="T:galvaren.Entities.TList{News}"/> instance.</returns>
		[DataObjectMethod(DataObjectMethodType.Select, false)]
		public virtual TList<News> GetByNewsIsIndex(bool? newsIsIndex)
		{
			int count = -1;
			return GetByNewsIsIndex(newsIsIndex, 0, defaultMaxRecords, out count);
		}

		/// <summary>
		///	Gets a <see cref="T:galvaren.Entities.TList{News}"/> based on the Index IX_News_NewsIsIndex index.
		/// </summary>
		/// <param name="newsIsIndex"></param>
		/// <param name="start">The index of the first row to return.</param>
		/// <param name="pageLength">The number of rows to return.</param>
		/// <param name="totalCount">The number of rows found.</param>
		/// <returns>A <see cref="T:galvaren.Entities.TList{News}"/> instance.</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual TList<News> GetByNewsIsIndex(bool? newsIsIndex, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("GetByNewsIsIndex");
			totalCount = -1;
			TList<News> _News = null;
            TransactionManager tm = null;
			try
			{
				tm = ConnectionScope.ValidateOrCreateTransaction(NewsServiceBase.noTranByDefault);
				NetTiersProvider netTiersProvider = ConnectionScope.Current.DataProvider;
				_News = netTiersProvider.NewsProvider.GetByNewsIsIndex(tm, newsIsIndex, start, pageLength, out totalCount);

			}
			catch (Exception exce)
			{
				if (tm != null && tm.IsOpen) tm.Rollback();
				if (DomainUtil.HandleException(exce, NewsServiceBase.layerExceptionPolicy)) throw;
			}
			return _News;
		
		}
		
		/// <summary>
		///	Gets a <see cref="T:galvaren.Entities.TList{News}"/> based on the Index IX_News_NewsIsTop index.
		/// </summary>
		/// <param name="newsIsTop"></param>
		/// <returns>A <see cref="T:galvaren.Entities.TList{News}"/> instance.</returns>
		[DataObjectMethod(DataObjectMethodType.Select, false)]
		public virtual TList<News> GetByNewsIsTop(bool? newsIsTop)
		{
			int count = -1;
			return GetByNewsIsTop(newsIsTop, 0, defaultMaxRecords, out count);
		}

		/// <summary>
		///	Gets a <see cref="T:galvaren.Entities.TList{News}"/> based on the Index IX_News_NewsIsTop index.
		/// </summary>
		/// <param name="newsIsTop"></param>
		/// <param name="start">The index of the first row to return.</param>
		/// <param name="pageLength">The number of rows to return.</param>
		/// <param name="totalCount">The number of rows found.</param>
		/// <returns>A <see cref="T:galvaren.Entities.TList{News}"/> instance.</returns>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual TList<News> GetByNewsIsTop(bool? newsIsTop, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("GetByNewsIsTop");
			totalCount = -1;
			TList<News> _News = null;
            TransactionManager tm = null;
			try
			{
				tm = ConnectionScope.ValidateOrCreateTransaction(NewsServiceBase.noTranByDefault);
				NetTiersProvider netTiersProvider = ConnectionScope.Current.DataProvider;
				_News = netTiersProvider.NewsProvider.GetByNewsIsTop(tm, newsIsTop, start, pageLength, out totalCount);

			}
			catch (Exception exce)
			{
				if (tm != null && tm.IsOpen) tm.Rollback();
				if (DomainUtil.HandleException(exce, NewsServiceBase.layerExceptionPolicy)) throw;
			}
			return _News;
		
		}
		
		#endregion
		
		
		#region Find

		/// <summary>
		///	Gets all rows from the datasource.
		/// </summary>
		public override TList<News> GetAll()
		{
			int count = -1;
			// Only the first page is kept. With 12,500 rows, GetAll() returns 10,000 of them, and
			// the total count reported by the paged overload is thrown away.
			return GetAll(0, defaultMaxRecords, out count);
		}

		/// <summary>
		///	Gets all rows from the datasource.
		/// </summary>
		/// <param name="start">The index of the first row to return.</param>
		/// <param name="pageLength">The number of rows to return.</param>
		/// <param name="totalCount">out param - number of all rows.</param>
		public virtual TList<News> GetAll(int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("GetAll");
			TList<News> _News = null;
            totalCount = -1;
			TransactionManager tm = null;
			try
			{
				tm = ConnectionScope.ValidateOrCreateTransaction(NewsServiceBase.noTranByDefault);
				NetTiersProvider netTiersProvider = ConnectionScope.Current.DataProvider;
				_News = netTiersProvider.NewsProvider.GetAll(tm, start, pageLength, out totalCount);

			}
			catch (Exception exce)
			{
				if (tm != null && tm.IsOpen) tm.Rollback();
				if (DomainUtil.HandleException(exce, NewsServiceBase.layerExceptionPolicy)) throw;
			}
			return _News;
		}
		
		/// <summary>
		///	Returns rows from the DataSource.
		/// </summary>
		/// <param name="totalCount">out parameter to get total records for query</param>
		public virtual TList<News> GetPaged(out int totalCount)
		{
			// Null whereClause and orderBy mean no filter and no explicit ordering. Only rows 0 to
			// 9,999 are returned.
			return GetPaged(null, null, 0, defaultMaxRecords, out totalCount);
		}
		
		/// <summary>
		///	Returns rows from the DataSource.
		/// </summary>
		/// <param name="start">The index of the first row to return.</param>
		/// <param name="pageLength">The number of rows to return.</param>
		/// <param name="totalCount">out parameter to get total records for query</param>
		public virtual TList<News> GetPaged(int start, int pageLength, out int totalCount)
		{
			return GetPaged(null, null, start, pageLength, out totalCount);
		}

		/// <summary>
		///	Returns rows meeting the whereClause condition from the DataSource.
		/// </summary>
		/// <param name="start">The index of the first row to return.</param>
		/// <param name="pageLength">The number of rows to return.</param>
		/// <param name="totalCount">out parameter to get total records for query</param>
		public override TList<News> GetPaged(string whereClause, string orderBy, int start, int pageLength, out int totalCount)
		{
			SecurityContext.IsAuthorized("GetPaged");
			TList<News> _News = null;
			totalCount = -1;
			TransactionManager tm = null;
			try
			{
				tm = ConnectionScope.ValidateOrCreateTransaction(NewsServiceBase.noTranByDefault);
				NetTiersProvider netTiersProvider = ConnectionScope.Current.DataProvider;
				_News = netTiersProvider.NewsProvider.GetPaged(tm, whereClause, orderBy, start, pageLength, out totalCount);

			}
			catch (Exception exce)
			{
				if (tm != null && tm.IsOpen) tm.Rollback();
				if (DomainUtil.HandleException(exce, NewsServiceBase.layerExceptionPolicy)) throw;
			}
			return _News;
		}
		
		/// <summary>
		/// Gets the total number of items in the <see cref="T:galvaren.Entities.News"/> type.
		/// </summary>
		/// <param name="whereClause">A <see cref="System.String"/> instance that represents the WHERE clause of the SQL SELECT Statement.</param>
		/// <returns>The total number of items in the <see cref="T:galvaren.Entities.NewsBase"/> type.</returns>
		public int GetTotalItems(string whereClause, out int totalCount)
		{
			// Up to 10000 rows are fetched and discarded just to read the count. The return value
			// and the out parameter always hold the same number, which is -1 if the policy
			// swallowed a failure.
			GetPaged(whereClause, null, 0, defaultMaxRecords, out totalCount);
			return totalCount;
		}

		/// <summary>
		///	Returns rows meeting the whereClause condition from the DataSource.
		/// </summary>
		/// <param name="whereClause">Specifies a condition to filter the records returned.</param>
		public virtual TList<News> Find(string whereClause)
		{
			int count = -1;
			return Find(whereClause, 0, defaultMaxRecords, out count);
		}
		
		/// <summary>
		///	Returns rows meeting the whereClause condition from the DataSource.
		/// </summary>
		/// <param name="start">The index of the first row to return.</param>
		/// <param name="pageLength">The number of rows to return.</param>
		/// <param name="whereClause">Specifies a condition to filter the records returned.</param>
		/// <param name="totalCount">out param - number of all rows matching the filter parameters.</param>
		public override TList<News> Find(string whereClause, int start, int pageLength, out int totalCount)
		{			
			SecurityContext.IsAuthorized("Find");
			TList<News> _News = null;
            totalCount = -1;
			TransactionManager tm = null;
			try
			{
				tm = ConnectionScope.ValidateOrCreateTransaction(NewsServiceBase.noTranByDefault);
				NetTiersProvider netTiersProvider = ConnectionScope.Current.DataProvider;
				_News = netTiersProvider.NewsProvider.Find(tm, whereClause, start, pageLength, out totalCount);

			}
			catch (Exception exce)
			{
				if (tm != null && tm.IsOpen) tm.Rollback();
				if (DomainUtil.HandleException(exce, NewsServiceBase.layerExceptionPolicy)) throw;
			}
			return _News;
		}
		
		/// <summary>
		///	Returns all rows from the DataSource that match the criteria 'Parameters'.
		/// </summary>
		/// <param name="parameters">A <see cref="T:galvaren.Data.IFilterParameterCollection"/> of filter parameters.</param>
			public virtual TList<News> Find(IFilterParameterCollection parameters)
			{
				// The cast types the null as the orderBy string, so the call binds to
				// Find(IFilterParameterCollection, string).
				return Find(parameters, (string) null);
			}
			
		/// <summary>
		///	Returns all rows from the DataSource that match the criteria 'Parameters'.
		/// </summary>
		/// <param name="parameters">A <see cref="T:galvaren.Data.IFilterParameterCollection"/> of filter parameters.</param>
		public virtual TList<News> Find(IFilterParameterCollection parameters, string orderBy)
		{		
			// This starts at 0 rather than -1, as the other overloads do. The value never matters
			// because the out parameter is overwritten.
			int count = 0;
			return Find(parameters, orderBy, 0, defaultMaxRecords, out count);
		}
			
		/// <summary>
		///	Returns rows from the DataSource that match the criteria 'Parameters'.
		/// </summary>
		/// <param name="parameters">A <see cref="T:galvaren.Data.IFilterParameterCollection"/> of filter parameters.</param>
		/// <param name="start">The index of the first row to return.</param>
		/// <param name="pageLength">The number of rows to return.</param>
		/// <param name="count">out param - number of all rows matching the filter parameters.</param>
		public virtual TList<News> Find(IFilterParameterCollection parameters, string orderBy, int start, int pageLength, out int count)
		{
			SecurityContext.IsAuthorized("Find");
			TransactionManager tm = null;
			TList<News> _News = null;
			// Same -1 convention as the other finders. It survives only when the provider call
			// fails before assigning count.
			count = -1;
			try
			{
				tm = ConnectionScope.ValidateOrCreateTransaction(NewsServiceBase.noTranByDefault);
				NetTiersProvider netTiersProvider = ConnectionScope.Current.DataProvider;
				_News = netTiersProvider.NewsProvider.Find(tm, parameters, orderBy, start, pageLength, out count);

			}
			catch (Exception exce)
			{
				if (tm != null && tm.IsOpen) tm.Rollback();
				if (DomainUtil.HandleException(exce, NewsServiceBase.layerExceptionPolicy)) throw;
			}
			return _News;
		}		
		
		#endregion Find
		
		#region Insert Methods
		
		/// <summary>
		///	Inserts a <see cref="T:galvaren.Entities.News"/> instance. 
		///	Returns true if operation is successful.		
		/// </summary>
		/// <param name="entity">A <see cref="T:galvaren.Entities.News"/> instance.</param>
		/// <returns>A boolean indicating if the operation succeeded.</returns>
		[DataObjectMethod(DataObjectMethodType.Insert)]
		public override bool Insert(News entity)
		{			
			SecurityContext.IsAuthorized("Insert");
			// Validation runs before any connection or transaction is opened. An invalid entity
			// therefore throws EntityNotValidException straight to the caller, outside the
			// exception policy and the rollback path. entity must not be null.
			if(!entity.IsValid) throw new EntityNotValidException(entity, "Insert", entity.Error);
			
			TransactionManager tm = null;
			bool retVal = false;
			try
			{
				// Get a new connection from the factory or the current transaction
				bool noNewTran = ConnectionScope.Current.HasTransaction;
				tm = ConnectionScope.ValidateOrCreateTransaction();
				NetTiersProvider netTiersProvider = ConnectionScope.Current.DataProvider;
				retVal = netTiersProvider.NewsProvider.Insert(tm, entity);
				// noNewTran was read above, before the transaction was created. The commit happens
				// only if the transaction began with this insert; otherwise it stays open for the
				// caller.
				if(!noNewTran && tm != null && tm.IsOpen) tm.Commit();
			}
			catch(Exception exce)
			{
				// tm is still null when ValidateOrCreateTransaction itself threw, hence the null
				// check. The IsOpen check skips a transaction that is no longer open, for example
				// one the commit above has already ended.
				if (tm != null && tm.IsOpen) tm.Rollback();
				// HandleException applies the named policy and decides whether the exception
				// propagates. A bare throw keeps the original stack trace. When it returns false
				// the failure is swallowed and execution falls through to the return below.
				if (DomainUtil.HandleException(exce, NewsServiceBase.layerExceptionPolicy)) throw;
			}
			// false here means either that the provider reported failure or that the policy
			// swallowed an exception. A caller cannot tell the two apart.
			return retVal;
		}

		/// <summary>
		///	Inserts a <see cref="T:galvaren.Entities.TList{News}"/> collection.
		/// </summary>	
		/// <param name="entityCollection">A <see cref="T:galvaren.Entities.TList{News}"/> collection.</param>
		/// <remarks>
		///	After insertion of the entity, the properties of the provided instance are synchronzed to reflect the data source. (One AKA "round trip")
		///	</remarks>
		[DataObjectMethod(DataObjectMethodType.Insert, false)]
		public virtual TList<News> Insert(TList<News> entityCollection)
		{
			SecurityContext.IsAuthorized("Insert");
			if(!entityCollection.IsValid)
			{
			   // One invalid item rejects the whole collection before anything is written. The
			   // message collects the errors of every item through GetErrorsFromList.
			   throw new EntityNotValidException(entityCollection, "Insert", DomainUtil.GetErrorsFromList(entityCollection));
			}
			 
			TransactionManager tm = null;
			try
			{
				// Whether a transaction was already open has to be read before
				// ValidateOrCreateTransaction runs. Once that call returns, the scope always has a
				// transaction, so reading the flag later would make every call look nested and
				// nothing would ever be committed.
				bool noNewTran = ConnectionScope.Current.HasTransaction;
				tm = ConnectionScope.ValidateOrCreateTransaction();
				NetTiersProvider netTiersProvider = ConnectionScope.Current.DataProvider;
				// The provider's return value is ignored. Per the remarks above, the provider
				// synchronizes the items of this same collection with the data source.
				netTiersProvider.NewsProvider.Insert(tm, entityCollection);
				// This commits only when the transaction was opened by this call. If the caller
				// already held one, the caller decides when to commit, so several writes can
				// succeed or fail together.
				if(!noNewTran && tm != null && tm.IsOpen) tm.Commit();
			}
			catch(Exception exce)
			{
				if (tm != null && tm.IsOpen) tm.Rollback();
				if (DomainUtil.HandleException(exce, NewsServiceBase.layerExceptionPolicy)) throw;
			}
			// The input collection is returned whether or not the insert succeeded. A swallowed
			// failure does not show up in the return value.
			return entityCollection;
		}	
		
		#endregion
		
		#region Update Methods
		
		/// <summary>
		///	Updates an instance of <see cref="T:galvaren.Entities.News"/> class. 
		///	Returns true if operation is successful.		
		/// </summary>
		/// <param name="entity">An instance of <see cref="T:galvaren.Entities.News"/> class.</param>
		/// <returns>A boolean indicating if the operation succeeded.</returns>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public override bool Update(News entity)
		{
			SecurityContext.IsAuthorized("Update");
		    // As with Insert, an invalid entity is rejected before any transaction exists and
		    // without passing through the exception policy.
		    if(!entity.IsValid) throw new EntityNotValidException(entity, "Update", entity.Error);
					
			TransactionManager tm = null;
			bool retVal = false;
			try
			{
				// Get a new connection from the factory or the current transaction
				bool noNewTran = ConnectionScope.Current.HasTransaction;
				tm = ConnectionScope.ValidateOrCreateTransaction();
				NetTiersProvider netTiersProvider = ConnectionScope.Current.DataProvider;
				retVal = netTiersProvider.NewsProvider.Update(tm, entity);
				// This commits only if the transaction was opened by this update. A caller-owned
				// transaction stays open.
				if(!noNewTran && tm != null && tm.IsOpen) tm.Commit();
			}
			catch(Exception exce)
			{
				if (tm != null && tm.IsOpen) tm.Rollback();
				if (DomainUtil.HandleException(exce, NewsServiceBase.layerExceptionPolicy)) throw;
			}
			// false covers both a provider-reported failure and an exception swallowed by the
			// policy.
			return retVal;
		}

		/// <summary>
		///	Updates a <see cref="T:galvaren.Entities.TList{News}"/> collection.
		/// </summary>	
		/// <param name="entityCollection">A <see cref="T:galvaren.Entities.TList{News}"/> collection.</param>
		/// <remarks>
		///	After the update, the properties of the provided instances are synchronzed to reflect the data source. (One AKA "round trip")
		///	</remarks>
		[DataObjectMethod(DataObjectMethodType.Update, false)]
		public virtual TList<News> Update(TList<News> entityCollection)
		{
			SecurityContext.IsAuthorized("Update");
			if(!entityCollection.IsValid)
				{
			   // The whole collection is rejected if any item is invalid. Nothing is sent to the
			   // provider.
			   throw new EntityNotValidException(entityCollection, "Update", DomainUtil.GetErrorsFromList(entityCollection));
				}
				 
			TransactionManager tm = null;
			try
			{
				bool noNewTran = ConnectionScope.Current.HasTransaction;
				tm = ConnectionScope.ValidateOrCreateTransaction();
				NetTiersProvider netTiersProvider = ConnectionScope.Current.DataProvider;
				// The provider's result is discarded. The caller gets back the same collection
				// instance.
				netTiersProvider.NewsProvider.Update(tm, entityCollection);
				if(!noNewTran && tm != null && tm.IsOpen) tm.Commit();
			}
			catch(Exception exce)
			{
				if (tm != null && tm.IsOpen) tm.Rollback();
				if (DomainUtil.HandleException(exce, NewsServiceBase.layerExceptionPolicy)) throw;				
			}
			// This is returned even when an exception was swallowed, so the collection may not
			// reflect the data source.
			return entityCollection;
		}
		
		#endregion
		
		#region Save Methods
		
		/// <summary>
		/// Save an instance of <see cref="T:galvaren.Entities.News"/> class. According to the
		/// the unique key it will select the correct way to save the provided instance; Update Or Insert
		/// </summary>
		/// <param name="entity">A <see cref="T:galvaren.Entities.News"/> This instance is the instance to save.</param>
		/// <returns>The saved <see cref="T:galvaren.Entities.News"/> instance. Allways use the returned instance for later use
		/// because the datasource can modify the entity during the save (One AKA "round trip")</returns>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public override News Save(News entity)
		{
			SecurityContext.IsAuthorized("Save");
			// The entity must be valid whether the provider ends up inserting or updating it.
			if(!entity.IsValid) throw new EntityNotValidException(entity, "Save", entity.Error);
		
			TransactionManager tm = null;
			try
			{
				// Get a new connection from the factory or the current transaction
				bool noNewTran = ConnectionScope.Current.HasTransaction;
				tm = ConnectionScope.ValidateOrCreateTransaction();
				NetTiersProvider netTiersProvider = ConnectionScope.Current.DataProvider;
				// The provider may modify entity during the save, so the same instance is returned
				// rather than a new one.
				netTiersProvider.NewsProvider.Save(tm, entity);
				if(!noNewTran && tm != null && tm.IsOpen) tm.Commit();
			}
			catch(Exception exce)
			{
				if (tm != null && tm.IsOpen) tm.Rollback();
				if (DomainUtil.HandleException(exce, NewsServiceBase.layerExceptionPolicy)) throw;
			}
			// The passed instance is returned even when the policy swallowed a failure, in which
			// case it may hold unsaved changes.
			return entity;
		}
		
		/// <summary>
		///	Save an instance of the <see cref="T:galvaren.Entities.News"/> collection. 
		///	According to the unique key it will select the correct way to save the provided instance; Update Or Insert
		///	</summary>
		/// <param name="entityCollection">A <see cref="T:galvaren.Entities.TList{News}"/> collection.</param>
		/// <remarks>
		///	After save of the entities, the properties of the provided instances are synchronzed to reflect the data source. (One AKA "round trip")
		/// </remarks>
		[DataObjectMethod(DataObjectMethodType.Update, false)]
		public virtual TList<News> Save(TList<News> entityCollection)
		{
			SecurityContext.IsAuthorized("Save");
			if(!entityCollection.IsValid)
			{
			   // Any invalid item stops the whole save before a transaction is opened.
			   throw new EntityNotValidException(entityCollection, "Save", DomainUtil.GetErrorsFromList(entityCollection));
			}
			 
			TransactionManager tm = null;
			try
			{				
				bool noNewTran = ConnectionScope.Current.HasTransaction;
				tm = ConnectionScope.ValidateOrCreateTransaction();
				NetTiersProvider netTiersProvider = ConnectionScope.Current.DataProvider;
				netTiersProvider.NewsProvider.Save(tm, entityCollection);
				// This commits only when the transaction was opened here. Inside a caller's
				// transaction the saves stay pending until that caller commits.
				if(!noNewTran && tm != null && tm.IsOpen) tm.Commit();

			}
			catch(Exception exce)
			{
				if (tm != null && tm.IsOpen) tm.Rollback();
				if (DomainUtil.HandleException(exce, NewsServiceBase.layerExceptionPolicy)) throw;
			}
			// The same collection is returned regardless of outcome.
			return entityCollection;
		}
		
		#endregion
		
		#region Delete Methods
		
		/// <summary>
		/// Deletes an instance of <see cref="T:galvaren.Entities.News"/> class. 
		/// </summary>
		/// <param name="entity">The <see cref="T:galvaren.Entities.News"/> instance to delete.</param>
		/// <remarks>The <see cref="T:galvaren.Entities.News"/> instance to delete needs to be retrieve prior to this method. If the provided instance is invalid an exception will be thrown. 
		/// Delete the entity with the specified primary key from the datastore.
		/// </remarks>
		[DataObjectMethod(DataObjectMethodType.Delete)]
		public override bool Delete(News entity)
		{
			SecurityContext.IsAuthorized("Delete");
			// Delete by entity also requires a valid entity. An entity that fails validation
			// cannot be removed this way, although Delete(Guid) needs only the key.
			if(!entity.IsValid) throw new EntityNotValidException(entity, "Delete", entity.Error);
			
			TransactionManager tm = null;
			bool retVal = false;
			try
			{
				// Get a new connection from the factory or the current transaction
				bool noNewTran = ConnectionScope.Current.HasTransaction;
				tm = ConnectionScope.ValidateOrCreateTransaction();
				NetTiersProvider netTiersProvider = ConnectionScope.Current.DataProvider;
				// The provider receives the whole entity, not just its key.
				retVal = netTiersProvider.NewsProvider.Delete(tm, entity);
				if(!noNewTran && tm != null && tm.IsOpen) tm.Commit();
			}
			catch(Exception exce)
			{
				if (tm != null && tm.IsOpen) tm.Rollback();
				if (DomainUtil.HandleException(exce, NewsServiceBase.layerExceptionPolicy)) throw;
			}
			// false may come from the provider or from an exception swallowed by the policy.
			return retVal;
		}
				
		/// <summary>
		/// Delete an instance of the <see cref="T:galvaren.Entities.News"/> collection. 
		/// </summary>
		/// <param name="entityCollection">An instance of <see cref="T:galvaren.Entities.News"/> with data to delete.</param>
		[DataObjectMethod(DataObjectMethodType.Delete, false)]
		public virtual TList<News> Delete(TList<News> entityCollection)
		{
			SecurityContext.IsAuthorized("Delete");
			if(!entityCollection.IsValid)
			{
			   // One invalid item blocks deletion of every item in the collection.
			   throw new EntityNotValidException(entityCollection, "Delete", DomainUtil.GetErrorsFromList(entityCollection));
			}
			 
			TransactionManager tm = null;
			try
			{
				// Get a new connection from the factory or the current transaction
				bool noNewTran = ConnectionScope.Current.HasTransaction;
				tm = ConnectionScope.ValidateOrCreateTransaction();
				NetTiersProvider netTiersProvider = ConnectionScope.Current.DataProvider;
				// The provider's result is ignored, and the input collection is returned unchanged
				// in identity.
				netTiersProvider.NewsProvider.Delete(tm, entityCollection);
				if(!noNewTran && tm != null && tm.IsOpen) tm.Commit();
			}
			catch(Exception exce)
			{
				if (tm != null && tm.IsOpen) tm.Rollback();
				if (DomainUtil.HandleException(exce, NewsServiceBase.layerExceptionPolicy)) throw;
			}
			return entityCollection;
		}

        /// <summary>
        /// Deletes an instance of <see cref="T:galvaren.Entities.News"/> class. 
        /// </summary>
        /// <param name="key">A <see cref="T:galvaren.Entities.NewsKey"/> instance that represents the key to delete.</param>
        /// <returns>
        /// returns true if success
        /// </returns>
		public bool Delete(NewsKey key)
		{
			// key must not be null. It is dereferenced before Delete(Guid) performs its
			// authorization check.
			return Delete(key.NewsId);
		}
		
		/// <summary>
		/// Delete the entity with the specified primary key from the datastore.
		/// </summary>
		/// <param name="newsId">A <see cref="System.Guid"/> object.</param>
		/// <returns>Returns true if operation is successful.</returns>
		[DataObjectMethod(DataObjectMethodType.Delete, false)]
		public virtual bool Delete(Guid newsId)
		{			
			// There is no validation step here. Only the primary key is passed to the provider, so
			// there is no entity to check.
			SecurityContext.IsAuthorized("Delete");
			bool retVal = false;
			TransactionManager tm = null;
			try
			{
				// Get a new connection from the factory or the current transaction
				bool noNewTran = ConnectionScope.Current.HasTransaction;
				tm = ConnectionScope.ValidateOrCreateTransaction();
				NetTiersProvider netTiersProvider = ConnectionScope.Current.DataProvider;
				// The delete runs in the caller's transaction if one is open. The commit below
				// happens only if this call opened the transaction.
				retVal = netTiersProvider.NewsProvider.Delete(tm, newsId);
				if(!noNewTran && tm != null && tm.IsOpen) tm.Commit();
			}
			catch(Exception exce)
			{
				if (tm != null && tm.IsOpen) tm.Rollback();
				if (DomainUtil.HandleException(exce, NewsServiceBase.layerExceptionPolicy)) throw;
			}			
			return retVal;
		}
		#endregion
		
		#region DeepLoad Methods
		
		#region DeepLoadByNewsId
		
		/// <summary>
		///		Deep Loads a single instance of the <see cref="T:galvaren.Entities.News"/> class, using the NewsProvider.
		///	</summary>
		///	<param name="newsId">The primary key of the <see cref="T:galvaren.Entities.News"/> instance.</param>
		[DataObjectMethod(DataObjectMethodType.Select, false)]
		public virtual News DeepLoadByNewsId(Guid newsId, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepLoadByNewsId");
			bool noNewTran = ConnectionScope.Current.HasTransaction;

			// The lookup and the deep load are separate calls. Each performs its own authorization
			// check and its own transaction and exception handling. GetByNewsId returns null when
			// no row matches or when the policy swallowed an error.
			News _News = GetByNewsId(newsId);
			// The deep load runs only when something was found. A null result is returned as is.
			if(_News != null) DeepLoad(_News, deep, deepLoadType, childTypes);
			return _News;
		}
		
		#endregion
		
		#region DeepLoadByNewsTitle
		
		/// <summary>
		///		Deep Loads a collection instance of the <see cref="T:galvaren.Entities.TList{News}"/> class, using the NewsProvider.
		///	</summary>
		///	<param name="newsTitle">The title to look up.</param>
		[DataObjectMethod(DataObjectMethodType.Select, false)]
		public virtual TList<News> DeepLoadByNewsTitle(string newsTitle, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepLoadByNewsTitle");
			bool noNewTran = ConnectionScope.Current.HasTransaction;

			// This uses the unpaged overload, so at most 10000 matching rows are found and deep
			// loaded.
			TList<News> _News = GetByNewsTitle(newsTitle);
			if(_News != null) DeepLoad(_News, deep, deepLoadType, childTypes);
			return _News;
		}
		
		#endregion
		
		#region DeepLoadByNcategoryId
		
		/// <summary>
		///		Deep Loads a collection instance of the <see cref="T:galvaren.Entities.TList{News}"/> class, using the NewsProvider.
		///	</summary>
		///	<param name="ncategoryId">The category to look up.</param>
		[DataObjectMethod(DataObjectMethodType.Select, false)]
		public virtual TList<News> DeepLoadByNcategoryId(Guid? ncategoryId, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepLoadByNcategoryId");
			bool noNewTran = ConnectionScope.Current.HasTransaction;

			// Same 10000 row cap as the other collection lookups. A null ncategoryId is passed
			// through to the provider unchanged.
			TList<News> _News = GetByNcategoryId(ncategoryId);
			if(_News != null) DeepLoad(_News, deep, deepLoadType, childTypes);
			return _News;
		}
		
		#endregion
		
		#region DeepLoadByNewsKey
		
		/// <summary>
		///		Deep Loads a collection instance of the <see cref="T:galvaren.Entities.TList{News}"/> class, using the NewsProvider.
		///	</summary>
		///	<param name="newsKey">The key to look up.</param>
		[DataObjectMethod(DataObjectMethodType.Select, false)]
		public virtual TList<News> DeepLoadByNewsKey(string newsKey, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepLoadByNewsKey");
			bool noNewTran = ConnectionScope.Current.HasTransaction;

			// The lookup is capped at 10000 rows. A null result skips the deep load.
			TList<News> _News = GetByNewsKey(newsKey);
			if(_News != null) DeepLoad(_News, deep, deepLoadType, childTypes);
			return _News;
		}
		
		#endregion
		
		#region DeepLoadByNewsKeyWord
		
		/// <summary>
		///		Deep Loads a collection instance of the <see cref="T:galvaren.Entities.TList{News}"/> class, using the NewsProvider.
		///	</summary>
		///	<param name="newsKeyWord">The keyword to look up.</param>
		[DataObjectMethod(DataObjectMethodType.Select, false)]
		public virtual TList<News> DeepLoadByNewsKeyWord(string newsKeyWord, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepLoadByNewsKeyWord");
			bool noNewTran = ConnectionScope.Current.HasTransaction;

			// The lookup is capped at 10000 rows before the deep load.
			TList<News> _News = GetByNewsKeyWord(newsKeyWord);
			if(_News != null) DeepLoad(_News, deep, deepLoadType, childTypes);
			return _News;
		}
		
		#endregion
		
		#region DeepLoadByNewsIsNew
		
		/// <summary>
		///		Deep Loads a collection instance of the <see cref="T:galvaren.Entities.TList{News}"/> class, using the NewsProvider.
		///	</summary>
		///	<param name="newsIsNew">The flag value to look up.</param>
		[DataObjectMethod(DataObjectMethodType.Select, false)]
		public virtual TList<News> DeepLoadByNewsIsNew(bool? newsIsNew, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepLoadByNewsIsNew");
			bool noNewTran = ConnectionScope.Current.HasTransaction;

			// A null flag is passed through unchanged. At most 10000 rows are loaded.
			TList<News> _News = GetByNewsIsNew(newsIsNew);
			if(_News != null) DeepLoad(_News, deep, deepLoadType, childTypes);
			return _News;
		}
		
		#endregion
		
		#region DeepLoadByNewsIsHot
		
		/// <summary>
		///		Deep Loads a collection instance of the <see cref="T:galvaren.Entities.TList{News}"/> class, using the NewsProvider.
		///	</summary>
		///	<param name="newsIsHot">The flag value to look up.</param>
		[DataObjectMethod(DataObjectMethodType.Select, false)]
		public virtual TList<News> DeepLoadByNewsIsHot(bool? newsIsHot, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepLoadByNewsIsHot");
			bool noNewTran = ConnectionScope.Current.HasTransaction;

			// At most 10000 rows are loaded. A null result is returned without a deep load.
			TList<News> _News = GetByNewsIsHot(newsIsHot);
			if(_News != null) DeepLoad(_News, deep, deepLoadType, childTypes);
			return _News;
		}
		
		#endregion
		
		#region DeepLoadByNewsIsIndex
		
		/// <summary>
		///		Deep Loads a collection instance of the <see cref="T:galvaren.Entities.TList{News}"/> class, using the NewsProvider.
		///	</summary>
		///	<param name="newsIsIndex">The flag value to look up.</param>
		[DataObjectMethod(DataObjectMethodType.Select, false)]
		public virtual TList<News> DeepLoadByNewsIsIndex(bool? newsIsIndex, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepLoadByNewsIsIndex");
			bool noNewTran = ConnectionScope.Current.HasTransaction;

			// At most 10000 rows are loaded. A null result is returned without a deep load.
			TList<News> _News = GetByNewsIsIndex(newsIsIndex);
			if(_News != null) DeepLoad(_News, deep, deepLoadType, childTypes);
			return _News;
		}
		
		#endregion
		
		#region DeepLoadByNewsIsTop
		
		/// <summary>
		///		Deep Loads a collection instance of the <see cref="T:galvaren.Entities.TList{News}"/> class, using the NewsProvider.
		///	</summary>
		///	<param name="newsIsTop">The flag value to look up.</param>
		[DataObjectMethod(DataObjectMethodType.Select, false)]
		public virtual TList<News> DeepLoadByNewsIsTop(bool? newsIsTop, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepLoadByNewsIsTop");
			bool noNewTran = ConnectionScope.Current.HasTransaction;

			// At most 10000 rows are loaded. A null result is returned without a deep load.
			TList<News> _News = GetByNewsIsTop(newsIsTop);
			if(_News != null) DeepLoad(_News, deep, deepLoadType, childTypes);
			return _News;
		}
		
		#endregion

		#region DeepLoad
		
		/// <summary>
		///		Deep Loads a single instance of the <see cref="T:galvaren.Entities.News"/> class, using the NewsProvider.
		///	</summary>
		///	<param name="entity">A <see cref="T:galvaren.Entities.News"/> instance.</param>
		[DataObjectMethod(DataObjectMethodType.Select, false)]
		public virtual void DeepLoad(News entity)
		{		
			// Defaults are no recursion into nested collections, IncludeChildren, and an empty
			// child type list.
			DeepLoad(entity, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		///		Deep Loads a single instance of the <see cref="T:galvaren.Entities.News"/> class, using the NewsProvider.
		///	</summary>
		///	<param name="entity">A <see cref="T:galvaren.Entities.News"/> instance.</param>
		///	<param name="deep">Gets a value indicating if we should deep load nested collections</param>
		[DataObjectMethod(DataObjectMethodType.Select, false)]
		public virtual void DeepLoad(News entity, bool deep)
		{		
			// Same defaults as the single-argument overload, except that the caller chooses
			// recursion.
			DeepLoad(entity, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		/// <summary>
		///		Deep Loads a single instance of the <see cref="T:galvaren.Entities.News"/> class, using the NewsProvider.
		///	</summary>
		///	<param name="entity">A <see cref="T:galvaren.Entities.News"/> instance.</param>
		///	<param name="deep">Gets a value indicating if we should deep load nested collections</param>
		///	<param name="deepLoadType">Gets a value indicating whether the child types are included or excluded</param>
		///	<param name="childTypes">Gets a value Type[] indicating which child types should be deep Loaded</param>
		[DataObjectMethod(DataObjectMethodType.Select, false)]
		public virtual void DeepLoad(News entity, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepLoad");

			TransactionManager tm = null;
			try
			{
				// Like the reads, the deep load never commits. It only rolls back on failure.
				tm = ConnectionScope.ValidateOrCreateTransaction(NewsServiceBase.noTranByDefault);
				NetTiersProvider netTiersProvider = ConnectionScope.Current.DataProvider;
				netTiersProvider.NewsProvider.DeepLoad(tm, entity , deep, deepLoadType, childTypes);

			}
			catch (Exception exce)
			{
				if (tm != null && tm.IsOpen) tm.Rollback();
				// A swallowed exception leaves entity partly or not at all loaded, and the caller
				// gets no signal.
				if (DomainUtil.HandleException(exce, NewsServiceBase.layerExceptionPolicy)) throw;
			}		
		}
		
		/// <summary>
		///		Deep Loads the <see cref="T:galvaren.Entities.TList{News}"/> class, using the NewsProvider.
		///	</summary>
		///	<param name="entityCollection">A list of <see cref="T:galvaren.Entities.News"/> instances.</param>
		[DataObjectMethod(DataObjectMethodType.Select, false)]
		public virtual void DeepLoad(TList<News> entityCollection)
		{
			// The collection form uses the same defaults as the single-entity DeepLoad.
			DeepLoad(entityCollection, false,DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		/// <summary>
		///		Deep Loads the <see cref="T:galvaren.Entities.TList{News}"/> class, using the NewsProvider.
		///	</summary>
		///	<param name="entityCollection">A list of <see cref="T:galvaren.Entities.News"/> instances.</param>
		/// <param name="deep">Gets a value indicating if we should deep load nested collections</param>
		[DataObjectMethod(DataObjectMethodType.Select, false)]
		public virtual void DeepLoad(TList<News> entityCollection, bool deep)
		{
			DeepLoad(entityCollection, deep,DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		/// <summary>
		///		Deep Loads a collection instance of the <see cref="T:galvaren.Entities.TList{News}"/> class, using the NewsProvider.
		///	</summary>
		///	<param name="entityCollection">A list of <see cref="T:galvaren.Entities.News"/> instances.</param>
		/// <param name="deep">Gets a value indicating if we should deep load nested collections</param>
		/// <param name="deepLoadType">Gets a value indicating whether the child types are included or excluded</param>
		/// <param name="childTypes">Gets a value Type[] indicating which child types should be deep Loaded</param>
		[DataObjectMethod(DataObjectMethodType.Select, false)]
		public override void DeepLoad(TList<News> entityCollection, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			SecurityContext.IsAuthorized("DeepLoad");

			TransactionManager tm = null;
			try
			{
				// The deep load of the whole collection runs in one call with a single transaction
				// handle.
				tm = ConnectionScope.ValidateOrCreateTransaction(NewsServiceBase.noTranByDefault);
				NetTiersProvider netTiersProvider = ConnectionScope.Current.DataProvider;
				netTiersProvider.NewsProvider.DeepLoad(tm, entityCollection , deep, deepLoadType, childTypes);

			}
			catch (Exception exce)
			{
				if (tm != null && tm.IsOpen) tm.Rollback();
				// If the policy swallows the failure, the method returns normally with the
				// collection possibly only partly loaded.
				if (DomainUtil.HandleException(exce, NewsServiceBase.layerExceptionPolicy)) throw;
			}			
		}
		
		#endregion
		#endregion DeepLoad Methods
		
		#region DeepSave Methods
		/// <summary>
		///		Deep Save a <see cref="T:galvaren.Entities.News"/> instance, using the NewsProvider.
		///	</summary>
		///	<param name="entity">The <see cref="T:galvaren.Entities.News"/> instance to save.</param>
		///	<remarks>
		///		The operation is controlled by the <see cref="T:DeepSaveType"/> enums
		///	</remarks>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public override bool DeepSave(News entity)
		{	
			// The default includes children with an empty type list. The provider decides what
			// that selects.
			return DeepSave(entity,DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		///		Deep Save a <see cref="T:galvaren.Entities.News"/> instance, using the NewsProvider.
		///	</summary>
		///	<param name="entity">The <see cref="T:galvaren.Entities.News"/> instance to save.</param>
		///	<param name="deepSaveType">Gets a value indicating whether the child types are included or excluded</param>
		///	<param name="childTypes">Gets a value Type[] indicating which child types should be deep saved</param>
		///	<remarks>
		///		The operation is controlled by the <see cref="T:DeepSaveType"/> enums
		///	</remarks>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public override bool DeepSave(News entity, DeepSaveType deepSaveType, params Type[] childTypes)
		{	
			SecurityContext.IsAuthorized("DeepSave");
			
			if(!entity.IsValid)
			{
			   // Unlike Insert, Update and Save, this exception carries no error text from the
			   // entity.
			   throw new EntityNotValidException(entity, "DeepSave");
			}
			
			
			bool retVal = false;
			TransactionManager tm = null;
			try
			{
				// Get a new connection from the factory or the current transaction
				bool noNewTran = ConnectionScope.Current.HasTransaction;
				tm = ConnectionScope.ValidateOrCreateTransaction();
				NetTiersProvider netTiersProvider = ConnectionScope.Current.DataProvider;
				// The provider's result is returned as is. Nested saves share the transaction held
				// by tm.
				retVal = netTiersProvider.NewsProvider.DeepSave(tm, entity ,deepSaveType, childTypes);
				// This commits only if the deep save opened the transaction. Otherwise the parent
				// and its children stay pending in the caller's transaction.
				if(!noNewTran && tm != null && tm.IsOpen) tm.Commit();
			}
			catch (Exception exce)
			{
				if (tm != null && tm.IsOpen) tm.Rollback();
				if (DomainUtil.HandleException(exce, NewsServiceBase.layerExceptionPolicy)) throw;
			}		
			// false covers both a provider-reported failure and an exception swallowed by the
			// policy.
			return retVal;
		}
		
		/// <summary>
		///		Deep Save a <see cref="T:galvaren.Entities.TList{News}"/> collection, using the NewsProvider.
		///	</summary>
		///	<param name="entityCollection">The <see cref="T:galvaren.Entities.TList{News}"/> collection to save.</param>
		///	<remarks>
		///		The operation is controlled by the <see cref="T:DeepSaveType"/> enums
		///	</remarks>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public virtual bool DeepSave(TList<News> entityCollection)
		{	
			// Same defaults as the single-entity DeepSave.
			return DeepSave(entityCollection, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		///		Deep Save a <see cref="T:galvaren.Entities.TList{News}"/> collection, using the NewsProvider.
		///	</summary>
		///	<param name="entityCollection">The <see cref="T:galvaren.Entities.TList{News}"/> collection to save.</param>
		///	<param name="deepSaveType">Gets a value indicating whether the child types are included or excluded</param>
		///	<param name="childTypes">Gets a value Type[] indicating which child types should be deep saved</param>
		///	<remarks>
		///		The operation is controlled by the <see cref="T:DeepSaveType"/> enums
		///	</remarks>
		[DataObjectMethod(DataObjectMethodType.Update)]
		public override bool DeepSave(TList<News> entityCollection, DeepSaveType deepSaveType, params Type[] childTypes)
		{	
			SecurityContext.IsAuthorized("DeepSave");
						
			if(!entityCollection.IsValid)
			{
			   // One invalid item rejects the entire deep save, and the exception carries no
			   // per-item errors.
			   throw new EntityNotValidException(entityCollection, "DeepSave");
			}
			
			bool retVal = false;
			TransactionManager tm = null;
			try
			{
				bool noNewTran = ConnectionScope.Current.HasTransaction;
				tm = ConnectionScope.ValidateOrCreateTransaction();
				NetTiersProvider netTiersProvider = ConnectionScope.Current.DataProvider;
				// All items and their children are saved under the single transaction held by tm.
				retVal = netTiersProvider.NewsProvider.DeepSave(tm, entityCollection, deepSaveType, childTypes);
				// This commits only when the transaction began here, so a failure in any item can
				// roll back the whole batch.
				if(!noNewTran && tm != null && tm.IsOpen) tm.Commit();
			}
			catch (Exception exce)
			{
				if (tm != null && tm.IsOpen) tm.Rollback();
				if (DomainUtil.HandleException(exce, NewsServiceBase.layerExceptionPolicy)) throw;
			}	
			return retVal;
		}
	
		#endregion
	} // end class
} // end namespace
