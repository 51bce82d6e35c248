#region Using Directives
using System;
using System.Data;
using System.Data.Common;
using System.Collections.Generic;
using System.ComponentModel.Design;

using galvaren.Entities;
using galvaren.Data;
using galvaren.Data.Bases;
#endregion

namespace galvaren.Data.Bases
{
	/// <summary>
	/// This class is the base class for any <see cref="EducationProviderBase"/> implementation.
	/// It exposes methods for CRUD operations as well as
	/// specific methods based on unique indexes and foreign keys in the underlying datasource.
	/// </summary>
	public abstract class EducationProviderBaseCore : EntityProviderBase<galvaren.Entities.Education, galvaren.Entities.EducationKey>
	{	
		#region Delete Methods

		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Delete(TransactionManager transactionManager, galvaren.Entities.EducationKey key)
		{
			// Only EducationId from the key takes part in the delete.
			return Delete(transactionManager, key.EducationId);
		}
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="educationId">. Primary Key.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(System.Guid educationId)
		{
			// Forwards a null transaction manager to the abstract overload.
			return Delete(null, educationId);
		}
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="educationId">. Primary Key.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public abstract bool Delete(TransactionManager transactionManager, System.Guid educationId);		
		
		#endregion Delete Methods
		
		#region Get By Key Methods

		/// <summary>
		/// 	Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to retrieve.</param>
		/// <param name="start">Row number at which to start reading, the first row is 0.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>Returns an instance of the Entity class.</returns>
		public override galvaren.Entities.Education Get(TransactionManager transactionManager, galvaren.Entities.EducationKey key, int start, int pageLength)
		{
			// Paging arguments pass through unchanged, so a key lookup uses the same abstract
			// method as GetByEducationId.
			return GetByEducationId(transactionManager, key.EducationId, start, pageLength);
		}
		
		#endregion Get By Key Methods
		
		#region Query Methods
		
		
		#region GetByEducationId
		
		/// <summary>
		///	Gets rows from the datasource based on the unique index PK_Education_1 key.
		///	FlagIndex = 'Education_1'
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="educationId"></param>
		/// <param name="start">Index of first item to return.</param>
		/// <param name="pageLength">Number of items to return.</param>
		/// <returns>Returns an instance of the <see cref="galvaren.Entities.Education"/> class.</returns>
		public galvaren.Entities.Education GetByEducationId(TransactionManager transactionManager, System.Guid educationId, int start, int pageLength)
		{
			// This overload drops the total row count reported by the abstract overload.
			int count = -1;
			return GetByEducationId(transactionManager, educationId, start, pageLength, out count);
		}
		
		/// <summary>
		///	Gets rows from the datasource based on the unique index PK_Education_1 key.
		///	FlagIndex = 'Education_1'
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="educationId"></param>
		/// <returns>Returns an instance of the <see cref="galvaren.Entities.Education"/> class.</returns>
		public galvaren.Entities.Education GetByEducationId(TransactionManager transactionManager, System.Guid educationId)
		{
			int count = -1;
			// Start 0 with int.MaxValue as the page length asks for every matching row.
			return GetByEducationId(transactionManager, educationId, 0, int.MaxValue, out count);
		}
		
		/// <summary>
		///	Gets rows from the datasource based on the unique index PK_Education_1 key.
		///	FlagIndex = 'Education_1'
		/// </summary>
		/// <param name="educationId"></param>
		/// <param name="start">Index of first item to return.</param>
		/// <param name="pageLength">Number of items to return.</param>
		/// <returns>Returns an instance of the <see cref="galvaren.Entities.Education"/> class.</returns>
		public galvaren.Entities.Education GetByEducationId(System.Guid educationId, int start, int pageLength)
		{
			int count = -1;
			// Forwards a null transaction manager along with the paging arguments.
			return GetByEducationId(null, educationId, start, pageLength, out count);
		}
		
		/// <summary>
		///	Gets rows from the datasource based on the unique index PK_Education_1 key.
		///	FlagIndex = 'Education_1'
		/// </summary>
		/// <param name="educationId"></param>
		/// <returns>Returns an instance of the <see cref="galvaren.Entities.Education"/> class.</returns>
		public galvaren.Entities.Education GetByEducationId(System.Guid educationId)
		{
			int count = -1;
			return GetByEducationId(null, educationId, 0, int.MaxValue, out count);
		}
		
