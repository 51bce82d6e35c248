#region Using Directives
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Xml.XPath;
using System.Xml.Xsl;
using Microsoft.Practices.EnterpriseLibrary.Data;
using galvaren.Entities;
using galvaren.Data;
using galvaren.Data.Bases;
#endregion

namespace galvaren.Data.Bases
{		
	///<summary>
	/// This class is the base class for any <see cref="UserResumeProviderBase"/> implementation.
	/// It exposes methods to retrieve items from your datastore of choice. This class must not be instantiated.
	///</summary>
	public abstract class UserResumeProviderBaseCore : EntityProviderBase<galvaren.Entities.UserResume, galvaren.Entities.UserResumeKey>
	{		
		#region Get From Many To Many Methods
		#endregion
		
		#region "Delete methods"
		
		/// <summary>
		/// Delete. 
		/// </summary>
		/// <param name="userResumeId"> 编号。</param>
		/// <returns>Returns true if operation suceeded.</returns>		
        public abstract bool Delete(TransactionManager transactionManager, System.Guid userResumeId);
        
		/// <summary>
		/// Delete
		/// </summary>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <param name="key">UserResumeKey key.</param>
		/// <returns>Returns true if operation suceeded.</returns>
        public override bool Delete(TransactionManager transactionManager, galvaren.Entities.UserResumeKey key)
        {
            // Deletion uses only the key's UserResumeId.
            return Delete(transactionManager, key.UserResumeId);
        }
        
		/// <summary>
		/// Delete
		/// </summary>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <returns>Returns true if operation suceeded.</returns>
        public bool Delete(System.Guid userResumeId)
        {
            // No transaction manager is passed, so the delete is not tied to a caller's
            // transaction.
            return Delete(null, userResumeId);
        }
		#endregion Delete Methods
		
		#region Get By Primary Key Methods
		
		/// <summary>
		/// Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to retrieve.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>Returns an instance of the Entity class.</returns>
		public override galvaren.Entities.UserResume Get(TransactionManager transactionManager, galvaren.Entities.UserResumeKey key, int start, int pageLength)
		{
			// The paging arguments are forwarded to a primary-key lookup that returns a single
			// entity.
			return GetByUserResumeId(transactionManager, key.UserResumeId, start, pageLength);
		}
		#endregion

		#region Get By Foreign Key Functions
				
