using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using System.Collections.Generic;
using System.Xml.Serialization;
using galvaren.Entities;
using galvaren.Data;
using galvaren.Data.Bases;

namespace galvaren.Data.Bases
{
#region galvaren.Data - AdminUserRightsProviderBaseCore
/// <summary>
/// This class is the base class for any <see cref="AdminUserRightsProviderBase"/> implementation.
/// It exposes methods to retrieve and deep load AdminUserRights objects.
/// </summary>
public abstract class AdminUserRightsProviderBaseCore : EntityProviderBase<galvaren.Entities.AdminUserRights, galvaren.Entities.AdminUserRightsKey>
{
	#region Delete Methods
	
	/// <summary>
	/// Deletes a row from the DataSource.
	/// </summary>
	/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
	/// <param name="key">The unique identifier of the row to delete.</param>
	/// <returns>Returns true if operation suceeded.</returns>
	public override bool Delete(TransactionManager transactionManager, galvaren.Entities.AdminUserRightsKey key)
	{
		// Only the key's AdminUserRightsId is used.
		return Delete(transactionManager, key.AdminUserRightsId);
	}
		
	/// <summary>
	/// Deletes a row from the DataSource.
	/// </summary>
	/// <param name="_adminUserRightsId">. Primary Key.</param>
	/// <remarks>Deletes based on primary key(s).</remarks>
	/// <returns>Returns true if operation suceeded.</returns>
	public bool Delete(Guid _adminUserRightsId)
	{
		// No transaction manager is passed; the abstract overload receives null.
		return Delete(null, _adminUserRightsId);
	}
	
	/// <summary>
	/// Deletes a row from the DataSource.
	/// </summary>
	/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
	/// <param name="_adminUserRightsId">. Primary Key.</param>
	/// <remarks>Deletes based on primary key(s).</remarks>
	/// <returns>Returns true if operation suceeded.</returns>
	public abstract bool Delete(TransactionManager transactionManager, Guid _adminUserRightsId);
	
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
	public override galvaren.Entities.AdminUserRights Get(TransactionManager transactionManager, galvaren.Entities.AdminUserRightsKey key, int start, int pageLength)
	{
		// start and pageLength are passed through even though the lookup is by primary key.
		return GetByAdminUserRightsId(transactionManager, key.AdminUserRightsId, start, pageLength);
	}
	
	#endregion

	#region Get By Index Functions

    #region GetByAdminUserRightsId
	
	/// <summary>
	/// Gets row from the datasource using the UNIQUE constraint <c>PK_AdminUserRights</c> index.
	/// </summary>
	/// <returns>Returns an instance of AdminUserRights class or <c>null</c> if the entity could not be found</returns>
	public galvaren.Entities.AdminUserRights GetByAdminUserRightsId(Guid _adminUserRightsId)
	{
		// The total count is discarded. 0 and int.MaxValue ask for every matching row from the
		// first.
		int count = -1;
		return GetByAdminUserRightsId(null,_adminUserRightsId, 0, int.MaxValue, out count);
	}
	
	/// <summary>
	/// Gets row from the datasource using the UNIQUE constraint <c>PK_AdminUserRights</c> index.
	/// </summary>
	/// <returns>Returns an instance of AdminUserRights class or <c>null</c> if the entity could not be found</returns>
	public galvaren.Entities.AdminUserRights GetByAdminUserRightsId(Guid _adminUserRightsId, int start, int pageLength)
	{
		int count = -1;
		return GetByAdminUserRightsId(null, _adminUserRightsId, start, pageLength, out count);
	}
	
	/// <summary>
	/// Gets row from the datasource using the UNIQUE constraint <c>PK_AdminUserRights</c> index.
	/// </summary>
	/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
	/// <returns>Returns an instance of AdminUserRights class or <c>null</c> if the entity could not be found</returns>
	public galvaren.Entities.AdminUserRights GetByAdminUserRightsId(TransactionManager transactionManager, Guid _adminUserRightsId)
	{
		int count = -1;
		return GetByAdminUserRightsId(transactionManager, _adminUserRightsId, 0, int.MaxValue, out count);
	}
	
