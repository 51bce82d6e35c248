using System;
using System.Data;
using System.Collections.Generic;

using galvaren.Entities;
using galvaren.Data;
using galvaren.Data.Bases;

namespace galvaren.Data.Bases
{
    /// <summary>
    /// This class is the base class for any <see cref="LinksProviderBase"/> implementation.
    /// It exposes properties to get and set query and paging parameters.
    /// </summary>	
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
	public abstract class LinksProviderBaseCore : EntityProviderBase<galvaren.Entities.Links, galvaren.Entities.LinksKey>
	{		
		#region Delete Methods

        /// <summary>
        /// 	Deletes a row from the DataSource.
        /// </summary>
        /// <param name="transactionManager"> A <see cref="TransactionManager"/> object.</param>
        /// <param name="linkId">. Primary Key.</param>
		/// <returns>Returns true if operation is successful.</returns>
		public abstract bool Delete(TransactionManager transactionManager, System.Guid linkId);
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool Delete(TransactionManager transactionManager, galvaren.Entities.LinksKey key)
		{
			// Unwraps the composite key into its single LinkId so the abstract overload does the
			// work.
			return Delete(transactionManager, key.LinkId );
		}
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="linkId">. Primary Key.</param>
		/// <returns>Returns true if operation is successful.</returns>
		public bool Delete(System.Guid linkId)
		{
			// Runs with a null transaction manager, leaving transaction handling to the
			// implementing provider.
			return Delete(null, linkId);
		}
				
		#endregion Delete Methods

		#region Get By Index Methods
		
		/// <summary>
		/// 	Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="key">Primary Key.</param>
		/// <param name="start">Record number within the data source at which to start returning rows.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>An instance of the <see cref="Links"/> class.</returns>
		public override galvaren.Entities.Links Get(TransactionManager transactionManager, galvaren.Entities.LinksKey key, int start, int pageLength)
		{
			// Lookup by primary key goes through GetByLinkId. The paging values are passed on
			// unchanged, though a primary key matches at most one row.
			return GetByLinkId(transactionManager, key.LinkId, start, pageLength );
		}
		
		/// <summary>Gets rows from the datasource based on the primary key if its unique.</summary>
		/// <param name="linkId">. Primary Key.</param>
		/// <returns>Returns an instance of the <see cref="Links"/> class.</returns>
		public galvaren.Entities.Links GetByLinkId(System.Guid linkId)
		{
			// The total count is not needed here. It is discarded, and -1 only satisfies definite
			// assignment.
			int count = -1;
			// Start 0 and int.MaxValue mean no paging. These overloads always ask the abstract
			// method for every matching row.
			return GetByLinkId(null, linkId, 0, int.MaxValue, out count);
		}
		
		/// <summary>Gets rows from the datasource based on the primary key if its unique.</summary>
		/// <remarks>Enables paging.</remarks>
		/// <param name="linkId">. Primary Key.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>Returns an instance of the <see cref="Links"/> class.</returns>
		public galvaren.Entities.Links GetByLinkId(System.Guid linkId, int start, int pageLength)
		{
			int count = -1;
			return GetByLinkId(null, linkId, start, pageLength, out count);
		}
		
		/// <summary>Gets rows from the datasource based on the primary key if its unique.</summary>
		/// <remarks>Can only be used if one of the properties in a Primary Key is marked as <c>PrimaryDbKeyProperty=true</c>.</remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="linkId">. Primary Key.</param>
		/// <returns>Returns an instance of the <see cref="Links"/> class.</returns>
		public galvaren.Entities.Links GetByLinkId(TransactionManager transactionManager, System.Guid linkId)
		{
			int count = -1;
			return GetByLinkId(transactionManager, linkId, 0, int.MaxValue, out count);
		}
		
		/// <summary>Gets rows from the datasource based on the primary key if its unique.</summary>
		/// <remarks>Can only be used if one of the properties in a primary key is marked as <c>PrimaryDbKeyProperty=true</c>.</remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="linkId">. Primary Key.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>Returns an instance of the <see cref="Links"/> class.</returns>
		public galvaren.Entities.Links GetByLinkId(TransactionManager transactionManager, System.Guid linkId, int start, int pageLength)
		{
			int count = -1;
			return GetByLinkId(transactionManager, linkId, start, pageLength, out count);
		}
		
