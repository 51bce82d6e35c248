using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using galvaren.Entities;

namespace galvaren.Data.Bases
{
	/// <summary>
	/// This class is the base class for any <see cref="ImageCategoryProviderBase"/> implementation.
	/// It exposes methods to retrieve items using properties mapped from the table named <c>ImageCategory</c>;
	/// <para>All primary keys are also mapped by the Entities; thus Load methods based on PK(s) are dynamically built using the Primary Key name property.
	/// <br>In addition, 'GetBy{Property}' methods are also available based on the non-unique properties, if any.</br></para>
	/// <para>Entities that implements IPoco are lazy-loaded, if th property '<c>EnableEntityTracking</c>' returns true.</para>
	/// <para>When lazy-loading is activated, All <c>Deep.Load()</c> defined methods shall be public bool by design.</para>
	/// </summary>
	[SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification="EntityProvider maximum class couping allowed is 500")]
	public abstract class ImageCategoryProviderBaseCore : EntityProviderBase<galvaren.Entities.ImageCategory, galvaren.Entities.ImageCategoryKey>
	{
		#region Delete Methods

		/// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="galvaren.Data.TransactionManager"/>  object.</param>
		/// <param name="icategoryId">. Primary Key.</param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public abstract bool Delete(TransactionManager transactionManager, System.Guid icategoryId);
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <param name="icategoryId">. Primary Key.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(System.Guid icategoryId)
		{
			// No transaction manager is passed. How the delete runs without one is up to the
			// abstract overload.
			return Delete(null, icategoryId);
		}
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Delete(TransactionManager transactionManager, galvaren.Entities.ImageCategoryKey key)
		{
			// key must not be null, since only its IcategoryId is read.
			return Delete(transactionManager, key.IcategoryId);
		}
		
		#endregion' Delete Methods
		
		#region Get By Primary Key Functions
		
		/// <summary>
		/// 	Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to retrieve.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>Returns an instance of the Entity class.</returns>
		public override galvaren.Entities.ImageCategory Get(TransactionManager transactionManager, galvaren.Entities.ImageCategoryKey key, int start, int pageLength)
		{
			// A primary-key lookup goes through the unique-index method, and start and pageLength
			// are passed through unchanged. The row count from that call is discarded.
			return GetByIcategoryId(transactionManager, key.IcategoryId, start, pageLength);
		}
		
		#endregion
		
		#region Get By Foreign Key Functions
		
		/// <summary>
		/// 	Gets rows from the datasource based on the Foreign Key property IX_ImageCategory index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="categoryId"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <remarks></remarks>
		/// <returns>Returns a typed collection of ImageCategory objects.</returns>
		public abstract TList<ImageCategory> GetByCategoryId(TransactionManager transactionManager, System.Nullable<System.Guid> categoryId, int start, int pageLength, out int count);
		
		/// <summary>
		/// 	Gets rows from the datasource based on the Foreign Key property IX_ImageCategory index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="categoryId"></param>
		/// <remarks></remarks>
		/// <returns>Returns a typed collection of ImageCategory objects.</returns>
		public TList<ImageCategory> GetByCategoryId(TransactionManager transactionManager, System.Nullable<System.Guid> categoryId)
		{
			// The -1 is always overwritten by the out parameter and never read. Start 0 with
			// length int.MaxValue asks for every matching row.
			int count = -1;
			return GetByCategoryId(transactionManager, categoryId, 0, int.MaxValue, out count);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the Foreign Key property IX_ImageCategory index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="categoryId"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <remarks></remarks>
		/// <returns>Returns a typed collection of ImageCategory objects.</returns>
		public TList<ImageCategory> GetByCategoryId(TransactionManager transactionManager, System.Nullable<System.Guid> categoryId, int start, int pageLength)
		{
			int count = -1;
			return GetByCategoryId(transactionManager, categoryId, start, pageLength, out count);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the Foreign Key property IX_ImageCategory index.
		/// </summary>
		/// <param name="categoryId"></param>
		/// <remarks></remarks>
		/// <returns>Returns a typed collection of ImageCategory objects.</returns>
		public TList<ImageCategory> GetByCategoryId(System.Nullable<System.Guid> categoryId)
		{
			int count = -1;
			// No transaction manager is passed, and all matching rows are requested.
			return GetByCategoryId(null, categoryId, 0, int.MaxValue, out count);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the Foreign Key property IX_ImageCategory index.
		/// </summary>
		/// <param name="categoryId"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <remarks></remarks>
		/// <returns>Returns a typed collection of ImageCategory objects.</returns>
		public TList<ImageCategory> GetByCategoryId(System.Nullable<System.Guid> categoryId, int start, int pageLength)
		{
			int count =  -1;
			return GetByCategoryId(null, categoryId, start, pageLength, out count);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the Foreign Key property IX_ImageCategory index.
		/// </summary>
		/// <param name="categoryId"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <remarks></remarks>
		/// <returns>Returns a typed collection of ImageCategory objects.</returns>
		public TList<ImageCategory> GetByCategoryId(System.Nullable<System.Guid> categoryId, int start, int pageLength, out int count)
		{
			// This is the only overload without a transaction manager that hands the row count
			// back to the caller.
			return GetByCategoryId(null, categoryId, start, pageLength, out count);
		}
		
		#endregion

		#region Get By Index Functions
		
		/// <summary>
		/// 	Gets rows from the datasource based on the index IC_ICategoryID_Unique index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="icategoryId"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <remarks></remarks>
		/// <returns>Returns an instance of the <see cref="ImageCategory"/> class.</returns>
		public abstract ImageCategory GetByIcategoryId(TransactionManager transactionManager, System.Guid icategoryId, int start, int pageLength, out int count);
		
		/// <summary>
		/// 	Gets rows from the datasource based on the index IC_ICategoryID_Unique index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="icategoryId"></param>
		/// <remarks></remarks>
		/// <returns>Returns an instance of the <see cref="ImageCategory"/> class.</returns>
		public ImageCategory GetByIcategoryId(TransactionManager transactionManager, System.Guid icategoryId)
		{
			int count = -1;
			// Even for a unique index, the single-row lookup still goes through the paged
			// overload. Here it asks for every row from the first.
			return GetByIcategoryId(transactionManager, icategoryId, 0, int.MaxValue, out count);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the index IC_ICategoryID_Unique index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="icategoryId"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <remarks></remarks>
		/// <returns>Returns an instance of the <see cref="ImageCategory"/> class.</returns>
		public ImageCategory GetByIcategoryId(TransactionManager transactionManager, System.Guid icategoryId, int start, int pageLength)
		{
			int count = -1;
			return GetByIcategoryId(transactionManager, icategoryId, start, pageLength, out count);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the index IC_ICategoryID_Unique index.
		/// </summary>
		/// <param name="icategoryId"></param>
		/// <remarks></remarks>
		/// <returns>Returns an instance of the <see cref="ImageCategory"/> class.</returns>
		public ImageCategory GetByIcategoryId(System.Guid icategoryId)
		{
			int count = -1;
			// A null transaction manager is passed, and the count from the paged call is dropped.
			return GetByIcategoryId(null, icategoryId, 0, int.MaxValue, out count);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the index IC_ICategoryID_Unique index.
		/// </summary>
		/// <param name="icategoryId"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <remarks></remarks>
		/// <returns>Returns an instance of the <see cref="ImageCategory"/> class.</returns>
		public ImageCategory GetByIcategoryId(System.Guid icategoryId, int start, int pageLength)
		{
			int count =  -1;
			return GetByIcategoryId(null, icategoryId, start, pageLength, out count);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the index IC_ICategoryID_Unique index.
		/// </summary>
		/// <param name="icategoryId"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <remarks></remarks>
		/// <returns>Returns an instance of the <see cref="ImageCategory"/> class.</returns>
		public ImageCategory GetByIcategoryId(System.Guid icategoryId, int start, int pageLength, out int count)
		{
			return GetByIcategoryId(null, icategoryId, start, pageLength, out count);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the index ImageCategoryDesc_Index index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="icategoryKey"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <remarks></remarks>
		/// <returns>Returns a typed collection of ImageCategory objects.</returns>
		public abstract TList<ImageCategory> GetByIcategoryKey(TransactionManager transactionManager, System.String icategoryKey, int start, int pageLength, out int count);
		
		/// <summary>
		/// 	Gets rows from the datasource based on the index ImageCategoryDesc_Index index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="icategoryKey"></param>
		/// <remarks></remarks>
		/// <returns>Returns a typed collection of ImageCategory objects.</returns>
		public TList<ImageCategory> GetByIcategoryKey(TransactionManager transactionManager, System.String icategoryKey)
		{
			int count = -1;
			// The key lookup can return several rows, so all of them are requested and the count
			// is discarded.
			return GetByIcategoryKey(transactionManager, icategoryKey, 0, int.MaxValue, out count);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the index ImageCategoryDesc_Index index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="icategoryKey"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <remarks></remarks>
		/// <returns>Returns a typed collection of ImageCategory objects.</returns>
		public TList<ImageCategory> GetByIcategoryKey(TransactionManager transactionManager, System.String icategoryKey, int start, int pageLength)
		{
			int count = -1;
			return GetByIcategoryKey(transactionManager, icategoryKey, start, pageLength, out count);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the index ImageCategoryDesc_Index index.
		/// </summary>
		/// <param name="icategoryKey"></param>
		/// <remarks></remarks>
		/// <returns>Returns a typed collection of ImageCategory objects.</returns>
		public TList<ImageCategory> GetByIcategoryKey(System.String icategoryKey)
		{
			int count = -1;
			// No transaction manager is passed, and every matching row is returned in one
			// collection.
			return GetByIcategoryKey(null, icategoryKey, 0, int.MaxValue, out count);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the index ImageCategoryDesc_Index index.
		/// </summary>
		/// <param name="icategoryKey"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <remarks></remarks>
		/// <returns>Returns a typed collection of ImageCategory objects.</returns>
		public TList<ImageCategory> GetByIcategoryKey(System.String icategoryKey, int start, int pageLength)
		{
			int count =  -1;
			return GetByIcategoryKey(null, icategoryKey, start, pageLength, out count);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the index ImageCategoryDesc_Index index.
		/// </summary>
		/// <param name="icategoryKey"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <remarks></remarks>
		/// <returns>Returns a typed collection of ImageCategory objects.</returns>
		public TList<ImageCategory> GetByIcategoryKey(System.String icategoryKey, int start, int pageLength, out int count)
		{
			return GetByIcategoryKey(null, icategoryKey, start, pageLength, out count);
		}
		
		#endregion
		
		#region Fill Methods
		
		/// <summary>
		/// Fill a TList&lt;ImageCategory&gt; From a SqlDataReader.
		/// </summary>
		/// <param name="reader">A <see cref="System.Data.IDataReader"/> instance which contains data.</param>
		/// <param name="rows">the collection to fill</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>Returns a typed collection of ImageCategory objects.</returns>
		public static TList<ImageCategory> Fill(IDataReader reader, TList<ImageCategory> rows, int start, int pageLength)
		{
			// advance to the starting row
			for (int i = 0; i < start; i++)
			{
				// The start value is the number of rows to skip, not a 1-based row number. With
				// start = 20 and pageLength = 10, rows 21 to 30 are read. With fewer than 20 rows,
				// rows is returned with nothing added. The collection passed in is appended to and
				// never cleared.
				if (!reader.Read())
				{
					return rows; // not enough rows, just return
				}
			}
			// A pageLength of int.MaxValue, as the overloads pass, reads until the reader is
			// exhausted. A pageLength of zero or less adds nothing.
			for (int i = 0; i < pageLength; i++)
			{
				if (!reader.Read())
				{
					break; // we are done
				}
				string key = null;
				ImageCategory c = null;
				// A tracking key is built only on the factory path. Otherwise key stays null, and
				// that null is what gets written to EntityTrackingKey below.
				if (DataRepository.Provider.UseEntityFactory)
				{
					// The key comes from column 0, while the properties below read ICategoryID by
					// name. So the query must return ICategoryID as its first column, or entities
					// get located under another value. A null first column maps to Guid.Empty, so
					// every such row shares one tracking key.
					key = new System.Text.StringBuilder("ImageCategory")
									.Append("|").Append((reader.IsDBNull(0))?(System.Guid) 	System.Guid.Empty:(System.Guid)reader[0]).ToString();
					// With tracking enabled, this may return an instance already held in memory
					// for the same key rather than a new one. Its current state then decides below
					// whether it is overwritten.
					c = EntityManager.LocateOrCreate<ImageCategory>(
					key.ToString(), // EntityTrackingKey
					"ImageCategory",	//Creational Type
					DataRepository.Provider.EntityCreationalFactoryType, // Factory used to create entity
					DataRepository.Provider.EnableEntityTracking); // Track this entity?
				}
				else
				{
					c = new ImageCategory();
				}
				// Row values are copied in only when tracking is off, when the entity is newly
				// Added, or when the load policy allows it. PreserveChanges overwrites only
				// Unchanged entities. DiscardChanges overwrites both Unchanged and Changed. In any
				// other case, such as Changed under PreserveChanges, the entity keeps its
				// in-memory values.
				if (!DataRepository.Provider.EnableEntityTracking ||
					c.EntityState == EntityState.Added ||
					(
						DataRepository.Provider.EnableEntityTracking && 
						(
							(DataRepository.Provider.CurrentLoadPolicy == LoadPolicy.PreserveChanges && c.EntityState == EntityState.Unchanged)
							||
							(DataRepository.Provider.CurrentLoadPolicy == LoadPolicy.DiscardChanges &&
							(	c.EntityState == EntityState.Unchanged || c.EntityState == EntityState.Changed )
							)
						)
					)
				)
				{
					// Entity events stay suppressed while the fields are assigned one by one. This
					// stops each assignment from raising its own change notification. They are
					// turned back on only after AcceptChanges.
					c.SuppressEntityEvents = true;			
					// ICategoryID is cast without a DBNull check, so the column must not be null
					// here. A null would make the cast throw.
					c.IcategoryId = (System.Guid)reader["ICategoryID"];
					// This records the key as it was loaded, separately from IcategoryId, which
					// may be edited later.
					c.OriginalIcategoryId = c.IcategoryId;
					c.CategoryId = (reader.IsDBNull(reader.GetOrdinal("CategoryID")))?null:(System.Nullable<System.Guid>)reader["CategoryID"];
			c.IcategoryTitle = (reader.IsDBNull(reader.GetOrdinal("ICategoryTitle")))?null:(System.String)reader["ICategoryTitle"];
			c.IcategoryKey = (reader.IsDBNull(reader.GetOrdinal("ICategoryKey")))?null:(System.String)reader["ICategoryKey"];
			c.IcategoryDescription = (reader.IsDBNull(reader.GetOrdinal("ICategoryDescription")))?null:(System.String)reader["ICategoryDescription"];
					c.EntityTrackingKey = key;
					// This marks the freshly read values as the baseline, so they do not count as
					// pending edits.
					c.AcceptChanges();
					c.SuppressEntityEvents = false;
				}
				// The entity is added whether or not it was refreshed. An entity skipped by the
				// condition above therefore appears with its unsaved in-memory values.
				rows.Add(c);
			}
			return rows;
		}

		/// <summary>
		/// Refreshes the <see cref="galvaren.Entities.ImageCategory"/> object from the <see cref="System.Data.IDataReader"/> instance. 
		/// </summary>
		/// <remarks>
		/// if the data reader had no rows to read, the current instance of the <see cref="galvaren.Entities.ImageCategory"/> object is left unchanged. 
		/// </remarks>
		/// <param name="reader">An open, readable <see cref="System.Data.IDataReader"/> connected to a data source that contains 
		/// rows of data to refresh entities with.</param>
		/// <param name="entity">The instance of <crt/></param>
		public static void RefreshEntity(IDataReader reader, galvaren.Entities.ImageCategory entity)
		{
			// Only one row is consumed, and the reader is left positioned after it. With no row,
			// nothing is assigned and AcceptChanges is not called.
			if (!reader.Read()) return;
			
			entity.IcategoryId = (System.Guid)reader["ICategoryID"];
			// The original key is reset to the loaded value, so the entity again refers to the row
			// as it now stands.
			entity.OriginalIcategoryId = (System.Guid)reader["ICategoryID"];			
			entity.CategoryId = (reader.IsDBNull(reader.GetOrdinal("CategoryID")))?null:(System.Nullable<System.Guid>)reader["CategoryID"];
			entity.IcategoryTitle = (reader.IsDBNull(reader.GetOrdinal("ICategoryTitle")))?null:(System.String)reader["ICategoryTitle"];
			entity.IcategoryKey = (reader.IsDBNull(reader.GetOrdinal("ICategoryKey")))?null:(System.String)reader["ICategoryKey"];
			entity.IcategoryDescription = (reader.IsDBNull(reader.GetOrdinal("ICategoryDescription")))?null:(System.String)reader["ICategoryDescription"];
			entity.AcceptChanges();
		}

		/// <summary>
		/// Refreshes the <see cref="galvaren.Entities.ImageCategory"/> object from the <see cref="System.Data.DataSet"/>'s first row.
		/// </summary>
		/// <remarks>if the dataset had no rows in it, the current instance of the <see cref="galvaren.Entities.ImageCategory"/> object is left unchanged. </remarks>
		/// <param name="dataSet">A <see cref="System.Data.DataSet"/> with at least one table which contains at least one row  
		/// of data to refresh the entity with.</param>
		/// <param name="entity">The instance of <crt/></param>
		public static void RefreshEntity(DataSet dataSet, galvaren.Entities.ImageCategory entity)
		{
			// Only the first row of the first table is used. Any other tables or rows are ignored,
			// and an empty DataSet leaves the entity untouched.
			if (dataSet.Tables.Count == 0 || dataSet.Tables[0].Rows.Count == 0) return;
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			entity.IcategoryId = (System.Guid)dataRow["ICategoryID"];
			entity.OriginalIcategoryId = (System.Guid)dataRow["ICategoryID"];
			// A DataRow holds DBNull.Value for SQL nulls. That is why each nullable column is
			// tested with Convert.IsDBNull before the cast.
			entity.CategoryId = Convert.IsDBNull(dataRow["CategoryID"])?null:(System.Nullable<System.Guid>)dataRow["CategoryID"];
			entity.IcategoryTitle = Convert.IsDBNull(dataRow["ICategoryTitle"])?null:(System.String)dataRow["ICategoryTitle"];
			entity.IcategoryKey = Convert.IsDBNull(dataRow["ICategoryKey"])?null:(System.String)dataRow["ICategoryKey"];
			entity.IcategoryDescription = Convert.IsDBNull(dataRow["ICategoryDescription"])?null:(System.String)dataRow["ICategoryDescription"];
			entity.AcceptChanges();
		}

		#endregion
		
		#region DeepLoad Methods
		/// <summary>
		/// the depth of deep loading follows types definitions.
		/// </summary>
		/// <param name="entity">galvaren.Entities.ImageCategory</param>
		/// <param name="deep">Boolean. If true, all nested collections and join data are included in the graph. </param>
		/// <param name="transactionManager">A <see cref="galvaren.Data.TransactionManager"/> used to execute the methods with.</param>
		/// <param name="childTypes">Using this whitelist, you can suppress loading collections of certain children when deep loading. </param>
		/// <param name="innerList">To prevent infinite loops when navigating a cyclic dependency graph, the innerList allows a load to bail early.</param>
		[SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification="EntityProvider complexity maintained at low level")]
		internal override void DeepLoad(TransactionManager transactionManager, galvaren.Entities.ImageCategory entity, bool deep, DeepLoadType deepLoadType, Type[] childTypes, DeepSession innerList)
		{
			// A null entity is a no-op, so callers can pass an unloaded reference without checking
			// it first.
			if(entity == null)
			{
				return;
			}
			
			// Dictionary to store after deep load behaviours
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
			
			// PRIVATE members	
			
			// LookupCollectionName
			if (CanDeepLoad(entity, "List<Images>|ImagesCollection", deepLoadType, innerList) 
				&& entity.ImagesCollection == null)
			{
				// validate whitelist and blacklist for child types
				if (CanDeepLoad(entity, deepLoadType, "ImagesCollection", new System.Type []{typeof(galvaren.Entities.Images)}))
				{
					// This is reached only while the collection is still null. An already loaded
					// collection is never replaced or refreshed by a deep load.
					entity.ImagesCollection = DataRepository.ImagesProvider.GetByIcategoryId(transactionManager, entity.IcategoryId);

					// Nested deep loading of each image is queued only when deep is true and the
					// lookup returned a collection.
					if (deep && entity.ImagesCollection != null)
					{
						// Recursion is deferred until after this entity's own children are
						// assigned. The dictionary is keyed by property name, so adding the same
						// name twice would throw.
						deepHandles.Add("ImagesCollection",
						 new KeyValuePair<Delegate, object>((DeepLoadHandle< Images >) DataRepository.ImagesProvider.DeepLoad, new object[] { transactionManager, entity.ImagesCollection, deep, deepLoadType, childTypes, innerList }));
					}
				}
			}
		
			// post save tasks
			foreach(KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				// The object[] is spread as the handler's arguments. Its order must match the
				// DeepLoad signature: transaction manager, collection, deep, load type, child
				// types, session.
				pair.Key.DynamicInvoke(pair.Value as object[]);
			}
			
			// The handles have all run by this point, so the dictionary is no longer needed.
			deepHandles = null;
		}
		#endregion 
		#region DeepSave Methods

		
		/// <summary>
		/// the depth of deep save follows types definitions.
		/// </summary>
		/// <param name="entity">galvaren.Entities.ImageCategory</param>
		/// <param name="transactionManager">A <see cref="galvaren.Data.TransactionManager"/> object.</param>
		/// <param name="deepSaveType">Optional. Sets the depth of deep save. Use <c>Explicit</c> to prevent stack overflow.</param>
		/// <param name="childTypes">Using this whitelist, you can suppress saving some children when deep saving of chosen child type is enabled.</param>
		/// <param name="innerList">To prevent infinite loops when navigating a cyclic dependency graph, the innerList allows a save to bail early.</param>
		[SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification="EntityProvider complexity maintained at low level")]
		internal override bool DeepSave(TransactionManager transactionManager, galvaren.Entities.ImageCategory entity, DeepSaveType deepSaveType, Type[] childTypes, DeepSession innerList)
		{
			// A null entity returns false. In every other case this method returns true.
			if (entity == null) return false;			
			if (!entity.IsDeleted)
			{
				// A live parent is saved before its children. Its row therefore exists when the
				// children that take its IcategoryId below are saved.
				this.Save(transactionManager, entity);					
			}

			// Dictionary to store after deep save behaviours
			Dictionary<Delegate, object> deepHandles = new Dictionary<Delegate, object>();
			
			// PRIVATE members	
			
			// CollectionName
			if (CanDeepSave(entity.ImagesCollection, "List<Images>|ImagesCollection", deepSaveType, innerList) 
				&& entity.ImagesCollection != null)
			{
				// Every child's foreign key is aligned before the children are saved, including
				// children that were moved here from another category.
				for (int i = 0; i < entity.ImagesCollection.Count; i++)
				{
					// An explicitly attached source category wins over the owning parent. With no
					// source, the child takes the parent's IcategoryId.
					if(entity.ImagesCollection[i].IcategoryIdSource != null)
					{
						entity.ImagesCollection[i].IcategoryId = entity.ImagesCollection[i].IcategoryIdSource.IcategoryId;
					}
					else
					{
						entity.ImagesCollection[i].IcategoryId = entity.IcategoryId;
					}
					
				}
				
				// The child save is skipped only when there is nothing to insert, update or
				// delete. A collection whose items were all removed still has DeletedItems and is
				// still saved.
				if (entity.ImagesCollection.Count > 0 || entity.ImagesCollection.DeletedItems.Count > 0)
				{
					// Each handle is keyed by its delegate and receives the same deepSaveType,
					// childTypes and session, so the child save follows the same rules as this
					// one.
					deepHandles.Add(
						new DeepSaveHandle< Images >(DataRepository.ImagesProvider.DeepSave),
						new object[] { transactionManager, entity.ImagesCollection, deepSaveType, childTypes, innerList }
					);
				}
			}
			// post save tasks
			foreach(KeyValuePair<Delegate, object> pair in deepHandles)
			{
				// Child saves run here, after the parent save above and before the deferred delete
				// below.
				pair.Key.DynamicInvoke(pair.Value as object[]);
			}
			
			if (entity.IsDeleted)
			{
				// A deleted parent is saved last, after its children have been processed. This way
				// child rows referring to it are handled before the parent row is removed.
				this.Save(transactionManager, entity);
			}
			
			deepHandles = null;
			
			return true;
		}
		
		#endregion
	}
	
	#region ImageCategoryFilterBuilder
	
	/// <summary>
	/// Represents a type-safe filter to be used when querying for items of type ImageCategoryColumn.
	/// </summary>
	[CLSCompliant(true)]
	public class ImageCategoryFilterBuilder : SqlFilterBuilder<galvaren.Entities.ImageCategoryColumn>
	{
		#region Constructors
	
		/// <summary>
		/// Initializes a new instance of the galvaren.Data.Bases.ImageCategoryFilterBuilder class.
		/// </summary>
		public ImageCategoryFilterBuilder() : base() { }
	
		/// <summary>
		/// 	Initializes a new instance of the <see cref="ImageCategoryFilterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">if set to <c>true</c> [ignore case].</param>
		///	<remarks><param name="ignoreCase">When set to <c>true</c>, applies the <see cref="System.String.ToLower()"/> and  
		/// <see cref="System.String.ToUpper()"/> method to determine the string comparison value so that 
		/// a string represented as a datasource item is always lowercase or uppercase when compared with the filter value.</param>
		/// </remarks>
		public ImageCategoryFilterBuilder(bool ignoreCase) : base(ignoreCase) { }	
		/// <summary>
		/// 	Initializes a new instance of the <see cref="ImageCategoryFilterBuilder"/> class.
		/// </summary>
		/// 	<param name="ignoreCase">if set to <c>true</c> [ignore case].</param>
	/// <param name="useAnd">If false, this filter will use OR instead of AND for the filter.</param>
		public ImageCategoryFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
		#endregion
	} // end class
	#endregion
	
	#region ImageCategoryParameterBuilder
	
	/// <summary>
	/// Represents a type-safe filter to be used when querying for items to be included in a query parameter of type ImageCategoryColumn.
	/// </summary>
	[CLSCompliant(true)]
	public class ImageCategoryParameterBuilder : ParameterizedSqlFilterBuilder<galvaren.Entities.ImageCategoryColumn>
	{
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the galvaren.Data.Bases.ImageCategoryParameterBuilder class.
		/// </summary>
		public ImageCategoryParameterBuilder() : base() { }
		
		/// <summary>
		/// 	Initializes a new instance of the <see cref="ImageCategoryParameterBuilder"/> class,
		/// 	allowing to specify whether to ignore case for the string comparison with the SQL Server datasource item.
		/// </summary>
		/// <param name="ignoreCase">if set to <c>true</c> [ignore case].</param>
		///	<remarks>When set to <c>true</c>, applies the <see cref="System.String.ToLower()"/> and  
		/// <see cref="System.String.ToUpper()"/> method to determine the string comparison value so that 
		/// a string represented as a datasource item is always lowercase of uppercase when compared with the parameter.</remarks>
		public ImageCategoryParameterBuilder(bool ignoreCase) : base(ignoreCase) { }

		/// <summary>
		/// 	Initializes a new instance of the <see cref="ImageCategoryParameterBuilder"/> class,
		/// 	allowing to specify whether to ignore case for the string comparison with the SQL Server datasource item.
		/// </summary>
		/// <param name="ignoreCase">if set to <c>true</c> [ignore case].</param>
		/// <param name="useAnd">If false, this filter will use OR instead of AND for the filter.</param>
		public ImageCategoryParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
		#endregion
	} // end class
	#endregion
	
} // end namespace