	/// <summary>
	/// Gets row from the datasource using the UNIQUE constraint <c>PK_AdminUserRights</c> index.
	/// </summary>
	/// <remarks>This method is generated from an unique index in the database.</remarks>
	/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
	/// <param name="_adminUserRightsId">. Primary Key.</param>
	/// <param name="start">Row number at which to start reading.</param>
	/// <param name="pageLength">Number of rows to return.</param>
	/// <returns>Returns an instance of AdminUserRights class or <c>null</c> if the entity could not be found</returns>
	public galvaren.Entities.AdminUserRights GetByAdminUserRightsId(TransactionManager transactionManager, Guid _adminUserRightsId, int start, int pageLength)
	{
		int count = -1;
		return GetByAdminUserRightsId(transactionManager, _adminUserRightsId, start, pageLength, out count);
	}
	
	/// <summary>
	/// Gets row from the datasource using the UNIQUE constraint <c>PK_AdminUserRights</c> index.
	/// </summary>
	/// <param name="_adminUserRightsId">. Primary Key.</param>
	/// <param name="start">Row number at which to start reading.</param>
	/// <param name="pageLength">Number of rows to return.</param>
	/// <param name="count">out parameter to get total records for query</param>
	/// <returns>Returns an instance of AdminUserRights class or <c>null</c> if the entity could not be found</returns>
	public galvaren.Entities.AdminUserRights GetByAdminUserRightsId(Guid _adminUserRightsId, int start, int pageLength, out int count)
	{
		// Same as the overload with a transaction manager, but passes null for it.
		return GetByAdminUserRightsId(null, _adminUserRightsId, start, pageLength, out count);
	}
	
	/// <summary>
	/// Gets row from the datasource using the UNIQUE constraint <c>PK_AdminUserRights</c> index.
	/// </summary>
	/// <remarks>This method is generated from an unique index in the database.</remarks>
	/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
	/// <param name="_adminUserRightsId">. Primary Key.</param>
	/// <param name="start">Row number at which to start reading.</param>
	/// <param name="pageLength">Number of rows to return.</param>
	/// <param name="count">out parameter to get total records for query</param>
	/// <returns>Returns an instance of AdminUserRights class or <c>null</c> if the entity could not be found</returns>
	public abstract galvaren.Entities.AdminUserRights GetByAdminUserRightsId(TransactionManager transactionManager, Guid _adminUserRightsId, int start, int pageLength, out int count);
	
	#endregion
	
	#region GetByAdminUserId
	
	/// <summary>
	/// Gets rows from the datasource using the UNIQUE constraint <c>INDEX_AdminUserRights_AdminUserID</c> index.
	/// </summary>
	/// <returns>Returns an instance of <see cref="TList`1">AdminUserRights</see> class</returns>
	public galvaren.Entities.TList<galvaren.Entities.AdminUserRights> GetByAdminUserId(System.Nullable<Guid> _adminUserId)
	{
		// The id is nullable, so null can be passed as the filter value. 0 and int.MaxValue return
		// every matching row, and the count is discarded.
		int count = -1;
		return GetByAdminUserId(null,_adminUserId, 0, int.MaxValue, out count);
	}

	/// <summary>
	/// Gets rows from the datasource using the UNIQUE constraint <c>INDEX_AdminUserRights_AdminUserID</c> index.
	/// </summary>
	/// <returns>Returns an instance of <see cref="TList`1">AdminUserRights</see> class</returns>
	public galvaren.Entities.TList<galvaren.Entities.AdminUserRights> GetByAdminUserId(System.Nullable<Guid> _adminUserId, int start, int pageLength)
	{
		int count = -1;
		return GetByAdminUserId(null, _adminUserId, start, pageLength, out count);
	}
	/// <summary>
	/// Gets rows from the datasource using the UNIQUE constraint <c>INDEX_AdminUserRights_AdminUserID</c> index.
	/// </summary>
	/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
	/// <returns>Returns an instance of <see cref="TList`1">AdminUserRights</see> class</returns>
	public galvaren.Entities.TList<galvaren.Entities.AdminUserRights> GetByAdminUserId(TransactionManager transactionManager, System.Nullable<Guid> _adminUserId)
	{
		int count = -1;
		return GetByAdminUserId(transactionManager, _adminUserId, 0, int.MaxValue, out count);
	}
	