		/// <summary>Gets rows from the datasource based on the primary key if its unique.</summary>
		/// <remarks>Enables paging.</remarks>
		/// <param name="linkId">. Primary Key.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
        /// <param name="count">Number of rows in the DataSource.</param>
		/// <returns>Returns an instance of the <see cref="Links"/> class.</returns>
		public galvaren.Entities.Links GetByLinkId(System.Guid linkId, int start, int pageLength, out int count)
		{
			return GetByLinkId(null, linkId, start, pageLength, out count);
		}
		
		/// <summary>Gets rows from the datasource based on the primary key if its unique.</summary>
		/// <remarks>Enables paging.</remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="linkId">. Primary Key.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
        /// <param name="count">Number of rows in the DataSource.</param>
		/// <returns>Returns an instance of the <see cref="Links"/> class.</returns>
		public abstract galvaren.Entities.Links GetByLinkId(TransactionManager transactionManager, System.Guid linkId, int start, int pageLength, out int count);
		
		/// <summary>Gets rows from the datasource based on the primary key or key if its unique.</summary>
		/// <param name="adCategoryId">. Foreign Key to AdCategory.AdCategoryID</param>
		/// <returns>Returns an instance of the <see cref="Links"/> class.</returns>
		public galvaren.Entities.TList<Links> GetByAdCategoryId(System.Nullable<System.Guid> adCategoryId)
		{
			// The count is discarded. The null transaction manager and 0 to int.MaxValue range
			// request all rows for the category, null included as passed.
			int count = -1;
			return GetByAdCategoryId(null, adCategoryId, 0, int.MaxValue, out count);
		}
		
		/// <summary>Gets rows from the datasource based on the primary key or key if its unique.</summary>
		/// <remarks>Enables paging.</remarks>
		/// <param name="adCategoryId">. Foreign Key to AdCategory.AdCategoryID</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>Returns an instance of the <see cref="Links"/> class.</returns>
		public galvaren.Entities.TList<Links> GetByAdCategoryId(System.Nullable<System.Guid> adCategoryId, int start, int pageLength)
		{
			int count = -1;
			return GetByAdCategoryId(null, adCategoryId, start, pageLength, out count);
		}
		
		/// <summary>Gets rows from the datasource based on the primary key or key if its unique.</summary>
		/// <remarks>Can only be used if one of the properties in a primary key is marked as <c>PrimaryDbKeyProperty=true</c>.</remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="adCategoryId">. Foreign Key to AdCategory.AdCategoryID</param>
		/// <returns>Returns an instance of the <see cref="Links"/> class.</returns>
		public galvaren.Entities.TList<Links> GetByAdCategoryId(TransactionManager transactionManager, System.Nullable<System.Guid> adCategoryId)
		{
			int count = -1;
			return GetByAdCategoryId(transactionManager, adCategoryId, 0, int.MaxValue, out count);
		}
		
		/// <summary>Gets rows from the datasource based on the primary key or key if its unique.</summary>
		/// <remarks>Can only be used if one of the properties in a primary key is marked as <c>PrimaryDbKeyProperty=true</c>.</remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="adCategoryId">. Foreign Key to AdCategory.AdCategoryID</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>Returns an instance of the <see cref="Links"/> class.</returns>
		public galvaren.Entities.TList<Links> GetByAdCategoryId(TransactionManager transactionManager, System.Nullable<System.Guid> adCategoryId, int start, int pageLength)
		{
			int count = -1;
			return GetByAdCategoryId(transactionManager, adCategoryId, start, pageLength, out count);
		}
		
		/// <summary>Gets rows from the datasource based on the primary key or key if its unique.</summary>
		/// <remarks>Enables paging.</remarks>
		/// <param name="adCategoryId">. Foreign Key to AdCategory.AdCategoryID</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
        /// <param name="count">Number of rows in the DataSource.</param>
		/// <returns>Returns an instance of the <see cref="Links"/> class.</returns>
		public galvaren.Entities.TList<Links> GetByAdCategoryId(System.Nullable<System.Guid> adCategoryId, int start, int pageLength, out int count)
		{
			return GetByAdCategoryId(null, adCategoryId, start, pageLength, out count);
		}
		
