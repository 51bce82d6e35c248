using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using System.Collections.Generic;

using galvaren.Entities;
using galvaren.Data;
using galvaren.Data.Bases;

namespace galvaren.Data.Bases
{
	///<summary>
	///This class is the base class for any <see cref="PollTitlesProviderBase"/> implementation.
	/// It exposes methods to manage the life cycle of <see cref="PollTitles"/> objects.
	///</summary>
	///<remarks>
	///<para>Do not inherit from this class for custom data access.</para>
	///</remarks>
	public abstract class PollTitlesProviderBaseCore: EntityProviderBase<galvaren.Entities.PollTitles, galvaren.Entities.PollTitlesKey>
	{		
		#region Get from Many To Many Relationship Functions
		#endregion
		
		#region Delete Methods

        /// <summary>
		/// <para>Deletes a row from the DataSource.</para>
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object to be used if the funciton has to do a repository action.</param>
		/// <param name="pollTitleId">. Primary Key.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public abstract bool Delete(TransactionManager transactionManager, System.Guid pollTitleId);
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary> 
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object to be used if the function has to do a repository action.</param>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>Returns true if operation suceeded.</returns>		
		public override bool Delete(TransactionManager transactionManager, galvaren.Entities.PollTitlesKey key)
		{
			// The composite key object is reduced to its single column, so the id-based overload
			// implemented by subclasses does all the work.
			return Delete(transactionManager, key.PollTitleId);
		}
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="pollTitleId">. Primary Key.</param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(System.Guid pollTitleId)
		{
			// A null transaction manager lets the implementation use its own connection rather
			// than an ambient transaction.
			return Delete(null, pollTitleId);
		}
				
		#endregion Delete Methods

		#region Get By Foreign Key Functions
		
		#endregion Get By Foreign Key Functions

		#region Get By Index Functions
		