		/// <summary>
		///	Gets rows from the datasource based on the unique index PK_Education_1 key.
		///	FlagIndex = 'Education_1'
		/// </summary>
		/// <param name="educationId"></param>
		/// <param name="start">Index of first item to return.</param>
		/// <param name="pageLength">Number of items to return.</param>
		/// <returns>Returns an instance of the <see cref="galvaren.Entities.Education"/> class.</returns>
		public galvaren.Entities.Education GetByEducationId(System.Guid educationId, int start, int pageLength, out int count)
		{
			// Same as the overload above, but the caller receives the total row count.
			return GetByEducationId(null, educationId, start, pageLength, out count);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the unique index PK_Education_1 key.
		///		Fill a <see cref="TList&lt;Education&gt;"/> 
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="educationId"></param>
		/// <param name="start">Index of first item to return.</param>
		/// <param name="pageLength">Number of items to return.</param>
		/// <remarks>This overload does not return a totalRowCount</remarks>
		/// <returns>Returns an instance of the <see cref="galvaren.Entities.Education"/> class.</returns>
		public abstract galvaren.Entities.Education GetByEducationId(TransactionManager transactionManager, System.Guid educationId, int start, int pageLength, out int count);
		
		#endregion

		#region GetByMajorCategoryId
		
		/// <summary>
		///	Gets rows from the datasource based on the FK_Education_MajorCategory foreign key.
		///	FlagIndex = 'FK_Education_MajorCategory'
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="majorCategoryId"> A <see cref="System.Nullable&lt;System.Guid&gt;"/> instance.</param>
		/// <param name="start">Index of first item to return.</param>
		/// <param name="pageLength">Number of items to return.</param>
		/// <returns>Returns a typed collection of <c>galvaren.Entities.Education</c> objects.</returns>
		public TList<galvaren.Entities.Education> GetByMajorCategoryId(TransactionManager transactionManager, System.Nullable<System.Guid> majorCategoryId, int start, int pageLength)
		{
			// majorCategoryId may be null. It is forwarded unchanged, and the count is dropped.
			int count = -1;
			return GetByMajorCategoryId(transactionManager, majorCategoryId, start, pageLength, out count);
		}
		
		/// <summary>
		///	Gets rows from the datasource based on the FK_Education_MajorCategory foreign key.
		///	FlagIndex = 'FK_Education_MajorCategory'
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="majorCategoryId"> A <see cref="System.Nullable&lt;System.Guid&gt;"/> instance.</param>
		/// <returns>Returns a typed collection of <c>galvaren.Entities.Education</c> objects.</returns>
		public TList<galvaren.Entities.Education> GetByMajorCategoryId(TransactionManager transactionManager, System.Nullable<System.Guid> majorCategoryId)
		{
			int count = -1;
			// Start 0 with int.MaxValue as the page length returns every row for this category.
			return GetByMajorCategoryId(transactionManager, majorCategoryId, 0, int.MaxValue, out count);
		}
		
		/// <summary>
		///	Gets rows from the datasource based on the FK_Education_MajorCategory foreign key.
		///	FlagIndex = 'FK_Education_MajorCategory'
		/// </summary>
		/// <param name="majorCategoryId"> A <see cref="System.Nullable&lt;System.Guid&gt;"/> instance.</param>
		/// <param name="start">Index of first item to return.</param>
		/// <param name="pageLength">Number of items to return.</param>
		/// <returns>Returns a typed collection of <c>galvaren.Entities.Education</c> objects.</returns>
		public TList<galvaren.Entities.Education> GetByMajorCategoryId(System.Nullable<System.Guid> majorCategoryId, int start, int pageLength)
		{
			int count = -1;
			return GetByMajorCategoryId(null, majorCategoryId, start, pageLength, out count);
		}
		
		/// <summary>
		///	Gets rows from the datasource based on the FK_Education_MajorCategory foreign key.
		///	FlagIndex = 'FK_Education_MajorCategory'
		/// </summary>
		/// <param name="majorCategoryId"> A <see cref="System.Nullable&lt;System.Guid&gt;"/> instance.</param>
		/// <returns>Returns a typed collection of <c>galvaren.Entities.Education</c> objects.</returns>
		public TList<galvaren.Entities.Education> GetByMajorCategoryId(System.Nullable<System.Guid> majorCategoryId)
		{
			int count = -1;
			return GetByMajorCategoryId(null, majorCategoryId, 0, int.MaxValue, out count);
		}
		
		/// <summary>
		///	Gets rows from the datasource based on the FK_Education_MajorCategory foreign key.
		///	FlagIndex = 'FK_Education_MajorCategory'
		/// </summary>
		/// <param name="majorCategoryId"> A <see cref="System.Nullable&lt;System.Guid&gt;"/> instance.</param>
		/// <param name="start">Index of first item to return.</param>
		/// <param name="pageLength">Number of items to return.</param>
		/// <returns>Returns a typed collection of <c>galvaren.Entities.Education</c> objects.</returns>
		public TList<galvaren.Entities.Education> GetByMajorCategoryId(System.Nullable<System.Guid> majorCategoryId, int start, int pageLength, out int count)
		{
			return GetByMajorCategoryId(null, majorCategoryId, start, pageLength, out count);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the FK_Education_MajorCategory foreign key.
		///		Fill a <see cref="TList&lt;Education&gt;"/> 
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="majorCategoryId"></param>
		/// <param name="start">Index of first item to return.</param>
		/// <param name="pageLength">Number of items to return.</param>
		/// <remarks>This overload does not return a totalRowCount</remarks>
		/// <returns>Returns a typed collection of <c>galvaren.Entities.Education</c> objects.</returns>
		public abstract galvaren.Entities.TList<galvaren.Entities.Education> GetByMajorCategoryId(TransactionManager transactionManager, System.Nullable<System.Guid> majorCategoryId, int start, int pageLength, out int count);
		
		#endregion

		#region GetByUserResumeId
		
		/// <summary>
		///	Gets rows from the datasource based on the FK_Education_UserResume foreign key.
		///	FlagIndex = 'FK_Education_UserResume'
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="userResumeId"> A <see cref="System.Nullable&lt;System.Guid&gt;"/> instance.</param>
		/// <param name="start">Index of first item to return.</param>
		/// <param name="pageLength">Number of items to return.</param>
		/// <returns>Returns a typed collection of <c>galvaren.Entities.Education</c> objects.</returns>
		public TList<galvaren.Entities.Education> GetByUserResumeId(TransactionManager transactionManager, System.Nullable<System.Guid> userResumeId, int start, int pageLength)
		{
			// userResumeId may be null. It is forwarded unchanged, and the count is dropped.
			int count = -1;
			return GetByUserResumeId(transactionManager, userResumeId, start, pageLength, out count);
		}
		
		/// <summary>
		///	Gets rows from the datasource based on the FK_Education_UserResume foreign key.
		///	FlagIndex = 'FK_Education_UserResume'
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="userResumeId"> A <see cref="System.Nullable&lt;System.Guid&gt;"/> instance.</param>
		/// <returns>Returns a typed collection of <c>galvaren.Entities.Education</c> objects.</returns>
		public TList<galvaren.Entities.Education> GetByUserResumeId(TransactionManager transactionManager, System.Nullable<System.Guid> userResumeId)
		{
			int count = -1;
			// Start 0 with int.MaxValue as the page length returns every row for this resume.
			return GetByUserResumeId(transactionManager, userResumeId, 0, int.MaxValue, out count);
		}
		
		/// <summary>
		///	Gets rows from the datasource based on the FK_Education_UserResume foreign key.
		///	FlagIndex = 'FK_Education_UserResume'
		/// </summary>
		/// <param name="userResumeId"> A <see cref="System.Nullable&lt;System.Guid&gt;"/> instance.</param>
		/// <param name="start">Index of first item to return.</param>
		/// <param name="pageLength">Number of items to return.</param>
		/// <returns>Returns a typed collection of <c>galvaren.Entities.Education</c> objects.</returns>
		public TList<galvaren.Entities.Education> GetByUserResumeId(System.Nullable<System.Guid> userResumeId, int start, int pageLength)
		{
			int count = -1;
			return GetByUserResumeId(null, userResumeId, start, pageLength, out count);
		}
		
		/// <summary>
		///	Gets rows from the datasource based on the FK_Education_UserResume foreign key.
		///	FlagIndex = 'FK_Education_UserResume'
		/// </summary>
		/// <param name="userResumeId"> A <see cref="System.Nullable&lt;System.Guid&gt;"/> instance.</param>
		/// <returns>Returns a typed collection of <c>galvaren.Entities.Education</c> objects.</returns>
		public TList<galvaren.Entities.Education> GetByUserResumeId(System.Nullable<System.Guid> userResumeId)
		{
			int count = -1;
			return GetByUserResumeId(null, userResumeId, 0, int.MaxValue, out count);
		}
		
		/// <summary>
		///	Gets rows from the datasource based on the FK_Education_UserResume foreign key.
		///	FlagIndex = 'FK_Education_UserResume'
		/// </summary>
		/// <param name="userResumeId"> A <see cref="System.Nullable&lt;System.Guid&gt;"/> instance.</param>
		/// <param name="start">Index of first item to return.</param>
		/// <param name="pageLength">Number of items to return.</param>
		/// <returns>Returns a typed collection of <c>galvaren.Entities.Education</c> objects.</returns>
		public TList<galvaren.Entities.Education> GetByUserResumeId(System.Nullable<System.Guid> userResumeId, int start, int pageLength, out int count)
		{
			return GetByUserResumeId(null, userResumeId, start, pageLength, out count);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the FK_Education_UserResume foreign key.
		///		Fill a <see cref="TList&lt;Education&gt;"/> 
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="userResumeId"></param>
		/// <param name="start">Index of first item to return.</param>
		/// <param name="pageLength">Number of items to return.</param>
		/// <remarks>This overload does not return a totalRowCount</remarks>
		/// <returns>Returns a typed collection of <c>galvaren.Entities.Education</c> objects.</returns>
		public abstract galvaren.Entities.TList<galvaren.Entities.Education> GetByUserResumeId(TransactionManager transactionManager, System.Nullable<System.Guid> userResumeId, int start, int pageLength, out int count);
		
		#endregion

		#endregion	
		
		#region Helper Functions	
		
		/// <summary>
		/// Fill a TList&lt;Education&gt; From a DataReader.
		/// </summary>
		/// <param name="reader">Datareader</param>
		/// <param name="rows">The collection to fill</param>
		/// <param name="start">Row number at which to start reading, the first row is 0.</param>
		/// <param name="pageLength">number of rows.</param>
		/// <returns>a <see cref="TList&lt;Education&gt;"/></returns>
		public static TList<galvaren.Entities.Education> Fill(IDataReader reader, TList<galvaren.Entities.Education> rows, int start, int pageLength)
		{
			// advance to the starting row
			for (int i = 0; i < start; i++)
			{
				// Skips the first start rows. If the reader runs out during the skip, rows comes
				// back with nothing added. For example, start 50 on a 30-row result adds nothing.
				if (!reader.Read())
					return rows;
			}
			
			// Reads at most pageLength rows after the skipped ones. For example, start 20 and
			// pageLength 10 add rows 20 to 29, counting from 0. With int.MaxValue it reads to the
			// end of the result.
			for (int i = 0; i < pageLength; i++)
			{
				if (!reader.Read())
					break;
				
				// Stays null when the entity factory is off, and that null is later stored as
				// EntityTrackingKey.
				string key = null;
				
				galvaren.Entities.Education entity = null;
				if (DataRepository.Provider.UseEntityFactory)
				{
					// The tracking key is "Education|" followed by the Guid in column 0, so the
					// first column of the result must be EducationID. A NULL in that column gives
					// the key for Guid.Empty, so every such row shares one key.
					key = new System.Text.StringBuilder("Education")
						.Append("|").Append((reader.IsDBNull(0) ? System.Guid.Empty : (System.Guid)reader[0]).ToString()).ToString();
					// With the entity factory on, the same key can return an instance
					// EntityManager already holds. Two reads of one row may then yield one object.
					entity = EntityManager.LocateOrCreate<galvaren.Entities.Education>(key.ToString(), "Education", DataRepository.Provider.EntityCreationalFactoryType, DataRepository.Provider.EnableEntityTracking);
				}
				else
				{
					entity = new galvaren.Entities.Education();
				}
				
				// Column values are copied only in these cases: tracking is off, the entity is in
				// the Added state, or the load policy allows overwriting. PreserveChanges
				// overwrites only Unchanged entities, while DiscardChanges overwrites Unchanged
				// and Changed ones. In any other state, such as pending edits under
				// PreserveChanges, the entity keeps its current values.
				if (!DataRepository.Provider.EnableEntityTracking 
					|| entity.EntityState == galvaren.Entities.EntityState.Added 
					|| (DataRepository.Provider.EnableEntityTracking 
						&& ((DataRepository.Provider.CurrentLoadPolicy == LoadPolicy.PreserveChanges && entity.EntityState == galvaren.Entities.EntityState.Unchanged) 
							|| (DataRepository.Provider.CurrentLoadPolicy == LoadPolicy.DiscardChanges 
								&& (entity.EntityState == galvaren.Entities.EntityState.Unchanged || entity.EntityState == galvaren.Entities.EntityState.Changed)))))
				{
					// Events stay off while the columns are copied, so loading does not go through
					// the event path of the setters.
					entity.SuppressEntityEvents = true;
					// Read without a DBNull check, so a NULL EducationID throws
					// InvalidCastException.
					entity.EducationId = (System.Guid)reader["EducationID"];
					// Records the key exactly as read, so it equals EducationId right after
					// loading.
					entity.OriginalEducationId = entity.EducationId;
					entity.UserResumeId = reader.IsDBNull(reader.GetOrdinal("UserResumeID")) ? null : (System.Guid?)reader["UserResumeID"];
					entity.MajorCategoryId = reader.IsDBNull(reader.GetOrdinal("MajorCategoryID")) ? null : (System.Guid?)reader["MajorCategoryID"];
					entity.SchoolName = reader.IsDBNull(reader.GetOrdinal("SchoolName")) ? null : (string)reader["SchoolName"];
					entity.Degree = reader.IsDBNull(reader.GetOrdinal("Degree")) ? null : (string)reader["Degree"];
					// StartDate and EndDate are read as strings, so a column of any other type
					// fails the cast.
					entity.StartDate = reader.IsDBNull(reader.GetOrdinal("StartDate")) ? null : (string)reader["StartDate"];
					entity.EndDate = reader.IsDBNull(reader.GetOrdinal("EndDate")) ? null : (string)reader["EndDate"];
					entity.Major = reader.IsDBNull(reader.GetOrdinal("Major")) ? null : (string)reader["Major"];
					entity.City = reader.IsDBNull(reader.GetOrdinal("City")) ? null : (string)reader["City"];
					entity.Remark = reader.IsDBNull(reader.GetOrdinal("Remark")) ? null : (string)reader["Remark"];
					entity.EntityTrackingKey = key;
					// Makes the loaded values the unchanged baseline. It must run before events
					// are switched back on, so re-enabling them sees an accepted entity.
					entity.AcceptChanges();
					entity.SuppressEntityEvents = false;
				}
				// The entity is added whether or not its values were copied above.
				rows.Add(entity);
			}
			return rows;
		}
		
		/// <summary>
		/// Refreshes the <see cref="galvaren.Entities.Education"/> object from the <see cref="IDataReader"/>.
		/// </summary>
		/// <param name="reader">The <see cref="IDataReader"/> to read from.</param>
		/// <param name="entity">The <see cref="galvaren.Entities.Education"/> object to refresh.</param>
		public static void RefreshEntity(IDataReader reader, galvaren.Entities.Education entity)
		{
			// Consumes at most one row. With no row the entity is left exactly as it was.
			if (!reader.Read())
				return;
			
			entity.EducationId = (System.Guid)reader["EducationID"];
			entity.OriginalEducationId = (System.Guid)reader["EducationID"];
			entity.UserResumeId = reader.IsDBNull(reader.GetOrdinal("UserResumeID")) ? null : (System.Guid?)reader["UserResumeID"];
			entity.MajorCategoryId = reader.IsDBNull(reader.GetOrdinal("MajorCategoryID")) ? null : (System.Guid?)reader["MajorCategoryID"];
			entity.SchoolName = reader.IsDBNull(reader.GetOrdinal("SchoolName")) ? null : (string)reader["SchoolName"];
			entity.Degree = reader.IsDBNull(reader.GetOrdinal("Degree")) ? null : (string)reader["Degree"];
			entity.StartDate = reader.IsDBNull(reader.GetOrdinal("StartDate")) ? null : (string)reader["StartDate"];
			entity.EndDate = reader.IsDBNull(reader.GetOrdinal("EndDate")) ? null : (string)reader["EndDate"];
			entity.Major = reader.IsDBNull(reader.GetOrdinal("Major")) ? null : (string)reader["Major"];
			entity.City = reader.IsDBNull(reader.GetOrdinal("City")) ? null : (string)reader["City"];
			entity.Remark = reader.IsDBNull(reader.GetOrdinal("Remark")) ? null : (string)reader["Remark"];
			// Unlike Fill, this method never sets SuppressEntityEvents around the assignments
			// above.
			entity.AcceptChanges();
		}
		
		/// <summary>
		/// Refreshes the <see cref="galvaren.Entities.Education"/> object from the <see cref="DataSet"/>.
		/// </summary>
		/// <param name="dataSet">The <see cref="DataSet"/> to read from.</param>
		/// <param name="entity">The <see cref="galvaren.Entities.Education"/> object.</param>
		public static void RefreshEntity(DataSet dataSet, galvaren.Entities.Education entity)
		{
			// Only the first row of the first table is used, and any further rows are ignored. A
			// DataSet with no table, or with an empty first table, throws here.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			entity.EducationId = (System.Guid)dataRow["EducationID"];
			entity.OriginalEducationId = (System.Guid)dataRow["EducationID"];
			entity.UserResumeId = Convert.IsDBNull(dataRow["UserResumeID"]) ? null : (System.Guid?)dataRow["UserResumeID"];
			entity.MajorCategoryId = Convert.IsDBNull(dataRow["MajorCategoryID"]) ? null : (System.Guid?)dataRow["MajorCategoryID"];
			entity.SchoolName = Convert.IsDBNull(dataRow["SchoolName"]) ? null : (string)dataRow["SchoolName"];
			entity.Degree = Convert.IsDBNull(dataRow["Degree"]) ? null : (string)dataRow["Degree"];
			entity.StartDate = Convert.IsDBNull(dataRow["StartDate"]) ? null : (string)dataRow["StartDate"];
			entity.EndDate = Convert.IsDBNull(dataRow["EndDate"]) ? null : (string)dataRow["EndDate"];
			entity.Major = Convert.IsDBNull(dataRow["Major"]) ? null : (string)dataRow["Major"];
			entity.City = Convert.IsDBNull(dataRow["City"]) ? null : (string)dataRow["City"];
			entity.Remark = Convert.IsDBNull(dataRow["Remark"]) ? null : (string)dataRow["Remark"];
			entity.AcceptChanges();
		}
		
		#endregion Helper Functions
		
		#region Deep Load

		#region Generic Methods

		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <remarks>
		/// Use this method to load the child <see cref="IEntity"/> objects in one shot from the database.
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity"><see cref="galvaren.Entities.Education"/> instance.</param>
		/// <param name="deep">Boolean. True to also deep load the loaded related objects.</param>
		/// <param name="deepLoadType">Type used by deep load method.</param>
		/// <param name="childTypes"><see cref="System.Type"/> Array. Default value is null.</param>
		/// <param name="innerList"><see cref="DeepSession"/> instance. Default value is null.</param>
		internal override void DeepLoad(TransactionManager transactionManager, galvaren.Entities.Education entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			#region Validation

			// A null entity makes this a no-op.
			if (entity == null)
				return;

			#endregion Validation
			
			#region MajorCategoryIdSource	
			// A source that is already set is kept and not reloaded. Only an empty
			// MajorCategoryIdSource is filled.
			if (CanDeepLoad(entity, "MajorCategory|MajorCategoryIdSource", deepLoadType, innerList) 
				&& entity.MajorCategoryIdSource == null)
			{
				object[] pkItems = new object[1];
				// A null MajorCategoryId is looked up as Guid.Empty, both in the entity cache and
				// in the provider call below.
				pkItems[0] = entity.MajorCategoryId ?? System.Guid.Empty;
				
				// EntityManager is asked first. The database is queried only when no tracked
				// instance is found.
				galvaren.Entities.MajorCategory tmpEntity = EntityManager.LocateEntity<galvaren.Entities.MajorCategory>(EntityLocator.ConstructKeyFromPkItems(typeof(galvaren.Entities.MajorCategory), pkItems), DataRepository.Provider.EnableEntityTracking);
				
				if (tmpEntity != null)
					entity.MajorCategoryIdSource = tmpEntity;
				else
					entity.MajorCategoryIdSource = DataRepository.MajorCategoryProvider.GetByMajorCategoryId(transactionManager, (entity.MajorCategoryId ?? System.Guid.Empty));
		
				// Setting DeepLoadType property on TransactionManager for "childTypes" argument is recommended. 
				if (deep && entity.MajorCategoryIdSource != null)
				{
					// innerList must be non-null whenever deep is true and a source was found.
					// SkipChildren is set only for the nested call and reset right after, so it is
					// not still set when the UserResume block below runs.
					innerList.SkipChildren = true;
					DataRepository.MajorCategoryProvider.DeepLoad(transactionManager, entity.MajorCategoryIdSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region UserResumeIdSource	
			// Follows the same rules as MajorCategoryIdSource. A set source is kept, a null
			// UserResumeId is looked up as Guid.Empty, and the cache is checked before the
			// provider.
			if (CanDeepLoad(entity, "UserResume|UserResumeIdSource", deepLoadType, innerList) 
				&& entity.UserResumeIdSource == null)
			{
				object[] pkItems = new object[1];
				pkItems[0] = entity.UserResumeId ?? System.Guid.Empty;
				
				galvaren.Entities.UserResume tmpEntity = EntityManager.LocateEntity<galvaren.Entities.UserResume>(EntityLocator.ConstructKeyFromPkItems(typeof(galvaren.Entities.UserResume), pkItems), DataRepository.Provider.EnableEntityTracking);
				
				if (tmpEntity != null)
					entity.UserResumeIdSource = tmpEntity;
				else
					entity.UserResumeIdSource = DataRepository.UserResumeProvider.GetByUserResumeId(transactionManager, (entity.UserResumeId ?? System.Guid.Empty));
		
				// Setting DeepLoadType property on TransactionManager for "childTypes" argument is recommended. 
				if (deep && entity.UserResumeIdSource != null)
				{
					// As above, innerList must be non-null here, and SkipChildren is on only
					// around the nested call.
					innerList.SkipChildren = true;
					DataRepository.UserResumeProvider.DeepLoad(transactionManager, entity.UserResumeIdSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			// Load all mapping collections
			var props = new Dictionary<string, KeyValuePair<Delegate,object>>();
			foreach (KeyValuePair<Delegate, object> kvp in props.Values)
			{ 
				kvp.Key.DynamicInvoke(kvp.Value as object[]);
			}
			props = null;		
			
		}
		
		#endregion "Deep Load by Type Array and DeepLoadType"

		#endregion Deep Load
		
		#region Deep Save

		/// <summary>
		/// Deep Save the entire object graph of the Education object with criteria based of a list of
		/// child property names to include and recursion depth specified.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The <see cref="galvaren.Entities.Education"/> instance.</param>
		/// <param name="deepSaveType">Specifies which property in the object graph should be deep saved.</param>
		/// <param name="childTypes">The list of child types to include while persisting this object. 
		/// You can pass in Type[] array of the types that legitimately are nested inside of this entity</param>
		/// <param name="innerList">A <see cref="DeepSession"/> instance (technically, a HashTable) that keeps track of entities already visited while persisting children</param>
		/// <returns>Returns true if success otherwise false.</returns>
		/// <remarks>Deep Saves ensures optimal performance by saving only dirty graph objects.
		/// If an inserted/updated object is referenced by multiple objects in the graph, only 1 insert or update call is made to the database.
		/// An entity is dirty if it or one of its children has unsaved data.
		/// A property only considered dirty when it is explicitly set, a getter alone does not affect the dirty mechanism.
		/// Dirty checking is based on equality. Using the C# "++"/"--" operator on a property getter will reset the dirty state of the object if exisiting value is 0.
		/// It's good practice to check for reference "null" in both the getters and setters. The generated code does it for every public setter but only does it for getters on objects that has a default value.
		/// 
		/// All calls made are direct to the database, there is no batch updating as with typed datasets. When updating whole graphs make sure to call DataRepository.BeginTransaction() and DataRepository.EndTransaction() to improve performance.
		/// 
		/// <para>Entities that are new (primary key(s) are 0, empty string or DateTime.MinValue) will be inserted (you may call EntityBase.AcceptChanges() from code to prevent the insert and make sure that a subsequent update will update the row instead of inserting a new row).</para>
		/// </remarks>
		internal override bool DeepSave(TransactionManager transactionManager, galvaren.Entities.Education entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			#region Validation

			// A null entity returns false without saving anything.
			if (entity == null)
				return false;
					  	
			#endregion
		
			#region MajorCategoryIdSource
			// Parents are saved before the root, so their key can be copied into the foreign key
			// before the root row is written.
			if (CanDeepSave(entity, "MajorCategory|MajorCategoryIdSource", deepSaveType, innerList) 
				 && entity.MajorCategoryIdSource != null)
			{
				DataRepository.MajorCategoryProvider.Save(transactionManager, entity.MajorCategoryIdSource);
				// Copies the key after the parent's save, so the root stores whatever key the
				// parent holds once saved.
				entity.MajorCategoryId = entity.MajorCategoryIdSource.MajorCategoryId;
			}
			#endregion 
			
			#region UserResumeIdSource
			// Same order as for MajorCategoryIdSource: the parent is saved first, then its key is
			// copied into UserResumeId.
			if (CanDeepSave(entity, "UserResume|UserResumeIdSource", deepSaveType, innerList) 
				 && entity.UserResumeIdSource != null)
			{
				DataRepository.UserResumeProvider.Save(transactionManager, entity.UserResumeIdSource);
				entity.UserResumeId = entity.UserResumeIdSource.UserResumeId;
			}
			#endregion 
			
			// Save Root Entity through Provider
			if (!entity.IsDeleted)
				this.Save(transactionManager, entity);
			
			// Deep Save ManyToMany
			var props = new Dictionary<Delegate, object>();
			// A root that is not deleted was saved before this loop. A deleted root is saved only
			// after it.
			foreach (KeyValuePair<Delegate, object> kvp in props)
			{ 
				kvp.Key.DynamicInvoke(kvp.Value as object[]);
			}
			
			// Save Root Entity through Provider, if not already saved in delete mode
			if (entity.IsDeleted)
				this.Save(transactionManager, entity);
			
			props = null;
			
			
			// Returns true for any non-null entity.
			return true;
		}
		#endregion
	}
	
	#region EducationFilterBuilder : SqlFilterBuilder<EducationColumn>

	/// <summary>
	/// Represents a filter to be applied to DataRepository.EducationProvider.GetPaged()
	///  when loading the collection.
	/// </summary>	
	[CLSCompliant(true)]
	public class EducationFilterBuilder : SqlFilterBuilder<EducationColumn>
	{
	#region Constructors

		/// <summary>
		///	Initializes a new instance of the <c>EducationFilterBuilder</c> class
		/// that defaults to using AND operator.
		/// </summary>
		public EducationFilterBuilder() : base() { }

		/// <summary>
		///	Initializes a new instance of the <c>EducationFilterBuilder</c> class
		///	that defaults to using AND operator.
		/// </summary>
		/// <param name="ignoreCase">True to ignore case; false, otherwise.</param>
		public EducationFilterBuilder(bool ignoreCase) : base(ignoreCase) { }

		/// <summary>
		///	Initializes a new instance of the <c>EducationFilterBuilder</c> class
		///	which allows the developer to specify to use AND or OR.
		/// </summary>
		/// <param name="ignoreCase">True to ignore case; false, otherwise.</param>		/// <param name="useAnd">True to use AND; OR otherwise.</param>
		public EducationFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }

	#endregion Constructors
	}

	#endregion EducationFilterBuilder

	#region EducationParameterBuilder : ParameterizedSqlFilterBuilder<EducationColumn>

	/// <summary>
	/// Represents a filter to be applied to DataRepository.EducationProvider.GetPaged()
	/// when loading the collection using a parameterized filter.
	/// </summary>
	/// <remarks>
	/// The <c>EducationParameterBuilder</c> adds query predicates
	///  as parameterized query substitution parameters that are better suited for stored procedure execution or for application level code that executes
	///  in a trusted environment; for n-tier Web application (which can execute under the context of the
	///  logged-on user), it is recommended to use <c>EducationFilterBuilder</c> instead since
	///  it this class uses string concatenation instead.  
	/// </remarks>
	[CLSCompliant(true)]
	public class EducationParameterBuilder : ParameterizedSqlFilterBuilder<EducationColumn> 
	{
	#region Constructors

		/// <summary>
		///	Initializes a new instance of the <c>EducationParameterBuilder</c> class
		///	that defaults to using AND operator.
		/// </summary>
		public EducationParameterBuilder() : base() { }

		/// <summary>
		///	Initializes a new instance of the <c>EducationParameterBuilder</c> class
		///	that defaults to using AND operator.
		/// </summary>
		/// <param name="ignoreCase">True to ignore case; false, otherwise.</param>
		public EducationParameterBuilder(bool ignoreCase) : base(ignoreCase) { }

		/// <summary>
		///	Initializes a new instance of the <c>EducationParameterBuilder</c> class
		///	which allows the developer to specify to use AND or OR.
		/// </summary>
		/// <param name="ignoreCase">True to ignore case; false, otherwise.</param>		/// <param name="useAnd">True to use AND; OR otherwise.</param>
		public EducationParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }

	#endregion Constructors
	}

	#endregion EducationParameterBuilder
	
}