		/// <summary>Gets rows from the datasource based on the primary key or key if its unique.</summary>
		/// <remarks>Enables paging.</remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="adCategoryId">. Foreign Key to AdCategory.AdCategoryID</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
        /// <param name="count">Number of rows in the DataSource.</param>
		/// <returns>Returns an instance of the <see cref="Links"/> class.</returns>
		public abstract galvaren.Entities.TList<Links> GetByAdCategoryId(TransactionManager transactionManager, System.Nullable<System.Guid> adCategoryId, int start, int pageLength, out int count);
		
		/// <summary>Gets rows from the datasource based on the primary key or key if its unique.</summary>
		/// <param name="linkKey"></param>
		/// <returns>Returns an instance of the <see cref="Links"/> class.</returns>
		public galvaren.Entities.TList<Links> GetByLinkKey(string linkKey)
		{
			// Same pattern: no transaction and no paging limit, with the total count thrown away.
			int count = -1;
			return GetByLinkKey(null, linkKey, 0, int.MaxValue, out count);
		}
		
		/// <summary>Gets rows from the datasource based on the primary key or key if its unique.</summary>
		/// <remarks>Enables paging.</remarks>
		/// <param name="linkKey"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>Returns an instance of the <see cref="Links"/> class.</returns>
		public galvaren.Entities.TList<Links> GetByLinkKey(string linkKey, int start, int pageLength)
		{
			int count = -1;
			return GetByLinkKey(null, linkKey, start, pageLength, out count);
		}
		
		/// <summary>Gets rows from the datasource based on the primary key or key if its unique.</summary>
		/// <remarks>Can only be used if one of the properties in a primary key is marked as <c>PrimaryDbKeyProperty=true</c>.</remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>Returns an instance of the <see cref="Links"/> class.</returns>
		public galvaren.Entities.TList<Links> GetByLinkKey(TransactionManager transactionManager, string linkKey)
		{
			int count = -1;
			return GetByLinkKey(transactionManager, linkKey, 0, int.MaxValue, out count);
		}
		
		/// <summary>Gets rows from the datasource based on the primary key or key if its unique.</summary>
		/// <remarks>Can only be used if one of the properties in a primary key is marked as <c>PrimaryDbKeyProperty=true</c>.</remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="linkKey"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>Returns an instance of the <see cref="Links"/> class.</returns>
		public galvaren.Entities.TList<Links> GetByLinkKey(TransactionManager transactionManager, string linkKey, int start, int pageLength)
		{
			int count = -1;
			return GetByLinkKey(transactionManager, linkKey, start, pageLength, out count);
		}
		
		/// <summary>Gets rows from the datasource based on the primary key or key if its unique.</summary>
		/// <remarks>Enables paging.</remarks>
		/// <param name="linkKey"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
        /// <param name="count">Number of rows in the DataSource.</param>
		/// <returns>Returns an instance of the <see cref="Links"/> class.</returns>
		public galvaren.Entities.TList<Links> GetByLinkKey(string linkKey, int start, int pageLength, out int count)
		{
			return GetByLinkKey(null, linkKey, start, pageLength, out count);
		}
		
		/// <summary>Gets rows from the datasource based on the primary key or key if its unique.</summary>
		/// <remarks>Enables paging.</remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="linkKey"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
        /// <param name="count">Number of rows in the DataSource.</param>
		/// <returns>Returns an instance of the <see cref="Links"/> class.</returns>
		public abstract galvaren.Entities.TList<Links> GetByLinkKey(TransactionManager transactionManager, string linkKey, int start, int pageLength, out int count);
		
		/// <summary>Gets rows from the datasource based on the primary key or key if its unique.</summary>
		/// <param name="linkTitle"></param>
		/// <returns>Returns an instance of the <see cref="Links"/> class.</returns>
		public galvaren.Entities.TList<Links> GetByLinkTitle(string linkTitle)
		{
			// Same pattern as above, matching on LinkTitle with no transaction and all rows.
			int count = -1;
			return GetByLinkTitle(null, linkTitle, 0, int.MaxValue, out count);
		}
		