		/// <summary>
		/// 	Gets rows from the datasource based on the foreign key constraint FK__UserResum__Major__06CD04F7 key.
		///		FK_UserResume_TalentCategory Description: 所属人才类别
		/// </summary>
		/// <param name="majorCategoryId"></param>
		/// <remarks></remarks>
		/// <returns>Returns a typed collection of galvaren.Entities.UserResume objects.</returns>
		public galvaren.Entities.TList<galvaren.Entities.UserResume> GetByMajorCategoryId(System.Nullable<System.Guid> majorCategoryId)
		{
			int count = -1;
			// Start 0 with int.MaxValue as page length asks for every matching row. The total
			// count is not returned to the caller.
			return GetByMajorCategoryId(majorCategoryId, 0,int.MaxValue, out count);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the foreign key constraint FK__UserResum__Major__06CD04F7 key.
		///		fills a List of UserResume objects.
		/// </summary>
		/// <remarks>
		///		Gets rows from the datasource based on the foreign key constraint FK__UserResum__Major__06CD04F7 key.
		///		FK_UserResume_TalentCategory Description: 所属人才类别
		/// </remarks>
		/// <param name="majorCategoryId"></param>
		/// <param name="start"></param>
		/// <param name="pageLength"></param>
		/// <returns>Returns a typed collection of galvaren.Entities.UserResume objects.</returns>
		public galvaren.Entities.TList<galvaren.Entities.UserResume> GetByMajorCategoryId(System.Nullable<System.Guid> majorCategoryId, int start, int pageLength)
		{
			int count = -1;
			// The total count from the full overload is not returned here.
			return GetByMajorCategoryId(majorCategoryId, start, pageLength, out count);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the foreign key constraint FK__UserResum__Major__06CD04F7 key.
		///		fills a List of UserResume objects.
		/// </summary>
		/// <remarks>
		///		Gets rows from the datasource based on the foreign key constraint FK__UserResum__Major__06CD04F7 key.
		///		FK_UserResume_TalentCategory Description: 所属人才类别
		/// </remarks>
		/// <param name="transactionManager"></param>
		/// <param name="majorCategoryId"></param>
		/// <returns>Returns a typed collection of galvaren.Entities.UserResume objects.</returns>
		public galvaren.Entities.TList<galvaren.Entities.UserResume> GetByMajorCategoryId(TransactionManager transactionManager, System.Nullable<System.Guid> majorCategoryId)
		{
			int count = -1;
			// Start 0 with int.MaxValue returns all matches within the given transaction manager.
			return GetByMajorCategoryId(transactionManager, majorCategoryId, 0, int.MaxValue, out count);
			
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the foreign key constraint FK__UserResum__Major__06CD04F7 key.
		///		fills a List of UserResume objects.
		/// </summary>
		/// <remarks>
		///		Gets rows from the datasource based on the foreign key constraint FK__UserResum__Major__06CD04F7 key.
		///		FK_UserResume_TalentCategory Description: 所属人才类别
		/// </remarks>
		/// <param name="start"></param>
		/// <param name="pageLength"></param>
		/// <param name="transactionManager"></param>
		/// <param name="majorCategoryId"></param>
		/// <returns>Returns a typed collection of galvaren.Entities.UserResume objects.</returns>
		public galvaren.Entities.TList<galvaren.Entities.UserResume> GetByMajorCategoryId(TransactionManager transactionManager, System.Nullable<System.Guid> majorCategoryId, int start, int pageLength)
		{
			int count = -1;
			return GetByMajorCategoryId(transactionManager, majorCategoryId, start, pageLength, out count);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the foreign key constraint FK__UserResum__Major__06CD04F7 key.
		///		fills a List of UserResume objects.
		/// </summary>
		/// <remarks>
		///		Gets rows from the datasource based on the foreign key constraint FK__UserResum__Major__06CD04F7 key.
		///		FK_UserResume_TalentCategory Description: 所属人才类别
		/// </remarks>
		/// <param name="majorCategoryId"></param>
		/// <param name="start"></param>
		/// <param name="pageLength"></param>
		/// <param name="count"></param>
		/// <returns>Returns a typed collection of galvaren.Entities.UserResume objects.</returns>
		public galvaren.Entities.TList<galvaren.Entities.UserResume> GetByMajorCategoryId(System.Nullable<System.Guid> majorCategoryId, int start, int pageLength, out int count)
		{
			// Passes no transaction manager; all other overloads end in the abstract one below.
			return GetByMajorCategoryId(null, majorCategoryId, start, pageLength, out count);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the foreign key constraint FK__UserResum__Major__06CD04F7 key.
		///		fills a List of UserResume objects.
		/// </summary>
		/// <param name="transactionManager"></param>
		/// <param name="majorCategoryId"></param>
		/// <param name="start"></param>
		/// <param name="pageLength"></param>
		/// <param name="count"></param>
		/// <returns>Returns a typed collection of galvaren.Entities.UserResume objects.</returns>
		public abstract galvaren.Entities.TList<galvaren.Entities.UserResume> GetByMajorCategoryId(TransactionManager transactionManager, System.Nullable<System.Guid> majorCategoryId, int start, int pageLength, out int count);
						
		/// <summary>
		/// 	Gets rows from the datasource based on the foreign key constraint FK__UserResum__UserI__05D8E0BE key.
		///		FK_UserResume_UserInfo Description: 该履历表属于该用户。
		/// </summary>
		/// <param name="userId"></param>
		/// <remarks></remarks>
		/// <returns>Returns a typed collection of galvaren.Entities.UserResume objects.</returns>
		public galvaren.Entities.TList<galvaren.Entities.UserResume> GetByUserId(System.Nullable<System.Guid> userId)
		{
			int count = -1;
			// Start 0 with int.MaxValue asks for every resume of the user. The count is not
			// returned.
			return GetByUserId(userId, 0,int.MaxValue, out count);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the foreign key constraint FK__UserResum__UserI__05D8E0BE key.
		///		fills a List of UserResume objects.
		/// </summary>
		/// <remarks>
		///		Gets rows from the datasource based on the foreign key constraint FK__UserResum__UserI__05D8E0BE key.
		///		FK_UserResume_UserInfo Description: 该履历表属于该用户。
		/// </remarks>
		/// <param name="userId"></param>
		/// <param name="start"></param>
		/// <param name="pageLength"></param>
		/// <returns>Returns a typed collection of galvaren.Entities.UserResume objects.</returns>
		public galvaren.Entities.TList<galvaren.Entities.UserResume> GetByUserId(System.Nullable<System.Guid> userId, int start, int pageLength)
		{
			int count = -1;
			return GetByUserId(userId, start, pageLength, out count);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the foreign key constraint FK__UserResum__UserI__05D8E0BE key.
		///		fills a List of UserResume objects.
		/// </summary>
		/// <remarks>
		///		Gets rows from the datasource based on the foreign key constraint FK__UserResum__UserI__05D8E0BE key.
		///		FK_UserResume_UserInfo Description: 该履历表属于该用户。
		/// </remarks>
		/// <param name="transactionManager"></param>
		/// <param name="userId"></param>
		/// <returns>Returns a typed collection of galvaren.Entities.UserResume objects.</returns>
		public galvaren.Entities.TList<galvaren.Entities.UserResume> GetByUserId(TransactionManager transactionManager, System.Nullable<System.Guid> userId)
		{
			int count = -1;
			// Start 0 with int.MaxValue returns all matches within the given transaction manager.
			return GetByUserId(transactionManager, userId, 0, int.MaxValue, out count);
			
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the foreign key constraint FK__UserResum__UserI__05D8E0BE key.
		///		fills a List of UserResume objects.
		/// </summary>
		/// <remarks>
		///		Gets rows from the datasource based on the foreign key constraint FK__UserResum__UserI__05D8E0BE key.
		///		FK_UserResume_UserInfo Description: 该履历表属于该用户。
		/// </remarks>
		/// <param name="start"></param>
		/// <param name="pageLength"></param>
		/// <param name="transactionManager"></param>
		/// <param name="userId"></param>
		/// <returns>Returns a typed collection of galvaren.Entities.UserResume objects.</returns>
		public galvaren.Entities.TList<galvaren.Entities.UserResume> GetByUserId(TransactionManager transactionManager, System.Nullable<System.Guid> userId, int start, int pageLength)
		{
			int count = -1;
			return GetByUserId(transactionManager, userId, start, pageLength, out count);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the foreign key constraint FK__UserResum__UserI__05D8E0BE key.
		///		fills a List of UserResume objects.
		/// </summary>
		/// <remarks>
		///		Gets rows from the datasource based on the foreign key constraint FK__UserResum__UserI__05D8E0BE key.
		///		FK_UserResume_UserInfo Description: 该履历表属于该用户。
		/// </remarks>
		/// <param name="userId"></param>
		/// <param name="start"></param>
		/// <param name="pageLength"></param>
		/// <param name="count"></param>
		/// <returns>Returns a typed collection of galvaren.Entities.UserResume objects.</returns>
		public galvaren.Entities.TList<galvaren.Entities.UserResume> GetByUserId(System.Nullable<System.Guid> userId, int start, int pageLength, out int count)
		{
			// Passes no transaction manager to the abstract overload.
			return GetByUserId(null, userId, start, pageLength, out count);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the foreign key constraint FK__UserResum__UserI__05D8E0BE key.
		///		fills a List of UserResume objects.
		/// </summary>
		/// <param name="transactionManager"></param>
		/// <param name="userId"></param>
		/// <param name="start"></param>
		/// <param name="pageLength"></param>
		/// <param name="count"></param>
		/// <returns>Returns a typed collection of galvaren.Entities.UserResume objects.</returns>
		public abstract galvaren.Entities.TList<galvaren.Entities.UserResume> GetByUserId(TransactionManager transactionManager, System.Nullable<System.Guid> userId, int start, int pageLength, out int count);
						
		#endregion
        
        #region GetByRealName
        
		/// <summary>
		/// Gets rows from the datasource based on the _UserResume_Name_1 index.
		/// </summary>
		/// <param name="realName"></param>
		/// <returns>Returns a Typed List</returns>
		public galvaren.Entities.TList<galvaren.Entities.UserResume> GetByRealName(string realName)
		{
			int count = -1;
			// Start 0 with int.MaxValue asks for every row with this real name, without a
			// transaction manager.
			return GetByRealName(null,realName, 0, int.MaxValue, out count);
		}
		
		/// <summary>
		/// Gets rows from the datasource based on the _UserResume_Name_1 index.
		/// </summary>
		/// <param name="realName"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>Returns a Typed List</returns>
		public galvaren.Entities.TList<galvaren.Entities.UserResume> GetByRealName(string realName, int start, int pageLength)
		{
			int count = -1;
			return GetByRealName(null, realName, start, pageLength, out count);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the _UserResume_Name_1 index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="realName"></param>
		/// <returns>Returns a Typed List</returns>
		/// <remarks></remarks>
		public galvaren.Entities.TList<galvaren.Entities.UserResume> GetByRealName(TransactionManager transactionManager, string realName)
		{
			int count = -1;
			// Start 0 with int.MaxValue returns all matches within the given transaction manager.
			return GetByRealName(transactionManager, realName, 0, int.MaxValue, out count);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the _UserResume_Name_1 index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="realName"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>Returns a Typed List</returns>
		/// <remarks></remarks>
		public galvaren.Entities.TList<galvaren.Entities.UserResume> GetByRealName(TransactionManager transactionManager, string realName, int start, int pageLength)
		{
			int count = -1;
			return GetByRealName(transactionManager, realName, start, pageLength, out count);
		}

        /// <summary>
        /// 	Gets rows from the datasource based on the _UserResume_Name_1 index.
        /// </summary>
        /// <param name="realName"></param>
        /// <param name="start">Row number at which to start reading.</param>
        /// <param name="pageLength">Number of rows to return.</param>
        /// <param name="count">Number of rows without paging.</param>
        /// <returns>Returns a Typed List</returns>
        /// <remarks></remarks>
        public galvaren.Entities.TList<galvaren.Entities.UserResume> GetByRealName(string realName, int start, int pageLength, out int count)
        {
            // Passes no transaction manager to the abstract overload.
            return GetByRealName(null, realName, start, pageLength, out count);
        }
		
		/// <summary>
		/// 	Gets rows from the datasource based on the _UserResume_Name_1 index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="realName"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">Number of rows without paging.</param>
		/// <returns>Returns a Typed List</returns>
		public abstract galvaren.Entities.TList<galvaren.Entities.UserResume> GetByRealName(TransactionManager transactionManager, string realName, int start, int pageLength, out int count);

        #endregion GetByRealName
        
        #region GetByUserResumeId
        
		/// <summary>
		/// Gets rows from the datasource based on the PK_UserResume index.
		/// </summary>
		/// <param name="userResumeId"></param>
		/// <returns>Returns an instance of the Entity class</returns>
		public galvaren.Entities.UserResume GetByUserResumeId(System.Guid userResumeId)
		{
			int count = -1;
			// Even a primary-key lookup goes through the paged form. Start 0 with int.MaxValue
			// leaves the single match unpaged.
			return GetByUserResumeId(null, userResumeId, 0, int.MaxValue, out count);
		}
		
		/// <summary>
		/// Gets rows from the datasource based on the PK_UserResume index.
		/// </summary>
		/// <param name="userResumeId"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>Returns an instance of the Entity class</returns>
		public galvaren.Entities.UserResume GetByUserResumeId(System.Guid userResumeId, int start, int pageLength)
		{
			int count = -1;
			return GetByUserResumeId(null, userResumeId, start, pageLength, out count);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the PK_UserResume index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="userResumeId"></param>
		/// <returns>Returns an instance of the Entity class</returns>
		/// <remarks></remarks>
		public galvaren.Entities.UserResume GetByUserResumeId(TransactionManager transactionManager, System.Guid userResumeId)
		{
			int count = -1;
			// Start 0 with int.MaxValue leaves the single match unpaged within the given
			// transaction manager.
			return GetByUserResumeId(transactionManager, userResumeId, 0, int.MaxValue, out count);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the PK_UserResume index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="userResumeId"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>Returns an instance of the Entity class</returns>
		/// <remarks></remarks>
		public galvaren.Entities.UserResume GetByUserResumeId(TransactionManager transactionManager, System.Guid userResumeId, int start, int pageLength)
		{
			int count = -1;
			return GetByUserResumeId(transactionManager, userResumeId, start, pageLength, out count);
		}

        /// <summary>
        /// 	Gets rows from the datasource based on the PK_UserResume index.
        /// </summary>
        /// <param name="userResumeId"></param>
        /// <param name="start">Row number at which to start reading.</param>
        /// <param name="pageLength">Number of rows to return.</param>
        /// <param name="count">out parameter to get total records for query</param>
        /// <returns>Returns an instance of the Entity class</returns>
        public galvaren.Entities.UserResume GetByUserResumeId(System.Guid userResumeId, int start, int pageLength, out int count)
        {
            // Passes no transaction manager to the abstract overload.
            return GetByUserResumeId(null, userResumeId, start, pageLength, out count);
        }
		
		/// <summary>
		/// 	Gets rows from the datasource based on the PK_UserResume index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="userResumeId"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">out parameter to get total records for query</param>
		/// <returns>Returns an instance of the Entity class</returns>
		public abstract galvaren.Entities.UserResume GetByUserResumeId(TransactionManager transactionManager, System.Guid userResumeId, int start, int pageLength, out int count);

        #endregion GetByUserResumeId				
				
		#region Fill Collection
		/// <summary>
		/// Fills a TList&lt;UserResume&gt; From a DataReader.
		/// </summary>
		/// <remarks>
		/// This function will enumerator through the DataReader starting at position 0. It will advance the reader to the position
		/// specified by the <c>start</c> variable. At the <c>start</c> position to the <c>start</c> + <c>pageLength</c> position, it will
		/// add each object into the <c>rows</c> collection. It will then return the <c>rows</c> collection.
		/// </remarks>
		/// <param name="reader">The IDataReader to enumerator over.</param>
		/// <param name="rows">The collection to fill.</param>
		/// <param name="start">The start index to start adding objects to the <c>rows</c> collection.</param>
		/// <param name="pageLength">The last index where objects will be added to the <c>rows</c> collection.</param>
		/// <returns>A collection of UserResume objects.</returns>
		public static TList<UserResume> Fill(IDataReader reader, TList<UserResume> rows, int start, int pageLength)
		{
			// advance to the starting row
			for (int i = 0; i < start; i++)
			if (!reader.Read())
			return rows; // not enough rows, just return
			
			// Reads at most pageLength rows after the first start rows have been skipped. With
			// start 20 and pageLength 10, zero-based rows 20 through 29 are added. A pageLength of
			// zero or less adds nothing. Items are appended, so anything already in rows stays
			// ahead of them. If fewer than start rows exist, the skip loop above returns rows
			// unchanged.
			for (int i = 0; i < pageLength; i++)
			{
			// Running out of rows ends the page early, so fewer than pageLength items may be
			// added.
			if (!reader.Read())
			break; // we are done
			string key = null;
			
			UserResume c = null;
			// With UseEntityFactory off, a plain new instance is created and no tracking key is
			// built.
			if (DataRepository.Provider.UseEntityFactory)
			{
			key = new System.Text.StringBuilder("UserResume")
			.Append("|").Append(((reader.IsDBNull(0))?System.Guid.Empty:(System.Guid)reader[0]).ToString()).ToString();
			// The located instance is checked by its EntityState below, so it need not be a blank
			// entity when it comes back.
			c = EntityManager.LocateOrCreate<UserResume>(
			key.ToString(), // EntityTrackingKey
			"UserResume",	//Creational Type
			DataRepository.Provider.EntityCreationalFactoryType, // Factory used to create entity
			DataRepository.Provider.EnableEntityTracking // Track this entity?
			);
			}
			else
			{
			c = new UserResume();
			}
			// Columns are copied into c only in three cases: tracking is off, c is newly added, or
			// the load policy allows its state to be replaced. PreserveChanges overwrites
			// Unchanged entities only; DiscardChanges overwrites Unchanged and Changed ones. In
			// every other case c keeps its pending values and is still added to rows below with
			// those values, not the row's.
			if (!DataRepository.Provider.EnableEntityTracking ||
			c.EntityState == EntityState.Added ||
			(DataRepository.Provider.EnableEntityTracking &&
			 ((DataRepository.Provider.CurrentLoadPolicy == LoadPolicy.PreserveChanges &&
			  c.EntityState == EntityState.Unchanged) ||
			 (DataRepository.Provider.CurrentLoadPolicy == LoadPolicy.DiscardChanges &&
			  (c.EntityState == EntityState.Unchanged || c.EntityState == EntityState.Changed)))
			)
			) //New Item or We really don't care so refresh. Otherwise, do not trash user's Items
			{
			// Entity events stay suppressed from here until after AcceptChanges, so none of the
			// assignments below runs with events enabled.
			c.SuppressEntityEvents = true;
			// UserResumeID is cast without a DBNull check, so the column must never be null. A
			// DBNull value makes this unboxing cast throw InvalidCastException.
			c.UserResumeId = (System.Guid)reader["UserResumeID"];
			// The original key is set to the value just read, so for a freshly loaded row it
			// always equals the current key.
			c.OriginalUserResumeId = c.UserResumeId;
			// Each nullable column maps DBNull to null. Every cast is an unboxing cast, so the
			// column's runtime type must match exactly: PersonHeight must arrive as Int32 and
			// Gender as Boolean, or the cast throws. GetOrdinal throws IndexOutOfRangeException
			// when the named column is absent from the result set.
			c.UserId = (reader.IsDBNull(reader.GetOrdinal("UserID")))?null:(System.Guid?)reader["UserID"];
			c.MajorCategoryId = (reader.IsDBNull(reader.GetOrdinal("MajorCategoryID")))?null:(System.Guid?)reader["MajorCategoryID"];
			c.RealName = (reader.IsDBNull(reader.GetOrdinal("RealName")))?null:(System.String)reader["RealName"];
			c.Gender = (reader.IsDBNull(reader.GetOrdinal("Gender")))?null:(System.Boolean?)reader["Gender"];
			c.Photo = (reader.IsDBNull(reader.GetOrdinal("Photo")))?null:(System.String)reader["Photo"];
			c.BirthDate = (reader.IsDBNull(reader.GetOrdinal("BirthDate")))?null:(System.DateTime?)reader["BirthDate"];
			c.PersonHeight = (reader.IsDBNull(reader.GetOrdinal("PersonHeight")))?null:(System.Int32?)reader["PersonHeight"];
			c.IsMarry = (reader.IsDBNull(reader.GetOrdinal("IsMarry")))?null:(System.Boolean?)reader["IsMarry"];
			c.NativePlace = (reader.IsDBNull(reader.GetOrdinal("NativePlace")))?null:(System.String)reader["NativePlace"];
			c.RegisterPlace = (reader.IsDBNull(reader.GetOrdinal("RegisterPlace")))?null:(System.String)reader["RegisterPlace"];
			c.Address = (reader.IsDBNull(reader.GetOrdinal("Address")))?null:(System.String)reader["Address"];
			c.ZipCode = (reader.IsDBNull(reader.GetOrdinal("ZipCode")))?null:(System.String)reader["ZipCode"];
			c.IdType = (reader.IsDBNull(reader.GetOrdinal("IDType")))?null:(System.String)reader["IDType"];
			c.IdNumber = (reader.IsDBNull(reader.GetOrdinal("IDNumber")))?null:(System.String)reader["IDNumber"];
			c.EducatioinDegred = (reader.IsDBNull(reader.GetOrdinal("EducatioinDegred")))?null:(System.String)reader["EducatioinDegred"];
			c.School = (reader.IsDBNull(reader.GetOrdinal("School")))?null:(System.String)reader["School"];
			c.Language = (reader.IsDBNull(reader.GetOrdinal("Language")))?null:(System.String)reader["Language"];
			c.LanguageLevel = (reader.IsDBNull(reader.GetOrdinal("LanguageLevel")))?null:(System.String)reader["LanguageLevel"];
			c.WorkYear = (reader.IsDBNull(reader.GetOrdinal("WorkYear")))?null:(System.String)reader["WorkYear"];
			c.Pay = (reader.IsDBNull(reader.GetOrdinal("Pay")))?null:(System.String)reader["Pay"];
			c.WorkNature = (reader.IsDBNull(reader.GetOrdinal("WorkNature")))?null:(System.String)reader["WorkNature"];
			c.Phone = (reader.IsDBNull(reader.GetOrdinal("Phone")))?null:(System.String)reader["Phone"];
			c.MobilePhone = (reader.IsDBNull(reader.GetOrdinal("MobilePhone")))?null:(System.String)reader["MobilePhone"];
			c.Email = (reader.IsDBNull(reader.GetOrdinal("Email")))?null:(System.String)reader["Email"];
			c.OtherContact = (reader.IsDBNull(reader.GetOrdinal("OtherContact")))?null:(System.String)reader["OtherContact"];
			c.HaveFriends = (reader.IsDBNull(reader.GetOrdinal("HaveFriends")))?null:(System.Boolean?)reader["HaveFriends"];
			c.Enclosure1 = (reader.IsDBNull(reader.GetOrdinal("Enclosure1")))?null:(System.String)reader["Enclosure1"];
			c.Enclosure2 = (reader.IsDBNull(reader.GetOrdinal("Enclosure2")))?null:(System.String)reader["Enclosure2"];
			c.Enclosure3 = (reader.IsDBNull(reader.GetOrdinal("Enclosure3")))?null:(System.String)reader["Enclosure3"];
			// key is still null here when the entity factory is not used, so in that case the
			// tracking key is set to null.
			c.EntityTrackingKey = key;
			// AcceptChanges must stay after every column assignment so that all of the loaded
			// values are accepted together, not just part of them.
			c.AcceptChanges();
			c.SuppressEntityEvents = false;
			}
			// The entity is added whether or not it was refreshed, so rows gains exactly one item
			// per row read.
			rows.Add(c);
			}
			return rows;
		}
		
		/// <summary>
		/// Refreshes the <see cref="galvaren.Entities.UserResume"/> object from the <see cref="IDataReader"/>.
		/// </summary>
		/// <param name="reader">The <see cref="IDataReader"/> to read from.</param>
		/// <param name="entity">The <see cref="galvaren.Entities.UserResume"/> object to refresh.</param>
		public static void RefreshEntity(IDataReader reader, UserResume entity)
		{
			// Only one row is read. With no row, the entity is left as it was and AcceptChanges is
			// not called. Unlike Fill, this neither suppresses entity events nor sets the tracking
			// key.
			if (!reader.Read()) return;
			
			// The same rules as in Fill apply: UserResumeID must not be DBNull, and each cast
			// needs the column's exact type.
			entity.UserResumeId = (System.Guid)reader["UserResumeID"];
			entity.OriginalUserResumeId = (System.Guid)reader["UserResumeID"];
			entity.UserId = (reader.IsDBNull(reader.GetOrdinal("UserID")))?null:(System.Guid?)reader["UserID"];
			entity.MajorCategoryId = (reader.IsDBNull(reader.GetOrdinal("MajorCategoryID")))?null:(System.Guid?)reader["MajorCategoryID"];
			entity.RealName = (reader.IsDBNull(reader.GetOrdinal("RealName")))?null:(System.String)reader["RealName"];
			entity.Gender = (reader.IsDBNull(reader.GetOrdinal("Gender")))?null:(System.Boolean?)reader["Gender"];
			entity.Photo = (reader.IsDBNull(reader.GetOrdinal("Photo")))?null:(System.String)reader["Photo"];
			entity.BirthDate = (reader.IsDBNull(reader.GetOrdinal("BirthDate")))?null:(System.DateTime?)reader["BirthDate"];
			entity.PersonHeight = (reader.IsDBNull(reader.GetOrdinal("PersonHeight")))?null:(System.Int32?)reader["PersonHeight"];
			entity.IsMarry = (reader.IsDBNull(reader.GetOrdinal("IsMarry")))?null:(System.Boolean?)reader["IsMarry"];
			entity.NativePlace = (reader.IsDBNull(reader.GetOrdinal("NativePlace")))?null:(System.String)reader["NativePlace"];
			entity.RegisterPlace = (reader.IsDBNull(reader.GetOrdinal("RegisterPlace")))?null:(System.String)reader["RegisterPlace"];
			entity.Address = (reader.IsDBNull(reader.GetOrdinal("Address")))?null:(System.String)reader["Address"];
			entity.ZipCode = (reader.IsDBNull(reader.GetOrdinal("ZipCode")))?null:(System.String)reader["ZipCode"];
			entity.IdType = (reader.IsDBNull(reader.GetOrdinal("IDType")))?null:(System.String)reader["IDType"];
			entity.IdNumber = (reader.IsDBNull(reader.GetOrdinal("IDNumber")))?null:(System.String)reader["IDNumber"];
			entity.EducatioinDegred = (reader.IsDBNull(reader.GetOrdinal("EducatioinDegred")))?null:(System.String)reader["EducatioinDegred"];
			entity.School = (reader.IsDBNull(reader.GetOrdinal("School")))?null:(System.String)reader["School"];
			entity.Language = (reader.IsDBNull(reader.GetOrdinal("Language")))?null:(System.String)reader["Language"];
			entity.LanguageLevel = (reader.IsDBNull(reader.GetOrdinal("LanguageLevel")))?null:(System.String)reader["LanguageLevel"];
			entity.WorkYear = (reader.IsDBNull(reader.GetOrdinal("WorkYear")))?null:(System.String)reader["WorkYear"];
			entity.Pay = (reader.IsDBNull(reader.GetOrdinal("Pay")))?null:(System.String)reader["Pay"];
			entity.WorkNature = (reader.IsDBNull(reader.GetOrdinal("WorkNature")))?null:(System.String)reader["WorkNature"];
			entity.Phone = (reader.IsDBNull(reader.GetOrdinal("Phone")))?null:(System.String)reader["Phone"];
			entity.MobilePhone = (reader.IsDBNull(reader.GetOrdinal("MobilePhone")))?null:(System.String)reader["MobilePhone"];
			entity.Email = (reader.IsDBNull(reader.GetOrdinal("Email")))?null:(System.String)reader["Email"];
			entity.OtherContact = (reader.IsDBNull(reader.GetOrdinal("OtherContact")))?null:(System.String)reader["OtherContact"];
			entity.HaveFriends = (reader.IsDBNull(reader.GetOrdinal("HaveFriends")))?null:(System.Boolean?)reader["HaveFriends"];
			entity.Enclosure1 = (reader.IsDBNull(reader.GetOrdinal("Enclosure1")))?null:(System.String)reader["Enclosure1"];
			entity.Enclosure2 = (reader.IsDBNull(reader.GetOrdinal("Enclosure2")))?null:(System.String)reader["Enclosure2"];
			entity.Enclosure3 = (reader.IsDBNull(reader.GetOrdinal("Enclosure3")))?null:(System.String)reader["Enclosure3"];
			entity.AcceptChanges();
		}
		#endregion
		
		#region Refresh
		/// <summary>
		/// Refreshes the <see cref="galvaren.Entities.UserResume"/> object from the <see cref="DataSet"/>.
		/// </summary>
		/// <param name="dataSet">The <see cref="DataSet"/> to read from.</param>
		/// <param name="entity">The <see cref="galvaren.Entities.UserResume"/> object.</param>
		public static void RefreshEntity(DataSet dataSet, UserResume entity)
		{
            // Only the first row of the first table is used. An empty DataSet or table throws here
            // instead of leaving the entity untouched.
            DataRow row = dataSet.Tables[0].Rows[0];

			entity.UserResumeId = (System.Guid)row["UserResumeID"];
			entity.OriginalUserResumeId = (System.Guid)row["UserResumeID"];
			// Values come from a DataRow, which holds DBNull.Value for null columns, hence
			// Convert.IsDBNull. The unboxing casts still need each column's exact type.
			entity.UserId = Convert.IsDBNull(row["UserID"]) ? null : (System.Guid?)row["UserID"];
			entity.MajorCategoryId = Convert.IsDBNull(row["MajorCategoryID"]) ? null : (System.Guid?)row["MajorCategoryID"];
			entity.RealName = Convert.IsDBNull(row["RealName"]) ? null : (System.String)row["RealName"];
			entity.Gender = Convert.IsDBNull(row["Gender"]) ? null : (System.Boolean?)row["Gender"];
			entity.Photo = Convert.IsDBNull(row["Photo"]) ? null : (System.String)row["Photo"];
			entity.BirthDate = Convert.IsDBNull(row["BirthDate"]) ? null : (System.DateTime?)row["BirthDate"];
			entity.PersonHeight = Convert.IsDBNull(row["PersonHeight"]) ? null : (System.Int32?)row["PersonHeight"];
			entity.IsMarry = Convert.IsDBNull(row["IsMarry"]) ? null : (System.Boolean?)row["IsMarry"];
			entity.NativePlace = Convert.IsDBNull(row["NativePlace"]) ? null : (System.String)row["NativePlace"];
			entity.RegisterPlace = Convert.IsDBNull(row["RegisterPlace"]) ? null : (System.String)row["RegisterPlace"];
			entity.Address = Convert.IsDBNull(row["Address"]) ? null : (System.String)row["Address"];
			entity.ZipCode = Convert.IsDBNull(row["ZipCode"]) ? null : (System.String)row["ZipCode"];
			entity.IdType = Convert.IsDBNull(row["IDType"]) ? null : (System.String)row["IDType"];
			entity.IdNumber = Convert.IsDBNull(row["IDNumber"]) ? null : (System.String)row["IDNumber"];
			entity.EducatioinDegred = Convert.IsDBNull(row["EducatioinDegred"]) ? null : (System.String)row["EducatioinDegred"];
			entity.School = Convert.IsDBNull(row["School"]) ? null : (System.String)row["School"];
			entity.Language = Convert.IsDBNull(row["Language"]) ? null : (System.String)row["Language"];
			entity.LanguageLevel = Convert.IsDBNull(row["LanguageLevel"]) ? null : (System.String)row["LanguageLevel"];
			entity.WorkYear = Convert.IsDBNull(row["WorkYear"]) ? null : (System.String)row["WorkYear"];
			entity.Pay = Convert.IsDBNull(row["Pay"]) ? null : (System.String)row["Pay"];
			entity.WorkNature = Convert.IsDBNull(row["WorkNature"]) ? null : (System.String)row["WorkNature"];
			entity.Phone = Convert.IsDBNull(row["Phone"]) ? null : (System.String)row["Phone"];
			entity.MobilePhone = Convert.IsDBNull(row["MobilePhone"]) ? null : (System.String)row["MobilePhone"];
			entity.Email = Convert.IsDBNull(row["Email"]) ? null : (System.String)row["Email"];
			entity.OtherContact = Convert.IsDBNull(row["OtherContact"]) ? null : (System.String)row["OtherContact"];
			entity.HaveFriends = Convert.IsDBNull(row["HaveFriends"]) ? null : (System.Boolean?)row["HaveFriends"];
			entity.Enclosure1 = Convert.IsDBNull(row["Enclosure1"]) ? null : (System.String)row["Enclosure1"];
			entity.Enclosure2 = Convert.IsDBNull(row["Enclosure2"]) ? null : (System.String)row["Enclosure2"];
			entity.Enclosure3 = Convert.IsDBNull(row["Enclosure3"]) ? null : (System.String)row["Enclosure3"];
			entity.AcceptChanges();
		}
		#endregion
			
		#region DeepLoad Methods
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child
		/// property collections only N Level Deep.
		/// </summary>
		internal override void DeepLoad(TransactionManager transactionManager, galvaren.Entities.UserResume entity, bool deep, DeepLoadType deepLoadType, Type[] childTypes, DeepSession innerList)
		{	
			// A null entity is ignored and nothing is loaded.
			if (entity == null)
				return;
			
			// Handlers are keyed by collection property name, so each collection queues at most
			// one deeper load.
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
			
			// Load children of type Education
			if (CanDeepLoad(entity, "List<Education>|EducationCollection", deepLoadType, innerList))
			{
				// The property is replaced with a fresh query on entity.UserResumeId, discarding
				// what it held before.
				entity.EducationCollection = DataRepository.EducationProvider.GetByUserResumeId(transactionManager, entity.UserResumeId);

				// A deeper load is queued only when deep is set and children were found. It runs
				// after both collections have been loaded.
				if (deep && entity.EducationCollection.Count > 0)
				{
					deepHandles.Add("EducationCollection",
						new KeyValuePair<Delegate, object>((DeepLoadHandle< Education >) DataRepository.EducationProvider.DeepLoad,
						new object[] { transactionManager, entity.EducationCollection, deep, deepLoadType, childTypes, innerList }
						));
				}
			}
			
			// Load children of type WorkExperience
			if (CanDeepLoad(entity, "List<WorkExperience>|WorkExperienceCollection", deepLoadType, innerList))
			{
				// As with Education, the collection is replaced by a fresh query on the parent's
				// id.
				entity.WorkExperienceCollection = DataRepository.WorkExperienceProvider.GetByUserResumeId(transactionManager, entity.UserResumeId);

				// Queued only when deep is set and at least one WorkExperience row came back.
				if (deep && entity.WorkExperienceCollection.Count > 0)
				{
					deepHandles.Add("WorkExperienceCollection",
						new KeyValuePair<Delegate, object>((DeepLoadHandle< WorkExperience >) DataRepository.WorkExperienceProvider.DeepLoad,
						new object[] { transactionManager, entity.WorkExperienceCollection, deep, deepLoadType, childTypes, innerList }
						));
				}
			}
			
			// Process all (any) delegates
			foreach (KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				// The queued object[] must list arguments in the DeepLoad handler's parameter
				// order.
				pair.Key.DynamicInvoke(pair.Value as Object[]);
			}
			
			deepHandles = null;
		}
		#endregion
		
		#region DeepSave Methods

		/// <summary>
		/// Deep Save the entire object graph of the <see cref="galvaren.Entities.UserResume"/> object with criteria based of the child
		/// property collections only N Level Deep.
		/// </summary>		
		internal override bool DeepSave(TransactionManager transactionManager, galvaren.Entities.UserResume entity, DeepSaveType deepSaveType, Type[] childTypes, DeepSession innerList)
		{
			// A null entity returns false; every path that runs the saves returns true.
			if (entity == null)
				return false;

			// The parent is saved before its children, so a new UserResume row exists before child
			// rows carrying its UserResumeId are written. A deleted parent is skipped here and
			// saved at the end instead.
			if (!entity.IsDeleted)
				Save(transactionManager, entity);
			
			// Keyed by delegate. Each collection adds its own handler, so there is at most one
			// entry per collection.
			Dictionary<Delegate, object> deepHandles = new Dictionary<Delegate, object>();
		
			// Deep Save ONE TO MANY Education
			if (CanDeepSave(entity.EducationCollection, "List<Education>|EducationCollection", deepSaveType, innerList))
			{
				foreach (Education child in entity.EducationCollection)
				{
					// A child linked through UserResumeIdSource takes that object's id; otherwise
					// it takes this parent's id. Either way the foreign key is set before the
					// collection is saved.
					if(child.UserResumeIdSource != null)
					{
						child.UserResumeId = child.UserResumeIdSource.UserResumeId;
					}
					else
					{
						child.UserResumeId = entity.UserResumeId;
					}

				}
				// The collection is saved even when empty if it has deleted items, so removals are
				// still written.
				if (entity.EducationCollection.Count > 0 || entity.EducationCollection.DeletedItems.Count > 0)
				{
					DataRepository.EducationProvider.Save(transactionManager, entity.EducationCollection);
					
					// The deeper save is queued and runs only after both collections have been
					// saved at this level.
					deepHandles.Add((DeepSaveHandle< Education >)DataRepository.EducationProvider.DeepSave,
						new object[] { transactionManager, entity.EducationCollection, deepSaveType, childTypes, innerList }
					);
				}
			}
	
			// Deep Save ONE TO MANY WorkExperience
			if (CanDeepSave(entity.WorkExperienceCollection, "List<WorkExperience>|WorkExperienceCollection", deepSaveType, innerList))
			{
				foreach (WorkExperience child in entity.WorkExperienceCollection)
				{
					if(child.UserResumeIdSource != null)
					{
						child.UserResumeId = child.UserResumeIdSource.UserResumeId;
					}
					else
					{
						child.UserResumeId = entity.UserResumeId;
					}

				}
				if (entity.WorkExperienceCollection.Count > 0 || entity.WorkExperienceCollection.DeletedItems.Count > 0)
				{
					DataRepository.WorkExperienceProvider.Save(transactionManager, entity.WorkExperienceCollection);
					
					deepHandles.Add((DeepSaveHandle< WorkExperience >)DataRepository.WorkExperienceProvider.DeepSave,
						new object[] { transactionManager, entity.WorkExperienceCollection, deepSaveType, childTypes, innerList }
					);
				}
			}	
			// Process all (any) delegates
			foreach (KeyValuePair<Delegate, object> pair in deepHandles)
			{
				// Each queued array is the argument list for DynamicInvoke, so its order must
				// match the DeepSave handler's parameters.
				pair.Key.DynamicInvoke(pair.Value as Object[]);
			}
			
			// A deleted parent is saved only after both child collections have been saved and
			// deep-saved, so its dependent rows are handled before the parent row goes.
			if (entity.IsDeleted)
				Save(transactionManager, entity);

            deepHandles = null;
            
            // true is returned once the parent and any queued child saves have run.
            return true;
		}
		#endregion	
		
	} // end class
} // end namespace
