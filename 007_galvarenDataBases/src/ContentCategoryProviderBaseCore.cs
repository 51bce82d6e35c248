#region Using Directives
using System;
using System.Data;
using System.Collections.Generic;
using System.ComponentModel;

using galvaren.Entities;
using galvaren.Data;
using galvaren.Data.Bases;

#endregion

namespace galvaren.Data.Bases
{
	///<summary>
	/// The base class for the strongly typed <see cref="ContentCategoryRepository"/>.
	///</summary>
	public abstract class ContentCategoryProviderBaseCore : EntityProviderBase<galvaren.Entities.ContentCategory, galvaren.Entities.ContentCategoryKey>
	{

		#region Delete Methods

			
		///<summary>
		///	Deletes a row from the DataSource.
		///</summary>
		///<param name="transactionManager"><see cref="TransactionManager"/> object</param>
		///<param name="ccategoryId">Identifier Category</param>
		///<returns>Returns true if operation is successful.</returns>
		public abstract bool Delete(TransactionManager transactionManager, System.Guid ccategoryId);
		
		///<summary>
		///	Deletes a row from the DataSource.
		///</summary>
		///<remarks>
		/// Deletes based on primary key(s).
		///</remarks>
		///<param name="key">Primary Key.</param>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool Delete(TransactionManager transactionManager, galvaren.Entities.ContentCategoryKey key)
		{
			
			// The composite key is reduced to its single column, so the abstract Guid overload
			// performs the actual delete.
			return Delete(transactionManager, key.CcategoryId);
		}
		
		/// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <remarks>
		/// Deletes based on primary key(s).
		/// </remarks>
		/// <param name="ccategoryId">Identifier Category</param>
		public bool Delete(System.Guid ccategoryId)
		{
			// A null TransactionManager is passed, so the delete runs outside any caller-supplied
			// transaction.
			return Delete(null, ccategoryId);
		}
		
		#endregion Delete Methods
		
		#region Get By Primary Key Functions
		
		/// <summary>
		/// 	Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to retrieve.</param>
		/// <param name="start">Start Index</param>
		/// <param name="pageLength">Page Length</param>
		/// <returns>Returns a <see cref="galvaren.Entities.ContentCategory"/> class object.</returns>
		public override galvaren.Entities.ContentCategory Get(TransactionManager transactionManager, galvaren.Entities.ContentCategoryKey key, int start, int pageLength)
		{
			// Get by key goes through the index lookup, so the same paging arguments reach
			// GetByCcategoryId.
			return GetByCcategoryId(transactionManager, key.CcategoryId, start, pageLength);
		}
		
		#endregion
	
		#region Get By Foreign Key Functions
	
		/// <summary>
		/// 	Gets rows from the datasource based on the FK_T_ContentsCategory_T_Content_Category key.
		/// </summary>
		/// <param name="categoryId"></param> 
		/// <returns>Returns an collection of <see cref="galvaren.Entities.ContentCategory"/> objects.</returns>
		public galvaren.Entities.TList<galvaren.Entities.ContentCategory> GetByCategoryId(System.Nullable<System.Guid> categoryId)
		{
			// The -1 is never read, because the out call overwrites it and the total is discarded
			// by this overload.
			int count = -1;
			// Start 0 with page length int.MaxValue means every matching row, with no transaction.
			return GetByCategoryId(null,categoryId, 0, int.MaxValue, out count);
		}