		/// <summary>Gets rows from the datasource based on the primary key or key if its unique.</summary>
		/// <remarks>Enables paging.</remarks>
		/// <param name="linkTitle"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>Returns an instance of the <see cref="Links"/> class.</returns>
		public galvaren.Entities.TList<Links> GetByLinkTitle(string linkTitle, int start, int pageLength)
		{
			int count = -1;
			return GetByLinkTitle(null, linkTitle, start, pageLength, out count);
		}
		
		/// <summary>Gets rows from the datasource based on the primary key or key if its unique.</summary>
		/// <remarks>Can only be used if one of the properties in a primary key is marked as <c>PrimaryDbKeyProperty=true</c>.</remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="linkTitle"></param>
		/// <returns>Returns an instance of the <see cref="Links"/> class.</returns>
		public galvaren.Entities.TList<Links> GetByLinkTitle(TransactionManager transactionManager, string linkTitle)
		{
			int count = -1;
			return GetByLinkTitle(transactionManager, linkTitle, 0, int.MaxValue, out count);
		}
		
		/// <summary>Gets rows from the datasource based on the primary key or key if its unique.</summary>
		/// <remarks>Can only be used if one of the properties in a primary key is marked as <c>PrimaryDbKeyProperty=true</c>.</remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="linkTitle"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>Returns an instance of the <see cref="Links"/> class.</returns>
		public galvaren.Entities.TList<Links> GetByLinkTitle(TransactionManager transactionManager, string linkTitle, int start, int pageLength)
		{
			int count = -1;
			return GetByLinkTitle(transactionManager, linkTitle, start, pageLength, out count);
		}
		
		/// <summary>Gets rows from the datasource based on the primary key or key if its unique.</summary>
		/// <remarks>Enables paging.</remarks>
		/// <param name="linkTitle"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
        /// <param name="count">Number of rows in the DataSource.</param>
		/// <returns>Returns an instance of the <see cref="Links"/> class.</returns>
		public galvaren.Entities.TList<Links> GetByLinkTitle(string linkTitle, int start, int pageLength, out int count)
		{
			return GetByLinkTitle(null, linkTitle, start, pageLength, out count);
		}
		
		/// <summary>Gets rows from the datasource based on the primary key or key if its unique.</summary>
		/// <remarks>Enables paging.</remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="linkTitle"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
        /// <param name="count">Number of rows in the DataSource.</param>
		/// <returns>Returns an instance of the <see cref="Links"/> class.</returns>
		public abstract galvaren.Entities.TList<Links> GetByLinkTitle(TransactionManager transactionManager, string linkTitle, int start, int pageLength, out int count);
		
		#endregion Get By Index Methods
		
		#region Fill Methods
		
