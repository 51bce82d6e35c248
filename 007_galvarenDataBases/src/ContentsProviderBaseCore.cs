using System;
using System.Data;
using System.Text;
using System.Data.SqlTypes;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Xml.Serialization;

using galvaren.Data;
using galvaren.Data.Bases;
using galvaren.Entities;

namespace galvaren.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="ContentsProviderBase"/> implementation.
	/// It exposes predefined Read, Insert, Update and Delete methods that are based
	/// on stored procedures available in the database.
	/// </summary>
	/// <remarks>
	/// All custom Providers should derive from this class, <see cref="ContentsProviderBase"/>.
	/// </remarks>
	public abstract class ContentsProviderBaseCore : EntityProviderBase<galvaren.Entities.Contents, galvaren.Entities.ContentsKey>
	{
		#region Get By Index Functions
				
		#region GetByContentId
		
		/// <summary>
		/// 	Gets rows from the datasource based on the unique key PK_t_Contents index.
		/// </summary>
		/// <param name="contentId"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>Returns an instance of the <see cref="galvaren.Entities.Contents"/> class.</returns>
		public galvaren.Entities.Contents GetByContentId(System.Guid contentId, int start, int pageLength)
		{
			// The short overloads pass a null TransactionManager and discard the total count. The
			// -1 is only an initial value, since the out parameter is always assigned by the call.
			int count = -1;
			return GetByContentId(null, contentId, start, pageLength, out count);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the unique key PK_t_Contents index.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="contentId"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>Returns an instance of the <see cref="galvaren.Entities.Contents"/> class.</returns>
		public galvaren.Entities.Contents GetByContentId(TransactionManager transactionManager, System.Guid contentId, int start, int pageLength)
		{
			int count = -1;
			return GetByContentId(transactionManager, contentId, start, pageLength, out count);		
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the unique key PK_t_Contents index.
		/// </summary>
		/// <param name="contentId"></param>
		/// <returns>Returns an instance of the <see cref="galvaren.Entities.Contents"/> class.</returns>
		public galvaren.Entities.Contents GetByContentId(System.Guid contentId)
		{
			int count = -1;
			// Without paging arguments, the lookup reads from row 0 with a page length of
			// int.MaxValue, so every matching row is considered.
			return GetByContentId(null, contentId, 0, int.MaxValue, out count);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the unique key PK_t_Contents index.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="contentId"></param>
		/// <returns>Returns an instance of the <see cref="galvaren.Entities.Contents"/> class.</returns>
		public galvaren.Entities.Contents GetByContentId(TransactionManager transactionManager, System.Guid contentId)
		{
			int count = -1;
			return GetByContentId(transactionManager, contentId, 0, int.MaxValue, out count);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the unique key PK_t_Contents index.
		/// </summary>
		/// <param name="contentId"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">Out parameter, returns the total number of records in the datasource</param>
		/// <returns>Returns an instance of the <see cref="galvaren.Entities.Contents"/> class.</returns>
		public galvaren.Entities.Contents GetByContentId(System.Guid contentId, int start, int pageLength, out int count)
		{
			// Only the five-argument overload is abstract. Every other GetByContentId overload
			// funnels into it, so it alone defines the real query.
			return GetByContentId(null, contentId, start, pageLength, out count);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the unique key PK_t_Contents index.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="contentId"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">Out parameter, returns the total number of records in the datasource</param>
		/// <returns>Returns an instance of the <see cref="galvaren.Entities.Contents"/> class.</returns>
		public abstract galvaren.Entities.Contents GetByContentId(TransactionManager transactionManager, System.Guid contentId, int start, int pageLength, out int count);
		
		#endregion
		
		#region GetByCcategoryId
		
		/// <summary>
		/// 	Gets rows from the datasource based on the index IDX_t_Contents_CCategoryID index.
		/// </summary>
		/// <param name="ccategoryId"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>Returns a typed collection of <c>galvaren.Entities.Contents</c> instances.</returns>
		public galvaren.Entities.TList<galvaren.Entities.Contents> GetByCcategoryId(System.Nullable<System.Guid> ccategoryId, int start, int pageLength)
		{
			int count = -1;
			// A null ccategoryId is passed through unchanged. How a null category is matched is
			// left to the abstract overload.
			return GetByCcategoryId(null, ccategoryId, start, pageLength, out count);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the index IDX_t_Contents_CCategoryID index.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="ccategoryId"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>Returns a typed collection of <c>galvaren.Entities.Contents</c> instances.</returns>
		public galvaren.Entities.TList<galvaren.Entities.Contents> GetByCcategoryId(TransactionManager transactionManager, System.Nullable<System.Guid> ccategoryId, int start, int pageLength)
		{
			int count = -1;
			return GetByCcategoryId(transactionManager, ccategoryId, start, pageLength, out count);		
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the index IDX_t_Contents_CCategoryID index.
		/// </summary>
		/// <param name="ccategoryId"></param>
		/// <returns>Returns a typed collection of <c>galvaren.Entities.Contents</c> instances.</returns>
		public galvaren.Entities.TList<galvaren.Entities.Contents> GetByCcategoryId(System.Nullable<System.Guid> ccategoryId)
		{
			int count = -1;
			// As with the other short overloads, this is an unpaged read of all rows for the
			// category.
			return GetByCcategoryId(null, ccategoryId, 0, int.MaxValue, out count);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the index IDX_t_Contents_CCategoryID index.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="ccategoryId"></param>
		/// <returns>Returns a typed collection of <c>galvaren.Entities.Contents</c> instances.</returns>
		public galvaren.Entities.TList<galvaren.Entities.Contents> GetByCcategoryId(TransactionManager transactionManager, System.Nullable<System.Guid> ccategoryId)
		{
			int count = -1;
			return GetByCcategoryId(transactionManager, ccategoryId, 0, int.MaxValue, out count);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the index IDX_t_Contents_CCategoryID index.
		/// </summary>
		/// <param name="ccategoryId"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">Out parameter, returns the total number of records in the datasource</param>
		/// <returns>Returns a typed collection of <c>galvaren.Entities.Contents</c> instances.</returns>
		public galvaren.Entities.TList<galvaren.Entities.Contents> GetByCcategoryId(System.Nullable<System.Guid> ccategoryId, int start, int pageLength, out int count)
		{
			// All GetByCcategoryId variants end in the abstract overload, which must set count.
			return GetByCcategoryId(null, ccategoryId, start, pageLength, out count);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the index IDX_t_Contents_CCategoryID index.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="ccategoryId"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">Out parameter, returns the total number of records in the datasource</param>
		/// <returns>Returns a typed collection of <c>galvaren.Entities.Contents</c> instances.</returns>
		public abstract galvaren.Entities.TList<galvaren.Entities.Contents> GetByCcategoryId(TransactionManager transactionManager, System.Nullable<System.Guid> ccategoryId, int start, int pageLength, out int count);
		
		#endregion
		
		#region GetByContentKey
		
		/// <summary>
		/// 	Gets rows from the datasource based on the index IDX_t_Contents_ContentKey index.
		/// </summary>
		/// <param name="contentKey"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>Returns a typed collection of <c>galvaren.Entities.Contents</c> instances.</returns>
		public galvaren.Entities.TList<galvaren.Entities.Contents> GetByContentKey(string contentKey, int start, int pageLength)
		{
			int count = -1;
			// contentKey is passed through as given, including null.
			return GetByContentKey(null, contentKey, start, pageLength, out count);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the index IDX_t_Contents_ContentKey index.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="contentKey"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>Returns a typed collection of <c>galvaren.Entities.Contents</c> instances.</returns>
		public galvaren.Entities.TList<galvaren.Entities.Contents> GetByContentKey(TransactionManager transactionManager, string contentKey, int start, int pageLength)
		{
			int count = -1;
			return GetByContentKey(transactionManager, contentKey, start, pageLength, out count);		
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the index IDX_t_Contents_ContentKey index.
		/// </summary>
		/// <param name="contentKey"></param>
		/// <returns>Returns a typed collection of <c>galvaren.Entities.Contents</c> instances.</returns>
		public galvaren.Entities.TList<galvaren.Entities.Contents> GetByContentKey(string contentKey)
		{
			int count = -1;
			// Reads every row for the key. The result is a list, so the key is not treated as
			// unique here.
			return GetByContentKey(null, contentKey, 0, int.MaxValue, out count);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the index IDX_t_Contents_ContentKey index.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="contentKey"></param>
		/// <returns>Returns a typed collection of <c>galvaren.Entities.Contents</c> instances.</returns>
		public galvaren.Entities.TList<galvaren.Entities.Contents> GetByContentKey(TransactionManager transactionManager, string contentKey)
		{
			int count = -1;
			return GetByContentKey(transactionManager, contentKey, 0, int.MaxValue, out count);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the index IDX_t_Contents_ContentKey index.
		/// </summary>
		/// <param name="contentKey"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">Out parameter, returns the total number of records in the datasource</param>
		/// <returns>Returns a typed collection of <c>galvaren.Entities.Contents</c> instances.</returns>
		public galvaren.Entities.TList<galvaren.Entities.Contents> GetByContentKey(string contentKey, int start, int pageLength, out int count)
		{
			return GetByContentKey(null, contentKey, start, pageLength, out count);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the index IDX_t_Contents_ContentKey index.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="contentKey"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">Out parameter, returns the total number of records in the datasource</param>
		/// <returns>Returns a typed collection of <c>galvaren.Entities.Contents</c> instances.</returns>
		public abstract galvaren.Entities.TList<galvaren.Entities.Contents> GetByContentKey(TransactionManager transactionManager, string contentKey, int start, int pageLength, out int count);
		
		#endregion
		
		#region GetByContentIsTop
		
		/// <summary>
		/// 	Gets rows from the datasource based on the index IDX_t_Contents_ContentIsTop index.
		/// </summary>
		/// <param name="contentIsTop"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>Returns a typed collection of <c>galvaren.Entities.Contents</c> instances.</returns>
		public galvaren.Entities.TList<galvaren.Entities.Contents> GetByContentIsTop(System.Nullable<bool> contentIsTop, int start, int pageLength)
		{
			int count = -1;
			// A null contentIsTop is forwarded as is. Its meaning is up to the abstract overload.
			return GetByContentIsTop(null, contentIsTop, start, pageLength, out count);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the index IDX_t_Contents_ContentIsTop index.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="contentIsTop"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>Returns a typed collection of <c>galvaren.Entities.Contents</c> instances.</returns>
		public galvaren.Entities.TList<galvaren.Entities.Contents> GetByContentIsTop(TransactionManager transactionManager, System.Nullable<bool> contentIsTop, int start, int pageLength)
		{
			int count = -1;
			return GetByContentIsTop(transactionManager, contentIsTop, start, pageLength, out count);		
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the index IDX_t_Contents_ContentIsTop index.
		/// </summary>
		/// <param name="contentIsTop"></param>
		/// <returns>Returns a typed collection of <c>galvaren.Entities.Contents</c> instances.</returns>
		public galvaren.Entities.TList<galvaren.Entities.Contents> GetByContentIsTop(System.Nullable<bool> contentIsTop)
		{
			int count = -1;
			// Unpaged read of all rows matching the flag.
			return GetByContentIsTop(null, contentIsTop, 0, int.MaxValue, out count);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the index IDX_t_Contents_ContentIsTop index.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="contentIsTop"></param>
		/// <returns>Returns a typed collection of <c>galvaren.Entities.Contents</c> instances.</returns>
		public galvaren.Entities.TList<galvaren.Entities.Contents> GetByContentIsTop(TransactionManager transactionManager, System.Nullable<bool> contentIsTop)
		{
			int count = -1;
			return GetByContentIsTop(transactionManager, contentIsTop, 0, int.MaxValue, out count);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the index IDX_t_Contents_ContentIsTop index.
		/// </summary>
		/// <param name="contentIsTop"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">Out parameter, returns the total number of records in the datasource</param>
		/// <returns>Returns a typed collection of <c>galvaren.Entities.Contents</c> instances.</returns>
		public galvaren.Entities.TList<galvaren.Entities.Contents> GetByContentIsTop(System.Nullable<bool> contentIsTop, int start, int pageLength, out int count)
		{
			return GetByContentIsTop(null, contentIsTop, start, pageLength, out count);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the index IDX_t_Contents_ContentIsTop index.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="contentIsTop"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">Out parameter, returns the total number of records in the datasource</param>
		/// <returns>Returns a typed collection of <c>galvaren.Entities.Contents</c> instances.</returns>
		public abstract galvaren.Entities.TList<galvaren.Entities.Contents> GetByContentIsTop(TransactionManager transactionManager, System.Nullable<bool> contentIsTop, int start, int pageLength, out int count);
		
		#endregion
		
		#region GetByContentIsIndex
		
		/// <summary>
		/// 	Gets rows from the datasource based on the index IDX_t_Contents_ContentIsIndex index.
		/// </summary>
		/// <param name="contentIsIndex"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>Returns a typed collection of <c>galvaren.Entities.Contents</c> instances.</returns>
		public galvaren.Entities.TList<galvaren.Entities.Contents> GetByContentIsIndex(string contentIsIndex, int start, int pageLength)
		{
			int count = -1;
			// contentIsIndex is a string, not a bool like contentIsTop, to match the column as
			// Fill reads it.
			return GetByContentIsIndex(null, contentIsIndex, start, pageLength, out count);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the index IDX_t_Contents_ContentIsIndex index.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="contentIsIndex"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>Returns a typed collection of <c>galvaren.Entities.Contents</c> instances.</returns>
		public galvaren.Entities.TList<galvaren.Entities.Contents> GetByContentIsIndex(TransactionManager transactionManager, string contentIsIndex, int start, int pageLength)
		{
			int count = -1;
			return GetByContentIsIndex(transactionManager, contentIsIndex, start, pageLength, out count);		
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the index IDX_t_Contents_ContentIsIndex index.
		/// </summary>
		/// <param name="contentIsIndex"></param>
		/// <returns>Returns a typed collection of <c>galvaren.Entities.Contents</c> instances.</returns>
		public galvaren.Entities.TList<galvaren.Entities.Contents> GetByContentIsIndex(string contentIsIndex)
		{
			int count = -1;
			// Unpaged read from row 0 with a page length of int.MaxValue.
			return GetByContentIsIndex(null, contentIsIndex, 0, int.MaxValue, out count);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the index IDX_t_Contents_ContentIsIndex index.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="contentIsIndex"></param>
		/// <returns>Returns a typed collection of <c>galvaren.Entities.Contents</c> instances.</returns>
		public galvaren.Entities.TList<galvaren.Entities.Contents> GetByContentIsIndex(TransactionManager transactionManager, string contentIsIndex)
		{
			int count = -1;
			return GetByContentIsIndex(transactionManager, contentIsIndex, 0, int.MaxValue, out count);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the index IDX_t_Contents_ContentIsIndex index.
		/// </summary>
		/// <param name="contentIsIndex"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">Out parameter, returns the total number of records in the datasource</param>
		/// <returns>Returns a typed collection of <c>galvaren.Entities.Contents</c> instances.</returns>
		public galvaren.Entities.TList<galvaren.Entities.Contents> GetByContentIsIndex(string contentIsIndex, int start, int pageLength, out int count)
		{
			return GetByContentIsIndex(null, contentIsIndex, start, pageLength, out count);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the index IDX_t_Contents_ContentIsIndex index.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="contentIsIndex"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">Out parameter, returns the total number of records in the datasource</param>
		/// <returns>Returns a typed collection of <c>galvaren.Entities.Contents</c> instances.</returns>
		public abstract galvaren.Entities.TList<galvaren.Entities.Contents> GetByContentIsIndex(TransactionManager transactionManager, string contentIsIndex, int start, int pageLength, out int count);
		
		#endregion
		#endregion

		#region Helper functions
		
		/// <summary>
		/// 	Fill a TList&lt;Contents&gt; From a DataReader
		/// </summary>
		/// <param name="reader"><see cref="IDataReader"/> instance.</param>
		/// <param name="rows">Collections of entities</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		public static TList<galvaren.Entities.Contents> Fill(IDataReader reader, TList<galvaren.Entities.Contents> rows, int start, int pageLength)
		{
			// advance to the starting row
			for (int i=0; i < start; i++)
			{
				// Paging is done client-side by reading and discarding rows. For example, start =
				// 20 and pageLength = 10 skips 20 rows and returns rows 21 to 30. If the reader
				// runs out during the skip, rows is returned with nothing added.
				if (!reader.Read())
					return rows; // not enough rows, just return
			}
			
			// A pageLength of int.MaxValue, as the short overloads pass, means read to the end. A
			// zero or negative pageLength adds nothing, and a negative start skips nothing.
			for (int i=0; i < pageLength; i++)
			{
				// A short last page ends here, so fewer than pageLength rows is a normal result.
				if (!reader.Read())
					break; // we are done
					
				// The key stays null when the entity factory is off, and that null is what gets
				// stored in EntityTrackingKey below.
				string key = null;

				if (DataRepository.Provider.UseEntityFactory)
				{
					// The tracking key has the form "Contents|" followed by the ContentID Guid in
					// its default string form. It reads column 0 by ordinal, while the entity
					// reads "ContentID" by name below, so the two agree only while ContentID is
					// the first column the procedure returns. A null column 0 is keyed as
					// Guid.Empty.
					key = new System.Text.StringBuilder("Contents")
					.Append("|").Append((reader.IsDBNull(0))?(System.Guid)Guid.Empty:((System.Guid)reader[0])).ToString();
				}
				
				// key is non-null here only because this branch and the one that builds it test
				// the same UseEntityFactory flag. The factory may hand back an existing tracked
				// instance rather than a new one, which is why the overwrite check follows.
				galvaren.Entities.Contents c = DataRepository.Provider.UseEntityFactory ? EntityManager.LocateOrCreate<galvaren.Entities.Contents>(
				key.ToString(), // EntityTrackingKey
				"Contents",    //Creational Type
				DataRepository.Provider.EntityCreationalFactoryType, // Factory used to create entity
				DataRepository.Provider.EnableEntityTracking) // Track this entity?
				: new galvaren.Entities.Contents();
				
				// Decides whether the reader's values overwrite the entity. With tracking off,
				// every row is copied in. A freshly created instance (Added) is always filled.
				// With PreserveChanges, a tracked instance is overwritten only if it has no
				// pending edits (Unchanged). With DiscardChanges, it is overwritten whether
				// Unchanged or Changed. In any other case the tracked instance keeps its in-memory
				// values but is still added to the result below.
				if (!DataRepository.Provider.EnableEntityTracking ||
				c.EntityState == EntityState.Added ||
				(DataRepository.Provider.EnableEntityTracking &&
				((DataRepository.Provider.CurrentLoadPolicy == LoadPolicy.PreserveChanges && c.EntityState == EntityState.Unchanged) ||
				(DataRepository.Provider.CurrentLoadPolicy == LoadPolicy.DiscardChanges && (c.EntityState == EntityState.Unchanged || c.EntityState == EntityState.Changed)))))
				{
					// Events are suppressed while the columns are copied so the setters do not
					// raise change events. They are turned back on only after AcceptChanges.
					c.SuppressEntityEvents = true;
					// ContentID is cast without a DBNull check. A null in this column makes the
					// cast throw, so the query must never return one.
					c.ContentId = (System.Guid)reader["ContentID"];
					// The original key is set equal to the loaded key, so a freshly loaded entity
					// starts with matching original and current identity.
					c.OriginalContentId = c.ContentId;
					// Every other column is nullable. Each is checked with IsDBNull by ordinal
					// first, because casting DBNull.Value to a nullable type or string would
					// throw.
					c.CcategoryId = (reader.IsDBNull(reader.GetOrdinal("CCategoryID")))?null:(System.Nullable<System.Guid>)reader["CCategoryID"];
					c.ContentTitle = (reader.IsDBNull(reader.GetOrdinal("ContentTitle")))?null:(System.String)reader["ContentTitle"];
					c.ContentDescription = (reader.IsDBNull(reader.GetOrdinal("ContentDescription")))?null:(System.String)reader["ContentDescription"];
					c.ContentDetails = (reader.IsDBNull(reader.GetOrdinal("ContentDetails")))?null:(System.String)reader["ContentDetails"];
					c.ContentImage = (reader.IsDBNull(reader.GetOrdinal("ContentImage")))?null:(System.String)reader["ContentImage"];
					c.ContentKey = (reader.IsDBNull(reader.GetOrdinal("ContentKey")))?null:(System.String)reader["ContentKey"];
					c.ContentVisitCount = (reader.IsDBNull(reader.GetOrdinal("ContentVisitCount")))?null:(System.Int32?)reader["ContentVisitCount"];
					c.ContentKeyWord = (reader.IsDBNull(reader.GetOrdinal("ContentKeyWord")))?null:(System.String)reader["ContentKeyWord"];
					c.ContentIsNew = (reader.IsDBNull(reader.GetOrdinal("ContentIsNew")))?null:(System.Boolean?)reader["ContentIsNew"];
					c.ContentIsHot = (reader.IsDBNull(reader.GetOrdinal("ContentIsHot")))?null:(System.Boolean?)reader["ContentIsHot"];
					c.ContentIsTop = (reader.IsDBNull(reader.GetOrdinal("ContentIsTop")))?null:(System.Boolean?)reader["ContentIsTop"];
					// ContentIsIndex is read as a string, unlike the Boolean flag columns above
					// it. This matches the string parameter of GetByContentIsIndex.
					c.ContentIsIndex = (reader.IsDBNull(reader.GetOrdinal("ContentIsIndex")))?null:(System.String)reader["ContentIsIndex"];
					c.EntityTrackingKey = key;
					// Marks the just-loaded values as the clean baseline, so the entity does not
					// look modified because of the assignments above.
					c.AcceptChanges();
					c.SuppressEntityEvents = false;
				}
				
				// Added even when the overwrite check failed, so a tracked instance with pending
				// edits is returned with its in-memory values, not the row's.
				rows.Add(c);
			}
			
			// The same list that was passed in is returned, with any new rows appended after its
			// existing items.
			return rows;
		}
		
		/// <summary>
		/// Refreshes the <see cref="galvaren.Entities.Contents"/> object from the <see cref="IDataReader"/>.
		/// </summary>
		/// <param name="reader"><see cref="IDataReader"/> instance.</param>
		/// <param name="entity">Entity instance</param>
		public static void RefreshEntity(IDataReader reader, galvaren.Entities.Contents entity)
		{
			// Only the first row of the reader is used. If there is none, the entity is left
			// exactly as it was and AcceptChanges is not called.
			if (!reader.Read())
				return;
			
			// Unlike Fill, this overwrites the entity unconditionally, with no check of entity
			// state or load policy.
			entity.ContentId = (System.Guid)reader["ContentID"];
			// Original and current key are both taken from the row, so a key change made in memory
			// is replaced by the stored one.
			entity.OriginalContentId = (System.Guid)reader["ContentID"];
			entity.CcategoryId = (reader.IsDBNull(reader.GetOrdinal("CCategoryID")))?null:(System.Nullable<System.Guid>)reader["CCategoryID"];
			entity.ContentTitle = (reader.IsDBNull(reader.GetOrdinal("ContentTitle")))?null:(System.String)reader["ContentTitle"];
			entity.ContentDescription = (reader.IsDBNull(reader.GetOrdinal("ContentDescription")))?null:(System.String)reader["ContentDescription"];
			entity.ContentDetails = (reader.IsDBNull(reader.GetOrdinal("ContentDetails")))?null:(System.String)reader["ContentDetails"];
			entity.ContentImage = (reader.IsDBNull(reader.GetOrdinal("ContentImage")))?null:(System.String)reader["ContentImage"];
			entity.ContentKey = (reader.IsDBNull(reader.GetOrdinal("ContentKey")))?null:(System.String)reader["ContentKey"];
			entity.ContentVisitCount = (reader.IsDBNull(reader.GetOrdinal("ContentVisitCount")))?null:(System.Int32?)reader["ContentVisitCount"];
			entity.ContentKeyWord = (reader.IsDBNull(reader.GetOrdinal("ContentKeyWord")))?null:(System.String)reader["ContentKeyWord"];
			entity.ContentIsNew = (reader.IsDBNull(reader.GetOrdinal("ContentIsNew")))?null:(System.Boolean?)reader["ContentIsNew"];
			entity.ContentIsHot = (reader.IsDBNull(reader.GetOrdinal("ContentIsHot")))?null:(System.Boolean?)reader["ContentIsHot"];
			entity.ContentIsTop = (reader.IsDBNull(reader.GetOrdinal("ContentIsTop")))?null:(System.Boolean?)reader["ContentIsTop"];
			entity.ContentIsIndex = (reader.IsDBNull(reader.GetOrdinal("ContentIsIndex")))?null:(System.String)reader["ContentIsIndex"];
			// Clears the modified state, so the refreshed values count as the unchanged baseline.
			entity.AcceptChanges();
		}
		
		/// <summary>
		/// Refreshes the <see cref="galvaren.Entities.Contents"/> object from the <see cref="DataSet"/>.
		/// </summary>
		/// <param name="dataSet"><see cref="DataSet"/> instance.</param>
		/// <param name="entity"><see cref="galvaren.Entities.Contents"/> instance.</param>
		public static void RefreshEntity(DataSet dataSet, galvaren.Entities.Contents entity)
		{
			// Only the first row of the first table is used. An empty DataSet or an empty table
			// makes this indexer throw instead of returning quietly.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			entity.ContentId = (System.Guid)dataRow["ContentID"];
			entity.OriginalContentId = (System.Guid)dataRow["ContentID"];
			// The DataRow indexer returns DBNull.Value for null columns, so each nullable column
			// is tested with Convert.IsDBNull before the cast.
			entity.CcategoryId = Convert.IsDBNull(dataRow["CCategoryID"]) ? null : (System.Nullable<System.Guid>)dataRow["CCategoryID"];
			entity.ContentTitle = Convert.IsDBNull(dataRow["ContentTitle"]) ? null : (string)dataRow["ContentTitle"];
			entity.ContentDescription = Convert.IsDBNull(dataRow["ContentDescription"]) ? null : (string)dataRow["ContentDescription"];
			entity.ContentDetails = Convert.IsDBNull(dataRow["ContentDetails"]) ? null : (string)dataRow["ContentDetails"];
			entity.ContentImage = Convert.IsDBNull(dataRow["ContentImage"]) ? null : (string)dataRow["ContentImage"];
			entity.ContentKey = Convert.IsDBNull(dataRow["ContentKey"]) ? null : (string)dataRow["ContentKey"];
			entity.ContentVisitCount = Convert.IsDBNull(dataRow["ContentVisitCount"]) ? null : (System.Int32?)dataRow["ContentVisitCount"];
			entity.ContentKeyWord = Convert.IsDBNull(dataRow["ContentKeyWord"]) ? null : (string)dataRow["ContentKeyWord"];
			entity.ContentIsNew = Convert.IsDBNull(dataRow["ContentIsNew"]) ? null : (System.Boolean?)dataRow["ContentIsNew"];
			entity.ContentIsHot = Convert.IsDBNull(dataRow["ContentIsHot"]) ? null : (System.Boolean?)dataRow["ContentIsHot"];
			entity.ContentIsTop = Convert.IsDBNull(dataRow["ContentIsTop"]) ? null : (System.Boolean?)dataRow["ContentIsTop"];
			entity.ContentIsIndex = Convert.IsDBNull(dataRow["ContentIsIndex"]) ? null : (string)dataRow["ContentIsIndex"];
			// As in the reader overload, the copied values become the unchanged baseline.
			entity.AcceptChanges();
		}
		#endregion	
		
		#region DeepLoad Methods

		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <remarks>
		/// Use this method to load the hierarchical properties and collections (to the determined depth) in this object only if they are null.
		/// Otherwise, no loading occurs.  If true, Deep Load ALL Child Properties and Collections only if null, otherwise,
		/// if false, deep load ALL Child Property and Collections even if already not null, excluding entities of the same name.
		/// If false, this method will load deep properties but will refresh previously loaded information with the latest data.
		/// When in doubt, use the other overload that takes a <see cref="DeepLoadType"/> as a parameter, which gives more control on
		/// which items to load. This method will be deprecated in later versions.
		/// </remarks>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="entity"><see cref="galvaren.Entities.Contents"/> object.</param>
		/// <param name="deep">Whether we should do a complete deep load of all child property collections.</param>
		/// <param name="deepLoadType">Type used to for deep loading.</param>
		/// <param name="childTypes">Type of objects that will be deep loaded.</param>
		/// <param name="innerList">Collection of all objects.</param>
		internal override void DeepLoad(TransactionManager transactionManager, galvaren.Entities.Contents entity, bool deep, DeepLoadType deepLoadType, Type[] childTypes, DeepSession innerList)
		{
			// A null entity is ignored rather than treated as an error.
			if (entity == null)
				return;

			#region ContentCategoryIdSource	- FK_t_Contents_CCategoryID
			
			// The parent category is loaded only when the caller's deep-load settings allow this
			// property and it is not already set. An already populated CcategoryIdSource is never
			// refreshed here.
			if (CanDeepLoad(entity, "ContentCategory|CcategoryIdSource", deepLoadType, innerList) 
				&& entity.CcategoryIdSource == null)
			{
				object[] pkItems = new object[1];
				// A null CcategoryId is looked up as Guid.Empty rather than skipping the lookup.
				pkItems[0] = entity.CcategoryId??Guid.Empty;
				// The entity cache is tried first. The provider is queried only when no tracked
				// ContentCategory exists for that key.
				galvaren.Entities.ContentCategory tmpEntity = EntityManager.LocateEntity<galvaren.Entities.ContentCategory>(EntityLocator.ConstructKeyFromPkItems(typeof(galvaren.Entities.ContentCategory), pkItems), DataRepository.Provider.EnableEntityTracking);
				
				if (tmpEntity != null)
					entity.CcategoryIdSource = tmpEntity;
				else
					entity.CcategoryIdSource = DataRepository.ContentCategoryProvider.GetByCcategoryId(transactionManager, entity.CcategoryId??Guid.Empty);
				
				// deep load
				if (deep && entity.CcategoryIdSource != null)
				{
					// SkipChildren is raised only for the nested call. This stops the category
					// from deep loading its own children, which could lead back to this entity and
					// recurse without end. It must be reset afterwards so the rest of this session
					// still loads children.
					innerList.SkipChildren = true;	// there could be infinite loop, so we should skip child
					DataRepository.ContentCategoryProvider.DeepLoad(
                           transactionManager,
                           entity.CcategoryIdSource, 
                           deep, 
                           deepLoadType, 
                           childTypes, 
                           innerList
                        );
                    	// Restores the flag for later entities in the same session.
                    	innerList.SkipChildren = false;
            	}
        	}
			
            	#endregion CcategoryIdSource
			
            	// Load an Instance (Shallow) for each property in childNames
            	
            	Dictionary<string, KeyValuePair<Delegate, object>> args = new Dictionary<string, KeyValuePair<Delegate, object>>();
            	
			foreach (KeyValuePair<Delegate, object> kvp in args.Values)
			{
              kvp.Key.DynamicInvoke(kvp.Value as object[]);
         	}
         	
        	args = null;
		}
		
        #endregion
        
        #region DeepSave Methods

		/// <summary>
		/// Deep Save the entire object graph of the Contents object with criteria based of the child 
		/// Property collections only N Levels Deep based on the <see cref="DeepSaveType"/>.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> instance.</param>
		/// <param name="entity"><see cref="galvaren.Entities.Contents"/> instance.</param>
		/// <param name="deepSaveType">Type used for deep loading.</param>
		/// <param name="childTypes">Type of objects that will be deep saved.</param>
		/// <param name="innerList"><see cref="DeepSession"/> instance</param>
		internal override bool DeepSave(TransactionManager transactionManager, galvaren.Entities.Contents entity, DeepSaveType deepSaveType, Type[] childTypes, DeepSession innerList)
		{
			// A null entity reports false. Any non-null entity reports true below, whatever the
			// individual saves did.
			if (entity == null)
				return false;

			#region ContentCategoryIdSource - FK_t_Contents_CCategoryID
			// The parent category is saved before this entity so that its key exists and can be
			// copied into CcategoryId. Saving this entity first would persist a stale or missing
			// foreign key.
			if (CanDeepSave(entity, "ContentCategory|CcategoryIdSource", deepSaveType, innerList) 
			&& entity.CcategoryIdSource != null)
			{
				DataRepository.ContentCategoryProvider.Save(transactionManager, entity.CcategoryIdSource);
				// The saved parent's key overwrites CcategoryId, so the foreign key always follows
				// the attached source object rather than the scalar value.
				entity.CcategoryId = entity.CcategoryIdSource.CcategoryId;
			}
			#endregion 
			
			// Save Root Entity through Provider, if not already saved
			if (!entity.IsDeleted)
				this.Save(transactionManager, entity);
			
			// Deep Save "loaded" children using deep save
            	Dictionary <System.Delegate, object> args = new Dictionary <System.Delegate, object>();
			
			foreach (KeyValuePair<Delegate, object> kvp in args)
			{
              kvp.Key.DynamicInvoke(kvp.Value as object[]);
         	}

			// A deleted entity is saved only after the child step, while a live one is saved
			// before it. Deletion of this row therefore comes last.
			if (entity.IsDeleted)

				this.Save(transactionManager, entity);

			args = null;
			return true;
		}
		
        #endregion
        
        #region Delete Methods
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Delete(TransactionManager transactionManager, galvaren.Entities.ContentsKey key)
		{
			// The key object carries only ContentId. A null key throws here rather than returning
			// false.
			return Delete(transactionManager, key.ContentId);	
		}

		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(System.Guid contentId)
		{
			// Runs without a caller-supplied transaction by passing a null TransactionManager.
			return Delete(null, contentId);
		}
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="contentId"></param>
		/// <returns>Returns true if operation suceeded.</returns>
		public abstract bool Delete(TransactionManager transactionManager, System.Guid contentId);
        #endregion
        
        #region Get Methods
		
		///<summary>
		/// 	Gets a row from the DataSource based on its primary key.
		///</summary>
		///<param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		///<param name="key">primary key</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		///<returns>Returns an instance of the Entity class.</returns>
		public override galvaren.Entities.Contents Get(TransactionManager transactionManager, galvaren.Entities.ContentsKey key, int start, int pageLength)
		{
			// Delegates to the primary-key lookup, forwarding the paging values unchanged.
			return GetByContentId(transactionManager, key.ContentId, start, pageLength);
		}
		
		#endregion
	}
}