	/// <summary>
	/// Gets rows  from the datasource using the UNIQUE constraint <c>INDEX_AdminUserRights_AdminUserID</c> index.
	/// </summary>
	/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
	/// <param name="_adminUserId"></param>
	/// <param name="start">Row number at which to start reading.</param>
	/// <param name="pageLength">Number of rows to return.</param>
	/// <returns>Returns an instance of <see cref="TList`1">AdminUserRights</see> class</returns>
	public galvaren.Entities.TList<galvaren.Entities.AdminUserRights> GetByAdminUserId(TransactionManager transactionManager, System.Nullable<Guid> _adminUserId, int start, int pageLength)
	{
		int count = -1;
		return GetByAdminUserId(transactionManager, _adminUserId, start, pageLength, out count);
	}
	
	/// <summary>
	/// Gets rows  from the datasource using the UNIQUE constraint <c>INDEX_AdminUserRights_AdminUserID</c> index.
	/// </summary>
	/// <param name="_adminUserId"></param>
	/// <param name="start">Row number at which to start reading.</param>
	/// <param name="pageLength">Number of rows to return.</param>
	/// <param name="count">out parameter to get total records for query</param>
	/// <returns>Returns an instance of <see cref="TList`1">AdminUserRights</see> class</returns>
	public galvaren.Entities.TList<galvaren.Entities.AdminUserRights> GetByAdminUserId(System.Nullable<Guid> _adminUserId, int start, int pageLength, out int count)
	{
		return GetByAdminUserId(null, _adminUserId, start, pageLength, out count);
	}
	
	/// <summary>
	/// Gets rows from the datasource using the UNIQUE constraint <c>INDEX_AdminUserRights_AdminUserID</c> index.
	/// </summary>
	/// <remarks>This method is generated from an unique index in the database.</remarks>
	/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
	/// <param name="_adminUserId"></param>
	/// <param name="start">Row number at which to start reading.</param>
	/// <param name="pageLength">Number of rows to return.</param>
	/// <param name="count">out parameter to get total records for query</param>
	/// <returns>Returns an instance of <see cref="TList`1">AdminUserRights</see> class</returns>
	public abstract galvaren.Entities.TList<galvaren.Entities.AdminUserRights> GetByAdminUserId(TransactionManager transactionManager, System.Nullable<Guid> _adminUserId, int start, int pageLength, out int count);
	#endregion
	
	#region GetByRightsId
	
	/// <summary>
	/// Gets rows from the datasource using the UNIQUE constraint <c>INDEX_AdminUserRights_RightsID</c> index.
	/// </summary>
	/// <returns>Returns an instance of <see cref="TList`1">AdminUserRights</see> class</returns>
	public galvaren.Entities.TList<galvaren.Entities.AdminUserRights> GetByRightsId(System.Nullable<Guid> _rightsId)
	{
		// Same as GetByAdminUserId: the nullable id is passed as given, all rows are requested and
		// the count is discarded.
		int count = -1;
		return GetByRightsId(null,_rightsId, 0, int.MaxValue, out count);
	}

	/// <summary>
	/// Gets rows from the datasource using the UNIQUE constraint <c>INDEX_AdminUserRights_RightsID</c> index.
	/// </summary>
	/// <returns>Returns an instance of <see cref="TList`1">AdminUserRights</see> class</returns>
	public galvaren.Entities.TList<galvaren.Entities.AdminUserRights> GetByRightsId(System.Nullable<Guid> _rightsId, int start, int pageLength)
	{
		int count = -1;
		return GetByRightsId(null, _rightsId, start, pageLength, out count);
	}
	/// <summary>
	/// Gets rows from the datasource using the UNIQUE constraint <c>INDEX_AdminUserRights_RightsID</c> index.
	/// </summary>
	/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
	/// <returns>Returns an instance of <see cref="TList`1">AdminUserRights</see> class</returns>
	public galvaren.Entities.TList<galvaren.Entities.AdminUserRights> GetByRightsId(TransactionManager transactionManager, System.Nullable<Guid> _rightsId)
	{
		int count = -1;
		return GetByRightsId(transactionManager, _rightsId, 0, int.MaxValue, out count);
	}
	