        /// <summary>
        ///     Fill a TList&lt;Links&gt; From a pre-opened, pre-positioned DataReader.
        ///     This static method is called by the DataReaderToEntityCollection() methods and possibly by Custom Provider methods.
        /// </summary>
        /// <param name="reader"><see cref="IDataReader"/> - The address where the fill should retrieve its data from.  This is predominantly a Dynamic/Custom Query methods, but can also be inserted to the various Fill() methods.</param>
        /// <param name="rows"><see cref="TList&lt;Links&gt;"/> - This is the Entity Collection in which the to be filled Entity will be added.</param>
        /// <param name="start">The starting index in the <seealso cref="IDataReader"/> to load. Supply a 0 to load from the begining of the <seealso cref="IDataReader"/>. </param>
        /// <param name="pageLength">The number of records to update.</param>
        /// <returns>TList&lt;Links&gt;</returns>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification="Code is generated.")]
		public static TList<Links> Fill(IDataReader reader, TList<Links> rows, int start, int pageLength)
		{
			// advance to the starting row
			for ( int i = 0; i < start; i++ ) 
			{
				// Skips the first start rows. If the reader runs out first, the rows collection is
				// returned unchanged.
				if ( !reader.Read() ) 
				{
					return rows;       // not enough rows, just return
				}
			}
			
			// Reads at most pageLength rows. int.MaxValue, used by the overloads without paging,
			// means read to the end. A start or pageLength of zero or less reads nothing more.
			for ( int i = 0; i < pageLength; i++ ) 
			{
				if ( !reader.Read() ) 
				{
					break;      	// we are done
				}

				// Key and entity are reset on every row so nothing carries over from the previous
				// one.
				string key = null;
				galvaren.Entities.Links c = null;
				
				// With the entity factory on, the row is matched by its key against the entity
				// tracker. The same Links instance may come back for the same LinkID within the
				// tracker's scope.
				if (DataRepository.Provider.UseEntityFactory)
				{
					// The tracking key is "Links|" followed by column 0 read as a Guid, with
					// DBNull giving Guid.Empty. For example, id 1b4e...c9 gives "Links|1b4e...c9".
					// Column 0 must therefore hold the row's LinkID, or the key will not match the
					// LinkId read by name below.
					key = new System.Text.StringBuilder("Links")
					.Append("|").Append((reader.IsDBNull(0))?(System.Guid)System.Convert.ChangeType(System.Guid.Empty, typeof(System.Guid)):(System.Guid)reader[(int)0]).ToString();
					
					// EntityTrackingCore 
					c = EntityManager.LocateOrCreate<galvaren.Entities.Links>(
					key.ToString(), // EntityTrackingKey
					"Links",  //Creational Type
					DataRepository.Provider.EntityCreationalFactoryType, // Factory used to create entity
					DataRepository.Provider.EnableEntityTracking); // Track this entity?
				}
				else
				{
					// Without the factory no tracking key is built, so key stays null and becomes
					// the entity's EntityTrackingKey below.
					c = new galvaren.Entities.Links();
				}
				
				// A row's values are copied in only when tracking is off, when the entity is still
				// Added, or when the load policy allows overwriting its state. PreserveChanges
				// overwrites only Unchanged entities. DiscardChanges also overwrites Changed ones.
				// Any other tracked instance keeps its in-memory values.
				if ( !DataRepository.Provider.EnableEntityTracking ||
				     ( c.EntityState == EntityState.Added ) || 
				     ( DataRepository.Provider.EnableEntityTracking && 
				       ( 
				         ( DataRepository.Provider.CurrentLoadPolicy == LoadPolicy.PreserveChanges && c.EntityState == EntityState.Unchanged ) || 
				  ( DataRepository.Provider.CurrentLoadPolicy == LoadPolicy.DiscardChanges    && ( c.EntityState == EntityState.Unchanged || c.EntityState == EntityState.Changed ) )
				       )
				     )
				   )
				{
					// Events are muted while fields are assigned, so loading values from the
					// reader is not reported as user edits. They must be re-enabled afterwards,
					// because the entity keeps this flag.
					c.SuppressEntityEvents = true;
					// LinkID is cast without a DBNull check, so the query must never return a null
					// LinkID. The cast would throw InvalidCastException.
					c.LinkId = (System.Guid)reader["LinkID"];
					// Records the key as loaded, kept apart from LinkId, which callers may change
					// later.
					c.OriginalLinkId = c.LinkId;
					c.AdCategoryId = (reader.IsDBNull(reader.GetOrdinal("AdCategoryID")))?null:(System.Nullable<System.Guid>)reader["AdCategoryID"];
					c.LinkTitle = (reader.IsDBNull(reader.GetOrdinal("LinkTitle")))?null:(System.String)reader["LinkTitle"];
					c.LinkKey = (reader.IsDBNull(reader.GetOrdinal("LinkKey")))?null:(System.String)reader["LinkKey"];
					c.LinkType = (reader.IsDBNull(reader.GetOrdinal("LinkType")))?null:(System.Int32?)reader["LinkType"];
					c.LinkValue = (reader.IsDBNull(reader.GetOrdinal("LinkValue")))?null:(System.String)reader["LinkValue"];
					c.LinkUrl = (reader.IsDBNull(reader.GetOrdinal("LinkURL")))?null:(System.String)reader["LinkURL"];
					c.LinkShowStartTime = (reader.IsDBNull(reader.GetOrdinal("LinkShowStartTime")))?null:(System.DateTime?)reader["LinkShowStartTime"];
					c.LinkShowStopTime = (reader.IsDBNull(reader.GetOrdinal("LinkShowStopTime")))?null:(System.DateTime?)reader["LinkShowStopTime"];
					c.LinkIsActive = (reader.IsDBNull(reader.GetOrdinal("LinkIsActive")))?null:(System.Boolean?)reader["LinkIsActive"];
					c.LinkWidth = (reader.IsDBNull(reader.GetOrdinal("LinkWidth")))?null:(System.Int32?)reader["LinkWidth"];
					c.LinkHeight = (reader.IsDBNull(reader.GetOrdinal("LinkHeight")))?null:(System.Int32?)reader["LinkHeight"];
					// Stores the key built above, or null when the entity factory is off.
					c.EntityTrackingKey = key;
					// Marks the freshly loaded values as the baseline state, so a following Save
					// does not treat the loaded entity as modified.
					c.AcceptChanges();
					// Events are enabled again only on this branch. Entities skipped by the
					// condition above keep their event setting.
					c.SuppressEntityEvents = false;
				}
				
				// The entity is added even when the condition above skipped the copy, so the
				// results can hold a tracked instance whose values differ from the row just read.
				rows.Add(c);
			}
			
			return rows;
		}
		
