#region Using Directives
using System;
using System.Data;
using System.Collections.Generic;
using System.Data.Common;

using galvaren.Entities;
using galvaren.Data;
using galvaren.Data.Bases;
#endregion

namespace galvaren.Data.Bases
{	
	///<summary>
	/// The base class for <see cref="WorkExperienceProvider"/> that provides the abstract (no implementation) definition for the methods.
	///</summary>
	public abstract class WorkExperienceProviderBaseCore : EntityProviderBase<galvaren.Entities.WorkExperience, galvaren.Entities.WorkExperienceKey>
	{		
		#region Abstract Methods
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <remarks>
		/// If the row was previously retrieved inside a transaction scope and a lock was created by
		/// providing the transaction in the call to the <see cref="EntityProviderBase{T}.Get(TransactionManager,PrimaryKey)"/> method, then calling this method
		/// will put the data in the locked state until the transaction is commited or rolled back.
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Delete(TransactionManager transactionManager, galvaren.Entities.WorkExperienceKey key)
		{
			// The composite key type carries one field, so deleting by key is the same as deleting
			// by ExperienceId.
			return Delete(transactionManager, key.ExperienceId);
		}
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <remarks>
		/// If the row was previously retrieved inside a transaction scope and a lock was created by
		/// the <see cref="EntityProviderBase{T}.Get(TransactionManager,PrimaryKey)"/> method, then calling this method
		/// will put the data in the locked state until the transaction is commited or rolled back.
		/// </remarks>
		/// <param name="experienceId">Primary Key.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(System.Guid experienceId)
		{
			// A null TransactionManager means the delete runs outside any caller transaction.
			return Delete(null, experienceId);
		}

		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <remarks>
		/// If the row was previously retrieved inside a transaction scope and a lock was created by
		/// providing the transaction in the call to the <see cref="EntityProviderBase{T}.Get(TransactionManager,PrimaryKey)"/> method, then calling this method
		/// will put the data in the locked state until the transaction is commited or rolled back.
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="experienceId">Primary Key.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public abstract bool Delete(TransactionManager transactionManager, System.Guid experienceId);
		