	/// <summary>
	/// Gets rows  from the datasource using the UNIQUE constraint <c>INDEX_AdminUserRights_RightsID</c> index.
	/// </summary>
	/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
	/// <param name="_rightsId"></param>
	/// <param name="start">Row number at which to start reading.</param>
	/// <param name="pageLength">Number of rows to return.</param>
	/// <returns>Returns an instance of <see cref="TList`1">AdminUserRights</see> class</returns>
	public galvaren.Entities.TList<galvaren.Entities.AdminUserRights> GetByRightsId(TransactionManager transactionManager, System.Nullable<Guid> _rightsId, int start, int pageLength)
	{
		int count = -1;
		return GetByRightsId(transactionManager, _rightsId, start, pageLength, out count);
	}
	
	/// <summary>
	/// Gets rows  from the datasource using the UNIQUE constraint <c>INDEX_AdminUserRights_RightsID</c> index.
	/// </summary>
	/// <param name="_rightsId"></param>
	/// <param name="start">Row number at which to start reading.</param>
	/// <param name="pageLength">Number of rows to return.</param>
	/// <param name="count">out parameter to get total records for query</param>
	/// <returns>Returns an instance of <see cref="TList`1">AdminUserRights</see> class</returns>
	public galvaren.Entities.TList<galvaren.Entities.AdminUserRights> GetByRightsId(System.Nullable<Guid> _rightsId, int start, int pageLength, out int count)
	{
		return GetByRightsId(null, _rightsId, start, pageLength, out count);
	}
	
	/// <summary>
	/// Gets rows from the datasource using the UNIQUE constraint <c>INDEX_AdminUserRights_RightsID</c> index.
	/// </summary>
	/// <remarks>This method is generated from an unique index in the database.</remarks>
	/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
	/// <param name="_rightsId"></param>
	/// <param name="start">Row number at which to start reading.</param>
	/// <param name="pageLength">Number of rows to return.</param>
	/// <param name="count">out parameter to get total records for query</param>
	/// <returns>Returns an instance of <see cref="TList`1">AdminUserRights</see> class</returns>
	public abstract galvaren.Entities.TList<galvaren.Entities.AdminUserRights> GetByRightsId(TransactionManager transactionManager, System.Nullable<Guid> _rightsId, int start, int pageLength, out int count);
	#endregion
	
	#endregion
	
	#region Fill Page

