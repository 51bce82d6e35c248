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
	/// This class is the base class for any <see cref="MajorCategoryProviderBase"/> implementation.
	/// It exposes predefined extent functions to operate on the database entity 'MajorCategory'.
	///</summary>
	[CLSCompliant(true)]
	public abstract class MajorCategoryProviderBaseCore : EntityProviderBase<galvaren.Entities.MajorCategory, galvaren.Entities.MajorCategoryKey>
	{	
		#region Abstract methods

		/// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <remarks>Deletes based on primary key(s).
		/// </remarks>
		/// <param name="majorCategoryId">. Primary Key.</param>
		/// <remarks></remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public abstract bool Delete(TransactionManager transactionManager, System.Guid majorCategoryId);

		/// <summary>
		/// Gets rows from the DataSource.
		/// </summary>
		/// <remarks>Select records from the database.</remarks>
		/// <param name="majorCategoryId">Index Key.</param>
		/// <param name="start">Skip the first n results.</param>
		/// <param name="pageLength">Retrieve n rows.</param>
		/// <param name="count">number of items in the TList.</param>
		/// <returns>Returns a typed collection of galvaren.Entities.MajorCategory objects.</returns>
		public abstract galvaren.Entities.MajorCategory GetByMajorCategoryId(TransactionManager transactionManager, System.Guid majorCategoryId, int start, int pageLength, out int count);

		#endregion

		#region Delete Methods

		/// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <remarks>Deletes based on a composite primary key.
		/// </remarks>
		/// <param name="key">Entity key to operate on</param>
		/// <returns>A boolean that indicates if the operation succeeded.</returns>
		public override bool Delete(TransactionManager transactionManager, galvaren.Entities.MajorCategoryKey key)
		{
			// The key object is reduced to its single Guid.
			return Delete(transactionManager, key.MajorCategoryId);
		}

		/// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(System.Guid majorCategoryId)
		{
			return Delete(null, majorCategoryId);
		}
		#endregion
		
		#region Get By Foreign Key Functions
		
		#endregion	
		
		#region Get By Index Functions
		/// <summary>
		/// Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">primary key. key.MajorCategoryId Index property.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>A <see cref="galvaren.Entities.MajorCategory"/> object.</returns>
		public override galvaren.Entities.MajorCategory Get(TransactionManager transactionManager, galvaren.Entities.MajorCategoryKey key, int start, int pageLength)
		{
			return GetByMajorCategoryId(transactionManager, key.MajorCategoryId, start, pageLength);
		}
						
		/// <summary>
		/// Gets a row from the datasource based on the primary key.
		/// </summary>
		/// <param name="majorCategoryId">Primary key of the MajorCategory object.</param>
		/// <returns>Returns an instance of <see cref="galvaren.Entities.MajorCategory"/> class.</returns>
		public galvaren.Entities.MajorCategory GetByMajorCategoryId(System.Guid majorCategoryId)
		{
			// The count output is not used. Start 0 and int.MaxValue mean that no paging is
			// applied.
			int count = -1;
			return GetByMajorCategoryId(null, majorCategoryId, 0, int.MaxValue, out count);
		}
		
		/// <summary>
		/// Gets a row from the datasource based on the primary key.
		/// </summary>
		/// <param name="majorCategoryId">Primary key of the MajorCategory object.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>Returns an instance of galvaren.Entities.MajorCategory class.</returns>
		public galvaren.Entities.MajorCategory GetByMajorCategoryId(System.Guid majorCategoryId, int start, int pageLength)
		{
			int count = -1;
			return GetByMajorCategoryId(null, majorCategoryId, start, pageLength, out count);
		}
						
		/// <summary>
		/// Gets a row from the datasource based on the primary key.
		/// </summary>
		/// <remarks>Gets values from the database using the connection string in the transactionManager.</remarks>
		/// <param name="transactionManager"> A <see cref="TransactionManager"/> object.</param>
		/// <param name="majorCategoryId">Primary key of the MajorCategory object.</param>
		/// <returns>Returns an instance of <see cref="galvaren.Entities.MajorCategory"/> class.</returns>
		public galvaren.Entities.MajorCategory GetByMajorCategoryId(TransactionManager transactionManager, System.Guid majorCategoryId)
		{
			int count = -1;
			return GetByMajorCategoryId(transactionManager, majorCategoryId, 0, int.MaxValue, out count);
		}
		
		/// <summary>
		/// Gets a row from the datasource based on the primary key.
		/// </summary>
		/// <remarks>Gets values from the database using the connection string in the transactionManager.</remarks>
		/// <param name="transactionManager"> A <see cref="TransactionManager"/> object.</param>
		/// <param name="majorCategoryId">Primary key of the MajorCategory object.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>Returns an instance of <see cref="galvaren.Entities.MajorCategory"/> class.</returns>
		public galvaren.Entities.MajorCategory GetByMajorCategoryId(TransactionManager transactionManager, System.Guid majorCategoryId, int start, int pageLength)
		{
			int count = -1;
			return GetByMajorCategoryId(transactionManager, majorCategoryId, start, pageLength, out count);
		}
						
		/// <summary>
		/// Gets a row from the datasource based on the primary key.
		/// </summary>
		/// <param name="majorCategoryId">Primary key of the MajorCategory object.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">out parameter to get total records for query</param>
		/// <returns>Returns an instance of galvaren.Entities.MajorCategory class.</returns>
		public galvaren.Entities.MajorCategory GetByMajorCategoryId(System.Guid majorCategoryId, int start, int pageLength, out int count)
		{
			return GetByMajorCategoryId(null, majorCategoryId, start, pageLength, out count);
		}
						
		#endregion

		#region Fill Methods
		
		/// <summary>
		/// Fill a TList&lt;MajorCategory&gt; From a DataReader. Useful for strongly typing results from custom query methods.
		/// </summary>
		/// <param name="reader">DataReader to read from.</param>
		/// <param name="rows">TList&lt;MajorCategory&gt; instance to fill in.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of resultset to get.</param>
		/// <returns>returns filled TList</returns>
		public static TList<MajorCategory> Fill(IDataReader reader, TList<MajorCategory> rows, int start, int pageLength)
		{
			{
				// skip the first 'start' rows
				for (int i = 0; i < start; i++)
				{
					// If the reader ends while skipping, rows is returned unchanged.
					if (!reader.Read())
						return rows;
				}				
				// At most pageLength rows are read, and reading stops when the reader is
				// exhausted.
				for (int i = 0; i < pageLength; i++)
				{
					if (!reader.Read())
						break;
						
				string key = null;
				MajorCategory c = null;
				if (DataRepository.Provider.UseEntityFactory)
				{
					// The tracking key has the form "MajorCategory|<guid>", so two readers
					// returning the same id resolve to one tracked instance.
					key = new System.Text.StringBuilder("MajorCategory")
					.Append("|").Append((reader.IsDBNull(0))?Guid.Empty:(System.Guid)reader[0]).ToString();
					c = EntityManager.LocateOrCreate<MajorCategory>(
					key.ToString(), //EntityTrackingKey
					"MajorCategory",  //Creational Type
					DataRepository.Provider.EntityCreationalFactoryType, // Factory used to create entity
					DataRepository.Provider.EnableEntityTracking); // Tracking enabled
				}
				else
				{
					c = new MajorCategory();
				}
				
				// Same load-policy rule as other providers: located entities that are Deleted, or
				// that hold changes under PreserveChanges, keep their in-memory values.
				if (!DataRepository.Provider.EnableEntityTracking ||
					c.EntityState == EntityState.Added || 
				    (DataRepository.Provider.EnableEntityTracking &&
						 ((DataRepository.Provider.CurrentLoadPolicy == LoadPolicy.PreserveChanges && c.EntityState == EntityState.Unchanged)	||
						   (DataRepository.Provider.CurrentLoadPolicy == LoadPolicy.DiscardChanges && (c.EntityState == EntityState.Unchanged || c.EntityState == EntityState.Changed))
						 )
					))
				{
					c.SuppressEntityEvents = true;
					c.MajorCategoryId = (System.Guid)reader["MajorCategoryID"];
					// OriginalMajorCategoryId records the loaded key so that updates can find the
					// row even after the id is edited.
					c.OriginalMajorCategoryId = c.MajorCategoryId;
					c.MajorCategoryName = (reader.IsDBNull(reader.GetOrdinal("MajorCategoryName")))?null:(System.String)reader["MajorCategoryName"];
					c.MajorCategoryRemark = (reader.IsDBNull(reader.GetOrdinal("MajorCategoryRemark")))?null:(System.String)reader["MajorCategoryRemark"];
					c.EntityTrackingKey = key;
					c.AcceptChanges();
					c.SuppressEntityEvents = false;
				}
				rows.Add(c);	
				}	
			}
			return rows;	
		}
		
		/// <summary>
		/// Refreshes the <see cref="galvaren.Entities.MajorCategory"/> object from the <see cref="IDataReader"/>.
		/// </summary>
		/// <param name="reader"><see cref="IDataReader"/> to read from.</param>
		/// <param name="entity"><see cref="galvaren.Entities.MajorCategory"/> object.</param>
		public static void RefreshEntity(IDataReader reader, galvaren.Entities.MajorCategory entity)
		{
			// One row is read. An empty reader leaves the entity unchanged.
			if (!reader.Read())
				return;
			
			entity.MajorCategoryId = (System.Guid)reader["MajorCategoryID"];
			entity.OriginalMajorCategoryId = (System.Guid)reader["MajorCategoryID"];
			entity.MajorCategoryName = (reader.IsDBNull(reader.GetOrdinal("MajorCategoryName")))?null:(System.String)reader["MajorCategoryName"];
			entity.MajorCategoryRemark = (reader.IsDBNull(reader.GetOrdinal("MajorCategoryRemark")))?null:(System.String)reader["MajorCategoryRemark"];
			entity.AcceptChanges();
		}
		
		/// <summary>
		/// Refreshes the <see cref="galvaren.Entities.MajorCategory"/> object from the <see cref="DataSet"/>.
		/// </summary>
		/// <param name="dataSet"><see cref="DataSet"/> instance to read from.</param>
		/// <param name="entity"><see cref="galvaren.Entities.MajorCategory"/> object.</param>
		public static void RefreshEntity(DataSet dataSet, galvaren.Entities.MajorCategory entity)
		{
			// Only the first row of the first table is used. An empty table throws.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			entity.MajorCategoryId = (System.Guid)dataRow["MajorCategoryID"];
			entity.OriginalMajorCategoryId = (System.Guid)dataRow["MajorCategoryID"];
			entity.MajorCategoryName = Convert.IsDBNull(dataRow["MajorCategoryName"]) ? null : (System.String)dataRow["MajorCategoryName"];
			entity.MajorCategoryRemark = Convert.IsDBNull(dataRow["MajorCategoryRemark"]) ? null : (System.String)dataRow["MajorCategoryRemark"];
			entity.AcceptChanges();
		}
		#endregion
		
		#region DeepLoad Methods
		
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Level Deep
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="entity"><see cref="galvaren.Entities.MajorCategory"/> object.</param>
		/// <param name="deep">Boolean. True to do a second level fetch.</param>
		/// <param name="deepLoadType">The <see cref="DeepLoadType"/> method to use to drill down into the collection.</param>
		/// <param name="childTypes">A <see langword="Type"/> Array that contains the type of the property collection that should be loaded.</param>
		/// <param name="innerList">A <see cref="DeepSession"/> object that is used to track relationships that are loaded.
		/// This prevents infinite recursion.</param>
		internal override void DeepLoad(TransactionManager transactionManager, galvaren.Entities.MajorCategory entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{											
			if(entity == null)
			{
				return;
			}
			
			#region EducationCollection
			// RelationshipType.OneToMany
			if (CanDeepLoad(entity, "List<Education>|EducationCollection", deepLoadType, innerList))
			{	
				// OneToMany: the collection is always replaced by a fresh query for this
				// MajorCategoryId, and any unsaved items in the previous list are dropped.
				entity.EducationCollection = DataRepository.EducationProvider.GetByMajorCategoryId(transactionManager, entity.MajorCategoryId);
				// Children are deep-loaded only when deep is set and at least one Education row
				// came back.
				if (deep && entity.EducationCollection.Count > 0)
				{
					Dictionary<string, System.Collections.Generic.KeyValuePair<System.Delegate, System.Object>> tmp = new Dictionary<string, System.Collections.Generic.KeyValuePair<System.Delegate, System.Object>>();
					// The argument array must match the DeepLoadHandle signature, since
					// DynamicInvoke binds it by position. A mismatch fails only at run time.
					tmp.Add("EducationCollection", new System.Collections.Generic.KeyValuePair<System.Delegate, System.Object>((Delegate)new DeepLoadHandle<galvaren.Entities.Education>(DataRepository.EducationProvider.DeepLoad), new object[] { transactionManager, entity.EducationCollection, deep, deepLoadType, childTypes, innerList }));
					foreach(System.Collections.Generic.KeyValuePair<System.Delegate, System.Object> kvp in tmp.Values)
					{
						kvp.Key.DynamicInvoke(kvp.Value as Object[]);
					}
					tmp = null;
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
		/// <param name="entity"><see cref="galvaren.Entities.MajorCategory"/> object.</param>
		/// <param name="deepSaveType">The <see cref="DeepLoadType"/> method to use to drill down into the collection.</param>
		/// <param name="childTypes">A <see langword="Type"/> Array that contains the type of the property collection that should be loaded.</param>
		/// <param name="innerList">A <see cref="DeepSession"/> object that is used to track relationships that are loaded.
		/// This prevents infinite recursion.</param>
		internal override bool DeepSave(TransactionManager transactionManager, galvaren.Entities.MajorCategory entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{		
			if (entity == null)
				return false;

			#region Save Parent-Children Relationships
			// The parent is saved first so that its MajorCategoryId exists before the children are
			// stamped with it and written.
			if(!entity.IsDeleted)
				this.Save(transactionManager, entity);
			#endregion
			
			Dictionary<System.Delegate, System.Object> tmpNToNList = new Dictionary<System.Delegate, System.Object>();

			#region List<Education>
			if (CanDeepSave(entity.EducationCollection, "List<Education>|EducationCollection", deepSaveType, innerList)) 
			{
				foreach(Education tmpItem in entity.EducationCollection)
				{
					// An explicitly attached parent takes precedence. Otherwise each child is
					// pointed at this MajorCategory.
					if (tmpItem.MajorCategoryIdSource != null)
					{
						tmpItem.MajorCategoryId = tmpItem.MajorCategoryIdSource.MajorCategoryId;
					}
					else
					{
						tmpItem.MajorCategoryId = entity.MajorCategoryId; 
					}
				}
				// Also saves when only DeletedItems is non-empty, so items removed from the list
				// are still persisted.
				if (entity.EducationCollection.Count > 0 || entity.EducationCollection.DeletedItems.Count > 0)
				{
					DataRepository.EducationProvider.Save(transactionManager, entity.EducationCollection);  
					
					// The delegate is the dictionary key, and Add throws on a duplicate, so each
					// handler may be queued once.
					tmpNToNList.Add((System.Delegate)new DeepSaveHandle<Education>(DataRepository.EducationProvider.DeepSave),
						new object[] { transactionManager, entity.EducationCollection, deepSaveType, childTypes, innerList });
				}
			}
			#endregion 

			// 2. invoke the <NToNHandle> delegate method, 
			// passing in the collection that you populated above.
			foreach(System.Collections.Generic.KeyValuePair<System.Delegate, System.Object> kvp in tmpNToNList)
			{
				kvp.Key.DynamicInvoke(kvp.Value as Object[]);
			}

			#region Save Parent-Children Relationships
			// A deleted parent is saved only after its children, so dependent Education rows are
			// handled first.
			if(entity.IsDeleted)
				this.Save(transactionManager, entity);
			#endregion
			
			tmpNToNList = null;
			
			return true;
		}
		
		#endregion
	} // class
} // namespace