		/// <summary>
		/// 	Gets rows from the datasource based on the primary key(s) PK_PollTitle index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object that represents the connection and transaction that should be used to execute the query.</param>
		/// <param name="key">The unique identifier of the row to get.</param>
		/// <param name="start">Number of the row to start at.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>Returns an instance of the Entity class.</returns>
		/// <remarks>NOTE: After loading multiple objects using a paging method, you can get the total rows in database by calling TotalCount method.</remarks>
		public override galvaren.Entities.PollTitles Get(TransactionManager transactionManager, galvaren.Entities.PollTitlesKey key, int start, int pageLength)
		{
			// The key form and the paging values are passed through unchanged to the id lookup.
			return GetByPollTitleId(transactionManager, key.PollTitleId, start, pageLength);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the primary key(s) PK_PollTitle index.
		/// </summary>
		/// <param name="pollTitleId">. Primary Key.</param>
		/// <remarks></remarks>
		/// <returns>Returns an instance of the Entity class.</returns>
		public galvaren.Entities.PollTitles GetByPollTitleId(System.Guid pollTitleId)
		{
			// The total count from the out parameter is discarded. Start 0 with int.MaxValue means
			// every matching row is returned in a single page.
			int count = -1;
			return GetByPollTitleId(null,pollTitleId, 0, int.MaxValue, out count);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the primary key(s) PK_PollTitle index.
		/// </summary>
		/// <param name="pollTitleId">. Primary Key.</param>
		/// <param name="start">Number of the row to start at.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <remarks></remarks>
		/// <returns>Returns an instance of the Entity class.</returns>
		public galvaren.Entities.PollTitles GetByPollTitleId(System.Guid pollTitleId, int start, int pageLength)
		{
			int count = -1;
			return GetByPollTitleId(null, pollTitleId, start, pageLength, out count);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the primary key(s) PK_PollTitle index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object that represents the connection and transaction that should be used to execute the query.</param>
		/// <param name="pollTitleId">. Primary Key.</param>
		/// <remarks></remarks>
		/// <returns>Returns an instance of the Entity class.</returns>
		public galvaren.Entities.PollTitles GetByPollTitleId(TransactionManager transactionManager, System.Guid pollTitleId)
		{
			int count = -1;
			return GetByPollTitleId(transactionManager, pollTitleId, 0, int.MaxValue, out count);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the primary key(s) PK_PollTitle index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object that represents the connection and transaction that should be used to execute the query.</param>
		/// <param name="pollTitleId">. Primary Key.</param>
		/// <param name="start">Number of the row to start at.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <remarks></remarks>
		/// <returns>Returns an instance of the Entity class.</returns>
		public galvaren.Entities.PollTitles GetByPollTitleId(TransactionManager transactionManager, System.Guid pollTitleId, int start, int pageLength)
		{
			int count = -1;
			return GetByPollTitleId(transactionManager, pollTitleId, start, pageLength, out count);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the primary key(s) PK_PollTitle index.
		/// </summary> 
		/// <param name="pollTitleId">. Primary Key.</param>
		/// <param name="start">Number of the row to start at.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">out parameter to get total records for query</param>
		/// <remarks></remarks>
		/// <returns>Returns an instance of the Entity class.</returns>
		public galvaren.Entities.PollTitles GetByPollTitleId(System.Guid pollTitleId, int start, int pageLength, out int count)
		{
			return GetByPollTitleId(null, pollTitleId, start, pageLength, out count);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the primary key(s) PK_PollTitle index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object that represents the connection and transaction that should be used to execute the query.</param>
		/// <param name="pollTitleId">. Primary Key.</param>
		/// <param name="start">Number of the row to start at.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">out parameter to get total records for query</param>
		/// <returns>Returns an instance of the Entity class.</returns>
		public abstract galvaren.Entities.PollTitles GetByPollTitleId(TransactionManager transactionManager, System.Guid pollTitleId, int start, int pageLength, out int count);
				
		/// <summary>
		/// 	Gets rows from the datasource based on the indexed fields.
		/// </summary>
		/// <param name="pollCategoryId"></param>
		/// <remarks></remarks>
		/// <returns>Returns a typed collection of PollTitles objects.</returns>
		public galvaren.Entities.TList<PollTitles> GetByPollCategoryId(System.Nullable<System.Guid> pollCategoryId)
		{
			int count = -1;
			// Null is a legal category value here, because the parameter is nullable; how it is
			// matched is left to the implementing provider.
			return GetByPollCategoryId(null, pollCategoryId, 0, int.MaxValue, out count);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the indexed fields.
		/// </summary>
		/// <param name="pollCategoryId"></param>
		/// <param name="start">Number of the row to start at.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <remarks></remarks>
		/// <returns>Returns a typed collection of PollTitles objects.</returns>
		public galvaren.Entities.TList<PollTitles> GetByPollCategoryId(System.Nullable<System.Guid> pollCategoryId, int start, int pageLength)
		{
			int count =  -1;
			return GetByPollCategoryId(null, pollCategoryId, start, pageLength, out count);		
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the indexed fields.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object that represents the connection and transaction that should be used to execute the query.</param>
		/// <param name="pollCategoryId"></param>
		/// <remarks></remarks>
		/// <returns>Returns a typed collection of PollTitles objects.</returns>
		public galvaren.Entities.TList<PollTitles> GetByPollCategoryId(TransactionManager transactionManager, System.Nullable<System.Guid> pollCategoryId)
		{
			int count = -1;
			return GetByPollCategoryId(transactionManager, pollCategoryId, 0, int.MaxValue, out count);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the indexed fields.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object that represents the connection and transaction that should be used to execute the query.</param>
		/// <param name="pollCategoryId"></param>
		/// <param name="start">Number of the row to start at.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <remarks></remarks>
		/// <returns>Returns a typed collection of PollTitles objects.</returns>
		public galvaren.Entities.TList<PollTitles> GetByPollCategoryId(TransactionManager transactionManager, System.Nullable<System.Guid> pollCategoryId, int start, int pageLength)
		{
			int count = -1;
			return GetByPollCategoryId(transactionManager, pollCategoryId, start, pageLength, out count);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the indexed fields.
		/// </summary>
		/// <param name="pollCategoryId"></param>
		/// <param name="start">Number of the row to start at.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">out parameter to get total records for query</param>
		/// <remarks></remarks>
		/// <returns>Returns a typed collection of PollTitles objects.</returns>
		public galvaren.Entities.TList<PollTitles> GetByPollCategoryId(System.Nullable<System.Guid> pollCategoryId, int start, int pageLength, out int count)
		{
			return GetByPollCategoryId(null, pollCategoryId, start, pageLength, out count);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the indexed fields.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object that represents the connection and transaction that should be used to execute the query.</param>
		/// <param name="pollCategoryId"></param>
		/// <param name="start">Number of the row to start at.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">out parameter to get total records for query</param>
		/// <returns>Returns a typed collection of PollTitles objects.</returns>
		public abstract galvaren.Entities.TList<PollTitles> GetByPollCategoryId(TransactionManager transactionManager, System.Nullable<System.Guid> pollCategoryId, int start, int pageLength, out int count);
		
		/// <summary>
		/// 	Gets rows from the datasource based on the indexed fields.
		/// </summary>
		/// <param name="pollTitleKey"></param>
		/// <remarks></remarks>
		/// <returns>Returns a typed collection of PollTitles objects.</returns>
		public galvaren.Entities.TList<PollTitles> GetByPollTitleKey(System.String pollTitleKey)
		{
			int count = -1;
			// The string key is passed as given, including null or empty, to the abstract
			// implementation.
			return GetByPollTitleKey(null, pollTitleKey, 0, int.MaxValue, out count);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the indexed fields.
		/// </summary>
		/// <param name="pollTitleKey"></param>
		/// <param name="start">Number of the row to start at.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <remarks></remarks>
		/// <returns>Returns a typed collection of PollTitles objects.</returns>
		public galvaren.Entities.TList<PollTitles> GetByPollTitleKey(System.String pollTitleKey, int start, int pageLength)
		{
			int count =  -1;
			return GetByPollTitleKey(null, pollTitleKey, start, pageLength, out count);		
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the indexed fields.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object that represents the connection and transaction that should be used to execute the query.</param>
		/// <param name="pollTitleKey"></param>
		/// <remarks></remarks>
		/// <returns>Returns a typed collection of PollTitles objects.</returns>
		public galvaren.Entities.TList<PollTitles> GetByPollTitleKey(TransactionManager transactionManager, System.String pollTitleKey)
		{
			int count = -1;
			return GetByPollTitleKey(transactionManager, pollTitleKey, 0, int.MaxValue, out count);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the indexed fields.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object that represents the connection and transaction that should be used to execute the query.</param>
		/// <param name="pollTitleKey"></param>
		/// <param name="start">Number of the row to start at.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <remarks></remarks>
		/// <returns>Returns a typed collection of PollTitles objects.</returns>
		public galvaren.Entities.TList<PollTitles> GetByPollTitleKey(TransactionManager transactionManager, System.String pollTitleKey, int start, int pageLength)
		{
			int count = -1;
			return GetByPollTitleKey(transactionManager, pollTitleKey, start, pageLength, out count);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the indexed fields.
		/// </summary>
		/// <param name="pollTitleKey"></param>
		/// <param name="start">Number of the row to start at.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">out parameter to get total records for query</param>
		/// <remarks></remarks>
		/// <returns>Returns a typed collection of PollTitles objects.</returns>
		public galvaren.Entities.TList<PollTitles> GetByPollTitleKey(System.String pollTitleKey, int start, int pageLength, out int count)
		{
			return GetByPollTitleKey(null, pollTitleKey, start, pageLength, out count);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the indexed fields.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object that represents the connection and transaction that should be used to execute the query.</param>
		/// <param name="pollTitleKey"></param>
		/// <param name="start">Number of the row to start at.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">out parameter to get total records for query</param>
		/// <returns>Returns a typed collection of PollTitles objects.</returns>
		public abstract galvaren.Entities.TList<PollTitles> GetByPollTitleKey(TransactionManager transactionManager, System.String pollTitleKey, int start, int pageLength, out int count);
		
		/// <summary>
		/// 	Gets rows from the datasource based on the indexed fields.
		/// </summary>
		/// <param name="pollTitleTitle"></param>
		/// <remarks></remarks>
		/// <returns>Returns a typed collection of PollTitles objects.</returns>
		public galvaren.Entities.TList<PollTitles> GetByPollTitleTitle(System.String pollTitleTitle)
		{
			int count = -1;
			return GetByPollTitleTitle(null, pollTitleTitle, 0, int.MaxValue, out count);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the indexed fields.
		/// </summary>
		/// <param name="pollTitleTitle"></param>
		/// <param name="start">Number of the row to start at.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <remarks></remarks>
		/// <returns>Returns a typed collection of PollTitles objects.</returns>
		public galvaren.Entities.TList<PollTitles> GetByPollTitleTitle(System.String pollTitleTitle, int start, int pageLength)
		{
			int count =  -1;
			return GetByPollTitleTitle(null, pollTitleTitle, start, pageLength, out count);		
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the indexed fields.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object that represents the connection and transaction that should be used to execute the query.</param>
		/// <param name="pollTitleTitle"></param>
		/// <remarks></remarks>
		/// <returns>Returns a typed collection of PollTitles objects.</returns>
		public galvaren.Entities.TList<PollTitles> GetByPollTitleTitle(TransactionManager transactionManager, System.String pollTitleTitle)
		{
			int count = -1;
			return GetByPollTitleTitle(transactionManager, pollTitleTitle, 0, int.MaxValue, out count);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the indexed fields.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object that represents the connection and transaction that should be used to execute the query.</param>
		/// <param name="pollTitleTitle"></param>
		/// <param name="start">Number of the row to start at.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <remarks></remarks>
		/// <returns>Returns a typed collection of PollTitles objects.</returns>
		public galvaren.Entities.TList<PollTitles> GetByPollTitleTitle(TransactionManager transactionManager, System.String pollTitleTitle, int start, int pageLength)
		{
			int count = -1;
			return GetByPollTitleTitle(transactionManager, pollTitleTitle, start, pageLength, out count);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the indexed fields.
		/// </summary>
		/// <param name="pollTitleTitle"></param>
		/// <param name="start">Number of the row to start at.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">out parameter to get total records for query</param>
		/// <remarks></remarks>
		/// <returns>Returns a typed collection of PollTitles objects.</returns>
		public galvaren.Entities.TList<PollTitles> GetByPollTitleTitle(System.String pollTitleTitle, int start, int pageLength, out int count)
		{
			return GetByPollTitleTitle(null, pollTitleTitle, start, pageLength, out count);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the indexed fields.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object that represents the connection and transaction that should be used to execute the query.</param>
		/// <param name="pollTitleTitle"></param>
		/// <param name="start">Number of the row to start at.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">out parameter to get total records for query</param>
		/// <returns>Returns a typed collection of PollTitles objects.</returns>
		public abstract galvaren.Entities.TList<PollTitles> GetByPollTitleTitle(TransactionManager transactionManager, System.String pollTitleTitle, int start, int pageLength, out int count);
		
		/// <summary>
		/// 	Gets rows from the datasource based on the indexed fields.
		/// </summary>
		/// <param name="pollTitleIsNeed"></param>
		/// <remarks></remarks>
		/// <returns>Returns a typed collection of PollTitles objects.</returns>
		public galvaren.Entities.TList<PollTitles> GetByPollTitleIsNeed(System.Nullable<bool> pollTitleIsNeed)
		{
			int count = -1;
			// The nullable flag is forwarded unchanged, so a null filter value reaches the
			// implementation as it is.
			return GetByPollTitleIsNeed(null, pollTitleIsNeed, 0, int.MaxValue, out count);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the indexed fields.
		/// </summary>
		/// <param name="pollTitleIsNeed"></param>
		/// <param name="start">Number of the row to start at.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <remarks></remarks>
		/// <returns>Returns a typed collection of PollTitles objects.</returns>
		public galvaren.Entities.TList<PollTitles> GetByPollTitleIsNeed(System.Nullable<bool> pollTitleIsNeed, int start, int pageLength)
		{
			int count =  -1;
			return GetByPollTitleIsNeed(null, pollTitleIsNeed, start, pageLength, out count);		
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the indexed fields.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object that represents the connection and transaction that should be used to execute the query.</param>
		/// <param name="pollTitleIsNeed"></param>
		/// <remarks></remarks>
		/// <returns>Returns a typed collection of PollTitles objects.</returns>
		public galvaren.Entities.TList<PollTitles> GetByPollTitleIsNeed(TransactionManager transactionManager, System.Nullable<bool> pollTitleIsNeed)
		{
			int count = -1;
			return GetByPollTitleIsNeed(transactionManager, pollTitleIsNeed, 0, int.MaxValue, out count);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the indexed fields.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object that represents the connection and transaction that should be used to execute the query.</param>
		/// <param name="pollTitleIsNeed"></param>
		/// <param name="start">Number of the row to start at.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <remarks></remarks>
		/// <returns>Returns a typed collection of PollTitles objects.</returns>
		public galvaren.Entities.TList<PollTitles> GetByPollTitleIsNeed(TransactionManager transactionManager, System.Nullable<bool> pollTitleIsNeed, int start, int pageLength)
		{
			int count = -1;
			return GetByPollTitleIsNeed(transactionManager, pollTitleIsNeed, start, pageLength, out count);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the indexed fields.
		/// </summary>
		/// <param name="pollTitleIsNeed"></param>
		/// <param name="start">Number of the row to start at.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">out parameter to get total records for query</param>
		/// <remarks></remarks>
		/// <returns>Returns a typed collection of PollTitles objects.</returns>
		public galvaren.Entities.TList<PollTitles> GetByPollTitleIsNeed(System.Nullable<bool> pollTitleIsNeed, int start, int pageLength, out int count)
		{
			return GetByPollTitleIsNeed(null, pollTitleIsNeed, start, pageLength, out count);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the indexed fields.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object that represents the connection and transaction that should be used to execute the query.</param>
		/// <param name="pollTitleIsNeed"></param>
		/// <param name="start">Number of the row to start at.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">out parameter to get total records for query</param>
		/// <returns>Returns a typed collection of PollTitles objects.</returns>
		public abstract galvaren.Entities.TList<PollTitles> GetByPollTitleIsNeed(TransactionManager transactionManager, System.Nullable<bool> pollTitleIsNeed, int start, int pageLength, out int count);
		
		/// <summary>
		/// 	Gets rows from the datasource based on the indexed fields.
		/// </summary>
		/// <param name="pollTitleIsCheck"></param>
		/// <remarks></remarks>
		/// <returns>Returns a typed collection of PollTitles objects.</returns>
		public galvaren.Entities.TList<PollTitles> GetByPollTitleIsCheck(System.Nullable<bool> pollTitleIsCheck)
		{
			int count = -1;
			return GetByPollTitleIsCheck(null, pollTitleIsCheck, 0, int.MaxValue, out count);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the indexed fields.
		/// </summary>
		/// <param name="pollTitleIsCheck"></param>
		/// <param name="start">Number of the row to start at.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <remarks></remarks>
		/// <returns>Returns a typed collection of PollTitles objects.</returns>
		public galvaren.Entities.TList<PollTitles> GetByPollTitleIsCheck(System.Nullable<bool> pollTitleIsCheck, int start, int pageLength)
		{
			int count =  -1;
			return GetByPollTitleIsCheck(null, pollTitleIsCheck, start, pageLength, out count);		
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the indexed fields.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object that represents the connection and transaction that should be used to execute the query.</param>
		/// <param name="pollTitleIsCheck"></param>
		/// <remarks></remarks>
		/// <returns>Returns a typed collection of PollTitles objects.</returns>
		public galvaren.Entities.TList<PollTitles> GetByPollTitleIsCheck(TransactionManager transactionManager, System.Nullable<bool> pollTitleIsCheck)
		{
			int count = -1;
			return GetByPollTitleIsCheck(transactionManager, pollTitleIsCheck, 0, int.MaxValue, out count);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the indexed fields.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object that represents the connection and transaction that should be used to execute the query.</param>
		/// <param name="pollTitleIsCheck"></param>
		/// <param name="start">Number of the row to start at.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <remarks></remarks>
		/// <returns>Returns a typed collection of PollTitles objects.</returns>
		public galvaren.Entities.TList<PollTitles> GetByPollTitleIsCheck(TransactionManager transactionManager, System.Nullable<bool> pollTitleIsCheck, int start, int pageLength)
		{
			int count = -1;
			return GetByPollTitleIsCheck(transactionManager, pollTitleIsCheck, start, pageLength, out count);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the indexed fields.
		/// </summary>
		/// <param name="pollTitleIsCheck"></param>
		/// <param name="start">Number of the row to start at.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">out parameter to get total records for query</param>
		/// <remarks></remarks>
		/// <returns>Returns a typed collection of PollTitles objects.</returns>
		public galvaren.Entities.TList<PollTitles> GetByPollTitleIsCheck(System.Nullable<bool> pollTitleIsCheck, int start, int pageLength, out int count)
		{
			return GetByPollTitleIsCheck(null, pollTitleIsCheck, start, pageLength, out count);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the indexed fields.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object that represents the connection and transaction that should be used to execute the query.</param>
		/// <param name="pollTitleIsCheck"></param>
		/// <param name="start">Number of the row to start at.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">out parameter to get total records for query</param>
		/// <returns>Returns a typed collection of PollTitles objects.</returns>
		public abstract galvaren.Entities.TList<PollTitles> GetByPollTitleIsCheck(TransactionManager transactionManager, System.Nullable<bool> pollTitleIsCheck, int start, int pageLength, out int count);
		#endregion Get By Index Functions
		
		#region Fill Methods
		
		/// <summary>
		/// Fills a typed collection 
		/// </summary>
		/// <param name="reader">The datareader that is connected to the DataSource and that the stored procedure has created.</param>
		/// <param name="rows">The collection to fill.</param>
		/// <param name="start">Row number at which to start reading</param>
		/// <param name="pageLength">Number of rows to read</param>
		/// <returns>Returns the 'filled' collection</returns>
		public static galvaren.Entities.TList<PollTitles> Fill(IDataReader reader, galvaren.Entities.TList<PollTitles> rows, int start, int pageLength)
		{
            int currentIndex = 0;
			
            
			//advance to the first record we want to read
            #region Move records to requested start
            
            while (currentIndex < start)
            {
                // If the reader has fewer rows than start, the collection is returned with nothing
                // added and without reading any page rows.
                if (!reader.Read()) return rows; // not enough records, exit
                currentIndex++;
            }
                
            #endregion

            #region Read Records                      
            // Reset so that the loop counts rows read on this page, not the absolute position.
            // With start 20 and pageLength 10, rows 20 through 29 (zero-based) are read, or fewer
            // if the reader ends first.
            currentIndex = 0;
            // With pageLength 0 or less, no row is read and nothing is added. With int.MaxValue
            // the loop ends only when the reader runs out of rows.
            while (currentIndex < pageLength)
            {
                if (!reader.Read())
                {
                    break; // we are done, no more records
                }
                
				// The key stays null unless the entity factory is used, so EntityTrackingKey is
				// also set to null for instances created directly.
				string key = null;
	
				// create the object and add it to the collection
				PollTitles c = null;
				// With the entity factory enabled, an instance is located or created through
				// EntityManager under the tracking key, so a row already in memory can come back
				// as the same object. Without it, a fresh instance is built for every row.
				if (DataRepository.Provider.UseEntityFactory)
				{
					// The identity key is the type name, a pipe, then the Guid in column 0, for
					// example "PollTitles|" followed by the Guid text. A DBNull in that column
					// becomes Guid.Empty, so every such row would share one key. This relies on
					// the primary key being the first column of the result set.
					key = new System.Text.StringBuilder("PollTitles")
					.Append("|").Append((reader.IsDBNull(0))?System.Guid.Empty:(System.Guid)reader[0]).ToString();
					c = EntityManager.LocateOrCreate<PollTitles>(
					key.ToString(), // EntityTrackingKey
					"PollTitles",	//Creational Type
					DataRepository.Provider.EntityCreationalFactoryType, // Factory used to create entity
					DataRepository.Provider.EnableEntityTracking);  // Track this entity?
				}
				else
				{
				 	c = new PollTitles();
				}
				
				// Overwrite the fields only when the local copy holds no edits that must be kept.
				// That is when tracking is off, the instance is newly Added, or the load policy
				// allows it: PreserveChanges only for Unchanged, and DiscardChanges for Unchanged
				// or Changed. In every other case, such as a Changed instance under
				// PreserveChanges, the located instance is added to the page as it is, with its
				// pending local edits and without the reader's values.
				if (!DataRepository.Provider.EnableEntityTracking || 
					c.EntityState == EntityState.Added ||
					(DataRepository.Provider.EnableEntityTracking && 
						(DataRepository.Provider.CurrentLoadPolicy == LoadPolicy.PreserveChanges && c.EntityState == EntityState.Unchanged || 
						 DataRepository.Provider.CurrentLoadPolicy == LoadPolicy.DiscardChanges && (c.EntityState == EntityState.Unchanged || c.EntityState == EntityState.Changed))
					)
				)
				{
					// Entity events are suppressed during the bulk assignment so that the property
					// setters raise none. They are re-enabled only after AcceptChanges, so
					// listeners never see the half-filled state.
					c.SuppressEntityEvents = true;
					// The primary key column is cast directly, so it must never be DBNull; a null
					// there throws InvalidCastException instead of producing an entity.
					c.PollTitleId = (System.Guid)reader["PollTitleID"];
					// The original key is set equal to the loaded key, so a later update or delete
					// locates the row by the value read here, even if PollTitleId is edited
					// afterwards.
					c.OriginalPollTitleId = c.PollTitleId;
					// Each nullable column maps DBNull to null. GetOrdinal throws if the column is
					// missing from the result set, so every column named here must be selected.
					c.PollCategoryId = (reader.IsDBNull(reader.GetOrdinal("PollCategoryID")))?null:(System.Guid?)reader["PollCategoryID"];
					c.PollTitleTitle = (reader.IsDBNull(reader.GetOrdinal("PollTitleTitle")))?null:(System.String)reader["PollTitleTitle"];
					c.PollTitleKey = (reader.IsDBNull(reader.GetOrdinal("PollTitleKey")))?null:(System.String)reader["PollTitleKey"];
					c.PollTitleDescription = (reader.IsDBNull(reader.GetOrdinal("PollTitleDescription")))?null:(System.String)reader["PollTitleDescription"];
					c.PollTitleIsNeed = (reader.IsDBNull(reader.GetOrdinal("PollTitleIsNeed")))?null:(System.Boolean?)reader["PollTitleIsNeed"];
					c.PollTitleIsCheck = (reader.IsDBNull(reader.GetOrdinal("PollTitleIsCheck")))?null:(System.Boolean?)reader["PollTitleIsCheck"];
					c.EntityTrackingKey = key;
					// AcceptChanges marks the freshly loaded values as the baseline, so the
					// instance is not reported as changed by the assignments above.
					c.AcceptChanges();
					c.SuppressEntityEvents = false;
				}
				
				// The instance is added even when the condition above skipped the field
				// assignment, so the page always has one entry per row read.
				rows.Add(c);				
				currentIndex++;
			}
            #endregion
			      
			return rows;
		}
		#endregion
		
		#region Refresh Methods
		
		/// <summary>
		/// Refreshes the <see cref="galvaren.Entities.PollTitles"/> object using the supplied <see cref="IDataReader"/>.
		/// </summary>
		/// <remarks>This function should only be called to refresh an entity when it contains nested entities as it will
		/// clear those collections of nested entities. If it doesn't contain nested entities, call the Fill() method
		/// for better performance.</remarks>
		/// <param name="reader">The IDataReader that is connected to the DataSource and that the stored procedure has created.</param>
		/// <param name="entity"><see cref="galvaren.Entities.PollTitles"/> object that should be refreshed with information from the reader.</param>
		public static void RefreshEntity(IDataReader reader, galvaren.Entities.PollTitles entity)
		{
			// Only the current next row is read. If the reader is already exhausted, the entity is
			// left unchanged and AcceptChanges is not called.
			if (!reader.Read()) return;

			// As in Fill, PollTitleID must be non-null, because the cast has no DBNull check.
			entity.PollTitleId = (System.Guid)reader["PollTitleID"];
			// The original key is reset to the database value, so subsequent saves target the
			// refreshed row.
			entity.OriginalPollTitleId = (System.Guid)reader["PollTitleID"];
			entity.PollCategoryId = (reader.IsDBNull(reader.GetOrdinal("PollCategoryID")))?null:(System.Guid?)reader["PollCategoryID"];
			entity.PollTitleTitle = (reader.IsDBNull(reader.GetOrdinal("PollTitleTitle")))?null:(System.String)reader["PollTitleTitle"];
			entity.PollTitleKey = (reader.IsDBNull(reader.GetOrdinal("PollTitleKey")))?null:(System.String)reader["PollTitleKey"];
			entity.PollTitleDescription = (reader.IsDBNull(reader.GetOrdinal("PollTitleDescription")))?null:(System.String)reader["PollTitleDescription"];
			entity.PollTitleIsNeed = (reader.IsDBNull(reader.GetOrdinal("PollTitleIsNeed")))?null:(System.Boolean?)reader["PollTitleIsNeed"];
			entity.PollTitleIsCheck = (reader.IsDBNull(reader.GetOrdinal("PollTitleIsCheck")))?null:(System.Boolean?)reader["PollTitleIsCheck"];
			// Marks the refreshed values as unchanged, which discards any pending edits tracked on
			// the entity.
			entity.AcceptChanges();
		}
		
		/// <summary>
		/// Refreshes the <see cref="galvaren.Entities.PollTitles"/> object using the supplied <see cref="DataSet"/>.
		/// </summary>
		/// <remarks>This function should only be called to refresh an entity when it contains nested collections as it will
		/// clear those collections of nested entities. If it doesn't contain nested collections, call the Fill() method
		/// for better performance.</remarks>
		/// <param name="dataSet">The DataSet that is connected to the DataSource and that the stored procedure has created.</param>
		/// <param name="entity"><see cref="galvaren.Entities.PollTitles"/> object that should be refreshed with information from the DataSet.</param>		
		public static void RefreshEntity(DataSet dataSet, galvaren.Entities.PollTitles entity)
		{
			// Only the first row of the first table is used. An empty DataSet or an empty table
			// throws here before any field is touched.
			DataRow row = dataSet.Tables[0].Rows[0];
			
			entity.PollTitleId = (System.Guid)row["PollTitleID"];
			entity.OriginalPollTitleId = (System.Guid)row["PollTitleID"];
			// Convert.IsDBNull is needed because a DataRow holds DBNull.Value, not null, for
			// missing values.
			entity.PollCategoryId = Convert.IsDBNull(row["PollCategoryID"]) ? null : (System.Guid?)row["PollCategoryID"];
			entity.PollTitleTitle = Convert.IsDBNull(row["PollTitleTitle"]) ? null : (System.String)row["PollTitleTitle"];
			entity.PollTitleKey = Convert.IsDBNull(row["PollTitleKey"]) ? null : (System.String)row["PollTitleKey"];
			entity.PollTitleDescription = Convert.IsDBNull(row["PollTitleDescription"]) ? null : (System.String)row["PollTitleDescription"];
			entity.PollTitleIsNeed = Convert.IsDBNull(row["PollTitleIsNeed"]) ? null : (System.Boolean?)row["PollTitleIsNeed"];
			entity.PollTitleIsCheck = Convert.IsDBNull(row["PollTitleIsCheck"]) ? null : (System.Boolean?)row["PollTitleIsCheck"];
			// Marks the refreshed values as the unchanged baseline, as in the reader overload.
			entity.AcceptChanges();
		}
		#endregion Refresh Methods
		
		#region DeepLoad Methods
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on <see cref="DeepLoadType"/>.
		/// </summary>
		/// <remarks> 
		/// Use this method to load the child property collections in the 
		/// child hierarchy that is only so many levels Deep.
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The <see cref="galvaren.Entities.PollTitles"/> object to load.</param>
		/// <param name="deep">Boolean. True to also deep load the loaded related entities.</param>
		/// <param name="deepLoadType">Type of deep load method to use.</param>
		/// <param name="childTypes">We pass in what our child types</param>
		/// <param name="innerList">A collection of child types for easy access.</param>
		internal override void DeepLoad(TransactionManager transactionManager, galvaren.Entities.PollTitles entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity is silently ignored, so callers can pass optional references without
			// checking.
			if(entity == null)
				return;
				
			#region PollCategoryIdSource	
			// The parent is loaded only when the navigation property is still empty; an already
			// assigned PollCategoryIdSource is never replaced.
			if (CanDeepLoad(entity, "PollCategory|PollCategoryIdSource", deepLoadType, innerList) 
				&& entity.PollCategoryIdSource == null)
			{
				object[] pkItems = new object[1];
				// A null foreign key is turned into Guid.Empty, so both the cache lookup and the
				// provider query use that value instead of skipping the load.
				pkItems[0] = entity.PollCategoryId ?? System.Guid.Empty;
				// The entity cache is consulted first, so an instance already in memory is reused
				// instead of being fetched again.
				galvaren.Entities.PollCategory tmpEntity = EntityManager.LocateEntity<PollCategory>(EntityLocator.ConstructKeyFromPkItems(typeof(PollCategory), pkItems), DataRepository.Provider.EnableEntityTracking);
				if (tmpEntity != null)
					entity.PollCategoryIdSource = tmpEntity;
				else
					entity.PollCategoryIdSource = DataRepository.PollCategoryProvider.GetByPollCategoryId(transactionManager, (entity.PollCategoryId ?? System.Guid.Empty));
				
				#region Deep load child properties 
				// Prevent Circular Reference
				if (deep && entity.PollCategoryIdSource != null)
				{
					// SkipChildren stays set while the parent is deep loaded, so that load does
					// not come back down into child collections such as this entity's own. It is
					// cleared right after the call returns.
					innerList.SkipChildren = true;
					DataRepository.PollCategoryProvider.DeepLoad(transactionManager, entity.PollCategoryIdSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;					
				}
				#endregion 
			}			
			#endregion PollCategoryIdSource

			//used to hold DeepLoad method delegates and fire after all the local children have been loaded.
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
		
			#region PollTitleItemsCollection
			// Unlike the parent property, the child collection is always replaced with a fresh
			// query result when allowed, which drops any unsaved items held in the old collection.
			if (CanDeepLoad(entity, "List<PollTitleItems>|PollTitleItemsCollection", deepLoadType, innerList)) 
			{
				// The non-nullable PollTitleId is wrapped because the child provider's lookup
				// takes a nullable Guid.
				entity.PollTitleItemsCollection = DataRepository.PollTitleItemsProvider.GetByPollTitleId(transactionManager, new System.Nullable<System.Guid>(entity.PollTitleId));

				// Grandchildren are queued only for a deep load and only when children exist, so
				// an empty collection costs no further calls.
				if (deep && entity.PollTitleItemsCollection.Count > 0)
				{
					// The dictionary is keyed by property name, so each collection is queued at
					// most once. The argument array must match the DeepLoadHandle parameter order,
					// because it is passed positionally later.
					deepHandles.Add("PollTitleItemsCollection",  new KeyValuePair<Delegate, object>((DeepLoadHandle< PollTitleItems >) DataRepository.PollTitleItemsProvider.DeepLoad, new object[] { transactionManager, entity.PollTitleItemsCollection, deep, deepLoadType, childTypes, innerList }));
				}
			}
			#endregion 

			//fire all DeepLoad delegates
			foreach(KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				// Deferred calls run only after every local child property is loaded.
				// DynamicInvoke wraps any exception from the callee in a
				// TargetInvocationException.
				pair.Key.DynamicInvoke(pair.Value as object[]);
			}
			deepHandles = null;
		}
		
		#endregion
		
		#region DeepSave Methods

		/// <summary>
		/// Deep Save the entire object graph of the <see cref="galvaren.Entities.PollTitles"/> object  with criteria based of the child 
		/// Type property array and DeepSaveType.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <param name="entity"><see cref="galvaren.Entities.PollTitles"/> instance</param>
		/// <param name="deepSaveType">Type of child property array to Save, PollTitleItemsCollection</param>
		/// <param name="childTypes">Child Types</param>
		/// <param name="innerList">A collection of child types for easy access.</param>
		/// <returns>Success or failure</returns>		
		internal override bool DeepSave(TransactionManager transactionManager, galvaren.Entities.PollTitles entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity reports failure without touching the database.
			if(entity == null)
				return false;
				
			#region PollCategoryIdSource
			// The parent is saved first so that its key exists before this row references it.
			if (CanDeepSave(entity, "PollCategory|PollCategoryIdSource", deepSaveType, innerList) 
				&& entity.PollCategoryIdSource != null)
			{
				DataRepository.PollCategoryProvider.Save(transactionManager, entity.PollCategoryIdSource);
				// The key is copied from the saved parent so the foreign key matches any value
				// assigned during that save.
				entity.PollCategoryId = entity.PollCategoryIdSource.PollCategoryId;
			}
			#endregion 

			// A live entity is saved before its children so that their foreign keys point to an
			// existing row. A deleted entity is held back until after the children.
			if (!entity.IsDeleted)
				this.Save(transactionManager, entity);

			//used to hold DeepSave method delegates and fire after all the local children have been saved.
			Dictionary<Delegate, object> deepHandles = new Dictionary<Delegate, object>();

			#region PollTitleItemsCollection
			// Under PreserveChanges, the collection is skipped when it has neither items nor
			// pending deletions. Under any other policy, it is processed whenever CanDeepSave
			// allows it.
			if ((CanDeepSave(entity.PollTitleItemsCollection, "List<PollTitleItems>|PollTitleItemsCollection", deepSaveType, innerList)) && ((DataRepository.Provider.CurrentLoadPolicy != LoadPolicy.PreserveChanges) || (entity.PollTitleItemsCollection.Count > 0 || entity.PollTitleItemsCollection.DeletedItems.Count >0)))
			{
				foreach(galvaren.Entities.PollTitleItems child in entity.PollTitleItemsCollection)
				{
						// A child that carries its own parent reference keeps that parent's key.
						// Otherwise it is attached to this entity, so the assignment is settled
						// before the collection is written.
						if(child.PollTitleIdSource != null)
						{
							child.PollTitleId = child.PollTitleIdSource.PollTitleId;
						}
						else
						{
						child.PollTitleId = entity.PollTitleId;
						}

				}
			
				// The save is skipped when there is nothing to insert, update or delete, which
				// avoids an empty round trip.
				if (entity.PollTitleItemsCollection.Count > 0 || entity.PollTitleItemsCollection.DeletedItems.Count > 0)
				{
					// The collection is written before its own deep save is queued, so
					// grandchildren can rely on the child rows existing.
					DataRepository.PollTitleItemsProvider.Save(transactionManager, entity.PollTitleItemsCollection);
					
					// The argument array must match the DeepSaveHandle parameter order, because
					// DynamicInvoke passes it positionally.
					deepHandles.Add(
               			new DeepSaveHandle<PollTitleItems>(DataRepository.PollTitleItemsProvider.DeepSave),
				        new object[] { transactionManager, entity.PollTitleItemsCollection, deepSaveType, childTypes, innerList }
			        );
				}
			}
			#endregion 

			//fire all DeepSave delegates
			foreach(KeyValuePair<Delegate, object> pair in deepHandles)
			{
				// Deferred deep saves run only after all direct children are saved. Any exception
				// arrives wrapped in a TargetInvocationException.
				pair.Key.DynamicInvoke(pair.Value as object[]);
			}

			// Save bottom level, since there may be FK Constraints binding us in delete
			if (entity.IsDeleted)
				this.Save(transactionManager, entity);

			// The results of the Save calls are not inspected, so any non-null entity yields true
			// and failures show up only as exceptions.
			return true;
		}
		#endregion
	}//End Class
} // end namespace
