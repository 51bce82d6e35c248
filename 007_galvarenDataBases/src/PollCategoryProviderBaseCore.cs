#region Using Directives

using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using galvaren.Entities;

#endregion

namespace galvaren.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="PollCategoryProviderBase"/> implementation.
	/// It exposes methods to retrieve items based on particular criteria.
	/// </summary>
	[CLSCompliant(true)]
	public abstract class PollCategoryProviderBaseCore : EntityProviderBase<galvaren.Entities.PollCategory, galvaren.Entities.PollCategoryKey>
	{
		#region Abstract methods

		/// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="pollCategoryId">. Primary Key.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public abstract bool Delete(TransactionManager transactionManager, System.Guid pollCategoryId);

		/// <summary>
		/// Gets rows from the datasource based on the primary key PK_tbl_PollCategory index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="pollCategoryId">. Primary Key.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">out parameter to get total records for query</param>
		/// <returns>Returns an instance of the <see cref="galvaren.Entities.PollCategory"/> class.</returns>
		public abstract galvaren.Entities.PollCategory GetByPollCategoryId(TransactionManager transactionManager, System.Guid pollCategoryId, int start, int pageLength, out int count);

		/// <summary>
		/// Gets rows from the datasource based on the key tbl_PollCategory_keycategoryeng index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="pollCategoryKey"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">out parameter to get total records for query</param>
		/// <returns>Returns a typed collection of galvaren.Entities.PollCategory objects.</returns>
		public abstract galvaren.Entities.TList<galvaren.Entities.PollCategory> GetByPollCategoryKey(TransactionManager transactionManager, System.String pollCategoryKey, int start, int pageLength, out int count);

		/// <summary>
		/// Gets rows from the datasource based on the key tbl_PollCategory_title index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="pollCategoryTitle"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">out parameter to get total records for query</param>
		/// <returns>Returns a typed collection of galvaren.Entities.PollCategory objects.</returns>
		public abstract galvaren.Entities.TList<galvaren.Entities.PollCategory> GetByPollCategoryTitle(TransactionManager transactionManager, System.String pollCategoryTitle, int start, int pageLength, out int count);

		/// <summary>
		/// Gets rows from the datasource based on the key tbl_PollCategory_isindex index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="pollCategoryIsIndex"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">out parameter to get total records for query</param>
		/// <returns>Returns a typed collection of galvaren.Entities.PollCategory objects.</returns>
		public abstract galvaren.Entities.TList<galvaren.Entities.PollCategory> GetByPollCategoryIsIndex(TransactionManager transactionManager, System.Nullable<System.Boolean> pollCategoryIsIndex, int start, int pageLength, out int count);
		#endregion

		#region Delete Methods

		/// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Delete(TransactionManager transactionManager, galvaren.Entities.PollCategoryKey key)
		{
			// A null key throws when its id is read.
			return Delete(transactionManager, key.PollCategoryId);
		}
		
		/// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <param name="pollCategoryId">. Primary Key.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(System.Guid pollCategoryId)
		{
			// This overload and the other overloads without a transaction manager forward null to
			// the abstract member.
			return Delete(null, pollCategoryId);
		}
				
		#endregion Delete Methods 

		#region Get By Foreign Key Functions

		/// <summary>
		/// Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to retrieve.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>Returns an instance of the Entity class.</returns>
		public override galvaren.Entities.PollCategory Get(TransactionManager transactionManager, galvaren.Entities.PollCategoryKey key, int start, int pageLength)
		{
			// The key is reduced to its id, and the total count from the id lookup is discarded.
			return GetByPollCategoryId(transactionManager, key.PollCategoryId, start, pageLength);
		}

		#endregion Get By Foreign Key Functions
	
		#region Get By Index Functions

		/// <summary>
		/// 	Gets rows from the datasource based on the primary key PK_tbl_PollCategory index.
		/// </summary>
		/// <param name="pollCategoryId"></param>
		/// <returns>Returns an instance of the <see cref="galvaren.Entities.PollCategory"/> class.</returns>
		public galvaren.Entities.PollCategory GetByPollCategoryId(System.Guid pollCategoryId)
		{
			// The count is assigned by the callee and then discarded, so the -1 is never returned.
			// Start 0 with int.MaxValue asks for the whole result.
			int count = -1;
			return GetByPollCategoryId(null, pollCategoryId, 0, int.MaxValue, out count);
		}

		/// <summary>
		/// 	Gets rows from the datasource based on the primary key PK_tbl_PollCategory index.
		/// </summary>
		/// <param name="pollCategoryId"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>Returns an instance of the <see cref="galvaren.Entities.PollCategory"/> class.</returns>
		public galvaren.Entities.PollCategory GetByPollCategoryId(System.Guid pollCategoryId, int start, int pageLength)
		{
			int count = -1;
			return GetByPollCategoryId(null, pollCategoryId, start, pageLength, out count);
		}

		/// <summary>
		/// 	Gets rows from the datasource based on the primary key PK_tbl_PollCategory index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="pollCategoryId"></param>
		/// <returns>Returns an instance of the <see cref="galvaren.Entities.PollCategory"/> class.</returns>
		public galvaren.Entities.PollCategory GetByPollCategoryId(TransactionManager transactionManager, System.Guid pollCategoryId)
		{
			int count = -1;
			return GetByPollCategoryId(transactionManager, pollCategoryId, 0, int.MaxValue, out count);
		}

		/// <summary>
		/// 	Gets rows from the datasource based on the primary key PK_tbl_PollCategory index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="pollCategoryId"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>Returns an instance of the <see cref="galvaren.Entities.PollCategory"/> class.</returns>
		public galvaren.Entities.PollCategory GetByPollCategoryId(TransactionManager transactionManager, System.Guid pollCategoryId, int start, int pageLength)
		{
			int count = -1;
			return GetByPollCategoryId(transactionManager, pollCategoryId, start, pageLength, out count);
		}

		/// <summary>
		/// 	Gets rows from the datasource based on the primary key PK_tbl_PollCategory index.
		/// </summary>
		/// <param name="pollCategoryId"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">out parameter to get total records for query</param>
		/// <returns>Returns an instance of the <see cref="galvaren.Entities.PollCategory"/> class.</returns>
		public galvaren.Entities.PollCategory GetByPollCategoryId(System.Guid pollCategoryId, int start, int pageLength, out int count)
		{
			// Same as the transaction overload with null, except the total count is passed back to
			// the caller.
			return GetByPollCategoryId(null, pollCategoryId, start, pageLength, out count);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the key tbl_PollCategory_keycategoryeng index.
		/// </summary>
		/// <param name="pollCategoryKey"></param>
		/// <returns>Returns a typed collection of galvaren.Entities.PollCategory objects.</returns>
		public galvaren.Entities.TList<galvaren.Entities.PollCategory> GetByPollCategoryKey(System.String pollCategoryKey)
		{
			int count = -1;
			// Start 0 and int.MaxValue return every row that matches the key. The count is
			// dropped.
			return GetByPollCategoryKey(null,pollCategoryKey, 0, int.MaxValue, out count);			
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the key tbl_PollCategory_keycategoryeng index.
		/// </summary>
		/// <param name="pollCategoryKey"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>Returns a typed collection of galvaren.Entities.PollCategory objects.</returns>
		public galvaren.Entities.TList<galvaren.Entities.PollCategory> GetByPollCategoryKey(System.String pollCategoryKey, int start, int pageLength)
		{
			int count = -1;
			return GetByPollCategoryKey(null, pollCategoryKey, start, pageLength, out count);
		}
		
		/// <summary>
		///  	Gets rows from the datasource based on the key tbl_PollCategory_keycategoryeng index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="pollCategoryKey"></param>
		/// <returns>Returns a typed collection of galvaren.Entities.PollCategory objects.</returns>
		public galvaren.Entities.TList<galvaren.Entities.PollCategory> GetByPollCategoryKey(TransactionManager transactionManager, System.String pollCategoryKey)
		{
			int count = -1;
			return GetByPollCategoryKey(transactionManager, pollCategoryKey, 0, int.MaxValue, out count);			
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the key tbl_PollCategory_keycategoryeng index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="pollCategoryKey"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>Returns a typed collection of galvaren.Entities.PollCategory objects.</returns>
		public galvaren.Entities.TList<galvaren.Entities.PollCategory> GetByPollCategoryKey(TransactionManager transactionManager, System.String pollCategoryKey, int start, int pageLength)
		{
			int count = -1;
			return GetByPollCategoryKey(transactionManager, pollCategoryKey, start, pageLength, out count);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the key tbl_PollCategory_keycategoryeng index.
		/// </summary>
		/// <param name="pollCategoryKey"></param>
		/// <param name="count">out parameter to get total records for query</param>
		/// <returns>Returns a typed collection of galvaren.Entities.PollCategory objects.</returns>
		public galvaren.Entities.TList<galvaren.Entities.PollCategory> GetByPollCategoryKey(System.String pollCategoryKey, int start, int pageLength, out int count)
		{
			return GetByPollCategoryKey(null, pollCategoryKey, start, pageLength, out count);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the key tbl_PollCategory_title index.
		/// </summary>
		/// <param name="pollCategoryTitle"></param>
		/// <returns>Returns a typed collection of galvaren.Entities.PollCategory objects.</returns>
		public galvaren.Entities.TList<galvaren.Entities.PollCategory> GetByPollCategoryTitle(System.String pollCategoryTitle)
		{
			int count = -1;
			return GetByPollCategoryTitle(null,pollCategoryTitle, 0, int.MaxValue, out count);			
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the key tbl_PollCategory_title index.
		/// </summary>
		/// <param name="pollCategoryTitle"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>Returns a typed collection of galvaren.Entities.PollCategory objects.</returns>
		public galvaren.Entities.TList<galvaren.Entities.PollCategory> GetByPollCategoryTitle(System.String pollCategoryTitle, int start, int pageLength)
		{
			int count = -1;
			return GetByPollCategoryTitle(null, pollCategoryTitle, start, pageLength, out count);
		}
		
		/// <summary>
		///  	Gets rows from the datasource based on the key tbl_PollCategory_title index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="pollCategoryTitle"></param>
		/// <returns>Returns a typed collection of galvaren.Entities.PollCategory objects.</returns>
		public galvaren.Entities.TList<galvaren.Entities.PollCategory> GetByPollCategoryTitle(TransactionManager transactionManager, System.String pollCategoryTitle)
		{
			int count = -1;
			return GetByPollCategoryTitle(transactionManager, pollCategoryTitle, 0, int.MaxValue, out count);			
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the key tbl_PollCategory_title index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="pollCategoryTitle"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>Returns a typed collection of galvaren.Entities.PollCategory objects.</returns>
		public galvaren.Entities.TList<galvaren.Entities.PollCategory> GetByPollCategoryTitle(TransactionManager transactionManager, System.String pollCategoryTitle, int start, int pageLength)
		{
			int count = -1;
			return GetByPollCategoryTitle(transactionManager, pollCategoryTitle, start, pageLength, out count);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the key tbl_PollCategory_title index.
		/// </summary>
		/// <param name="pollCategoryTitle"></param>
		/// <param name="count">out parameter to get total records for query</param>
		/// <returns>Returns a typed collection of galvaren.Entities.PollCategory objects.</returns>
		public galvaren.Entities.TList<galvaren.Entities.PollCategory> GetByPollCategoryTitle(System.String pollCategoryTitle, int start, int pageLength, out int count)
		{
			return GetByPollCategoryTitle(null, pollCategoryTitle, start, pageLength, out count);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the key tbl_PollCategory_isindex index.
		/// </summary>
		/// <param name="pollCategoryIsIndex"></param>
		/// <returns>Returns a typed collection of galvaren.Entities.PollCategory objects.</returns>
		public galvaren.Entities.TList<galvaren.Entities.PollCategory> GetByPollCategoryIsIndex(System.Nullable<System.Boolean> pollCategoryIsIndex)
		{
			int count = -1;
			// Passing null for pollCategoryIsIndex is a distinct value forwarded to the abstract
			// lookup, not a request for all rows.
			return GetByPollCategoryIsIndex(null,pollCategoryIsIndex, 0, int.MaxValue, out count);			
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the key tbl_PollCategory_isindex index.
		/// </summary>
		/// <param name="pollCategoryIsIndex"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>Returns a typed collection of galvaren.Entities.PollCategory objects.</returns>
		public galvaren.Entities.TList<galvaren.Entities.PollCategory> GetByPollCategoryIsIndex(System.Nullable<System.Boolean> pollCategoryIsIndex, int start, int pageLength)
		{
			int count = -1;
			return GetByPollCategoryIsIndex(null, pollCategoryIsIndex, start, pageLength, out count);
		}
		
		/// <summary>
		///  	Gets rows from the datasource based on the key tbl_PollCategory_isindex index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="pollCategoryIsIndex"></param>
		/// <returns>Returns a typed collection of galvaren.Entities.PollCategory objects.</returns>
		public galvaren.Entities.TList<galvaren.Entities.PollCategory> GetByPollCategoryIsIndex(TransactionManager transactionManager, System.Nullable<System.Boolean> pollCategoryIsIndex)
		{
			int count = -1;
			return GetByPollCategoryIsIndex(transactionManager, pollCategoryIsIndex, 0, int.MaxValue, out count);			
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the key tbl_PollCategory_isindex index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="pollCategoryIsIndex"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>Returns a typed collection of galvaren.Entities.PollCategory objects.</returns>
		public galvaren.Entities.TList<galvaren.Entities.PollCategory> GetByPollCategoryIsIndex(TransactionManager transactionManager, System.Nullable<System.Boolean> pollCategoryIsIndex, int start, int pageLength)
		{
			int count = -1;
			return GetByPollCategoryIsIndex(transactionManager, pollCategoryIsIndex, start, pageLength, out count);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the key tbl_PollCategory_isindex index.
		/// </summary>
		/// <param name="pollCategoryIsIndex"></param>
		/// <param name="count">out parameter to get total records for query</param>
		/// <returns>Returns a typed collection of galvaren.Entities.PollCategory objects.</returns>
		public galvaren.Entities.TList<galvaren.Entities.PollCategory> GetByPollCategoryIsIndex(System.Nullable<System.Boolean> pollCategoryIsIndex, int start, int pageLength, out int count)
		{
			return GetByPollCategoryIsIndex(null, pollCategoryIsIndex, start, pageLength, out count);
		}
		
	#endregion GetBy Index Functions
	
		#region Fill Methods
		
		/// <summary>
		/// Fill the TList. 
		/// </summary>
		/// <param name="reader"></param>
		/// <param name="rows">The TList collection to fill data into.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		public static TList<galvaren.Entities.PollCategory> Fill(IDataReader reader, TList<galvaren.Entities.PollCategory> rows, int start, int pageLength)
		{
			// advance to the starting row
			for (int i = 0; i < start; i++)
			{
				// Skips the first start rows. If the reader runs out first, rows is returned with
				// nothing appended. Example: start 10 with only 7 rows returns at once.
				if (!reader.Read())
					return rows;	// not enough rows, just return
			}

			// Reads at most pageLength rows after the skipped ones. Example: start 10, pageLength
			// 5 adds result rows 10 to 14. A pageLength of 0 or less adds nothing, and
			// int.MaxValue reads to the end.
			for (int i = 0; i < pageLength; i++)
			{
				if (!reader.Read())
					break;	// we are done
                    
				// create a new <see cref="galvaren.Entities.PollCategory"/> instance
				galvaren.Entities.PollCategory c;

				// Stays null when the entity factory is not used, so EntityTrackingKey is then set
				// to null.
				string key = null;

				if ( DataRepository.Provider.UseEntityFactory)
				{
					// Builds the tracking key as "PollCategory|" followed by the Guid text of
					// column 0. Column 0 is taken to be the id column here, while the id itself is
					// read by name further down. A null in column 0 gives Guid.Empty, so all such
					// rows would share one key.
					key = new System.Text.StringBuilder("PollCategory")
					.Append("|").Append((reader.IsDBNull(0) ? System.Guid.Empty : (System.Guid)reader[0]).ToString()).ToString();


					// The lookup is by the tracking key, so it can hand back an instance that is
					// already tracked rather than a fresh one. That is why the state check below
					// is needed before any field is written.
					c = EntityManager.LocateOrCreate<PollCategory>(
					key.ToString(), // EntityTrackingKey
					"PollCategory",  //Creational Type
					DataRepository.Provider.EntityCreationalFactoryType, // Factory used to create entity
					DataRepository.Provider.EnableEntityTracking); // Track this entity?
				}
				else
				{
					c = new galvaren.Entities.PollCategory();
				}

				// Decides whether the row's values overwrite the instance. They always do when
				// entity tracking is off or the instance is newly Added. With tracking on,
				// PreserveChanges overwrites only Unchanged instances. DiscardChanges overwrites
				// Unchanged and Changed ones. In every other case the tracked instance keeps its
				// current values and local edits but is still added to rows below. Since && binds
				// tighter than ||, the PreserveChanges pair groups as written without extra
				// parentheses.
				if (!DataRepository.Provider.EnableEntityTracking || 
				  c.EntityState == EntityState.Added || 
				  DataRepository.Provider.EnableEntityTracking && 
				  (DataRepository.Provider.CurrentLoadPolicy == LoadPolicy.PreserveChanges && 
				  c.EntityState == EntityState.Unchanged || 
				  (DataRepository.Provider.CurrentLoadPolicy == LoadPolicy.DiscardChanges && (c.EntityState == EntityState.Unchanged || c.EntityState == EntityState.Changed))))
				{
					// Events are suppressed while the fields are copied in, so populating from the
					// reader does not raise change notifications for each property.
					c.SuppressEntityEvents = true;
					// The id is cast without a DBNull check, so a null in PollCategoryID makes the
					// unboxing cast throw.
					c.PollCategoryId = (System.Guid)reader["PollCategoryID"];
					// Records the loaded id as the original key value alongside the current one.
					c.OriginalPollCategoryId = c.PollCategoryId;
					// Each column is looked up by name. Every name used here must be present in
					// the result set, or GetOrdinal fails.
					c.PollCategoryTitle = (reader.IsDBNull(reader.GetOrdinal("PollCategoryTitle")))?null:(System.String)reader["PollCategoryTitle"];
					c.PollCategoryImage = (reader.IsDBNull(reader.GetOrdinal("PollCategoryImage")))?null:(System.String)reader["PollCategoryImage"];
					c.PollCategoryKey = (reader.IsDBNull(reader.GetOrdinal("PollCategoryKey")))?null:(System.String)reader["PollCategoryKey"];
					// A boxed bool unboxes directly to Nullable<bool>, so non-null values need no
					// further conversion.
					c.PollCategoryIsIndex = (reader.IsDBNull(reader.GetOrdinal("PollCategoryIsIndex")))?null:(System.Nullable<System.Boolean>)reader["PollCategoryIsIndex"];
					c.PollCategoryDescription = (reader.IsDBNull(reader.GetOrdinal("PollCategoryDescription")))?null:(System.String)reader["PollCategoryDescription"];
					c.PollCategoryStartDate = (reader.IsDBNull(reader.GetOrdinal("PollCategoryStartDate")))?null:(System.Nullable<System.DateTime>)reader["PollCategoryStartDate"];
					c.PollCategoryEndDate = (reader.IsDBNull(reader.GetOrdinal("PollCategoryEndDate")))?null:(System.Nullable<System.DateTime>)reader["PollCategoryEndDate"];
					c.EntityTrackingKey = key;

					// Marks the freshly loaded values as the accepted state, so they are not
					// treated as pending edits. This must run before events are turned back on.
					c.AcceptChanges();

					c.SuppressEntityEvents = false;
				}
				// Added whether or not it was overwritten, so a preserved tracked instance appears
				// in the page with its own values.
				rows.Add(c);
			}
			// Rows are appended to the collection passed in, which is never cleared, so existing
			// items remain ahead of the new ones.
			return rows;
		}
		
		/// <summary>
		/// Refreshes the <see cref="galvaren.Entities.PollCategory"/> object from the <see cref="IDataReader"/>.
		/// </summary>
		/// <param name="reader">The Open <see cref="IDataReader"/> is expected to be positioned on a result record.</param>
		/// <param name="entity">The entity object to refresh.</param>
		public static void RefreshEntity(IDataReader reader, galvaren.Entities.PollCategory entity)
		{
			 // Read() advances the reader before use, so the reader must sit just before the
			 // wanted record. If no record remains, the entity is returned untouched and
			 // AcceptChanges is not called.
			 if (!reader.Read())
                return;
			// As in Fill, a DBNull id throws on the cast.
			entity.PollCategoryId = (System.Guid)reader["PollCategoryID"];
			entity.OriginalPollCategoryId = (System.Guid)reader["PollCategoryID"];
			entity.PollCategoryTitle = (reader.IsDBNull(reader.GetOrdinal("PollCategoryTitle")))?null:(System.String)reader["PollCategoryTitle"];
			entity.PollCategoryImage = (reader.IsDBNull(reader.GetOrdinal("PollCategoryImage")))?null:(System.String)reader["PollCategoryImage"];
			entity.PollCategoryKey = (reader.IsDBNull(reader.GetOrdinal("PollCategoryKey")))?null:(System.String)reader["PollCategoryKey"];
			entity.PollCategoryIsIndex = (reader.IsDBNull(reader.GetOrdinal("PollCategoryIsIndex")))?null:(System.Nullable<System.Boolean>)reader["PollCategoryIsIndex"];
			entity.PollCategoryDescription = (reader.IsDBNull(reader.GetOrdinal("PollCategoryDescription")))?null:(System.String)reader["PollCategoryDescription"];
			entity.PollCategoryStartDate = (reader.IsDBNull(reader.GetOrdinal("PollCategoryStartDate")))?null:(System.Nullable<System.DateTime>)reader["PollCategoryStartDate"];
			entity.PollCategoryEndDate = (reader.IsDBNull(reader.GetOrdinal("PollCategoryEndDate")))?null:(System.Nullable<System.DateTime>)reader["PollCategoryEndDate"];
			// Accepts the refreshed values so they count as the entity's saved state.
			entity.AcceptChanges();
		}
		
		/// <summary>
		/// Refreshes the <see cref="galvaren.Entities.PollCategory"/> object from the <see cref="DataSet"/>.
		/// </summary>
		/// <param name="dataSet">The dataset to refresh data from.</param>
		/// <param name="entity">The entity object to refresh.</param>
		public static void RefreshEntity(DataSet dataSet, galvaren.Entities.PollCategory entity)
		{
			// Only the first row of the first table is used. An empty DataSet or table throws
			// before the entity is touched, and any further rows are ignored.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			entity.PollCategoryId = (System.Guid)dataRow["PollCategoryID"];
			entity.OriginalPollCategoryId = (System.Guid)dataRow["PollCategoryID"];
			// Convert.IsDBNull is needed here because a DataRow returns DBNull.Value rather than
			// null for a missing value.
			entity.PollCategoryTitle = (Convert.IsDBNull(dataRow["PollCategoryTitle"]))?null:(System.String)dataRow["PollCategoryTitle"];
			entity.PollCategoryImage = (Convert.IsDBNull(dataRow["PollCategoryImage"]))?null:(System.String)dataRow["PollCategoryImage"];
			entity.PollCategoryKey = (Convert.IsDBNull(dataRow["PollCategoryKey"]))?null:(System.String)dataRow["PollCategoryKey"];
			entity.PollCategoryIsIndex = (Convert.IsDBNull(dataRow["PollCategoryIsIndex"]))?null:(System.Nullable<System.Boolean>)dataRow["PollCategoryIsIndex"];
			entity.PollCategoryDescription = (Convert.IsDBNull(dataRow["PollCategoryDescription"]))?null:(System.String)dataRow["PollCategoryDescription"];
			entity.PollCategoryStartDate = (Convert.IsDBNull(dataRow["PollCategoryStartDate"]))?null:(System.Nullable<System.DateTime>)dataRow["PollCategoryStartDate"];
			entity.PollCategoryEndDate = (Convert.IsDBNull(dataRow["PollCategoryEndDate"]))?null:(System.Nullable<System.DateTime>)dataRow["PollCategoryEndDate"];
			entity.AcceptChanges();
		}
		#endregion 
		
		#region DeepLoad Methods
					
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Level Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <remarks>
		/// Use this method to load the child property collections in this object.
		///
		/// Use the DeepLoadType argument to specify whether to include or exclude certain types of child properties.
		///
		/// If a child property is an array or a collection it will effectively get the
		///  SUM of both items in the list defined and the items not in the list.
		///
		/// If a child property is not an array or collection, the includes/excludes list
		/// is ignored and the property is laoded based on whether the value is null or not.
		///
		///	If <see cref="DeepLoadType.IncludeChildren"/> is set, the <code>collectionPropertyNames</code> is used to
		/// specify the collection child properties you want to include.
		///
		///	If <see cref="DeepLoadType.ExcludeChildren"/> is set, the <code>collectionPropertyNames</code> is used to
		/// specify the collection child properties you want to exclude.
		/// </remarks>
		/// <param name="transactionManager">
		/// A <see cref="TransactionManager"/> object which acts as a local cache for the current connection and transaction.
		/// </param>
		/// <param name="entity">
		/// A <see cref="galvaren.Entities.PollCategory"/> object that contains the <see cref="PollCategoryKey"/> object 
		/// which will be used in the data retrieval.
		/// </param>
		/// <param name="deep">
		/// If True, the method will automatically load all child property collections 
		/// defined by the <see cref="DeepLoadType"/> enumeration to N level deep.
		/// </param>
		/// <param name="deepLoadType">
		/// The <see cref="DeepLoadType"/> used to filter the child prpperties to load. 
		/// </param>
		/// <param name="innerList">
		/// A Collection of child types that may be ignored during deep loading.
		/// </param>
		internal override void DeepLoad(TransactionManager transactionManager, galvaren.Entities.PollCategory entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity is a no-op, not an error.
			if (entity == null)
				return;
				
			#region PollTitlesCollection

			// Recursive loads are collected here, keyed by property name, and run only after this
			// entity's direct children are assigned. Adding the same name twice would throw.
			System.Collections.Generic.Dictionary<string, KeyValuePair<System.Delegate, object>> pkeyDict = new System.Collections.Generic.Dictionary<string, KeyValuePair<System.Delegate, object>>();
                			
					
			// This string identifies the child collection to the deepLoadType, childTypes and
			// innerList filter. It has to stay in step with the property it guards.
			if (CanDeepLoad(entity, "List<PollTitles>|PollTitlesCollection", deepLoadType, innerList))
			{
				// Replaces the whole collection from the data source, so any children held only in
				// memory are dropped.
				entity.PollTitlesCollection = DataRepository.PollTitlesProvider.GetByPollCategoryId(transactionManager, entity.PollCategoryId);
				// Recursion happens only when deep is set and there is at least one child to
				// descend into.
				if (deep && entity.PollTitlesCollection.Count > 0)
				{
					pkeyDict.Add("PollTitlesCollection", new KeyValuePair<System.Delegate, object>((DeepLoadHandle<galvaren.Entities.PollTitles>) DataRepository.PollTitlesProvider.DeepLoad, new object[] { transactionManager, entity.PollTitlesCollection, deep, deepLoadType, childTypes, innerList }));
				}
			}		
			
			foreach (KeyValuePair<System.Delegate, object> pkey in pkeyDict.Values)
			{
				// The object array is spread as the argument list. Its order and types must match
				// the DeepLoad signature, or DynamicInvoke throws.
				pkey.Key.DynamicInvoke(pkey.Value as object[]);
			}			
			
			pkeyDict = null;			
			#endregion 
		}
				
		/// <summary>
		/// Deep Save the entire object graph of the galvaren.Entities.PollCategory object with criteria based of the child 
		/// property collections only N Level Deep based on the <see cref="DeepSaveType"/>.
		/// </summary>
		/// <remarks>
		/// Use this method to Save the child property collections in this object.
		///
		/// Use the DeepSaveType argument to specify whether to include or exclude certain types of child properties.
		/// 
		///	If <see cref="DeepSaveType.IncludeChildren"/> is set, the <code>collectionPropertyNames</code> is used to
		/// specify the collection child properties you want to include.
		///
		///	If <see cref="DeepSaveType.ExcludeChildren"/> is set, the <code>collectionPropertyNames</code> is used to
		/// specify the collection child properties you want to exclude.
		/// </remarks>
		/// <param name="transactionManager">
		/// A <see cref="TransactionManager"/> object which acts as a local cache for the current connection and transaction.
		/// </param>
		/// <param name="entity"> 
		/// A <see cref="galvaren.Entities.PollCategory"/> object that contains the <see cref="PollCategoryKey"/> object 
		/// which will be used in the update operation.
		/// </param>
		/// <param name="deepSaveType">
		/// </param>
		/// <param name="childTypes">
		/// </param>
		/// <param name="innerList">
		/// A Collection of child objects that may be ignored during deep saving.
		/// </param>
		/// <returns>Returns true if ALL updates succeeded, otherwise false.</returns>
		internal override bool DeepSave(TransactionManager transactionManager, galvaren.Entities.PollCategory entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity returns false, and nothing is saved.
			if (entity == null)
				return false;

			// A live parent is saved before its children so that the id copied into them below is
			// the parent's current one. A deleted parent is held back until after the children.
			if (!entity.IsDeleted)
				this.Save(transactionManager, entity);
				
			// Save each composite property
			System.Collections.Generic.Dictionary<System.Delegate, object> pkeyDict = new System.Collections.Generic.Dictionary<System.Delegate, object>();
						
			#region List<PollTitles> 
					
			// This uses the same include and exclude filtering as DeepLoad, with the same
			// identifying string.
			if (CanDeepSave(entity.PollTitlesCollection, "List<PollTitles>|PollTitlesCollection", deepSaveType, innerList))
			{
			
				//Iterate through all children of this type and update the Fks
				foreach (PollTitles child in entity.PollTitlesCollection)
				{
					// A child linked to its own source entity takes that entity's id. Otherwise it
					// takes this parent's id. This overwrites whatever id the child held before.
					if(child.PollCategoryIdSource != null)
					{
						child.PollCategoryId = child.PollCategoryIdSource.PollCategoryId;
					}
					else
					{
						child.PollCategoryId = entity.PollCategoryId;
					}
				}
				// Runs when there are live children or removed ones. DeletedItems keeps removals
				// so they are written even if the collection is now empty.
				if (entity.PollTitlesCollection.Count > 0 || entity.PollTitlesCollection.DeletedItems.Count > 0)
				{
					// Writes the direct children first. Their own children are saved by the
					// deferred call below.
					DataRepository.PollTitlesProvider.Save(transactionManager, entity.PollTitlesCollection);
					
					// Keyed by the delegate, so each child provider's DeepSave is queued at most
					// once.
					pkeyDict.Add((DeepSaveHandle<galvaren.Entities.PollTitles>) DataRepository.PollTitlesProvider.DeepSave,
						new object[] { transactionManager, entity.PollTitlesCollection, deepSaveType, childTypes, innerList });
				}				
			}		
	
			#endregion 
						
			// Recursive saves run only after every direct child collection has been written.
			foreach (KeyValuePair<System.Delegate, object> pkey in pkeyDict)
			{
				pkey.Key.DynamicInvoke(pkey.Value as object[]);
			}

			// Deleting the parent last lets children that still reference it be saved or removed
			// first.
			if (entity.IsDeleted)
				this.Save(transactionManager, entity);
				
			pkeyDict = null;
			return true;
		}
		#endregion
	}
	
	///<summary>
	/// This class is the base class for any <see cref="PollCategoryProviderBase"/> implementation.
	/// It exposes methods to retrieve items based on particular criteria.
	/// This class provides:
	/// <list type="bullet">
	///		<item>
	///			Object-oriented mechanism for querying the DataSource.
	///		</item>
	///		<item>
	///			Type-safe access to the data.
	///		</item>
	/// </list>
	/// </summary>
	
	[CLSCompliant(true)]
	public abstract class PollCategoryProviderBase : PollCategoryProviderBaseCore
	{
	}
}