	/// <summary>
	/// Fill the IList&lt;AdminUserRights&gt; From records contained in a IDataReader, skipping the rows before the starting row.
	/// </summary>
	public static TList<AdminUserRights> Fill(IDataReader reader, TList<AdminUserRights> rows, int start, int pageLength)
	{
        // advance to the starting row
        for (int i = 0; i < start; i++)
        {
            // Skipping consumes rows on the reader itself. If the result has start rows or fewer,
            // the list comes back unchanged; e.g. start 20 over 15 rows returns rows as passed.
            if (!reader.Read())
                return rows; // not enough rows, just return
        }
        // Reads at most pageLength rows after the skipped ones; e.g. start 20 and pageLength 10
        // over 25 rows adds rows 21 to 25. A pageLength of 0 or less adds nothing, and
        // int.MaxValue reads to the end.
        for (int i = 0; i < pageLength; i++)
        {
            if (!reader.Read())
                break; // we are done

            // Stays null when the entity factory is off, so those entities get a null
            // EntityTrackingKey.
            string key = null; 
			galvaren.Entities.AdminUserRights c = null;
            if (DataRepository.Provider.UseEntityFactory)
            {
				// The tracking key is the type name, a pipe, then the key column in Guid's default
				// string form, e.g. "AdminUserRights|" followed by the Guid. A null key column
				// maps to Guid.Empty, so all such rows share one key. The key is read by ordinal
				// 0, while the field below is read by name, so this relies on AdminUserRightsID
				// being the first column of the result.
				key = new System.Text.StringBuilder("AdminUserRights")
				.Append("|").Append((reader.IsDBNull(0) ? Guid.Empty : (System.Guid)reader[0]).ToString()).ToString();
				
            	// The returned instance's EntityState drives the check below, so it need not be a
            	// fresh object.
            	c = EntityManager.LocateOrCreate<AdminUserRights>(key.ToString(),"AdminUserRights",DataRepository.Provider.EntityCreationalFactoryType, DataRepository.Provider.EnableEntityTracking); // retrieve or register an entity via EntityManager
			}
			else
			{
				// A new instance per row, with no tracking key attached.
				c = new galvaren.Entities.AdminUserRights();
			}
				
			// Decides whether this row overwrites the entity's fields. With tracking off, or for
			// an entity still marked Added, it always does. With tracking on, an Unchanged entity
			// is refreshed under either load policy, but a Changed one only under DiscardChanges.
			// So, with tracking on, a Changed entity under PreserveChanges and a Deleted entity
			// under either policy keep their in-memory values. The entity is added to the result
			// either way.
			if (!DataRepository.Provider.EnableEntityTracking || c.EntityState == EntityState.Added || (DataRepository.Provider.EnableEntityTracking == true && ((c.EntityState == EntityState.Unchanged && DataRepository.Provider.CurrentLoadPolicy == LoadPolicy.PreserveChanges) || (c.EntityState == EntityState.Unchanged || c.EntityState == EntityState.Changed) && DataRepository.Provider.CurrentLoadPolicy == LoadPolicy.DiscardChanges)))
			{
				// Events stay off across the field copies and AcceptChanges, and are turned back
				// on only after AcceptChanges.
				c.SuppressEntityEvents = true;
				c.AdminUserRightsId = (System.Guid)reader["AdminUserRightsID"];
				// The original key is set equal to the loaded key, so the entity starts with no
				// pending key change.
				c.OriginalAdminUserRightsId = c.AdminUserRightsId;
				// A DBNull foreign key becomes null instead of failing the Guid cast.
				c.AdminUserId = (reader.IsDBNull(reader.GetOrdinal("AdminUserID")))?null:(System.Guid?)reader["AdminUserID"];
				c.RightsId = (reader.IsDBNull(reader.GetOrdinal("RightsID")))?null:(System.Guid?)reader["RightsID"];
				// This is null when the entity factory is off.
				c.EntityTrackingKey = key;
				// Called after every field is assigned, so all loaded values are accepted
				// together.
				c.AcceptChanges();
				c.SuppressEntityEvents = false;
			}
				
            // Rows are appended to the caller's list, so items already in it stay in front.
            rows.Add(c);
        } // while
		return rows;
	}
	
	/// <summary>
	/// Refreshes the <see cref="AdminUserRights"/> object from the <see cref="IDataReader"/>.
	/// </summary>
	/// <param name="reader">The <see cref="IDataReader"/> object to use to refresh</param>
	/// <param name="entity">The .Entities.AdminUserRights object to refresh.</param>
	public static void RefreshEntity(IDataReader reader, galvaren.Entities.AdminUserRights entity)
	{
        // Only the first row is read. With no row, the entity is left as it was and AcceptChanges
        // is not called.
        if (!reader.Read()) return;
				
		// Unlike Fill, this does not set SuppressEntityEvents while copying.
		entity.AdminUserRightsId = (System.Guid)reader["AdminUserRightsID"];
		entity.OriginalAdminUserRightsId = (System.Guid)reader["AdminUserRightsID"];
		entity.AdminUserId = (reader.IsDBNull(reader.GetOrdinal("AdminUserID")))?null:(System.Guid?)reader["AdminUserID"];
		entity.RightsId = (reader.IsDBNull(reader.GetOrdinal("RightsID")))?null:(System.Guid?)reader["RightsID"];
		
		entity.AcceptChanges();
	}
	
	#endregion
	
	#region Refresh