		/// <summary>
		/// 	Gets rows from the datasource based on the FK_T_ContentsCategory_T_Content_Category key.
		/// </summary>
		/// <param name="categoryId"></param>
		/// <param name="start"></param>
		/// <param name="pageLength"></param>
		/// <returns>Returns an collection of <see cref="galvaren.Entities.ContentCategory"/> objects.</returns>
		public galvaren.Entities.TList<galvaren.Entities.ContentCategory> GetByCategoryId(System.Nullable<System.Guid> categoryId, int start, int pageLength)
		{
			int count = -1;
			return GetByCategoryId(null, categoryId, start, pageLength, out count);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the FK_T_ContentsCategory_T_Content_Category key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="categoryId"></param>
		/// <returns>Returns an collection of <see cref="galvaren.Entities.ContentCategory"/> objects.</returns>
		public galvaren.Entities.TList<galvaren.Entities.ContentCategory> GetByCategoryId(TransactionManager transactionManager, System.Nullable<System.Guid> categoryId)
		{
			int count = -1;
			return GetByCategoryId(transactionManager, categoryId, 0, int.MaxValue, out count);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the FK_T_ContentsCategory_T_Content_Category key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="categoryId"></param>
		/// <param name="start"></param>
		/// <param name="pageLength"></param>
		/// <returns>Returns an collection of <see cref="galvaren.Entities.ContentCategory"/> objects.</returns>
		public galvaren.Entities.TList<galvaren.Entities.ContentCategory> GetByCategoryId(TransactionManager transactionManager, System.Nullable<System.Guid> categoryId, int start, int pageLength)
		{
			int count = -1;
			return GetByCategoryId(transactionManager, categoryId, start, pageLength, out count);
		}
				
		/// <summary>
		/// 	Gets rows from the datasource based on the FK_T_ContentsCategory_T_Content_Category key.
		/// </summary>
		/// <param name="categoryId"></param>
		/// <param name="start"></param>
		/// <param name="pageLength"></param>
		/// <param name="count"> out parameter to get total records for query</param>
		/// <returns>Returns an collection of <see cref="galvaren.Entities.ContentCategory"/> objects.</returns>
		public galvaren.Entities.TList<galvaren.Entities.ContentCategory> GetByCategoryId(System.Nullable<System.Guid> categoryId, int start, int pageLength, out int count)
		{
			return GetByCategoryId(null, categoryId, start, pageLength, out count);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the FK_T_ContentsCategory_T_Content_Category key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="categoryId"></param>
		/// <param name="start"></param>
		/// <param name="pageLength"></param>
		/// <param name="count"> out parameter to get total records for query</param>
		/// <returns>Returns an collection of <see cref="galvaren.Entities.ContentCategory"/> objects.</returns>
		public abstract galvaren.Entities.TList<galvaren.Entities.ContentCategory> GetByCategoryId(TransactionManager transactionManager, System.Nullable<System.Guid> categoryId, int start, int pageLength, out int count);
				
		#endregion
	
		#region Get By Index Functions
		
		/// <summary>
		/// 	GetByCcategoryId function.
		/// </summary>
		/// <param name="ccategoryId"></param>
		/// <returns>Returns a <see cref="galvaren.Entities.ContentCategory"/> class object.</returns>
		/// <remarks></remarks>
		public galvaren.Entities.ContentCategory GetByCcategoryId(System.Guid ccategoryId)
		{
			int count = -1;
			// The paging arguments still apply to a primary-key lookup, so this overload asks for
			// all rows starting at 0.
			return GetByCcategoryId(null,ccategoryId, 0, int.MaxValue, out count);
		}
		
		/// <summary>
		/// 	GetByCcategoryId function.
		/// </summary>
		/// <param name="ccategoryId"></param>
		/// <param name="start">Start Index</param> 
		/// <param name="pageLength">Page Length</param>
		/// <returns>Returns a <see cref="galvaren.Entities.ContentCategory"/> class object.</returns>
		/// <remarks></remarks>
		public galvaren.Entities.ContentCategory GetByCcategoryId(System.Guid ccategoryId, int start, int pageLength)
		{
			int count = -1;
			return GetByCcategoryId(null, ccategoryId, start, pageLength, out count);
		}
		
		/// <summary>
		/// 	GetByCcategoryId function.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="ccategoryId"></param>
		/// <returns>Returns a <see cref="galvaren.Entities.ContentCategory"/> class object.</returns>
		/// <remarks></remarks>
		public galvaren.Entities.ContentCategory GetByCcategoryId(TransactionManager transactionManager,System.Guid ccategoryId)
		{
			int count = -1;
			return GetByCcategoryId(transactionManager, ccategoryId, 0, int.MaxValue, out count);
		}
		
		/// <summary>
		/// 	GetByCcategoryId function.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="ccategoryId"></param>
		/// <param name="start">Start Index</param> 
		/// <param name="pageLength">Page Length</param>
		/// <returns>Returns a <see cref="galvaren.Entities.ContentCategory"/> class object.</returns>
		/// <remarks></remarks>
		public galvaren.Entities.ContentCategory GetByCcategoryId(TransactionManager transactionManager, System.Guid ccategoryId, int start, int pageLength)
		{
			int count = -1;
			return GetByCcategoryId(transactionManager, ccategoryId, start, pageLength, out count);
		}
		
		/// <summary>
		/// 	GetByCcategoryId function.
		/// </summary>
		/// <param name="ccategoryId"></param>
		/// <param name="start">Start Index</param> 
		/// <param name="pageLength">Page Length</param>
		/// <param name="count">Returns number of rows that match this query.</param>
		/// <returns>Returns a <see cref="galvaren.Entities.ContentCategory"/> class object.</returns>
		/// <remarks></remarks>
		public galvaren.Entities.ContentCategory GetByCcategoryId(System.Guid ccategoryId, int start, int pageLength, out int count)
		{
			return GetByCcategoryId(null, ccategoryId, start, pageLength, out count);
		}
		
		/// <summary>
		/// 	GetByCcategoryId function.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="ccategoryId"></param>
		/// <param name="start">Start Index</param> 
		/// <param name="pageLength">Page Length</param>
		/// <param name="count">Returns number of rows that match this query.</param>
		/// <returns>Returns a <see cref="galvaren.Entities.ContentCategory"/> class object.</returns>
		public abstract galvaren.Entities.ContentCategory GetByCcategoryId(TransactionManager transactionManager, System.Guid ccategoryId, int start, int pageLength, out int count);
		
		/// <summary>
		/// 	GetByCcategoryKey function.
		/// </summary>
		/// <param name="ccategoryKey"></param>
		/// <returns>Returns a collection of <see cref="galvaren.Entities.ContentCategory"/> class object.</returns>
		/// <remarks></remarks>
		public galvaren.Entities.TList<galvaren.Entities.ContentCategory> GetByCcategoryKey(string ccategoryKey)
		{
			int count = -1;
			// The result is a collection, so more than one row can share the same ccategoryKey.
			return GetByCcategoryKey(null,ccategoryKey, 0, int.MaxValue, out count);
		}
		
		/// <summary>
		/// 	GetByCcategoryKey function.
		/// </summary>
		/// <param name="ccategoryKey"></param>
		/// <param name="start">Start Index</param> 
		/// <param name="pageLength">Page Length</param>
		/// <returns>Returns a collection of <see cref="galvaren.Entities.ContentCategory"/> class object.</returns>
		/// <remarks></remarks>
		public galvaren.Entities.TList<galvaren.Entities.ContentCategory> GetByCcategoryKey(string ccategoryKey, int start, int pageLength)
		{
			int count = -1;
			return GetByCcategoryKey(null, ccategoryKey, start, pageLength, out count);
		}
		
		/// <summary>
		/// 	GetByCcategoryKey function.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="ccategoryKey"></param>
		/// <returns>Returns a collection of <see cref="galvaren.Entities.ContentCategory"/> class object.</returns>
		/// <remarks></remarks>
		public galvaren.Entities.TList<galvaren.Entities.ContentCategory> GetByCcategoryKey(TransactionManager transactionManager,string ccategoryKey)
		{
			int count = -1;
			return GetByCcategoryKey(transactionManager, ccategoryKey, 0, int.MaxValue, out count);
		}
		
		/// <summary>
		/// 	GetByCcategoryKey function.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="ccategoryKey"></param>
		/// <param name="start">Start Index</param> 
		/// <param name="pageLength">Page Length</param>
		/// <returns>Returns a collection of <see cref="galvaren.Entities.ContentCategory"/> class object.</returns>
		/// <remarks></remarks>
		public galvaren.Entities.TList<galvaren.Entities.ContentCategory> GetByCcategoryKey(TransactionManager transactionManager, string ccategoryKey, int start, int pageLength)
		{
			int count = -1;
			return GetByCcategoryKey(transactionManager, ccategoryKey, start, pageLength, out count);
		}
		
		/// <summary>
		/// 	GetByCcategoryKey function.
		/// </summary>
		/// <param name="ccategoryKey"></param>
		/// <param name="start">Start Index</param> 
		/// <param name="pageLength">Page Length</param>
		/// <param name="count">Returns number of rows that match this query.</param>
		/// <returns>Returns a collection of <see cref="galvaren.Entities.ContentCategory"/> class object.</returns>
		/// <remarks></remarks>
		public galvaren.Entities.TList<galvaren.Entities.ContentCategory> GetByCcategoryKey(string ccategoryKey, int start, int pageLength, out int count)
		{
			return GetByCcategoryKey(null, ccategoryKey, start, pageLength, out count);
		}
		
		/// <summary>
		/// 	GetByCcategoryKey function.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="ccategoryKey"></param>
		/// <param name="start">Start Index</param> 
		/// <param name="pageLength">Page Length</param>
		/// <param name="count">Returns number of rows that match this query.</param>
		/// <returns>Returns a collection of <see cref="galvaren.Entities.ContentCategory"/> class object.</returns>
		public abstract galvaren.Entities.TList<galvaren.Entities.ContentCategory> GetByCcategoryKey(TransactionManager transactionManager, string ccategoryKey, int start, int pageLength, out int count);
		
		#endregion Get By Index Functions
		
		#region Fill Methods
			
		/// <summary>
		/// Fill a TList&lt;ContentCategory&gt; From a DataReader.
		/// </summary> 
		/// <param name="reader">Datareader provided by the <see cref="IProvider"/>.</param>
		/// <param name="rows">A collection of <see cref="ContentCategory"/> objects.</param>
		/// <param name="start">The starting position in the resultset.</param>
		/// <param name="pageLength">The number of rows to read.</param>
		/// <returns>Returns a typed collection of <see cref="ContentCategory"/> objects.</returns>
		public static TList<ContentCategory> Fill(IDataReader reader, TList<ContentCategory> rows, int start, int pageLength)
		{
			// skip the results that are before the requested results
			for (int i = 0; i < start; i++)
			{
				// Rows before start are consumed and dropped. If the reader holds start rows or
				// fewer, nothing is appended and rows comes back as passed in.
				if (!reader.Read())
					return rows; // we are finished so return
			}

			// Items are appended to the caller's list, not a fresh one, so any entries already in
			// rows stay ahead of this page. With pageLength int.MaxValue the loop runs until the
			// reader is exhausted.
			for (int i = 0; i < pageLength; i++)
			{
				if (!reader.Read())
					break;  // we are finished
				// The key stays null when the entity factory is off, so EntityTrackingKey is later
				// set to null for every row built with a plain constructor.
				string key = null;
				
				galvaren.Entities.ContentCategory entity = null;
				if (DataRepository.Provider.UseEntityFactory)
				{
					// The tracking key is "ContentCategory|" followed by the Guid in column 0.
					// Rows with a null id all map to Guid.Empty and so share one key. This assumes
					// column 0 holds CCategoryID, while the copy below looks columns up by name.
					key = new System.Text.StringBuilder("ContentCategory")
					.Append("|").Append(((reader.IsDBNull(0))?System.Guid.Empty:(System.Guid)reader[0]).ToString()).ToString();
					entity = EntityManager.LocateOrCreate<ContentCategory>(
					key.ToString(), // EntityTrackingKey
					"ContentCategory",  //Creational Type
					DataRepository.Provider.EntityCreationalFactoryType, // Factory used to create entity
					DataRepository.Provider.EnableEntityTracking); // Track this entity?
				}
				else
				{
					entity = new galvaren.Entities.ContentCategory();
				}
				
				// The row's values are copied in only when tracking is off, the entity is newly
				// Added, or the load policy allows overwriting it: PreserveChanges overwrites only
				// Unchanged entities, and DiscardChanges overwrites Unchanged and Changed ones. In
				// every other case, such as a tracked Changed entity under PreserveChanges, the
				// entity keeps its in-memory values.
				if (!DataRepository.Provider.EnableEntityTracking ||
					entity.EntityState == EntityState.Added ||
					(DataRepository.Provider.EnableEntityTracking && 
					((DataRepository.Provider.CurrentLoadPolicy == LoadPolicy.PreserveChanges && entity.EntityState == EntityState.Unchanged) || 
					(DataRepository.Provider.CurrentLoadPolicy == LoadPolicy.DiscardChanges && (entity.EntityState == EntityState.Unchanged || entity.EntityState == EntityState.Changed)))))
				{
					// suppress entity events while the values are loaded
					entity.SuppressEntityEvents = true;
					
					// CCategoryID is cast without a DBNull check, so a null id in the result set
					// throws InvalidCastException here.
					entity.CcategoryId = (System.Guid)reader["CCategoryID"];
					// The original id is set to the loaded value so a later update or delete can
					// target the row as it was read, even if CcategoryId is edited afterwards.
					entity.OriginalCcategoryId = entity.CcategoryId;
					entity.CategoryId = (reader.IsDBNull(reader.GetOrdinal("CategoryID")))?null:(System.Guid?)reader["CategoryID"];
					entity.CcategoryTitle = (reader.IsDBNull(reader.GetOrdinal("CCategoryTitle")))?null:(System.String)reader["CCategoryTitle"];
					entity.CcategoryKey = (reader.IsDBNull(reader.GetOrdinal("CCategoryKey")))?null:(System.String)reader["CCategoryKey"];
					entity.CcategoryImage = (reader.IsDBNull(reader.GetOrdinal("CCategoryImage")))?null:(System.String)reader["CCategoryImage"];
					entity.CcategoryDescription = (reader.IsDBNull(reader.GetOrdinal("CCategoryDescription")))?null:(System.String)reader["CCategoryDescription"];
					entity.EntityTrackingKey = key;
					// This is called while events are still suppressed, and events are re-enabled
					// only afterwards, so the load itself raises no change notifications.
					entity.AcceptChanges();
					entity.SuppressEntityEvents = false;
				}
				
				// The entity is added whether or not the row was copied into it, so rows gains
				// exactly one entry per row read, possibly an older tracked instance with its own
				// values.
				rows.Add(entity);
			}
			return rows; 
		}
		
		/// <summary>
		/// Refreshes the <see cref="DataRow"/>.
		/// </summary>
		/// <param name="reader">A <see cref="IDataReader"/> object.</param>
		/// <param name="entity">The <see cref="ContentCategory"/> object to refresh.</param>
		public static void RefreshEntity(IDataReader reader, ContentCategory entity)
		{
			// Only the first row is used. If the reader has no row, the entity is left exactly as
			// it was and AcceptChanges is not called.
			if (!reader.Read())
			    return;
				
			entity.CcategoryId = (System.Guid)reader["CCategoryID"];
			entity.OriginalCcategoryId = (System.Guid)reader["CCategoryID"];
			entity.CategoryId = (reader.IsDBNull(reader.GetOrdinal("CategoryID")))?null:(System.Guid?)reader["CategoryID"];
			entity.CcategoryTitle = (reader.IsDBNull(reader.GetOrdinal("CCategoryTitle")))?null:(System.String)reader["CCategoryTitle"];
			entity.CcategoryKey = (reader.IsDBNull(reader.GetOrdinal("CCategoryKey")))?null:(System.String)reader["CCategoryKey"];
			entity.CcategoryImage = (reader.IsDBNull(reader.GetOrdinal("CCategoryImage")))?null:(System.String)reader["CCategoryImage"];
			entity.CcategoryDescription = (reader.IsDBNull(reader.GetOrdinal("CCategoryDescription")))?null:(System.String)reader["CCategoryDescription"];
			entity.AcceptChanges();
		}
		
		/// <summary>
		/// Refreshes the <see cref="DataSet"/>.
		/// </summary>
		/// <param name="dataSet"><see cref="DataSet"/> object.</param>
		/// <param name="entity">The <see cref="ContentCategory"/> object to refresh.</param>
		public static void RefreshEntity(DataSet dataSet, ContentCategory entity)
		{
			// This requires at least one table with at least one row, because an empty Rows
			// collection makes Rows[0] throw. Only row 0 is read, and any further rows are
			// ignored.
			entity.CcategoryId = (System.Guid)dataSet.Tables[0].Rows[0]["CCategoryID"];
			entity.OriginalCcategoryId = (System.Guid)dataSet.Tables[0].Rows[0]["CCategoryID"];
			entity.CategoryId = (Convert.IsDBNull(dataSet.Tables[0].Rows[0]["CategoryID"]))?null:(System.Guid?)dataSet.Tables[0].Rows[0]["CategoryID"];
			entity.CcategoryTitle = (Convert.IsDBNull(dataSet.Tables[0].Rows[0]["CCategoryTitle"]))?null:(System.String)dataSet.Tables[0].Rows[0]["CCategoryTitle"];
			entity.CcategoryKey = (Convert.IsDBNull(dataSet.Tables[0].Rows[0]["CCategoryKey"]))?null:(System.String)dataSet.Tables[0].Rows[0]["CCategoryKey"];
			entity.CcategoryImage = (Convert.IsDBNull(dataSet.Tables[0].Rows[0]["CCategoryImage"]))?null:(System.String)dataSet.Tables[0].Rows[0]["CCategoryImage"];
			entity.CcategoryDescription = (Convert.IsDBNull(dataSet.Tables[0].Rows[0]["CCategoryDescription"]))?null:(System.String)dataSet.Tables[0].Rows[0]["CCategoryDescription"];
			entity.AcceptChanges();
		}
			
		#endregion
		
		#region DeepLoad

		/// <summary>
		/// A null entity is silently ignored. innerList is passed down so CanDeepLoad can decide
		/// whether a property should be loaded again within the same session.
		/// </summary>
		internal override void DeepLoad(TransactionManager transactionManager, galvaren.Entities.ContentCategory entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			// Deep load child collections  - Call GetByCcategoryId methods taking TransactionManager 
			if (entity == null)
				return;
				
			// Dictionary of Function that loads child collections/properties
			Dictionary<string, KeyValuePair<Delegate, object>> childPropertyDictionary = new Dictionary<string, KeyValuePair<Delegate, object>>();
			
			// Deep load property 'Contents' 
			if (CanDeepLoad(entity, "List<Contents>|ContentsCollection", deepLoadType, innerList))
			{
				// The collection is fetched and assigned even when deep is false. Deep only
				// controls whether each child is then loaded further.
				entity.ContentsCollection = DataRepository.ContentsProvider.GetByCcategoryId(transactionManager, entity.CcategoryId);
				
				// An empty child collection is not descended into, which avoids a deep-load call
				// that would have nothing to do.
				if (deep && entity.ContentsCollection.Count > 0)
				{
					// The deeper load is deferred until after this level's properties are set. The
					// object array must match DeepLoadHandle<Contents> in order and types, or
					// DynamicInvoke throws at run time.
					childPropertyDictionary.Add("ContentsCollection", new KeyValuePair<Delegate, object>((DeepLoadHandle<Contents>)DataRepository.ContentsProvider.DeepLoad, new object[] { transactionManager, entity.ContentsCollection, deep, deepLoadType, childTypes, innerList }));
				}
			}

			// Invoke the pending deep loads
			foreach (KeyValuePair<Delegate, object> kvp in childPropertyDictionary.Values)
				kvp.Key.DynamicInvoke((object[])kvp.Value);
		}
		
		#endregion
		
		#region DeepSave

		/// <summary>
		/// The parent is saved before its children unless it is being deleted. This gives inserted
		/// children an existing CcategoryId to reference. A deleted parent is saved only after its
		/// children have been handled.
		/// </summary>
		internal override bool DeepSave(TransactionManager transactionManager, galvaren.Entities.ContentCategory entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			// Call Save on passed in object.
			if (entity == null)
				return false;
				
			if (!entity.IsDeleted)
				this.Save(transactionManager, entity);
				
			// Dictionary of Function used to save associated child entites
			Dictionary<Delegate, object> childPropertyDictionary = new Dictionary<Delegate, object>();
			
			#region  Save Loop
			// If a child collection has items marked dirty then save them
			// Build a Dictionary of Save Functions used to save all associated child entites after the main entity.
			
			// Deep Save <Contents> 
			if (CanDeepSave(entity.ContentsCollection, "List<Contents>|ContentsCollection", deepSaveType, innerList))
			{
				// update each child parent id with the real parent id (mostly used on insert)
				foreach (Contents child in entity.ContentsCollection)
				{
					// A child that carries a CcategoryIdSource takes that object's id, which may
					// belong to a different category. Otherwise it is pointed at this parent,
					// which matters when the parent's id was just assigned on insert.
					if(child.CcategoryIdSource != null)
					{
						child.CcategoryId = child.CcategoryIdSource.CcategoryId;
					}
					else
					{
						child.CcategoryId = entity.CcategoryId;
					}

				}

				// The collection is saved even when it is empty but has DeletedItems, so removals
				// from the collection still reach the data source.
				if (entity.ContentsCollection.Count > 0 || entity.ContentsCollection.DeletedItems.Count > 0)
				{
					DataRepository.ContentsProvider.Save(transactionManager, entity.ContentsCollection);
					
					// The child deep save is queued and runs only after all direct child saves are
					// done. The array's order must match the DeepSaveHandle<Contents> parameters,
					// because DynamicInvoke binds by position.
					childPropertyDictionary.Add((DeepSaveHandle<Contents>)DataRepository.ContentsProvider.DeepSave, new object[] { transactionManager, entity.ContentsCollection, deepSaveType, childTypes, innerList });
					
				}
				
			}

			#endregion
			
			#region Invoke Deep Saves
			// Invoke the pending deep saves
			foreach (KeyValuePair<Delegate, object> kvp in childPropertyDictionary)
				kvp.Key.DynamicInvoke((object[])kvp.Value);
			#endregion

			// Deleting the parent last lets the child collection be saved or removed first, so no
			// Contents row is left pointing at an id that no longer exists.
			if (entity.IsDeleted)
				this.Save(transactionManager, entity);
			
			// True is returned whenever entity is non-null, whatever the child saves did. False
			// means only that no entity was given.
			return true;
		}
		
		#endregion
	}
	
	#region ContentCategoryFilterBuilder

	/// <summary>
	/// Represents a Sql Filter Clause builder.
	/// </summary>
	[CLSCompliant(true)]
	public class ContentCategoryFilterBuilder : SqlFilterBuilder<ContentCategoryColumn>
	{
		#region Constructors

		/// <summary>
		/// Initializeds a new instance of the <see cref="ContentCategoryFilterBuilder"/> class.
		/// </summary>
		public ContentCategoryFilterBuilder() : base() { }
		
		/// <summary>
		/// Initializes a new instance of the <see cref="ContentCategoryFilterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">if set to <c>true</c> [ignore case].</param>
		public ContentCategoryFilterBuilder(bool ignoreCase) : base(ignoreCase) { }

		/// <summary>
		/// Initializes a new instance of the <see cref="ContentCategoryFilterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">if set to <c>true</c> [ignore case].</param>
		/// <param name="useAnd">if set to <c>true</c> [use and].</param>
		public ContentCategoryFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
		
		#endregion
	}

	#endregion

	#region ContentCategoryParameterBuilder

	/// <summary>
	/// Represents a ADO.NET parameter Clause builder.
	/// </summary>
	[CLSCompliant(true)]
	public class ContentCategoryParameterBuilder : ParameterizedSqlFilterBuilder<ContentCategoryColumn>
	{
		#region Constructors
		
		/// <summary>
		/// Initializes a new instance of the <see cref="ContentCategoryParameterBuilder"/> class.
		/// </summary>
		public ContentCategoryParameterBuilder() : base() { }
		
		/// <summary>
		/// Initializes a new instance of the <see cref="ContentCategoryParameterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">if set to <c>true</c> [ignore case].</param>
		public ContentCategoryParameterBuilder(bool ignoreCase) : base(ignoreCase) { }

		/// <summary>
		/// Initializes a new instance of the <see cref="ContentCategoryParameterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">if set to <c>true</c> [ignore case].</param>
		/// <param name="useAnd">if set to <c>true</c> [use and].</param>
		public ContentCategoryParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }

		#endregion
	}
	
	#endregion
}
