using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using galvaren.Entities;
using galvaren.Data;
using galvaren.Data.Bases;
using Microsoft.Practices.EnterpriseLibrary.Data;

namespace galvaren.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="NewsCategoryProviderBase"/> implementation.
	/// It exposes methods to retieve (select)/persist (insert, update, or delete) 
	/// <see cref="galvaren.Entities.NewsCategory"/> objects to a Sql database.
	///</summary>
	///<remarks>
	///	This class is generated to support batch operations within your N-Tier application.
	///	Use the CollectionDataSource Designer to generated inherited strong typed datasources
	///	and collections which supports two-way databinding, paging, sorting and filtering.
	///</remarks>
	///<remarks>
	///	For transaction support, the <see cref="DataRepository.Provider"/> property 
	///	must be set to the name of a database provider that supports transactions.
	///	The underlying database provider must also have the same provider name.
	///</remarks>
	///<remarks>
	///	This class provides methods to fill DataSet objects with Selected records
	///	using common query operations.
	///</remarks>
	///<remarks>
	///	For methods with a <see cref="TransactionManager"/> parameter, you can pass the value 
	///	<c>null</c> for no transaction; however, you must set 
	///	<see cref="DataRepository.Provider"/> to a provider that inherits
	///	<see cref="DbDataProvider"/> for this to actually execute without a transaction. 
	///</remarks>
	public abstract class NewsCategoryProviderBaseCore : EntityProviderBase<galvaren.Entities.NewsCategory, galvaren.Entities.NewsCategoryKey>
	{		
		#region Delete Methods
		///<summary>
		/// Deletes a row from the DataSource.
		///</summary>
		///<param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		///<param name="key">The unique identifier of the row to delete.</param>
		///<returns>Returns true if operation suceeded.</returns>
		public override bool Delete(TransactionManager transactionManager, galvaren.Entities.NewsCategoryKey key)
		{
			// Only NcategoryId from the composite key type is used for the delete.
			return Delete(transactionManager, key.NcategoryId);
		}

		/// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <remarks>
		/// Deletes based on the primary key(s).
		/// </remarks>
		/// <param name="ncategoryId">KEY: NCategoryID. Primary Key.</param>
		public bool Delete(System.Guid ncategoryId)
		{
			// A null transaction manager means no transaction. See the class remarks for the
			// provider this requires.
			return Delete(null, ncategoryId);
		}

		/// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="ncategoryId">KEY: NCategoryID. Primary Key.</param>
		public abstract bool Delete(TransactionManager transactionManager, System.Guid ncategoryId);
		#endregion
		
		#region Get Methods
		
		/// <summary>
		/// Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to retrieve.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		public override galvaren.Entities.NewsCategory Get(TransactionManager transactionManager, galvaren.Entities.NewsCategoryKey key, int start, int pageLength)
		{
			// Paging arguments are passed through, and the total count produced by the overload is
			// discarded.
			return GetByNcategoryId(transactionManager, key.NcategoryId, start, pageLength);
		}
		
		#endregion
		
		#region Get By Foreign Key Functions
		
		#endregion
		
		#region Get By Index Functions
		
		/// <summary>
		///	This method open the sql connection and retrieves a single row by the NCategoryID.
		/// </summary>
		/// <param name="ncategoryId">KEY: NCategoryID. Primary Key.</param>
		/// <remarks>This method creates it's own database connection using the connectionstring in the web.config.</remarks>
		public galvaren.Entities.NewsCategory GetByNcategoryId(System.Guid ncategoryId)
		{
			// Despite its name, start receives the total record count from the out parameter and
			// is discarded. Offset 0 with int.MaxValue returns every matching row.
			int start = -1;
			return GetByNcategoryId(null,ncategoryId, 0, int.MaxValue, out start);
		}
		
		/// <summary>
		///	This method open the sql connection and retrieves a single row by the NCategoryID.
		/// </summary>
		/// <param name="ncategoryId">KEY: NCategoryID. Primary Key.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <remarks>This method creates it's own database connection using the connectionstring in the web.config.</remarks>		
		public galvaren.Entities.NewsCategory GetByNcategoryId(System.Guid ncategoryId, int start, int pageLength)
		{
			// start1 only receives the discarded out count. The caller's start and pageLength are
			// passed on as given.
			int start1 = -1;
			return GetByNcategoryId(null, ncategoryId, start, pageLength, out start1);
		}
		
		/// <summary>
		///	This method open the sql connection and retrieves a single row by the NCategoryID.
		/// </summary>
		///<param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="ncategoryId">KEY: NCategoryID. Primary Key.</param>
		/// <remarks>This method allows using a transaction.</remarks>
		public galvaren.Entities.NewsCategory GetByNcategoryId(TransactionManager transactionManager, System.Guid ncategoryId)
		{
			// Same as the parameterless paging overload, but inside the given transaction. Offset
			// 0 with int.MaxValue means no paging.
			int start = -1;
			return GetByNcategoryId(transactionManager, ncategoryId, 0, int.MaxValue, out start);
		}
		
		/// <summary>
		///	This method open the sql connection and retrieves a single row by the NCategoryID.
		/// </summary>
		///<param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="ncategoryId">KEY: NCategoryID. Primary Key.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <remarks>This method allows using a transaction.</remarks>
		public galvaren.Entities.NewsCategory GetByNcategoryId(TransactionManager transactionManager, System.Guid ncategoryId, int start, int pageLength)
		{
			// start1 is only a sink for the out count. It is not an offset.
			int start1 = -1;
			return GetByNcategoryId(transactionManager, ncategoryId, start, pageLength, out start1);
		}
		
		/// <summary>
		///	This method open the sql connection and retrieves a single row by the NCategoryID.
		/// </summary>
		///<remarks>This method creates it's own database connection using the connectionstring in the web.config.</remarks>
		public galvaren.Entities.NewsCategory GetByNcategoryId(System.Guid ncategoryId, int start, int pageLength, out int count)
		{
			// This overload keeps the out count and just supplies a null transaction.
			return GetByNcategoryId(null, ncategoryId, start, pageLength, out count);
		}
		
		/// <summary>
		///	Retrieves a single row by the NCategoryID.
		/// </summary>
		///<param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="ncategoryId">KEY: NCategoryID. Primary Key.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">out parameter to get total records for query.</param>
		public abstract galvaren.Entities.NewsCategory GetByNcategoryId(TransactionManager transactionManager, System.Guid ncategoryId, int start, int pageLength, out int count);
		
		/// <summary>
		///	This method open the sql connection and retrieves rows by the CategoryID.
		/// </summary>
		/// <param name="categoryId">KEY: CategoryID.</param>
		/// <remarks>This method creates it's own database connection using the connectionstring in the web.config.</remarks>
		public galvaren.Entities.TList<NewsCategory> GetByCategoryId(System.Guid? categoryId)
		{
			// categoryId is nullable and passed on as is. The abstract overload decides how null
			// is matched.
			int start = -1;
			return GetByCategoryId(null,categoryId, 0, int.MaxValue, out start);
		}
		
		/// <summary>
		///	This method open the sql connection and retrieves rows by the CategoryID.
		/// </summary>
		/// <param name="categoryId">KEY: CategoryID.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <remarks>This method creates it's own database connection using the connectionstring in the web.config.</remarks>		
		public galvaren.Entities.TList<NewsCategory> GetByCategoryId(System.Guid? categoryId, int start, int pageLength)
		{
			// start1 only collects the discarded total count.
			int start1 = -1;
			return GetByCategoryId(null, categoryId, start, pageLength, out start1);
		}
		
		/// <summary>
		///	This method open the sql connection and retrieves rows by the CategoryID.
		/// </summary>
		///<param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="categoryId">KEY: CategoryID.</param>
		/// <remarks>This method allows using a transaction.</remarks>
		public galvaren.Entities.TList<NewsCategory> GetByCategoryId(TransactionManager transactionManager, System.Guid? categoryId)
		{
			// The whole result set is requested, with offset 0 and length int.MaxValue.
			int start = -1;
			return GetByCategoryId(transactionManager, categoryId, 0, int.MaxValue, out start);
		}
		
		/// <summary>
		///	This method open the sql connection and retrieves rows by the CategoryID.
		/// </summary>
		///<param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="categoryId">KEY: CategoryID.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <remarks>This method allows using a transaction.</remarks>
		public galvaren.Entities.TList<NewsCategory> GetByCategoryId(TransactionManager transactionManager, System.Guid? categoryId, int start, int pageLength)
		{
			// The out count is discarded.
			int start1 = -1;
			return GetByCategoryId(transactionManager, categoryId, start, pageLength, out start1);
		}
		
		/// <summary>
		///	This method open the sql connection and retrieves rows by the CategoryID.
		/// </summary>
		///<remarks>This method creates it's own database connection using the connectionstring in the web.config.</remarks>
		public galvaren.Entities.TList<NewsCategory> GetByCategoryId(System.Guid? categoryId, int start, int pageLength, out int count)
		{
			// The count reaches the caller, with no transaction.
			return GetByCategoryId(null, categoryId, start, pageLength, out count);
		}
		
		/// <summary>
		///	Retrieves rows by the CategoryID.
		/// </summary>
		///<param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="categoryId">KEY: CategoryID.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">out parameter to get total records for query.</param>
		public abstract galvaren.Entities.TList<NewsCategory> GetByCategoryId(TransactionManager transactionManager, System.Guid? categoryId, int start, int pageLength, out int count);
		
		/// <summary>
		///	This method open the sql connection and retrieves rows by the NCategoryKey.
		/// </summary>
		/// <param name="ncategoryKey">KEY: NCategoryKey.</param>
		/// <remarks>This method creates it's own database connection using the connectionstring in the web.config.</remarks>
		public galvaren.Entities.TList<NewsCategory> GetByNcategoryKey(System.String ncategoryKey)
		{
			// ncategoryKey is passed unchanged, including null. The abstract overload defines the
			// matching. The method returns a list even though it matches on a key column.
			int start = -1;
			return GetByNcategoryKey(null,ncategoryKey, 0, int.MaxValue, out start);
		}
		
		/// <summary>
		///	This method open the sql connection and retrieves rows by the NCategoryKey.
		/// </summary>
		/// <param name="ncategoryKey">KEY: NCategoryKey.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <remarks>This method creates it's own database connection using the connectionstring in the web.config.</remarks>		
		public galvaren.Entities.TList<NewsCategory> GetByNcategoryKey(System.String ncategoryKey, int start, int pageLength)
		{
			// start1 only collects the discarded total count.
			int start1 = -1;
			return GetByNcategoryKey(null, ncategoryKey, start, pageLength, out start1);
		}
		
		/// <summary>
		///	This method open the sql connection and retrieves rows by the NCategoryKey.
		/// </summary>
		///<param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="ncategoryKey">KEY: NCategoryKey.</param>
		/// <remarks>This method allows using a transaction.</remarks>
		public galvaren.Entities.TList<NewsCategory> GetByNcategoryKey(TransactionManager transactionManager, System.String ncategoryKey)
		{
			// Offset 0 with int.MaxValue returns every matching row.
			int start = -1;
			return GetByNcategoryKey(transactionManager, ncategoryKey, 0, int.MaxValue, out start);
		}
		
		/// <summary>
		///	This method open the sql connection and retrieves rows by the NCategoryKey.
		/// </summary>
		///<param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="ncategoryKey">KEY: NCategoryKey.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <remarks>This method allows using a transaction.</remarks>
		public galvaren.Entities.TList<NewsCategory> GetByNcategoryKey(TransactionManager transactionManager, System.String ncategoryKey, int start, int pageLength)
		{
			// The out count is discarded.
			int start1 = -1;
			return GetByNcategoryKey(transactionManager, ncategoryKey, start, pageLength, out start1);
		}
		
		/// <summary>
		///	This method open the sql connection and retrieves rows by the NCategoryKey.
		/// </summary>
		///<remarks>This method creates it's own database connection using the connectionstring in the web.config.</remarks>
		public galvaren.Entities.TList<NewsCategory> GetByNcategoryKey(System.String ncategoryKey, int start, int pageLength, out int count)
		{
			// The count reaches the caller, with no transaction.
			return GetByNcategoryKey(null, ncategoryKey, start, pageLength, out count);
		}
		
		/// <summary>
		///	Retrieves rows by the NCategoryKey.
		/// </summary>
		///<param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="ncategoryKey">KEY: NCategoryKey.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">out parameter to get total records for query.</param>
		public abstract galvaren.Entities.TList<NewsCategory> GetByNcategoryKey(TransactionManager transactionManager, System.String ncategoryKey, int start, int pageLength, out int count);
		
		#endregion	
			
		#region DataSet Methods
		
		#endregion
		
		#region Fill Methods
		///<summary>
		///	Fill the IList with the DataReader passed in.
		///</summary>
		///<param name="reader">An open datareader.</param>
		///<param name="rows">The collection to fill.</param>
		///<param name="start">Row number at which to start reading.</param>
		///<param name="pageLength">Maximum number of rows to fill.</param>
		public static TList<NewsCategory> Fill(IDataReader reader, TList<NewsCategory> rows, int start, int pageLength)
		{
			// skip to starting row
			int currentRow = 0;
			// Consumes the first start rows without materializing them. A start of 0 or less skips
			// nothing. If the reader runs out first, rows is returned unchanged.
			for (; currentRow < start; currentRow++)
			{
				if(!reader.Read())
					return rows; // return if fewer rows than page start
			}

			string key = null;
			NewsCategory c = null;
			
			// read up to page length rows
			for (currentRow = 0; currentRow < pageLength; currentRow++)
			{
				// currentRow is reset here to count rows of the page, not rows of the reader. A
				// pageLength of int.MaxValue, as the short overloads pass, reads to the end.
				if(!reader.Read())
					break; // break if fewer rows than page size
				
				// create the key
				if (DataRepository.Provider.UseEntityFactory)
				{
					// The tracking key has the form "NewsCategory|" plus the Guid in column 0, so
					// the NCategoryID column must be the first column selected. A DBNull id gives
					// the key of Guid.Empty. When UseEntityFactory is off, key stays null, and
					// null becomes the EntityTrackingKey below.
					key = new System.Text.StringBuilder("NewsCategory")
					.Append("|").Append((reader.IsDBNull(0))?System.Guid.Empty:(System.Guid)reader[0]).ToString();
					// LocateOrCreate can return an entity that is already tracked under this key,
					// so the same instance may appear in more than one result list. Its
					// EntityState decides whether the reader values are applied.
					c = EntityManager.LocateOrCreate<NewsCategory>(
					key.ToString(), // EntityTrackingKey
					"NewsCategory",  //Creational Type
					DataRepository.Provider.EntityCreationalFactoryType, // Factory used to create entity
					DataRepository.Provider.EnableEntityTracking); // Track this entity?
				}
				else
				{
					c = new galvaren.Entities.NewsCategory();
				}
				// Fields are overwritten from the reader when tracking is off, when the entity is
				// newly Added, or when the load policy allows it. PreserveChanges only refreshes
				// Unchanged entities. DiscardChanges also refreshes Changed ones. In any other
				// state, such as a Changed entity under PreserveChanges, the in-memory values are
				// kept, but the entity is still added to rows below.
				if (!DataRepository.Provider.EnableEntityTracking ||
				c.EntityState == EntityState.Added ||
				(DataRepository.Provider.EnableEntityTracking && 
				((DataRepository.Provider.CurrentLoadPolicy == LoadPolicy.PreserveChanges && c.EntityState == EntityState.Unchanged)
				|| (DataRepository.Provider.CurrentLoadPolicy == LoadPolicy.DiscardChanges && (c.EntityState == EntityState.Unchanged || c.EntityState == EntityState.Changed)))))
				{
					//if this is an update scenario - keep track of all property changes so we can optimize our updates. 				
					c.SuppressEntityEvents = true;
					// This column is cast without a null check, so a DBNull NCategoryID throws
					// here, unlike the nullable columns below.
					c.NcategoryId = (System.Guid)reader["NCategoryID"];
					// Records the loaded id as the original value, separate from NcategoryId,
					// which may later be reassigned.
					c.OriginalNcategoryId = c.NcategoryId;
					c.CategoryId = (reader.IsDBNull(reader.GetOrdinal("CategoryID")))?null:(System.Guid?)reader["CategoryID"];
					c.NcategoryTitle = (reader.IsDBNull(reader.GetOrdinal("NCategoryTitle")))?null:(System.String)reader["NCategoryTitle"];
					c.NcategoryKey = (reader.IsDBNull(reader.GetOrdinal("NCategoryKey")))?null:(System.String)reader["NCategoryKey"];
					c.NcategoryImage = (reader.IsDBNull(reader.GetOrdinal("NCategoryImage")))?null:(System.String)reader["NCategoryImage"];
					c.NcategoryDescription = (reader.IsDBNull(reader.GetOrdinal("NCategoryDescription")))?null:(System.String)reader["NCategoryDescription"];
					c.EntityTrackingKey = key;
					// AcceptChanges runs while events are still suppressed, so the freshly read
					// values become the unchanged baseline before any listener sees the entity.
					c.AcceptChanges();
					c.SuppressEntityEvents = false;
				}				
				rows.Add(c);
			}
			
			return rows;
		}
		
		#endregion
		
		#region Refresh Methods
		
		/// <summary>
		/// Refreshes the <see cref="galvaren.Entities.NewsCategory"/> object from the <see cref="IDataReader"/>.
		/// </summary>
		/// <param name="reader">An open datareader.</param>
		/// <param name="entity"><see cref="galvaren.Entities.NewsCategory"/> object to refresh.</param>
		public static void RefreshEntity(IDataReader reader, NewsCategory entity)
		{
			// Advances the reader itself, so the reader must be positioned before the row. Only
			// one row is read. If there is none, the entity is left untouched and AcceptChanges is
			// not called.
			if (!reader.Read()) return;
			
			entity.NcategoryId = (System.Guid)reader["NCategoryID"];
			entity.OriginalNcategoryId = (System.Guid)reader["NCategoryID"];
			entity.CategoryId = (reader.IsDBNull(reader.GetOrdinal("CategoryID")))?null:(System.Guid?)reader["CategoryID"];
			entity.NcategoryTitle = (reader.IsDBNull(reader.GetOrdinal("NCategoryTitle")))?null:(System.String)reader["NCategoryTitle"];
			entity.NcategoryKey = (reader.IsDBNull(reader.GetOrdinal("NCategoryKey")))?null:(System.String)reader["NCategoryKey"];
			entity.NcategoryImage = (reader.IsDBNull(reader.GetOrdinal("NCategoryImage")))?null:(System.String)reader["NCategoryImage"];
			entity.NcategoryDescription = (reader.IsDBNull(reader.GetOrdinal("NCategoryDescription")))?null:(System.String)reader["NCategoryDescription"];
			entity.AcceptChanges();
		}
		
		/// <summary>
		/// Refreshes the <see cref="galvaren.Entities.NewsCategory"/> object from the <see cref="DataSet"/>.
		/// </summary>
		/// <param name="dataSet"><see cref="DataSet"/> instance.</param>
		/// <param name="entity"><see cref="galvaren.Entities.NewsCategory"/> object to refresh.</param>
		public static void RefreshEntity(DataSet dataSet, NewsCategory entity)
		{
			// Only the first row of the first table is used. An empty DataSet or an empty table
			// throws here rather than leaving the entity unchanged.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			entity.NcategoryId = (System.Guid)dataRow["NCategoryID"];
			entity.OriginalNcategoryId = (System.Guid)dataRow["NCategoryID"];
			// DataRow values are tested with Convert.IsDBNull instead of by ordinal. A missing
			// column name throws.
			entity.CategoryId = Convert.IsDBNull(dataRow["CategoryID"]) ? null : (System.Guid?)dataRow["CategoryID"];
			entity.NcategoryTitle = Convert.IsDBNull(dataRow["NCategoryTitle"]) ? null : (System.String)dataRow["NCategoryTitle"];
			entity.NcategoryKey = Convert.IsDBNull(dataRow["NCategoryKey"]) ? null : (System.String)dataRow["NCategoryKey"];
			entity.NcategoryImage = Convert.IsDBNull(dataRow["NCategoryImage"]) ? null : (System.String)dataRow["NCategoryImage"];
			entity.NcategoryDescription = Convert.IsDBNull(dataRow["NCategoryDescription"]) ? null : (System.String)dataRow["NCategoryDescription"];
			entity.AcceptChanges();
		}
		#endregion
		
		#region DeepLoad Methods
		
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on <see cref="DeepLoadType"/>.
		/// </summary>
		/// <remarks>
		/// Use this method to load the connected <see cref="IEntity"/> hierarchy.
		/// </remarks>		
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity"><see cref="galvaren.Entities.IEntity"/> instance</param>
		/// <param name="deep">A flag indicating if deep loading should be turned on.</param>
		/// <param name="deepLoadType">
		///		<para>The <see cref="DeepLoadType"/> method to use.</para>
		///		<para>Either <c>DeepLoadType.IncludeChildren</c> or <c>DeepLoadType.ExcludeChildren</c>.</para>
		///	</param>
		/// <param name="childTypes">
		///		<para>The list of child types.</para>
		///		<para>Which is the same of <see cref="System.Type"/>.</para>
		///	</param>
		/// <param name="innerList">A collection of child types for easy access.</param>
		internal override void DeepLoad(TransactionManager transactionManager, galvaren.Entities.NewsCategory entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity is ignored without error, so callers can pass unloaded references.
			if (entity == null)
				return;
			
			#region NewsCollection
			// Child deep loads are collected as delegates and run only after the collection has
			// been assigned, keyed by property name. A second Add with the same name would throw.
			System.Collections.Generic.Dictionary<string, KeyValuePair<System.Delegate, object>> dNewsCategoryNews = new System.Collections.Generic.Dictionary<string, KeyValuePair<Delegate, object>>();
			if (CanDeepLoad(entity, "List<News>|NewsCollection", deepLoadType, innerList))
			{
				entity.NewsCollection = DataRepository.NewsProvider.GetByNcategoryId(transactionManager, entity.NcategoryId);

				// Recursion happens only when deep is set and the collection is non-empty.
				// Otherwise only the first level is loaded.
				if (deep && entity.NewsCollection.Count > 0)
				{
					dNewsCategoryNews.Add("NewsCollection", new KeyValuePair<Delegate, object>((DeepLoadHandle< News >) DataRepository.NewsProvider.DeepLoad, new object[] { transactionManager, entity.NewsCollection, deep, deepLoadType, childTypes, innerList }));
				}

			}
			#endregion 
			
			foreach (var v in dNewsCategoryNews.Values)
			{
				// The object[] must match the DeepLoadHandle parameter order: transaction,
				// collection, deep, type, child types, session.
				v.Key.DynamicInvoke(v.Value as object[]);
			}
			// Clearing the local has no effect on the children already loaded.
			dNewsCategoryNews = null;
		}
		#endregion
		
		#region DeepSave Methods
		
		/// <summary>
		/// Deep Save the entire object graph of the <see cref="galvaren.Entities.NewsCategory"/> instance.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity"><see cref="IEntity"/> instance</param>
		/// <returns>Success Flag</returns>
		internal override bool DeepSave(TransactionManager transactionManager, galvaren.Entities.NewsCategory entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			if(entity == null)
				return false;
			
			
			// A live parent is saved before its children so that the id copied into each child
			// below is the one that was persisted. A deleted parent waits until the end.
			if (!entity.IsDeleted)
				this.Save(transactionManager, entity);
			
			#region List<News>
			if (CanDeepSave(entity.NewsCollection, "List<News>|NewsCollection", deepSaveType, innerList))
				{
					// update each child parent id with the real parent id (mostly used on insert)
					foreach (galvaren.Entities.News child in entity.NewsCollection)
					{
						// A child with its own NcategoryIdSource takes that source's id. Only
						// children without one are attached to this entity's id.
						if(child.NcategoryIdSource != null)
						{
							child.NcategoryId = child.NcategoryIdSource.NcategoryId;
						}
						else
						{
							child.NcategoryId = entity.NcategoryId;
						}
					}
				// The collection is saved when it has items or pending deletions, so a collection
				// whose items were all removed still gets its deletions written.
				if (entity.NewsCollection.Count > 0 || entity.NewsCollection.DeletedItems.Count > 0)
				{
					// The shallow save of the collection runs before the deep save, so each News
					// row exists before its own children are processed.
					DataRepository.NewsProvider.Save(transactionManager, entity.NewsCollection);
					
					DataRepository.NewsProvider.DeepSave(transactionManager, entity.NewsCollection, deepSaveType, childTypes, innerList);
					
				}
			}
			#endregion 
			
			// A deleted parent is saved only after its News children have been saved, so child
			// rows that reference it are handled before the parent row goes.
			if (entity.IsDeleted)
				this.Save(transactionManager, entity);
			
			// Returns true for any non-null entity. The results of the Save calls above are not
			// checked here.
			return true;
		}
		#endregion
	} // end class
} // end namespace
