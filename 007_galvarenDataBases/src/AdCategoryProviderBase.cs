using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using System.Collections;
using System.Collections.Generic;

using galvaren.Entities;
using galvaren.Data;
using galvaren.Data.Bases;
using Microsoft.Practices.EnterpriseLibrary.Data;

namespace galvaren.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="AdCategoryProviderBaseCore"/> implementation.
	/// It exposes predefined Save methods that are based on the available stored procedures defined for the associated target table.
	/// <para>
	/// Custom behavior can be implemented in the <see cref="galvaren.Data.SqlClient.AdCategoryProviderBase"/> class
	/// which is a derived class from this class.
	/// </para>
	///</summary>	
	public abstract class AdCategoryProviderBaseCore : EntityProviderBase<galvaren.Entities.AdCategory, galvaren.Entities.AdCategoryKey>
	{
		#region Delete Methods

		/// <summary>
		/// Deletes a row from the DataSource. (Based on the Primary Key.)
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="adCategoryId">. Primary Key.</param>
		/// <remarks>Deletes based on the Primary Key(s).</remarks>
		public abstract bool Delete(TransactionManager transactionManager, System.Guid adCategoryId);
		
		#endregion Delete Methods	

		#region Get By Index Functions
		
		/// <summary>
		/// Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="adCategoryId">. Primary Key.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <remarks>Gets rows from the datasource based on its primary key.</remarks>
		/// <returns>An instance of the <see cref="galvaren.Entities.AdCategory"/> class.</returns>
		public abstract galvaren.Entities.AdCategory GetByAdCategoryId(TransactionManager transactionManager, System.Guid adCategoryId, int start, int pageLength, out int count);
		
		/// <summary>
		/// Gets rows from the datasource based on the IX_Links_AdCategoryID0 index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="adCategoryKey"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <remarks></remarks>
		/// <returns>An <see cref="TList{AdCategory}"/> class.</returns>
		public abstract TList<AdCategory> GetByAdCategoryKey(TransactionManager transactionManager, System.String adCategoryKey, int start, int pageLength, out int count);
		#endregion

		#region Delete Methods

		/// <summary>
		/// Deletes a row from the DataSource. (Based on the Primary Key.)
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool Delete(TransactionManager transactionManager, AdCategoryKey key)
		{
			// A composite key delete is reduced to the Guid overload, using only AdCategoryId.
			return Delete(transactionManager, key.AdCategoryId);
		}
		
		/// <summary>
		/// Deletes a row from the DataSource. (Based on the Primary Key.)
		/// </summary>
		/// <param name="adCategoryId">. Primary Key.</param>
		/// <returns>Returns true if operation is successful.</returns>
		public bool Delete(System.Guid adCategoryId)
		{
			// This overload passes no transaction manager.
			return Delete(null, adCategoryId);
		}

		#endregion Delete Methods

		#region Get By Foreign Key Functions
		#endregion Get By Foreign Key Functions	

		#region Get By Index Functions
		
		/// <summary>
		/// Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="key">The unique identifier of the row to retrieve.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>Returns an instance of the Entity class.</returns>
		public override galvaren.Entities.AdCategory Get(TransactionManager transactionManager, galvaren.Entities.AdCategoryKey key, int start, int pageLength)
		{
			// This call goes through the overload that drops the total count.
			return GetByAdCategoryId(transactionManager, key.AdCategoryId, start, pageLength);
		}
		
		/// <summary>
		/// Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="adCategoryId">. Primary Key.</param>
		/// <returns>An instance of the <see cref="galvaren.Entities.AdCategory"/> class.</returns>
		public galvaren.Entities.AdCategory GetByAdCategoryId(System.Guid adCategoryId)
		{
			// The count result is discarded. Start 0 with int.MaxValue asks for every matching
			// row.
			int count = -1;
			return GetByAdCategoryId(null,adCategoryId, 0, int.MaxValue, out count);
		}
		
		/// <summary>
		/// Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="adCategoryId">. Primary Key.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <remarks>Gets rows from the datasource based on its primary key.</remarks>
		/// <returns>An instance of the <see cref="galvaren.Entities.AdCategory"/> class.</returns>
		public galvaren.Entities.AdCategory GetByAdCategoryId(System.Guid adCategoryId, int start, int pageLength)
		{
			int count = -1;
			return GetByAdCategoryId(null, adCategoryId, start, pageLength, out count);
		}

		/// <summary>
		/// Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="adCategoryId">. Primary Key.</param>
		/// <remarks>Gets rows from the datasource based on its primary key.</remarks>
		/// <returns>An instance of the <see cref="galvaren.Entities.AdCategory"/> class.</returns>
		public galvaren.Entities.AdCategory GetByAdCategoryId(TransactionManager transactionManager, System.Guid adCategoryId)
		{
			int count = -1;
			return GetByAdCategoryId(transactionManager, adCategoryId, 0, int.MaxValue, out count);
		}
		
		/// <summary>
		/// Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="adCategoryId">. Primary Key.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <remarks>Gets rows from the datasource based on its primary key.</remarks>
		/// <returns>An instance of the <see cref="galvaren.Entities.AdCategory"/> class.</returns>
		public galvaren.Entities.AdCategory GetByAdCategoryId(TransactionManager transactionManager, System.Guid adCategoryId, int start, int pageLength)
		{
			int count = -1;
			return GetByAdCategoryId(transactionManager, adCategoryId, start, pageLength, out count);
		}
						
		/// <summary>
		/// Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="adCategoryId">. Primary Key.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">out parameter to get total records for query</param>
		/// <remarks>Gets rows from the datasource based on its primary key.</remarks>
		/// <returns>An instance of the <see cref="galvaren.Entities.AdCategory"/> class.</returns>
		public galvaren.Entities.AdCategory GetByAdCategoryId(System.Guid adCategoryId, int start, int pageLength, out int count)
		{
			return GetByAdCategoryId(null, adCategoryId, start, pageLength, out count);
		}
				
		/// <summary>
		/// Gets rows from the datasource based on the IX_Links_AdCategoryID0 index.
		/// </summary>
		/// <param name="adCategoryKey"></param>
		/// <returns>An <see cref="TList{AdCategory}"/> class.</returns>
		public TList<AdCategory> GetByAdCategoryKey(System.String adCategoryKey)
		{
			// The count result is discarded. Start 0 with int.MaxValue returns all rows for this
			// key.
			int count = -1;
			return GetByAdCategoryKey(null,adCategoryKey, 0, int.MaxValue, out count);
		}
		
		/// <summary>
		/// Gets rows from the datasource based on the IX_Links_AdCategoryID0 index.
		/// </summary>
		/// <param name="adCategoryKey"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <remarks></remarks>
		/// <returns>An <see cref="TList{AdCategory}"/> class.</returns>
		public TList<AdCategory> GetByAdCategoryKey(System.String adCategoryKey, int start, int pageLength)
		{
			int count = -1;
			return GetByAdCategoryKey(null, adCategoryKey, start, pageLength, out count);
		}

		/// <summary>
		/// Gets rows from the datasource based on the IX_Links_AdCategoryID0 index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="adCategoryKey"></param>
		/// <remarks></remarks>
		/// <returns>An <see cref="TList{AdCategory}"/> class.</returns>
		public TList<AdCategory> GetByAdCategoryKey(TransactionManager transactionManager, System.String adCategoryKey)
		{
			int count = -1;
			return GetByAdCategoryKey(transactionManager, adCategoryKey, 0, int.MaxValue, out count);
		}
		
		/// <summary>
		/// Gets rows from the datasource based on the IX_Links_AdCategoryID0 index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="adCategoryKey"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <remarks></remarks>
		/// <returns>An <see cref="TList{AdCategory}"/> class.</returns>
		public TList<AdCategory> GetByAdCategoryKey(TransactionManager transactionManager, System.String adCategoryKey, int start, int pageLength)
		{
			int count = -1;
			return GetByAdCategoryKey(transactionManager, adCategoryKey, start, pageLength, out count);
		}
						
		/// <summary>
		/// Gets rows from the datasource based on the IX_Links_AdCategoryID0 index.
		/// </summary>
		/// <param name="adCategoryKey"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">out parameter to get total records for query</param>
		/// <remarks></remarks>
		/// <returns>An <see cref="TList{AdCategory}"/> class.</returns>
		public TList<AdCategory> GetByAdCategoryKey(System.String adCategoryKey, int start, int pageLength, out int count)
		{
			return GetByAdCategoryKey(null, adCategoryKey, start, pageLength, out count);
		}
						
		#endregion

		#region Fill Methods
 
		/// <summary>
		/// Refreshes the <see cref="galvaren.Entities.AdCategory"/> object from the <see cref="IDataReader"/> object.
		/// </summary>
		/// <param name="reader">The <see cref="IDataReader"/> object to read the row into the <see cref="galvaren.Entities.AdCategory"/> object.</param>
		/// <param name="rows">A list of <see cref="galvaren.Entities.AdCategory"/> objects in which to refresh values from the <see cref="IDataReader"/> object.</param>
		/// <param name="start">The requested starting row.</param>
		/// <param name="pageLength">The requested ending row.</param>
		public static TList<AdCategory> Fill(IDataReader reader, TList<AdCategory> rows, int start, int pageLength)
		{
			// Skip the first start rows before reading the page. If the reader runs out during the
			// skip, the list comes back without any rows added. For example, start 20 with 15 rows
			// returns rows as it was passed in.
			for (int i = 0; i < start; i++)
			{
				if (!reader.Read())
					return rows; // not enough rows, just return
			}

			// Read at most pageLength rows, or stop earlier when the reader is exhausted. Callers
			// pass int.MaxValue to read every remaining row.
			for (int i = 0; i < pageLength; i++)
			{
				if (!reader.Read())
					break; // we are done

				// The key stays null when the entity factory is off, and that null is what gets
				// stored as EntityTrackingKey below.
				string key = null;

				AdCategory c = null;
				if (DataRepository.Provider.UseEntityFactory)
				{
					// The tracking key is the type name, a bar, and the Guid in ordinal 0, as in
					// "AdCategory|" followed by the id. The result set must have the id as its
					// first column, or the key will not match the entity. A null id becomes
					// Guid.Empty, so all such rows share one key and resolve to one tracked
					// instance.
					key = new System.Text.StringBuilder("AdCategory")
					.Append("|").Append((reader.IsDBNull(0))?(System.Guid) Guid.Empty:(System.Guid)reader[0]).ToString();
					c = EntityManager.LocateOrCreate<AdCategory>(
					key.ToString(), 
					"AdCategory",
					DataRepository.Provider.EntityCreationalFactoryType, 
					DataRepository.Provider.EnableEntityTracking);
				}
				else
				{
					c = new AdCategory();
				}
				
				// Decide whether the reader values may overwrite this instance. This happens when
				// tracking is off or the entity is in the Added state. Under PreserveChanges it
				// also happens for an Unchanged entity, and under DiscardChanges for an Unchanged
				// or Changed entity. In any other case the located instance keeps its in-memory
				// values.
				if (!DataRepository.Provider.EnableEntityTracking
					|| c.EntityState == EntityState.Added
					|| (
						DataRepository.Provider.EnableEntityTracking
							&& ((DataRepository.Provider.CurrentLoadPolicy == LoadPolicy.PreserveChanges && c.EntityState == EntityState.Unchanged)
							|| (DataRepository.Provider.CurrentLoadPolicy == LoadPolicy.DiscardChanges &&  (c.EntityState == EntityState.Unchanged || c.EntityState == EntityState.Changed)))
					)
				)
				{
					// Events stay suppressed while the fields are assigned. AcceptChanges runs
					// before they are turned back on, so the loaded values become the unchanged
					// baseline.
					c.SuppressEntityEvents = true;
					c.AdCategoryId = (System.Guid)reader["AdCategoryID"];
					// The original id is set to the loaded id, so a later key change can still
					// locate the stored row.
					c.OriginalAdCategoryId = c.AdCategoryId;
					c.AdCategoryTile = (reader.IsDBNull(reader.GetOrdinal("AdCategoryTile")))?null:(System.String)reader["AdCategoryTile"];
					c.AdCategoryKey = (reader.IsDBNull(reader.GetOrdinal("AdCategoryKey")))?null:(System.String)reader["AdCategoryKey"];
					c.AdCategoryImage = (reader.IsDBNull(reader.GetOrdinal("AdCategoryImage")))?null:(System.String)reader["AdCategoryImage"];
					c.EntityTrackingKey = key;
					c.AcceptChanges();
					c.SuppressEntityEvents = false;
				}
				// The entity is added to the page even when its fields were not overwritten, so
				// every row read gives exactly one list entry.
				rows.Add(c);
			}
			return rows;
		}

		/// <summary>
		/// Refreshes the <see cref="galvaren.Entities.AdCategory"/> object from the <see cref="IDataReader"/> object.
		/// </summary>
		/// <param name="reader">The <see cref="IDataReader"/> object to read from.</param>
		/// <param name="entity">The <see cref="galvaren.Entities.AdCategory"/> object to refresh.</param>
		public static void RefreshEntity(IDataReader reader, AdCategory entity)
		{
			// Only one row is consumed. If the reader has no row, the entity is left exactly as it
			// was.
			if (!reader.Read())
				return;

			entity.AdCategoryId = (System.Guid)reader["AdCategoryID"];
			entity.OriginalAdCategoryId = (System.Guid)reader["AdCategoryID"];
			entity.AdCategoryTile = (reader.IsDBNull(reader.GetOrdinal("AdCategoryTile")))?null:(System.String)reader["AdCategoryTile"];
			entity.AdCategoryKey = (reader.IsDBNull(reader.GetOrdinal("AdCategoryKey")))?null:(System.String)reader["AdCategoryKey"];
			entity.AdCategoryImage = (reader.IsDBNull(reader.GetOrdinal("AdCategoryImage")))?null:(System.String)reader["AdCategoryImage"];
			entity.AcceptChanges();
		}
		
		/// <summary>
		/// Refreshes the <see cref="galvaren.Entities.AdCategory"/> object from the <see cref="DataSet"/>.
		/// </summary>
		/// <param name="dataSet">The <see cref="DataSet"/> instance to use to refresh the <see cref="galvaren.Entities.AdCategory"/> object.</param>
		/// <param name="entity">The <see cref="galvaren.Entities.AdCategory"/> object to refresh.</param>
		public static void RefreshEntity(DataSet dataSet, AdCategory entity)
		{
			// Only the first row of the first table is used. Rows[0] throws if that table has no
			// rows.
			DataRow dataRow = dataSet.Tables[0].Rows[0];

			entity.AdCategoryId = (System.Guid)dataRow["AdCategoryID"];
			entity.OriginalAdCategoryId = (System.Guid)dataRow["AdCategoryID"];
			entity.AdCategoryTile = Convert.IsDBNull(dataRow["AdCategoryTile"]) ? null : (System.String)dataRow["AdCategoryTile"];
			entity.AdCategoryKey = Convert.IsDBNull(dataRow["AdCategoryKey"]) ? null : (System.String)dataRow["AdCategoryKey"];
			entity.AdCategoryImage = Convert.IsDBNull(dataRow["AdCategoryImage"]) ? null : (System.String)dataRow["AdCategoryImage"];
			// After the refresh the entity is marked unchanged, so the values just read will not
			// be saved back.
			entity.AcceptChanges();
		}
		#endregion
		
		#region DeepLoad Methods
		
		#region DeepLoadByAdCategoryId

		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <remarks>
		/// Use this method to load the child property collections for the <see cref="galvaren.Entities.AdCategory"/> object.
		/// It also recursively loads the nested grand child objects.
		/// The DeepLoadType property indicates whether to load all property collections (DeepLoadType.IncludeChildren) or just the exclusions (DeepLoadType.ExcludeChildren)
		/// <br/><br/>
		/// Exclusions only apply to IncludeChildren, this indicams to load only a subset of items in the property collections
		/// <br/><br/>
		/// If you want to deep save the object, be sure to set the <see cref="IEntity.AcceptChanges"/> property to false, this way all the
		/// child objects know they need to get inserted properly.
		/// <br/>
		/// i.e.<br/>
		/// ent.AcceptChanges = false;<br/>
		/// DataRepository.Provider.Save(ent)<br/>
		/// </remarks>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <param name="entity">IEntity Object - This object must implement the IEntity interface.</param>
		/// <param name="deep">Boolean. Indicates deep loading (DeepLoadType.IncludeChildren) or Shallow loading (DeepLoantType.ExcludeChildre</param>
		/// <param name="deepLoadType">DeepLoadType Enumeration to Include or Exclude child object types</param>
		/// <param name="childTypes">Type Array.  Array of Types that indicates the child objects to include or exclude for deep loading/saving</param>
		/// <param name="innerList">A Dictionary Object (Hashtable) collection specifying the Property Name to Exclude or Include (depending on deepLoadType) for deep loading</param>
		/// <seealso cref="DeepLoadType"/>
		/// <seealso cref="AddToInnerList"/>
		///<seealso cref="galvaren.Entities.AdCategory"/> 
		///<seealso cref="galvaren.Entities.AdCategoryKey"/>
		internal override void DeepLoad(TransactionManager transactionManager, galvaren.Entities.AdCategory entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			if (entity == null)
				return;

			var propertyNameToLoad = new Dictionary<string, KeyValuePair<Delegate, object>>();
				
					// This string identifies the LinksCollection property for CanDeepLoad and the
					// session list that decides whether this property is loaded.
					if (CanDeepLoad(entity, "List<Links>|LinksCollection", deepLoadType, innerList))
					{
						// The collection is replaced with the rows fetched by this category's id,
						// before any recursion into the children.
						entity.LinksCollection = DataRepository.LinksProvider.GetByAdCategoryId(transactionManager, entity.AdCategoryId);

						// Recursion into Links is only queued when deep loading was requested and
						// at least one child came back.
						if (deep && entity.LinksCollection.Count > 0)
						{
							// The order of the argument array must match the DeepLoadHandle
							// signature, because DynamicInvoke binds the arguments by position.
							propertyNameToLoad.Add("LinksCollection", new KeyValuePair<Delegate, object>((DeepLoadHandle<Links>) DataRepository.LinksProvider.DeepLoad, new object[] { transactionManager, entity.LinksCollection, deep, deepLoadType, childTypes, innerList }));
						}
					}
			
			// The queued child loads run only after every property of this entity has been
			// assigned.
			foreach (var value in propertyNameToLoad.Values)
			{
				value.Key.DynamicInvoke(value.Value as Object[]);
			}
			
			propertyNameToLoad = null;
		}
		
		#endregion

		#region DeepSave Methods
		
		/// <summary>
		/// Deep Save the entire object graph of the AdCategory object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepSaveType" />.
		/// </summary>
		/// <remarks>
		/// Use this method to Save the child property collections with the <see cref="galvaren.Entities.AdCategory"/> object.
		/// It also recursively saves the nested grand child objects.
		/// The DeepSaveType property indicates whether to save all property collections (DeepSaveType.IncludeChildren) or just the exclusions (DeepSaveType.ExcludeChildren)
		/// <br/><br/>
		/// Exclusions only apply to IncludeChildren, this indicams to save only a subset of items in the property collections
		/// <br/><br/>
		/// If you want to deep save the object, be sure to set the <see cref="IEntity.AcceptChanges"/> property to false, this way all the
		/// child objects know they need to get inserted properly.
		/// <br/>
		/// i.e.<br/>
		/// ent.AcceptChanges = false;<br/>
		/// DataRepository.Provider.Save(ent)<br/>
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object used to maintain transaction integrity.</param>
		/// <param name="entity">The <see cref="galvaren.Entities.AdCategory"/> object to Save.</param>
		/// <param name="deepSaveType">An <see cref="DeepSaveType" /> instance that indicates how to save child objects (include, exclude).</param>
		/// <param name="childTypes">A list of child types to either include or exclude in the deep save operation.</param>
		/// <param name="innerList">A collection of child types tested to avoid infinite loops in relationships.</param>
		/// <returns>Returns true if successful; otherwise, false.</returns>
		/// <seealso cref="DeepSaveType"/>
		/// <seealso cref="AddToInnerList"/>
		internal override bool DeepSave(TransactionManager transactionManager, galvaren.Entities.AdCategory entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			if (entity == null)
				return false;

			// A live parent is saved before its children, so its row exists when the Links rows
			// that carry its id are written.
			if (entity.IsDeleted == false)
				Save(transactionManager, entity);

			var propertyNameToSave = new Dictionary<Delegate, object>();
			
					if (CanDeepSave(entity.LinksCollection, "List<Links>|LinksCollection", deepSaveType, innerList))
					{
					
										
						foreach(Links obj in entity.LinksCollection)
						{
							// A child that references a source category takes that object's id;
							// otherwise it is bound to this parent's id.
							if (obj.AdCategoryIdSource != null)
							{
								obj.AdCategoryId = obj.AdCategoryIdSource.AdCategoryId;
							}
							else
							{
								obj.AdCategoryId = entity.AdCategoryId;
							}
						}

						// The collection is saved when it holds items or pending deletions, so a
						// collection with only removals still reaches the data source.
						if (entity.LinksCollection.Count > 0 || entity.LinksCollection.DeletedItems.Count > 0)
						{
							DataRepository.LinksProvider.Save(transactionManager, entity.LinksCollection);
							
							// The deep save of each child's own graph is queued to run after the
							// collection's own save.
							propertyNameToSave.Add((DeepSaveHandle<Links>) DataRepository.LinksProvider.DeepSave, new object[] { transactionManager, entity.LinksCollection, deepSaveType, childTypes, innerList });
						}
					}
			
			
			foreach (var value in propertyNameToSave)
			{
				value.Key.DynamicInvoke(value.Value as Object[]);
			}
			

			// A deleted parent is saved last, after its children have been saved or deleted, so
			// child rows are handled before the parent row is removed.
			if (entity.IsDeleted)
				Save(transactionManager, entity);

			propertyNameToSave = null;
			// The result is false only for a null entity; otherwise it is always true.
			return true;
		}
		
		#endregion
		#endregion

	} // end class

	/// <summary>
	/// This class is the base class for any <see cref="AdCategoryProviderBase"/> implementation.
	/// It exposes predefined Save methods that are based on the available stored procedures defined for the associated target table.
	/// <para>
	/// Custom behavior can be implemented in the <see cref="galvaren.Data.SqlClient.AdCategoryProviderBase"/> class
	/// which is a derived class from this class.
	/// </para>
	/// </summary>	
	public abstract class AdCategoryProviderBase : AdCategoryProviderBaseCore
	{
	} // end class
	
} // end namespace