	/// <summary>
	/// Refreshes the <see cref="AdminUserRights"/> object from the <see cref="DataSet"/>.
	/// </summary>
	/// <param name="dataSet">The <see cref="DataSet "/> object to use to refresh</param>
	/// <param name="entity">The .Entities.AdminUserRights object to refresh.</param>
	public static void RefreshEntity(DataSet dataSet, galvaren.Entities.AdminUserRights entity)
	{
		// Only the first row of the first table is used; an empty table makes this indexer throw.
		DataRow row = dataSet.Tables[0].Rows[0];

		entity.AdminUserRightsId = (System.Guid)row["AdminUserRightsID"];
		entity.OriginalAdminUserRightsId =  (System.Guid)row["AdminUserRightsID"];
		// The DBNull check guards the cast, since DBNull cannot be unboxed to Guid?.
		entity.AdminUserId = (Convert.IsDBNull(row["AdminUserID"]))?(System.Nullable<System.Guid>)null:(System.Nullable<System.Guid>)row["AdminUserID"];
		entity.RightsId = (Convert.IsDBNull(row["RightsID"]))?(System.Nullable<System.Guid>)null:(System.Nullable<System.Guid>)row["RightsID"];
		
		
		entity.AcceptChanges();
	}
			
	#endregion
	
	#region DeepLoad