		/// <summary>
		/// 	Gets rows from the datasource based on the primary key values and populates an <see cref="WorkExperience"/> object.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to retrieve.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>Returns an <see cref="WorkExperience"/> object.</returns>
		public override galvaren.Entities.WorkExperience Get(TransactionManager transactionManager, galvaren.Entities.WorkExperienceKey key, int start, int pageLength)
		{
			// The page arguments are passed through, although an ExperienceId lookup yields a
			// single entity.
			return GetByExperienceId(transactionManager, key.ExperienceId, start, pageLength);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the primary key values and populates an <see cref="WorkExperience"/> object.
		/// </summary>
		/// <param name="experienceId">Primary Key.</param>
		/// <returns>Returns an <see cref="WorkExperience"/> object.</returns>
		public galvaren.Entities.WorkExperience GetByExperienceId(System.Guid experienceId)
		{
			int count = -1;
			// int.MaxValue as pageLength means no page limit. The count is initialised only
			// because the out call needs a variable, and its result is discarded.
			return GetByExperienceId(null,experienceId, 0, int.MaxValue, out count);
		}

		/// <summary>
		/// 	Gets rows from the datasource based on the primary key values and populates an <see cref="WorkExperience"/> object.
		/// </summary>
		/// <param name="experienceId">Primary Key.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>Returns an <see cref="WorkExperience"/> object.</returns>
		public galvaren.Entities.WorkExperience GetByExperienceId(System.Guid experienceId, int start, int pageLength)
		{
			int count = -1;
			// Same as above, without a transaction; the total count is dropped.
			return GetByExperienceId(null, experienceId, start, pageLength, out count);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the primary key values and populates an <see cref="WorkExperience"/> object.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="experienceId">Primary Key.</param>
		/// <returns>Returns an <see cref="WorkExperience"/> object.</returns>
		public galvaren.Entities.WorkExperience GetByExperienceId(TransactionManager transactionManager, System.Guid experienceId)
		{
			int count = -1;
			// Full range of rows with the caller's transaction; the total count is dropped.
			return GetByExperienceId(transactionManager, experienceId, 0, int.MaxValue, out count);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the primary key values and populates an <see cref="WorkExperience"/> object.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="experienceId">Primary Key.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>Returns an <see cref="WorkExperience"/> object.</returns>
		public galvaren.Entities.WorkExperience GetByExperienceId(TransactionManager transactionManager, System.Guid experienceId, int start, int pageLength)
		{
			int count = -1;
			return GetByExperienceId(transactionManager, experienceId, start, pageLength, out count);
		}
		
		///<summary>
		/// 	Gets rows from the datasource based on the primary key values and populates an <see cref="WorkExperience"/> object.
		///</summary>
		/// <param name="experienceId">Primary Key.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">out parameter to get total records for query</param>
		/// <returns>Returns an <see cref="WorkExperience"/> object.</returns>
		public galvaren.Entities.WorkExperience GetByExperienceId(System.Guid experienceId, int start, int pageLength, out int count)
		{
			// Forwards to the abstract overload with a null TransactionManager, so the query runs
			// without a transaction.
			return GetByExperienceId(null, experienceId, start, pageLength, out count);
		}
				
		/// <summary>
		/// 	Gets rows from the datasource based on the primary key values and populates an <see cref="WorkExperience"/> object.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="experienceId">Primary Key.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">out parameter to get total records for query</param>
		/// <returns>Returns an <see cref="WorkExperience"/> object.</returns>
		public abstract galvaren.Entities.WorkExperience GetByExperienceId(TransactionManager transactionManager, System.Guid experienceId, int start, int pageLength, out int count);
		
		/// <summary>
		/// 	Gets rows from the datasource based on the primary key values and populates an <see cref="WorkExperience"/> object.
		/// </summary>
		/// <param name="userResumeId">Primary Key.</param>
		/// <returns>Returns an <see cref="WorkExperience"/> object.</returns>
		public galvaren.Entities.TList<galvaren.Entities.WorkExperience> GetByUserResumeId(System.Nullable<System.Guid> userResumeId)
		{
			int count = -1;
			// userResumeId is nullable, so a null value is passed on to the abstract overload,
			// which decides how to match it. The result is a list, since many rows can share one
			// resume.
			return GetByUserResumeId(null,userResumeId, 0, int.MaxValue, out count);
		}

		/// <summary>
		/// 	Gets rows from the datasource based on the primary key values and populates an <see cref="WorkExperience"/> object.
		/// </summary>
		/// <param name="userResumeId">Primary Key.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>Returns an <see cref="WorkExperience"/> object.</returns>
		public galvaren.Entities.TList<galvaren.Entities.WorkExperience> GetByUserResumeId(System.Nullable<System.Guid> userResumeId, int start, int pageLength)
		{
			int count = -1;
			return GetByUserResumeId(null, userResumeId, start, pageLength, out count);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the primary key values and populates an <see cref="WorkExperience"/> object.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="userResumeId">Primary Key.</param>
		/// <returns>Returns an <see cref="WorkExperience"/> object.</returns>
		public galvaren.Entities.TList<galvaren.Entities.WorkExperience> GetByUserResumeId(TransactionManager transactionManager, System.Nullable<System.Guid> userResumeId)
		{
			int count = -1;
			// Full range of rows with the caller's transaction; the total count is dropped.
			return GetByUserResumeId(transactionManager, userResumeId, 0, int.MaxValue, out count);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the primary key values and populates an <see cref="WorkExperience"/> object.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="userResumeId">Primary Key.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>Returns an <see cref="WorkExperience"/> object.</returns>
		public galvaren.Entities.TList<galvaren.Entities.WorkExperience> GetByUserResumeId(TransactionManager transactionManager, System.Nullable<System.Guid> userResumeId, int start, int pageLength)
		{
			int count = -1;
			return GetByUserResumeId(transactionManager, userResumeId, start, pageLength, out count);
		}
		
		///<summary>
		/// 	Gets rows from the datasource based on the primary key values and populates an <see cref="WorkExperience"/> object.
		///</summary>
		/// <param name="userResumeId">Primary Key.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">out parameter to get total records for query</param>
		/// <returns>Returns an <see cref="WorkExperience"/> object.</returns>
		public galvaren.Entities.TList<galvaren.Entities.WorkExperience> GetByUserResumeId(System.Nullable<System.Guid> userResumeId, int start, int pageLength, out int count)
		{
			// Forwards with a null TransactionManager; only this overload and the abstract one
			// return the total count.
			return GetByUserResumeId(null, userResumeId, start, pageLength, out count);
		}
				
		/// <summary>
		/// 	Gets rows from the datasource based on the primary key values and populates an <see cref="WorkExperience"/> object.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="userResumeId">Primary Key.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">out parameter to get total records for query</param>
		/// <returns>Returns an <see cref="WorkExperience"/> object.</returns>
		public abstract galvaren.Entities.TList<galvaren.Entities.WorkExperience> GetByUserResumeId(TransactionManager transactionManager, System.Nullable<System.Guid> userResumeId, int start, int pageLength, out int count);
				
		#endregion
		
		#region Fill Methods
		
		/// <summary>
		/// Fill the rows collection using the DataReader.
		/// </summary>
		/// <param name="reader">Specifies the <see cref="IDataReader"/> to read the data from.</param>
		/// <param name="rows">The <see cref="WorkExperience"/> collection to fill.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		public static TList<WorkExperience> Fill(IDataReader reader, TList<WorkExperience> rows, int start, int pageLength)
		{
			// Add the rows.
			string entityTrackingKey;
			// Used as a static helper, so it reads only the shared DataRepository.Provider
			// settings, never instance state.
			WorkExperience c;
			
			// advance to the starting row
			for (int i = 0; i < start; i++)
			{
				// Skips start rows first. If the reader runs out during the skip, rows comes back
				// unchanged.
				if (!reader.Read())
					return rows; // not enough rows, just return
			}
			
			// A pageLength of zero or less reads nothing after the skip. A short result set ends
			// the page early.
			for (int i = 0; i < pageLength; i++)
			{
				if (!reader.Read())
					break; // we are done
				
				// Reset on each row so a key from the previous row is never stamped onto an entity
				// created without the factory.
				entityTrackingKey = null;
				c = null;
				
				if (DataRepository.Provider.UseEntityFactory)
				{
					// The key is "WorkExperience|" followed by the first column, read by ordinal
					// rather than by name, as a Guid. A DBNull first column falls back to
					// Guid.Empty, so those rows share one key.
					entityTrackingKey = new System.Text.StringBuilder("WorkExperience").Append("|").Append((reader.IsDBNull(0)?(System.Guid)System.Guid.Empty:(System.Guid)reader[0])).ToString();
					// With tracking on, a row whose key is already cached reuses that instance
					// instead of creating a new one.
					c = EntityManager.LocateOrCreate<WorkExperience>(
					entityTrackingKey,
					"WorkExperience",
					DataRepository.Provider.EntityCreationalFactoryType,
					DataRepository.Provider.EnableEntityTracking);
				}
				else
				{
					// Without the factory no tracking key is built, so EntityTrackingKey is left
					// null for this entity.
					c = new WorkExperience();
				}

				// Decides whether the reader may overwrite the entity. It may when tracking is off
				// or the entity is newly Added. PreserveChanges also allows Unchanged entities,
				// which keeps local edits. DiscardChanges also allows Unchanged and Changed
				// entities. Any other state keeps its current values.
				if (!DataRepository.Provider.EnableEntityTracking ||
					c.EntityState == EntityState.Added ||
					((DataRepository.Provider.EnableEntityTracking && DataRepository.Provider.CurrentLoadPolicy == LoadPolicy.PreserveChanges)
						&& c.EntityState == EntityState.Unchanged) ||
					((DataRepository.Provider.EnableEntityTracking && DataRepository.Provider.CurrentLoadPolicy == LoadPolicy.DiscardChanges)
						&& (c.EntityState == EntityState.Unchanged || c.EntityState == EntityState.Changed))
				)
				{
					// Events are suppressed while the fields are copied and re-enabled only after
					// AcceptChanges, so loading is not reported as a user edit.
					c.SuppressEntityEvents = true;
					c.ExperienceId = (System.Guid)reader["ExperienceID"];
					// The original key is set equal to the loaded key, so it still holds the
					// stored value if ExperienceId is changed later.
					c.OriginalExperienceId = c.ExperienceId;
					c.UserResumeId = (reader.IsDBNull(reader.GetOrdinal("UserResumeID")))?null:(System.Nullable<System.Guid>)reader["UserResumeID"];
					c.WorkCompanyName = (reader.IsDBNull(reader.GetOrdinal("WorkCompanyName")))?null:(System.String)reader["WorkCompanyName"];
					c.WorkDate = (reader.IsDBNull(reader.GetOrdinal("WorkDate")))?null:(System.String)reader["WorkDate"];
					c.WorkJobTitle = (reader.IsDBNull(reader.GetOrdinal("WorkJobTitle")))?null:(System.String)reader["WorkJobTitle"];
					c.WorkLocation = (reader.IsDBNull(reader.GetOrdinal("WorkLocation")))?null:(System.String)reader["WorkLocation"];
					c.WorkResponsibilities = (reader.IsDBNull(reader.GetOrdinal("WorkResponsibilities")))?null:(System.String)reader["WorkResponsibilities"];
					c.EntityTrackingKey = entityTrackingKey;
					// Marks the freshly loaded values as the unchanged baseline before events
					// resume.
					c.AcceptChanges();
					c.SuppressEntityEvents = false;
				}
				// Added even when the overwrite was skipped, so the page holds the tracked
				// instance with its own pending state.
				rows.Add(c);
			}
			return rows;
		}

		/// <summary>
		/// Refreshes the <see cref="WorkExperience"/> object with the <see cref="IDataReader"/>.
		/// </summary>
		/// <param name="reader">The <see cref="IDataReader"/> to read the data from.</param>
		/// <param name="entity">The <see cref="WorkExperience"/> object to refresh.</param>
		public static void RefreshEntity(IDataReader reader, WorkExperience entity)
		{
			// An empty reader leaves the entity untouched. Only the first row is used, and the
			// reader is left open for the caller.
			if (!reader.Read())
				return;
			
			entity.ExperienceId = (System.Guid)reader["ExperienceID"];
			// Read from the column again rather than copied from ExperienceId, so both keys
			// reflect the stored row.
			entity.OriginalExperienceId = (System.Guid)reader["ExperienceID"];
			entity.UserResumeId = (reader.IsDBNull(reader.GetOrdinal("UserResumeID")))?null:(System.Nullable<System.Guid>)reader["UserResumeID"];
			entity.WorkCompanyName = (reader.IsDBNull(reader.GetOrdinal("WorkCompanyName")))?null:(System.String)reader["WorkCompanyName"];
			entity.WorkDate = (reader.IsDBNull(reader.GetOrdinal("WorkDate")))?null:(System.String)reader["WorkDate"];
			entity.WorkJobTitle = (reader.IsDBNull(reader.GetOrdinal("WorkJobTitle")))?null:(System.String)reader["WorkJobTitle"];
			entity.WorkLocation = (reader.IsDBNull(reader.GetOrdinal("WorkLocation")))?null:(System.String)reader["WorkLocation"];
			entity.WorkResponsibilities = (reader.IsDBNull(reader.GetOrdinal("WorkResponsibilities")))?null:(System.String)reader["WorkResponsibilities"];
			// Runs last so the refreshed values become the unchanged baseline.
			entity.AcceptChanges();
		}

		/// <summary>
		/// Refreshes the <see cref="WorkExperience"/> object with the <see cref="DataSet"/>.
		/// </summary>
		/// <param name="dataSet">The <see cref="DataSet"/> to read the data from.</param>
		/// <param name="entity">The <see cref="WorkExperience"/> object to refresh.</param>
		public static void RefreshEntity(DataSet dataSet, WorkExperience entity)
		{
			// Requires at least one table holding at least one row; only the first row of the
			// first table is read. An empty table throws when Rows[0] is indexed.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			entity.ExperienceId = (System.Guid)dataRow["ExperienceID"];
			entity.OriginalExperienceId = (System.Guid)dataRow["ExperienceID"];
			// A DataRow holds DBNull.Value for null columns, hence Convert.IsDBNull here in place
			// of the reader's IsDBNull.
			entity.UserResumeId = Convert.IsDBNull(dataRow["UserResumeID"]) ? null : (System.Nullable<System.Guid>)dataRow["UserResumeID"];
			entity.WorkCompanyName = Convert.IsDBNull(dataRow["WorkCompanyName"]) ? null : (System.String)dataRow["WorkCompanyName"];
			entity.WorkDate = Convert.IsDBNull(dataRow["WorkDate"]) ? null : (System.String)dataRow["WorkDate"];
			entity.WorkJobTitle = Convert.IsDBNull(dataRow["WorkJobTitle"]) ? null : (System.String)dataRow["WorkJobTitle"];
			entity.WorkLocation = Convert.IsDBNull(dataRow["WorkLocation"]) ? null : (System.String)dataRow["WorkLocation"];
			entity.WorkResponsibilities = Convert.IsDBNull(dataRow["WorkResponsibilities"]) ? null : (System.String)dataRow["WorkResponsibilities"];
			entity.AcceptChanges();
		}
		#endregion
		
		#region DeepLoad Methods
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of its child properties, collections or associations.
		/// <seealso cref="DeepLoad(TransactionManager,IEntity,bool,DeepLoadType,Type[])"/>
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object for working with transaction.</param>
		/// <param name="entity"><see cref="WorkExperience"/> object.</param>
		/// <param name="deep">Boolean flag to pass to DeepLoad method.</param>
		/// <param name="deepLoadType">Shallow / Excluding / Including Members that needs to Loaded</param>
		/// <param name="childTypes">Type of `Members that needs to be a part of Shallow / Excluding / Including Loading</param>
		/// <param name="innerList">Internally managed object that prevents DeepLoad from going into Cyclic Loops.</param>
		internal override void DeepLoad(TransactionManager transactionManager, galvaren.Entities.WorkExperience entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity is ignored rather than treated as an error.
			if (entity == null)
				return;
				
			#region UserResumeIdSource	
			// The parent resume is loaded only when the DeepLoad rules allow it and it is not
			// already attached, so an attached source is never replaced.
			if (CanDeepLoad(entity, "UserResume|UserResumeIdSource", deepLoadType, innerList) 
				&& entity.UserResumeIdSource == null)
			{
				object[] pkItems = new object[1];
				// A null UserResumeId is looked up as Guid.Empty rather than skipped.
				pkItems[0] = entity.UserResumeId ?? System.Guid.Empty;
				// An instance already held by the entity manager is preferred, and the database is
				// queried only when none is found.
				UserResume tmpEntity = EntityManager.LocateEntity<UserResume>(EntityLocator.ConstructKeyFromPkItems(typeof(UserResume), pkItems), DataRepository.Provider.EnableEntityTracking);
				if (tmpEntity != null)
					entity.UserResumeIdSource = tmpEntity;
				else
					entity.UserResumeIdSource = DataRepository.UserResumeProvider.GetByUserResumeId(transactionManager, (entity.UserResumeId ?? System.Guid.Empty));
				
				if (deep && entity.UserResumeIdSource != null)
				{
					// SkipChildren is raised only for the nested load of the parent and reset
					// straight after, so later loads in this session see it cleared.
					innerList.SkipChildren = true;
					DataRepository.UserResumeProvider.DeepLoad(transactionManager, entity.UserResumeIdSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion UserResumeIdSource
			
			//used to hold DeepLoad method delegates and fire after all the local children have been loaded.
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();

			//Fire all DeepLoad Items
			foreach(KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				pair.Key.DynamicInvoke((object[])pair.Value);
			}
			deepHandles = null;
		}
		
		#endregion
		
		#region DeepSave Methods
		/// <summary>
		/// Deep Save the entire object graph of the WorkExperience object with criteria based of its child 
		/// properties, collections or associations. <seealso cref="DeepSave(TransactionManager, IEntity, DeepSaveType, Type[])"/>
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object for working with transaction.</param>
		/// <param name="entity"><see cref="galvaren.Entities.WorkExperience"/> object.</param>
		/// <param name="deepSaveType">Shallow / Excluding / Including Members that needs to saved</param>
		/// <param name="childTypes">Type of `Members needs to be a part of Shallow / Excluding / Including Loading.</param>
		/// <param name="innerList">Internally managed parameter that prevents DeepSave from going into Cyclic Loops.</param>
		/// <returns>Returns a flag indicating if the deep save was successful.</returns>
		internal override bool DeepSave(TransactionManager transactionManager, galvaren.Entities.WorkExperience entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity yields false. Every other path returns true.
			if (entity == null)
				return false;

				#region UserResumeIdSource
				// The parent resume is saved first so its key exists before this row refers to it.
				if (CanDeepSave(entity, "UserResume|UserResumeIdSource", deepSaveType, innerList) 
					&& entity.UserResumeIdSource != null)
				{
					DataRepository.UserResumeProvider.Save(transactionManager, entity.UserResumeIdSource);
					// Copies the parent's key back so the foreign key matches the saved parent,
					// even if the parent was new.
					entity.UserResumeId = entity.UserResumeIdSource.UserResumeId;
				}
				#endregion 
				
			// A live entity is saved before its dependents. A deleted one is saved only after
			// them, so dependent rows go first.
			if(!entity.IsDeleted)
				this.Save(transactionManager, entity);
			//used to hold DeepSave method delegates and fire after all the local children have been saved.
			Dictionary<System.Delegate, object> deepHandles = new Dictionary<System.Delegate, object>();

			//Fire all DeepSave Items
			foreach(System.Collections.Generic.KeyValuePair<System.Delegate, object> pair in deepHandles)
			{
				pair.Key.DynamicInvoke((object[])pair.Value);
			}
			
			if(entity.IsDeleted)
				this.Save(transactionManager, entity);
			
			deepHandles = null;
			
			return true;
		}
		#endregion
	}//End Class
} //End namespace