		/// <summary>
		/// Refreshes the <see cref="Links"/> object from the <see cref="IDataReader"/>.
		/// </summary>
		/// <param name="reader"><see cref="IDataReader"/> - the datasource</param>
		/// <param name="entity">a <see cref="Links"/> object.</param>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification="Code is generated.")]
		public static void RefreshEntity(IDataReader reader, galvaren.Entities.Links entity)
		{
			// Reads exactly one row. If the reader has none, the entity is left untouched and
			// AcceptChanges is not called.
			if ( !reader.Read() )
				return;
			
			// LinkID is read twice, once for LinkId and once for the original key, so both match
			// the refreshed row.
			entity.LinkId = (System.Guid)reader["LinkID"];
			entity.OriginalLinkId = (System.Guid)reader["LinkID"];
			entity.AdCategoryId = (reader.IsDBNull(reader.GetOrdinal("AdCategoryID")))?null:(System.Nullable<System.Guid>)reader["AdCategoryID"];
			entity.LinkTitle = (reader.IsDBNull(reader.GetOrdinal("LinkTitle")))?null:(System.String)reader["LinkTitle"];
			entity.LinkKey = (reader.IsDBNull(reader.GetOrdinal("LinkKey")))?null:(System.String)reader["LinkKey"];
			entity.LinkType = (reader.IsDBNull(reader.GetOrdinal("LinkType")))?null:(System.Int32?)reader["LinkType"];
			entity.LinkValue = (reader.IsDBNull(reader.GetOrdinal("LinkValue")))?null:(System.String)reader["LinkValue"];
			entity.LinkUrl = (reader.IsDBNull(reader.GetOrdinal("LinkURL")))?null:(System.String)reader["LinkURL"];
			entity.LinkShowStartTime = (reader.IsDBNull(reader.GetOrdinal("LinkShowStartTime")))?null:(System.DateTime?)reader["LinkShowStartTime"];
			entity.LinkShowStopTime = (reader.IsDBNull(reader.GetOrdinal("LinkShowStopTime")))?null:(System.DateTime?)reader["LinkShowStopTime"];
			entity.LinkIsActive = (reader.IsDBNull(reader.GetOrdinal("LinkIsActive")))?null:(System.Boolean?)reader["LinkIsActive"];
			entity.LinkWidth = (reader.IsDBNull(reader.GetOrdinal("LinkWidth")))?null:(System.Int32?)reader["LinkWidth"];
			entity.LinkHeight = (reader.IsDBNull(reader.GetOrdinal("LinkHeight")))?null:(System.Int32?)reader["LinkHeight"];
			entity.AcceptChanges();
		}
		
