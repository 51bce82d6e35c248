#region Using Directives
using System;
using System.Data;
using galvaren.Entities;
using galvaren.Data;
#endregion

namespace galvaren.Data.Bases
{
	///<summary>
	/// This class is the base class for any <see cref="NewsProviderBase"/> implementation.
	/// It declares what the SqlClient provider runs for the News table and fills entities from a data reader.
	///</summary>
	public abstract class NewsProviderBaseCore : EntityProviderBase<galvaren.Entities.News, galvaren.Entities.NewsKey>
	{
		#region Delete Methods

		/// <summary>
		/// Deletes the row of that primary key.
		/// </summary>
		public abstract bool Delete(TransactionManager transactionManager, System.Guid newsId);

		/// <summary>
		/// Deletes the row of the key.
		/// </summary>
		public override bool Delete(TransactionManager transactionManager, galvaren.Entities.NewsKey key)
		{
			return Delete(transactionManager, key.NewsId);
		}

		#endregion

		#region Get By Index Functions

		/// <summary>
		/// Gets the row of the key.
		/// </summary>
		public override galvaren.Entities.News Get(TransactionManager transactionManager, galvaren.Entities.NewsKey key, int start, int pageLength)
		{
			int count = -1;
			return GetByNewsId(transactionManager, key.NewsId, start, pageLength, out count);
		}

		/// <summary>
		/// Gets the row whose NewsId is the value.
		/// </summary>
		public abstract News GetByNewsId(TransactionManager transactionManager, System.Guid newsId, int start, int pageLength, out int count);

		/// <summary>
		/// Gets the rows whose NewsTitle is the value.
		/// </summary>
		public abstract TList<News> GetByNewsTitle(TransactionManager transactionManager, string newsTitle, int start, int pageLength, out int count);

		/// <summary>
		/// Gets the rows whose NcategoryId is the value.
		/// </summary>
		public abstract TList<News> GetByNcategoryId(TransactionManager transactionManager, System.Nullable<System.Guid> ncategoryId, int start, int pageLength, out int count);

		/// <summary>
		/// Gets all the rows whose NcategoryId is the value.
		/// </summary>
		public TList<News> GetByNcategoryId(TransactionManager transactionManager, System.Nullable<System.Guid> ncategoryId)
		{
			int count = -1;
			return GetByNcategoryId(transactionManager, ncategoryId, 0, int.MaxValue, out count);
		}

		/// <summary>
		/// Gets the rows whose NewsKey is the value.
		/// </summary>
		public abstract TList<News> GetByNewsKey(TransactionManager transactionManager, string newsKey, int start, int pageLength, out int count);

		/// <summary>
		/// Gets the rows whose NewsKeyWord is the value.
		/// </summary>
		public abstract TList<News> GetByNewsKeyWord(TransactionManager transactionManager, string newsKeyWord, int start, int pageLength, out int count);

		/// <summary>
		/// Gets the rows whose NewsIsNew is the value.
		/// </summary>
		public abstract TList<News> GetByNewsIsNew(TransactionManager transactionManager, System.Nullable<bool> newsIsNew, int start, int pageLength, out int count);

		/// <summary>
		/// Gets the rows whose NewsIsHot is the value.
		/// </summary>
		public abstract TList<News> GetByNewsIsHot(TransactionManager transactionManager, System.Nullable<bool> newsIsHot, int start, int pageLength, out int count);

		/// <summary>
		/// Gets the rows whose NewsIsIndex is the value.
		/// </summary>
		public abstract TList<News> GetByNewsIsIndex(TransactionManager transactionManager, System.Nullable<bool> newsIsIndex, int start, int pageLength, out int count);

		/// <summary>
		/// Gets the rows whose NewsIsTop is the value.
		/// </summary>
		public abstract TList<News> GetByNewsIsTop(TransactionManager transactionManager, System.Nullable<bool> newsIsTop, int start, int pageLength, out int count);

		#endregion

		#region Fill Methods