	/// <summary>
	/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
	/// Property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
	/// </summary>
	/// <remarks>
	/// Use this method to load the hierarchical of this entity. Use the DeepLoadType property to 
	/// specify the shape and depth of the object graph to be loaded.
	/// </remarks>
	/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
	/// <param name="entity">The .Entities.AdminUserRights object to refresh.</param>
	/// <param name="deep">if set to <c>true</c> OneToOne/OneToMany/ManyToMany relationships will be deep loaded.</param>
	/// <param name="deepLoadType">The <see cref="DeepLoadType"/> method to use.</param>
	/// <param name="childTypes">Array of <see cref="Type"/> objects.</param>
	/// <param name="innerList">A collection of child types for easy access.</param>
	internal override void DeepLoad(TransactionManager transactionManager, galvaren.Entities.AdminUserRights entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
	{
		// A null entity is a no-op.
		if (entity == null)
			return;
		
		#region AdminUserIdSource	
		// The parent is loaded only when allowed and not already attached, so an existing
		// AdminUserIdSource is never replaced or refreshed here.
		if (CanDeepLoad(entity, "AdminUser|AdminUserIdSource", deepLoadType, innerList) 
				&& entity.AdminUserIdSource == null)
		{
			object[] pkItems = new object[1];
			// A null AdminUserId is looked up as Guid.Empty rather than skipped; the provider call
			// below uses the same value.
			pkItems[0] = entity.AdminUserId ?? Guid.Empty;
			// An instance already known to EntityManager is preferred, and the database is queried
			// only when none is found.
			galvaren.Entities.AdminUser tmpEntity = EntityManager.LocateEntity<galvaren.Entities.AdminUser>(EntityLocator.ConstructKeyFromPkItems(typeof(galvaren.Entities.AdminUser), pkItems), DataRepository.Provider.EnableEntityTracking); 
			if (tmpEntity != null)
				entity.AdminUserIdSource = tmpEntity;
			else
				entity.AdminUserIdSource = DataRepository.AdminUserProvider.GetByAdminUserId(transactionManager, (entity.AdminUserId ?? Guid.Empty));
			
			if (deep && entity.AdminUserIdSource != null)
			{
				// SkipChildren is set only for the parent's own deep load and reset afterwards, so
				// the Rights step below runs with it false.
				innerList.SkipChildren = true;
				DataRepository.AdminUserProvider.DeepLoad(transactionManager, entity.AdminUserIdSource, deep, deepLoadType, childTypes, innerList);
				innerList.SkipChildren = false;
			}
		}
		#endregion 
		
		#region RightsIdSource	
		// Same rule as for AdminUserIdSource: loaded only when permitted and still null, with a
		// null RightsId looked up as Guid.Empty.
		if (CanDeepLoad(entity, "Rights|RightsIdSource", deepLoadType, innerList) 
				&& entity.RightsIdSource == null)
		{
			object[] pkItems = new object[1];
			pkItems[0] = entity.RightsId ?? Guid.Empty;
			galvaren.Entities.Rights tmpEntity = EntityManager.LocateEntity<galvaren.Entities.Rights>(EntityLocator.ConstructKeyFromPkItems(typeof(galvaren.Entities.Rights), pkItems), DataRepository.Provider.EnableEntityTracking); 
			if (tmpEntity != null)
				entity.RightsIdSource = tmpEntity;
			else
				entity.RightsIdSource = DataRepository.RightsProvider.GetByRightsId(transactionManager, (entity.RightsId ?? Guid.Empty));
			
			if (deep && entity.RightsIdSource != null)
			{
				innerList.SkipChildren = true;
				DataRepository.RightsProvider.DeepLoad(transactionManager, entity.RightsIdSource, deep, deepLoadType, childTypes, innerList);
				innerList.SkipChildren = false;
			}
		}
		#endregion 
		
		//----- execute post deep load method
		var collectionsToDeepLoad = new Dictionary<string, KeyValuePair<Delegate, object>>();
		foreach(KeyValuePair<Delegate, object> kvp in collectionsToDeepLoad.Values) 
		{
			 kvp.Key.DynamicInvoke((object[])kvp.Value);
		}
		collectionsToDeepLoad = null;
		//----- 
	}

	#endregion
	
	#region DeepSave

	/// <summary>
	/// Deep Save the entire object graph of the AdminUserRights object with criteria based of a child 
	/// Property collection only N Levels Deep based on the <see cref="DeepSaveType"/>.
	/// </summary>
	/// <remarks>
	/// 	Use this method to Save the hierarchical of this entity. Use the DeepSaveType property to 
	/// 	specify the shape and depth of the object graph to be saved.
	/// </remarks>
	/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
	/// <param name="entity">The .Entities.AdminUserRights object to refresh.</param>
	/// <param name="deepSaveType">The <see cref="DeepSaveType"/> method to use.</param>
	/// <param name="childTypes">Array of <see cref="Type"/> objects.</param>
	/// <param name="innerList">A hashtable of child types for easy access.</param>
	/// <returns><c>true</c> if success; otherwise <c>false</c></returns>
	internal override bool DeepSave(TransactionManager transactionManager, galvaren.Entities.AdminUserRights entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
	{
		// A null entity returns false without saving anything.
		if (entity == null)
			return false;

		#region AdminUserIdSource
		// Parents are saved before this entity, so their key can be copied into AdminUserId before
		// this row is written.
		if (CanDeepSave(entity, "AdminUser|AdminUserIdSource", deepSaveType, innerList) 
			&& entity.AdminUserIdSource != null)
		{
			DataRepository.AdminUserProvider.Save(transactionManager, entity.AdminUserIdSource);
			// Copies the parent's key after its save, so the foreign key matches the parent as
			// saved.
			entity.AdminUserId = entity.AdminUserIdSource.AdminUserId;
		}
				
		#endregion

		#region RightsIdSource
		if (CanDeepSave(entity, "Rights|RightsIdSource", deepSaveType, innerList) 
			&& entity.RightsIdSource != null)
		{
			DataRepository.RightsProvider.Save(transactionManager, entity.RightsIdSource);
			// Same as for AdminUserId: the foreign key is taken from the saved Rights parent.
			entity.RightsId = entity.RightsIdSource.RightsId;
		}
				
		#endregion
	
		// if this entity is deleted, dont even bother checking the other collections
		if (!entity.IsDeleted)
		{
			//save the entity itself
			Save(transactionManager, entity);
		}
	
		//----- execute post deep save method
		var collectionsToDeepLoad = new Dictionary<Delegate, object>();
		foreach(KeyValuePair<Delegate, object> kvp in collectionsToDeepLoad) 
		{
			 kvp.Key.DynamicInvoke((object[])kvp.Value);
		}
		//----- 
	
		if (entity.IsDeleted)
		{
			//save the entity itself
			Save(transactionManager, entity);
		}
	
		collectionsToDeepLoad = null;
		return true;
		
	}
	#endregion

}
#endregion
}
