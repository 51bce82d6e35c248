using System;
using System.Data;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Data.Common;

using galvaren.Data;
using galvaren.Data.Bases;
using galvaren.Entities;

namespace galvaren.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="ImagesProviderBase"/> implementation.
	/// It exposes predefined extent functions to operate on the database entity 'Images'.
	///</summary>
	[CLSCompliant(true)]
	public abstract class ImagesProviderBaseCore : EntityProviderBase<galvaren.Entities.Images, galvaren.Entities.ImagesKey>
	{	
		#region Abstract methods
		
		/// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <remarks>Deletes based on primary key(s).
		/// </remarks>
		/// <param name="imageId">. Primary Key.</param>
		/// <remarks></remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public abstract bool Delete(TransactionManager transactionManager, System.Guid imageId);

		/// <summary>
		/// Gets rows from the DataSource.
		/// </summary>
		/// <remarks>Select records from the database.</remarks>
		/// <param name="imageId">Index Key.</param>
		/// <param name="start">Skip the first n results.</param>
		/// <param name="pageLength">Retrieve n rows.</param>
		/// <param name="count">number of items in the TList.</param>
		/// <returns>Returns a typed collection of galvaren.Entities.Images objects.</returns>
		public abstract galvaren.Entities.Images GetByImageId(TransactionManager transactionManager, System.Guid imageId, int start, int pageLength, out int count);

		/// <summary>
		/// Gets rows from the DataSource.
		/// </summary>
		/// <remarks>Select records from the database.</remarks>
		/// <param name="icategoryId">Index Key.</param>
		/// <param name="start">Skip the first n results.</param>
		/// <param name="pageLength">Retrieve n rows.</param>
		/// <param name="count">number of items in the TList.</param>
		/// <returns>Returns a typed collection of galvaren.Entities.Images objects.</returns>
		public abstract galvaren.Entities.TList<galvaren.Entities.Images> GetByIcategoryId(TransactionManager transactionManager, System.Nullable<System.Guid> icategoryId, int start, int pageLength, out int count);		
		
		#endregion
		
		#region Get By Index Functions
		
		#region Get By FK Functions
		#endregion
		
		#region Get By M:N Functions
		#endregion
		
		#endregion

		#region Delete Methods
		
		/// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <remarks>Deletes based on a composite primary key.
		/// </remarks>
		/// <param name="key">Entity key to operate on</param>
		/// <returns>A boolean that indicates if the operation succeeded.</returns>
		public override bool Delete(TransactionManager transactionManager, galvaren.Entities.ImagesKey key)
		{
			// The key object is reduced to its single Guid, and the call goes to the abstract
			// overload.
			return Delete(transactionManager, key.ImageId);
		}

		/// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(System.Guid imageId)
		{
			// A null transaction manager is passed, leaving the choice of connection to the
			// implementation.
			return Delete(null, imageId);
		}
		#endregion
		
		#region Get By Foreign Key Functions
		
		#endregion	
		
		#region Get By Index Functions
		/// <summary>
		/// Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">primary key. key.ImageId Index property.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>A <see cref="galvaren.Entities.Images"/> object.</returns>
		public override galvaren.Entities.Images Get(TransactionManager transactionManager, galvaren.Entities.ImagesKey key, int start, int pageLength)
		{
			return GetByImageId(transactionManager, key.ImageId, start, pageLength);
		}
						
		/// <summary>
		/// Gets rows from the datasource based on the indexed field.
		/// </summary>
		/// <param name="imageId">Index: PK_dbo.Images. </param>
		/// <returns>Returns an instance of <see cref="galvaren.Entities.Images"/> class.</returns>
		public galvaren.Entities.Images GetByImageId(System.Guid imageId)
		{
			// The count output is discarded. Start 0 with int.MaxValue rows means no paging.
			int count = -1;
			return GetByImageId(null, imageId, 0, int.MaxValue, out count);
		}
					
		/// <summary>
		/// Gets rows from the datasource based on the indexed field.
		/// </summary>
		/// <param name="imageId">Index: PK_dbo.Images. </param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>Returns an instance of galvaren.Entities.Images class.</returns>
		public galvaren.Entities.Images GetByImageId(System.Guid imageId, int start, int pageLength)
		{
			int count = -1;
			return GetByImageId(null, imageId, start, pageLength, out count);
		}
						
		/// <summary>
		/// Gets rows from the datasource based on the indexed field.
		/// </summary>
		/// <remarks>Gets values from the database using the connection string in the transactionManager.</remarks>
		/// <param name="transactionManager"> A <see cref="TransactionManager"/> object.</param>
		/// <param name="imageId">Index: PK_dbo.Images. </param>
		/// <returns>Returns an instance of <see cref="galvaren.Entities.Images"/> class.</returns>
		public galvaren.Entities.Images GetByImageId(TransactionManager transactionManager, System.Guid imageId)
		{
			int count = -1;
			return GetByImageId(transactionManager, imageId, 0, int.MaxValue, out count);
		}
		
		/// <summary>
		/// Gets rows from the datasource based on the indexed field.
		/// </summary>
		/// <remarks>Gets values from the database using the connection string in the transactionManager.</remarks>
		/// <param name="transactionManager"> A <see cref="TransactionManager"/> object.</param>
		/// <param name="imageId">Index: PK_dbo.Images. </param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>Returns an instance of <see cref="galvaren.Entities.Images"/> class.</returns>
		public galvaren.Entities.Images GetByImageId(TransactionManager transactionManager, System.Guid imageId, int start, int pageLength)
		{
			int count = -1;
			return GetByImageId(transactionManager, imageId, start, pageLength, out count);
		}
						
		/// <summary>
		/// Gets rows from the datasource based on the indexed field.
		/// </summary>
		/// <param name="imageId">Index: PK_dbo.Images. </param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">out parameter to get total records for query</param>
		/// <returns>Returns an instance of galvaren.Entities.Images class.</returns>
		public galvaren.Entities.Images GetByImageId(System.Guid imageId, int start, int pageLength, out int count)
		{
			return GetByImageId(null, imageId, start, pageLength, out count);
		}
					
		/// <summary>
		/// Gets rows from the datasource based on the indexed field.
		/// </summary>
		/// <param name="icategoryId">Index: FK_Images_ImageCategory. </param>
		/// <returns>Returns a <see cref="TList"/> of <see cref="galvaren.Entities.Images"/> class.</returns>
		public galvaren.Entities.TList<galvaren.Entities.Images> GetByIcategoryId(System.Nullable<System.Guid> icategoryId)
		{
			// A null icategoryId is passed through as-is. Its meaning is decided by the
			// implementing provider.
			int count = -1;
			return GetByIcategoryId(null,icategoryId, 0, int.MaxValue, out count);
		}
					
		/// <summary>
		/// Gets rows from the datasource based on the indexed field.
		/// </summary>
		/// <param name="icategoryId">Index: FK_Images_ImageCategory. </param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>Returns an instance of galvaren.Entities.Images class.</returns>
		public galvaren.Entities.TList<galvaren.Entities.Images> GetByIcategoryId(System.Nullable<System.Guid> icategoryId, int start, int pageLength)
		{
			int count = -1;
			return GetByIcategoryId(null, icategoryId, start, pageLength, out count);
		}
						
		/// <summary>
		/// Gets rows from the datasource based on the indexed field.
		/// </summary>
		/// <remarks>Gets values from the database using the connection string in the transactionManager.</remarks>
		/// <param name="transactionManager"> A <see cref="TransactionManager"/> object.</param>
		/// <param name="icategoryId">Index: FK_Images_ImageCategory. </param>
		/// <returns>Returns an instance of <see cref="galvaren.Entities.Images"/> class.</returns>
		public galvaren.Entities.TList<galvaren.Entities.Images> GetByIcategoryId(TransactionManager transactionManager, System.Nullable<System.Guid> icategoryId)
		{
			int count = -1;
			return GetByIcategoryId(transactionManager, icategoryId, 0, int.MaxValue, out count);
		}
		
		/// <summary>
		/// Gets rows from the datasource based on the indexed field.
		/// </summary>
		/// <remarks>Gets values from the database using the connection string in the transactionManager.</remarks>
		/// <param name="transactionManager"> A <see cref="TransactionManager"/> object.</param>
		/// <param name="icategoryId">Index: FK_Images_ImageCategory. </param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>Returns an instance of <see cref="galvaren.Entities.Images"/> class.</returns>
		public galvaren.Entities.TList<galvaren.Entities.Images> GetByIcategoryId(TransactionManager transactionManager, System.Nullable<System.Guid> icategoryId, int start, int pageLength)
		{
			int count = -1;
			return GetByIcategoryId(transactionManager, icategoryId, start, pageLength, out count);
		}
						
		/// <summary>
		/// Gets rows from the datasource based on the indexed field.
		/// </summary>
		/// <param name="icategoryId">Index: FK_Images_ImageCategory. </param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">out parameter to get total records for query</param>
		/// <returns>Returns a <see cref="TList"/> of <see cref="galvaren.Entities.Images"/> class.</returns>
		public galvaren.Entities.TList<galvaren.Entities.Images> GetByIcategoryId(System.Nullable<System.Guid> icategoryId, int start, int pageLength, out int count)
		{
			return GetByIcategoryId(null, icategoryId, start, pageLength, out count);
		}
						
		#endregion

		#region Fill Methods
		
		/// <summary>
		/// Fill a TList&lt;Images&gt; From a DataReader. Useful for strongly typing results from custom query methods.
		/// </summary>
		/// <param name="reader">DataReader to read from.</param>
		/// <param name="rows">TList&lt;Images&gt; instance to fill in.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of resultset to get.</param>
		/// <returns>returns filled TList</returns>
		public static TList<Images> Fill(IDataReader reader, TList<Images> rows, int start, int pageLength)
		{
			{
				// skip the first 'start' rows
				for (int i = 0; i < start; i++)
				{
					// Skips the first start rows. If the reader ends during the skip, rows is
					// returned unchanged.
					if (!reader.Read())
						return rows;
				}				
				// Reads at most pageLength rows and stops early when the reader is exhausted. The
				// wrappers pass int.MaxValue to read everything.
				for (int i = 0; i < pageLength; i++)
				{
					if (!reader.Read())
						break;
						
				string key = null;
				Images c = null;
				// With UseEntityFactory on, the entity is looked up or created through
				// EntityManager under a key built from column 0. With it off, a new Images is
				// always created and key stays null, so EntityTrackingKey is set to null below.
				if (DataRepository.Provider.UseEntityFactory)
				{
					// The tracking key has the form "Images|<guid>" and is taken from ordinal 0,
					// so the first column of the result set must be ImageID. A NULL in that column
					// gives the Guid.Empty key.
					key = new System.Text.StringBuilder("Images")
					.Append("|").Append((reader.IsDBNull(0))?Guid.Empty:(System.Guid)reader[0]).ToString();
					c = EntityManager.LocateOrCreate<Images>(
					key.ToString(), //EntityTrackingKey
					"Images",  //Creational Type
					DataRepository.Provider.EntityCreationalFactoryType, // Factory used to create entity
					DataRepository.Provider.EnableEntityTracking); // Tracking enabled
				}
				else
				{
					c = new Images();
				}
				
				// An existing entity's fields are overwritten only when tracking is off, when it
				// is in the Added state, or when the load policy allows it. PreserveChanges allows
				// only Unchanged entities; DiscardChanges allows Unchanged and Changed ones. Any
				// other entity is still added to rows, but keeps its local values.
				if (!DataRepository.Provider.EnableEntityTracking ||
					c.EntityState == EntityState.Added || 
				    (DataRepository.Provider.EnableEntityTracking &&
						 ((DataRepository.Provider.CurrentLoadPolicy == LoadPolicy.PreserveChanges && c.EntityState == EntityState.Unchanged)	||
						   (DataRepository.Provider.CurrentLoadPolicy == LoadPolicy.DiscardChanges && (c.EntityState == EntityState.Unchanged || c.EntityState == EntityState.Changed))
						 )
					))
				{
					// Entity events are suppressed while the columns are copied so that loading
					// does not look like user edits. They must be turned back on after
					// AcceptChanges.
					c.SuppressEntityEvents = true;
					c.ImageId = (System.Guid)reader["ImageID"];
					// OriginalImageId is set to the loaded key so that a later save can still
					// locate the row if ImageId is changed in memory.
					c.OriginalImageId = c.ImageId;
					c.IcategoryId = (reader.IsDBNull(reader.GetOrdinal("ICategoryID")))?null:(System.Nullable<System.Guid>)reader["ICategoryID"];
					c.ImageTitle = (reader.IsDBNull(reader.GetOrdinal("ImageTitle")))?null:(System.String)reader["ImageTitle"];
					c.ImageUrl = (reader.IsDBNull(reader.GetOrdinal("ImageUrl")))?null:(System.String)reader["ImageUrl"];
					c.ImageDescription = (reader.IsDBNull(reader.GetOrdinal("ImageDescription")))?null:(System.String)reader["ImageDescription"];
					c.ImageUseCount = (reader.IsDBNull(reader.GetOrdinal("ImageUseCount")))?null:(System.Nullable<System.Int32>)reader["ImageUseCount"];
					c.EntityTrackingKey = key;
					// AcceptChanges marks the freshly loaded values as the baseline, so the entity
					// does not count as Changed.
					c.AcceptChanges();
					c.SuppressEntityEvents = false;
				}
				// Added even when the load-policy check left the entity untouched, so every row
				// read yields one list entry.
				rows.Add(c);	
				}	
			}
			return rows;	
		}
		
		/// <summary>
		/// Refreshes the <see cref="galvaren.Entities.Images"/> object from the <see cref="IDataReader"/>.
		/// </summary>
		/// <param name="reader"><see cref="IDataReader"/> to read from.</param>
		/// <param name="entity"><see cref="galvaren.Entities.Images"/> object.</param>
		public static void RefreshEntity(IDataReader reader, galvaren.Entities.Images entity)
		{
			// Only the current next row is consumed. With no row, the entity is left as it was.
			if (!reader.Read())
				return;
			
			// ImageID is cast without a DBNull check, so the column must be non-null. The nullable
			// columns map DBNull to null.
			entity.ImageId = (System.Guid)reader["ImageID"];
			entity.OriginalImageId = (System.Guid)reader["ImageID"];
			entity.IcategoryId = (reader.IsDBNull(reader.GetOrdinal("ICategoryID")))?null:(System.Nullable<System.Guid>)reader["ICategoryID"];
			entity.ImageTitle = (reader.IsDBNull(reader.GetOrdinal("ImageTitle")))?null:(System.String)reader["ImageTitle"];
			entity.ImageUrl = (reader.IsDBNull(reader.GetOrdinal("ImageUrl")))?null:(System.String)reader["ImageUrl"];
			entity.ImageDescription = (reader.IsDBNull(reader.GetOrdinal("ImageDescription")))?null:(System.String)reader["ImageDescription"];
			entity.ImageUseCount = (reader.IsDBNull(reader.GetOrdinal("ImageUseCount")))?null:(System.Nullable<System.Int32>)reader["ImageUseCount"];
			entity.AcceptChanges();
		}
		
		/// <summary>
		/// Refreshes the <see cref="galvaren.Entities.Images"/> object from the <see cref="DataSet"/>.
		/// </summary>
		/// <param name="dataSet"><see cref="DataSet"/> instance to read from.</param>
		/// <param name="entity"><see cref="galvaren.Entities.Images"/> object.</param>
		public static void RefreshEntity(DataSet dataSet, galvaren.Entities.Images entity)
		{
			// Always reads the first row of the first table. An empty table throws instead of
			// returning.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			entity.ImageId = (System.Guid)dataRow["ImageID"];
			entity.OriginalImageId = (System.Guid)dataRow["ImageID"];
			entity.IcategoryId = Convert.IsDBNull(dataRow["ICategoryID"]) ? null : (System.Nullable<System.Guid>)dataRow["ICategoryID"];
			entity.ImageTitle = Convert.IsDBNull(dataRow["ImageTitle"]) ? null : (System.String)dataRow["ImageTitle"];
			entity.ImageUrl = Convert.IsDBNull(dataRow["ImageUrl"]) ? null : (System.String)dataRow["ImageUrl"];
			entity.ImageDescription = Convert.IsDBNull(dataRow["ImageDescription"]) ? null : (System.String)dataRow["ImageDescription"];
			entity.ImageUseCount = Convert.IsDBNull(dataRow["ImageUseCount"]) ? null : (System.Nullable<System.Int32>)dataRow["ImageUseCount"];
			entity.AcceptChanges();
		}
		#endregion
		
		#region DeepLoad Methods
		
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Level Deep
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="entity"><see cref="galvaren.Entities.Images"/> object.</param>
		/// <param name="deep">Boolean. True to do a second level fetch.</param>
		/// <param name="deepLoadType">The <see cref="DeepLoadType"/> method to use to drill down into the collection.</param>
		/// <param name="childTypes">A <see langword="Type"/> Array that contains the type of the property collection that should be loaded.</param>
		/// <param name="innerList">A <see cref="DeepSession"/> object that is used to track relationships that are loaded.
		/// This prevents infinite recursion.</param>
		internal override void DeepLoad(TransactionManager transactionManager, galvaren.Entities.Images entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{											
			if(entity == null)
			{
				return;
			}
			
			#region ImageCategory
			// RelationshipType.ManyToOne
			if (CanDeepLoad(entity, "ImageCategory|IcategoryIdSource", deepLoadType, innerList) && entity.IcategoryIdSource == null)
			{	
				object[] pkItems = new object[1];
				// A null IcategoryId is looked up as Guid.Empty, so an image without a category
				// searches for that key rather than skipping the lookup.
				pkItems[0] = entity.IcategoryId==null ? System.Guid.Empty : entity.IcategoryId;
				// An entity that is already tracked is reused, which avoids a query and keeps one
				// shared instance per key.
				galvaren.Entities.ImageCategory tmpEntity = EntityManager.LocateEntity<galvaren.Entities.ImageCategory>(EntityLocator.ConstructKeyFromPkItems(typeof(galvaren.Entities.ImageCategory), pkItems), DataRepository.Provider.EnableEntityTracking);
				if (tmpEntity != null)
					entity.IcategoryIdSource = tmpEntity;
				else
					entity.IcategoryIdSource = DataRepository.ImageCategoryProvider.GetByIcategoryId(transactionManager, (entity.IcategoryId ?? System.Guid.Empty));
				
				if (deep && entity.IcategoryIdSource != null)
				{
					// SkipChildren is set while the category is deep-loaded so its child
					// collections are not loaded from here. It is reset afterwards so sibling
					// relations of this image still load.
					innerList.SkipChildren = true;
					DataRepository.ImageCategoryProvider.DeepLoad(transactionManager, entity.IcategoryIdSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion

			Dictionary<string, System.Collections.Generic.KeyValuePair<System.Delegate, System.Object>> tmpNToNList = new Dictionary<string, System.Collections.Generic.KeyValuePair<System.Delegate, System.Object>>();
			foreach(System.Collections.Generic.KeyValuePair<System.Delegate, System.Object> kvp in tmpNToNList.Values)
			{
			
				// 4. invoke the <Delegate> method handle, passing in the parameter collection.
				kvp.Key.DynamicInvoke(kvp.Value as Object[]);
				
			}
			tmpNToNList = null;
		}
		
		/// <summary>
		/// Save the <see cref="IEntity"/> object and all changes to the 
		/// datasource with criteria based of the child property collections only N Level Deep
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="entity"><see cref="galvaren.Entities.Images"/> object.</param>
		/// <param name="deepSaveType">The <see cref="DeepLoadType"/> method to use to drill down into the collection.</param>
		/// <param name="childTypes">A <see langword="Type"/> Array that contains the type of the property collection that should be loaded.</param>
		/// <param name="innerList">A <see cref="DeepSession"/> object that is used to track relationships that are loaded.
		/// This prevents infinite recursion.</param>
		internal override bool DeepSave(TransactionManager transactionManager, galvaren.Entities.Images entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{		
			if (entity == null)
				return false;

			#region ImageCategory
			// The category is saved before the image so its key is final when it is copied into
			// IcategoryId. The image row then references the saved category.
			if (CanDeepSave(entity, "ImageCategory|IcategoryIdSource", deepSaveType, innerList))
			{
				if (entity.IcategoryIdSource != null)
				{
					DataRepository.ImageCategoryProvider.Save(transactionManager, entity.IcategoryIdSource);
					entity.IcategoryId = entity.IcategoryIdSource.IcategoryId;
				}
			}
			#endregion 

			#region Save Parent-Children Relationships
			// A live image is saved here, after its parent. A deleted one is saved only at the
			// end.
			if(!entity.IsDeleted)
				this.Save(transactionManager, entity);
			#endregion

			Dictionary<System.Delegate, System.Object> tmpNToNList = new Dictionary<System.Delegate, System.Object>();
			
			// 2. invoke the <NToNHandle> delegate method, 
			// passing in the collection that you populated above.
			foreach(System.Collections.Generic.KeyValuePair<System.Delegate, System.Object> kvp in tmpNToNList)
			{
				kvp.Key.DynamicInvoke(kvp.Value as Object[]);
			}

			#region Save Parent-Children Relationships
			// A deleted image is written last, after the parent and delegate steps have run.
			if(entity.IsDeleted)
				this.Save(transactionManager, entity);
			#endregion
			
			tmpNToNList = null;
			
			return true;
		}
		
		#endregion
	} // class
} // namespace