		/// <summary>
		/// Refreshes the <see cref="Links"/> object from the <see cref="DataSet"/>.
		/// </summary>
		/// <param name="dataSet"><see cref="DataSet"/> - the datasource</param>
		/// <param name="entity">a <see cref="Links"/> object.</param>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification="Code is generated.")]
		public static void RefreshEntity(DataSet dataSet, galvaren.Entities.Links entity)
		{
			// Only the first row of the first table is used. An empty table throws
			// IndexOutOfRangeException, and further rows are ignored.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			entity.LinkId = (System.Guid)dataRow["LinkID"];
			entity.OriginalLinkId = (System.Guid)dataRow["LinkID"];
			// Each nullable column maps DBNull to null. Non-null values are cast directly, so the
			// column types must match the property types exactly.
			entity.AdCategoryId = Convert.IsDBNull(dataRow["AdCategoryID"]) ? null : (System.Nullable<System.Guid>)dataRow["AdCategoryID"];
			entity.LinkTitle = Convert.IsDBNull(dataRow["LinkTitle"]) ? null : (System.String)dataRow["LinkTitle"];
			entity.LinkKey = Convert.IsDBNull(dataRow["LinkKey"]) ? null : (System.String)dataRow["LinkKey"];
			entity.LinkType = Convert.IsDBNull(dataRow["LinkType"]) ? null : (System.Int32?)dataRow["LinkType"];
			entity.LinkValue = Convert.IsDBNull(dataRow["LinkValue"]) ? null : (System.String)dataRow["LinkValue"];
			entity.LinkUrl = Convert.IsDBNull(dataRow["LinkURL"]) ? null : (System.String)dataRow["LinkURL"];
			entity.LinkShowStartTime = Convert.IsDBNull(dataRow["LinkShowStartTime"]) ? null : (System.DateTime?)dataRow["LinkShowStartTime"];
			entity.LinkShowStopTime = Convert.IsDBNull(dataRow["LinkShowStopTime"]) ? null : (System.DateTime?)dataRow["LinkShowStopTime"];
			entity.LinkIsActive = Convert.IsDBNull(dataRow["LinkIsActive"]) ? null : (System.Boolean?)dataRow["LinkIsActive"];
			entity.LinkWidth = Convert.IsDBNull(dataRow["LinkWidth"]) ? null : (System.Int32?)dataRow["LinkWidth"];
			entity.LinkHeight = Convert.IsDBNull(dataRow["LinkHeight"]) ? null : (System.Int32?)dataRow["LinkHeight"];
			entity.AcceptChanges();
		}
			
		#endregion Fill Methods
		