		///<summary>
		///	Fills the list with the rows of the reader, from row start, at most pageLength rows.
		///</summary>
		public static TList<News> Fill(IDataReader reader, TList<News> rows, int start, int pageLength)
		{
			// skip to starting row
			for (int currentRow = 0; currentRow < start; currentRow++)
			{
				if (!reader.Read())
					return rows;
			}

			for (int currentRow = 0; currentRow < pageLength; currentRow++)
			{
				if (!reader.Read())
					break;

				string key = null;
				News c = null;
				if (DataRepository.Provider.UseEntityFactory)
				{
					key = new System.Text.StringBuilder("News")
					.Append("|").Append((reader.IsDBNull(0))?System.Guid.Empty:(System.Guid)reader[0]).ToString();
					c = EntityManager.LocateOrCreate<News>(key, "News", DataRepository.Provider.EntityCreationalFactoryType, DataRepository.Provider.EnableEntityTracking);
				}
				else
				{
					c = new galvaren.Entities.News();
				}
				if (!DataRepository.Provider.EnableEntityTracking ||
				c.EntityState == EntityState.Added ||
				(DataRepository.Provider.CurrentLoadPolicy == LoadPolicy.PreserveChanges && c.EntityState == EntityState.Unchanged) ||
				(DataRepository.Provider.CurrentLoadPolicy == LoadPolicy.DiscardChanges && (c.EntityState == EntityState.Unchanged || c.EntityState == EntityState.Changed)))
				{
					c.SuppressEntityEvents = true;
					c.NewsId = (System.Guid)reader["NewsID"];
					c.OriginalNewsId = c.NewsId;
					c.NcategoryId = (reader.IsDBNull(reader.GetOrdinal("NCategoryID")))?null:(System.Guid?)reader["NCategoryID"];
					c.NewsTitle = (reader.IsDBNull(reader.GetOrdinal("NewsTitle")))?null:(System.String)reader["NewsTitle"];
					c.NewsDescription = (reader.IsDBNull(reader.GetOrdinal("NewsDescription")))?null:(System.String)reader["NewsDescription"];
					c.NewsKey = (reader.IsDBNull(reader.GetOrdinal("NewsKey")))?null:(System.String)reader["NewsKey"];
					c.NewsImage = (reader.IsDBNull(reader.GetOrdinal("NewsImage")))?null:(System.String)reader["NewsImage"];
					c.NewsAuthor = (reader.IsDBNull(reader.GetOrdinal("NewsAuthor")))?null:(System.String)reader["NewsAuthor"];
					c.NewsFrom = (reader.IsDBNull(reader.GetOrdinal("NewsFrom")))?null:(System.String)reader["NewsFrom"];
					c.NewsUrl = (reader.IsDBNull(reader.GetOrdinal("NewsUrl")))?null:(System.String)reader["NewsUrl"];
					c.NewsIsTop = (reader.IsDBNull(reader.GetOrdinal("NewsIsTop")))?null:(System.Boolean?)reader["NewsIsTop"];
					c.NewsIsIndex = (reader.IsDBNull(reader.GetOrdinal("NewsIsIndex")))?null:(System.Boolean?)reader["NewsIsIndex"];
					c.NewsInsertTime = (reader.IsDBNull(reader.GetOrdinal("NewsInsertTime")))?null:(System.DateTime?)reader["NewsInsertTime"];
					c.NewsPublishtime = (reader.IsDBNull(reader.GetOrdinal("NewsPublishtime")))?null:(System.DateTime?)reader["NewsPublishtime"];
					c.NewsContent = (reader.IsDBNull(reader.GetOrdinal("NewsContent")))?null:(System.String)reader["NewsContent"];
					c.NewsVisitCount = (reader.IsDBNull(reader.GetOrdinal("NewsVisitCount")))?null:(System.Int32?)reader["NewsVisitCount"];
					c.NewsKeyWord = (reader.IsDBNull(reader.GetOrdinal("NewsKeyWord")))?null:(System.String)reader["NewsKeyWord"];
					c.NewsIsNew = (reader.IsDBNull(reader.GetOrdinal("NewsIsNew")))?null:(System.Boolean?)reader["NewsIsNew"];
					c.NewsIsHot = (reader.IsDBNull(reader.GetOrdinal("NewsIsHot")))?null:(System.Boolean?)reader["NewsIsHot"];
					c.EntityTrackingKey = key;
					c.AcceptChanges();
					c.SuppressEntityEvents = false;
				}
				rows.Add(c);
			}
			return rows;
		}

		#endregion
	} // end class
} // end namespace