		#region DeepLoad

		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <remarks>
		/// Use this method to load the hierarchy based on the constraints you specify.  DeepLoad will automatically
		/// load child/lookup objects one after the other until the 'depth' you specify is reached.  This method should
		/// be called before you attempt to access the child Properties within the N x N Collection Properties of this object.
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity"><see cref="Links"/> object.</param>
		/// <param name="deep">True = Retrieves an entity and its ancestors based on a 'deep' load.
		/// False = Retrieves only the entity and it's first level ancestors.</param>
		/// <param name="deepLoadType">A DeepLoadType instance that describes whether to review ToMany, ToOne or Both 
		/// types during deep load.</param>
		/// <param name="childTypes">The types affected by the DeepLoadType setting.</param>
		/// <param name="innerList">A DeepSession used to avoid infinite recursion.</param>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification="Code is generated.")]
		internal override void DeepLoad(TransactionManager transactionManager, galvaren.Entities.Links entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity is ignored, so callers can pass an unloaded reference.
			if (entity == null)
				return;
			
			#region AdCategoryIdSource
			// Loads the parent AdCategory only if the deep-load rules allow it and it is not
			// already attached. An already loaded AdCategoryIdSource is never replaced.
			if (CanDeepLoad(entity, "AdCategory|AdCategoryIdSource", deepLoadType, innerList) 
				 && entity.AdCategoryIdSource == null)
			{							
				object[] pkItems = new object[1];
				// A null AdCategoryId is looked up as Guid.Empty, both in the tracker and in the
				// provider call below.
				pkItems[0] = entity.AdCategoryId ?? System.Guid.Empty;
				// The tracker is consulted first, so an AdCategory already in memory is reused
				// instead of being read again.
				galvaren.Entities.AdCategory tmpEntity = EntityManager.LocateEntity<galvaren.Entities.AdCategory>(EntityLocator.ConstructKeyFromPkItems(typeof(galvaren.Entities.AdCategory), pkItems), DataRepository.Provider.EnableEntityTracking);
				
				// load it from the data source if the entity tracker does not hold it
				if (tmpEntity == null)
				{
					// The provider result may be null when no matching AdCategory exists. The deep
					// recursion below is then skipped.
					entity.AdCategoryIdSource = DataRepository.AdCategoryProvider.GetByAdCategoryId(transactionManager, (entity.AdCategoryId ?? System.Guid.Empty));
				}
				else
				{
					entity.AdCategoryIdSource = tmpEntity;
				}
				
				// Recursion happens only when deep is true and a parent was found, so a shallow
				// load stops at the attached AdCategory.
				if (deep && entity.AdCategoryIdSource != null)
				{
					// Set for the duration of the nested AdCategory deep load and cleared after
					// it. The nested load runs with SkipChildren set. The flag is reset only when
					// that call returns normally.
					innerList.SkipChildren = true;
					
					DataRepository.AdCategoryProvider.DeepLoad(transactionManager, entity.AdCategoryIdSource, deep, deepLoadType, childTypes, innerList);
					
					// Cleared so that later deep-load steps for this entity run with SkipChildren
					// off.
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			// Pass the DeepLoads for execution
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
			foreach ( KeyValuePair<Delegate, object> pair in deepHandles.Values )
			{
				pair.Key.DynamicInvoke((object[])pair.Value);
			}
			deepHandles = null;
		}

		#endregion
		
		#region DeepSave
			
		/// <summary>
		/// Deep Save the entire object graph of the Business Object with using child 
		/// property collections only N Levels Deep based on the <see cref="DeepSaveType"/>.
		/// </summary>
		/// <remarks>
		/// Use this method to Save the hierarchy based on the constraints you specify.  DeepSave will automatically
		/// Save child/lookup objects one after the other until the 'depth' you specify. 
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
        /// <param name="entity"><see cref="Links"/> instance.</param>
		/// <param name="deepSaveType">Enumeration to include or exclude different types of child properties.</param>
		/// <param name="childTypes">Type[] - This should be by default a Type[] list of all ToMany properties of this type.
		/// 	These properties will be affected by the DeepSaveType provided.</param>
		///	<param name="innerList">A smart DeepSession Object tha already persisted objects will be saved to.</param>
		/// <returns>
		///	Returns a Boolean indicating success or failure.
		/// </returns>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification="Code is generated.")]
		internal override bool DeepSave(TransactionManager transactionManager, galvaren.Entities.Links entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity is the only case reported as false.
			if (entity == null)
				return false;
			
			#region AdCategoryIdSource
			// Saves only an attached AdCategoryIdSource. A link with just an AdCategoryId and no
			// source object keeps that id unchanged.
			if (CanDeepSave(entity, "AdCategory|AdCategoryIdSource", deepSaveType, innerList) 
				&& entity.AdCategoryIdSource != null)
			{
				DataRepository.AdCategoryProvider.Save(transactionManager, entity.AdCategoryIdSource);
				// The parent is saved before the link, then its id is copied back. A newly created
				// AdCategory's key thus becomes this row's foreign key before the row itself is
				// saved.
				entity.AdCategoryId = entity.AdCategoryIdSource.AdCategoryId;
			}
			#endregion 
						
			// Save Root Entity through Provider, All changes up to the ancestor 
			// level has taken place.
			if(!entity.IsDeleted)
				this.Save(transactionManager, entity);
			
			// Pass the DeepSaves for execution based on the Parent<->Child relation
	  		Dictionary<Delegate, object> deepHandles = new Dictionary<Delegate, object>();
			foreach ( KeyValuePair<Delegate, object> pair in deepHandles )
			{
				pair.Key.DynamicInvoke((object[])pair.Value);
			}
			// A deleted entity is saved only after the child handles have run, while a live one is
			// saved before them. Dependents therefore go first on delete and last on insert or
			// update.
			if(entity.IsDeleted)
		  		this.Save(transactionManager, entity);
		  		
			deepHandles = null;
			// True is returned whenever the entity is not null, whatever the saves did. Save
			// failures surface only as exceptions from the providers.
			return true;
		}
		#endregion
	} // end class
} // end namespace
