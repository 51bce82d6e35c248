#region Using Directives

using System;
using System.Data;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

using Microsoft.Practices.EnterpriseLibrary.Data;

using galvaren.Entities;
using galvaren.Data;
using galvaren.Data.Bases;
#endregion

namespace galvaren.Data.Bases
{		
	///<summary>
	/// This class is the base class for any <see cref="JobInfoProviderBase"/> implementation.
	/// It exposes methods allowing you to manage the persistence of <see cref="JobInfo"/> objects.
	///</summary>
	[CLSCompliant(true)]
	[System.ComponentModel.DataObject]
	public abstract class JobInfoProviderBaseCore : EntityProviderBase<galvaren.Entities.JobInfo, galvaren.Entities.JobInfoKey>
	{			
		#region Iterative methods traversing parent relations
		
		#endregion Iterative methods traversing parent relations
		
		#region Delete Methods

		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="jobId"></param>
		/// <remarks>Deletes based on the primary key(s) of the DataSource.</remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public abstract bool Delete(TransactionManager transactionManager, System.Guid jobId);

		#region Helper functions

		/// <summary>
		/// Deletes a <see cref="galvaren.Entities.JobInfo"/> from the database using the <see cref="galvaren.Entities.JobInfoKey"/>.
		/// </summary>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Delete(TransactionManager transactionManager, galvaren.Entities.JobInfoKey key)
		{
			// JobId is the only key member used, so deleting by key forwards it to the abstract
			// overload.
			return Delete(transactionManager, key.JobId);
		}
		

		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="jobId"></param>
		/// <remarks>Deletes based on the primary key(s) of the DataSource.</remarks>
		public bool Delete(System.Guid jobId)
		{
			// Passes null as the transaction manager; the abstract overload decides what a null
			// manager means.
			return Delete(null, jobId);
		}
		#endregion Helper functions
		#endregion Delete Methods
		
		#region Helper Functions
		
		/// <summary>
		/// Gets a row from the DataSource by its key.
		/// </summary>
		/// <returns>Returns a <see cref="galvaren.Entities.JobInfo"/> instance.</returns>
		public override galvaren.Entities.JobInfo Get(TransactionManager transactionManager, galvaren.Entities.JobInfoKey key, int start, int pageLength)
		{
			// Get by key is served by the JobId lookup with the caller's paging values.
			return GetByJobId(transactionManager, key.JobId, start, pageLength);
		}
		#endregion Helper Functions
		
		#region GetByJobId
		
		/// <summary>
		/// 	Gets rows from the DataSource based on the JobId.
		/// </summary>
		/// <param name="jobId"></param>
		/// <returns>A <see cref="galvaren.Entities.JobInfo"/> instance.</returns>
		public galvaren.Entities.JobInfo GetByJobId(System.Guid jobId)
		{
			// A start of 0 with a length of int.MaxValue requests the whole result; the total
			// count is discarded.
			int count = -1;
			return GetByJobId(null,jobId, 0, int.MaxValue, out count);
		}
		
		/// <summary>
		/// 	Gets rows from the DataSource based on the JobId.
		/// </summary>
		/// <param name="jobId"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>A <see cref="galvaren.Entities.JobInfo"/> instance.</returns>
		public galvaren.Entities.JobInfo GetByJobId(System.Guid jobId, int start, int pageLength)
		{
			int count = -1;
			return GetByJobId(null, jobId, start, pageLength, out count);
		}
						
		/// <summary>
		/// 	Gets rows from the DataSource based on the JobId.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="jobId"></param>
		/// <returns>A <see cref="galvaren.Entities.JobInfo"/> instance.</returns>
		public galvaren.Entities.JobInfo GetByJobId(TransactionManager transactionManager, System.Guid jobId)
		{
			int count = -1;
			return GetByJobId(transactionManager, jobId, 0, int.MaxValue, out count);
		}
		
		/// <summary>
		/// 	Gets rows from the DataSource based on the JobId.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="jobId"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>A <see cref="galvaren.Entities.JobInfo"/> instance.</returns>
		public galvaren.Entities.JobInfo GetByJobId(TransactionManager transactionManager, System.Guid jobId, int start, int pageLength)
		{
			int count = -1;
			return GetByJobId(transactionManager, jobId, start, pageLength, out count);
		}
						
		/// <summary>
		/// 	Gets rows from the DataSource based on the JobId.
		/// </summary>
		/// <param name="jobId"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">Number of rows in the DataSource.</param>
		/// <returns>A <see cref="galvaren.Entities.JobInfo"/> instance.</returns>
		public galvaren.Entities.JobInfo GetByJobId(System.Guid jobId, int start, int pageLength, out int count)
		{
			// Same as the transaction overload, but with a null transaction manager.
			return GetByJobId(null, jobId, start, pageLength, out count);
		}
						
		/// <summary>
		/// 	Gets rows from the DataSource based on the JobId.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="jobId"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">Number of rows in the DataSource.</param>
		/// <returns>A <see cref="galvaren.Entities.JobInfo"/> instance.</returns>
		public abstract galvaren.Entities.JobInfo GetByJobId(TransactionManager transactionManager, System.Guid jobId, int start, int pageLength, out int count);

		#endregion
	
		#region GetByJobCode
		
		/// <summary>
		/// 	Gets rows from the DataSource based on the <i>JobInfo_IDX_JobCode</i> index.
		/// </summary>
		/// <param name="jobCode"></param>
		/// <returns>A <see cref="galvaren.Entities.JobInfo"/> instance.</returns>
		public galvaren.Entities.TList<JobInfo> GetByJobCode(string jobCode)
		{
			// Paging 0 to int.MaxValue returns every match for jobCode; the count output is
			// dropped.
			int count = -1;
			return GetByJobCode(null,jobCode, 0, int.MaxValue, out count);
		}
		
		/// <summary>
		/// 	Gets rows from the DataSource based on the <i>JobInfo_IDX_JobCode</i> index.
		/// </summary>
		/// <param name="jobCode"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>A <see cref="galvaren.Entities.JobInfo"/> instance.</returns>
		public galvaren.Entities.TList<JobInfo> GetByJobCode(string jobCode, int start, int pageLength)
		{
			int count = -1;
			return GetByJobCode(null, jobCode, start, pageLength, out count);
		}
						
		/// <summary>
		/// 	Gets rows from the DataSource based on the <i>JobInfo_IDX_JobCode</i> index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="jobCode"></param>
		/// <returns>A <see cref="galvaren.Entities.JobInfo"/> instance.</returns>
		public galvaren.Entities.TList<JobInfo> GetByJobCode(TransactionManager transactionManager, string jobCode)
		{
			int count = -1;
			return GetByJobCode(transactionManager, jobCode, 0, int.MaxValue, out count);
		}
		
		/// <summary>
		/// 	Gets rows from the DataSource based on the <i>JobInfo_IDX_JobCode</i> index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="jobCode"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>A <see cref="galvaren.Entities.JobInfo"/> instance.</returns>
		public galvaren.Entities.TList<JobInfo> GetByJobCode(TransactionManager transactionManager, string jobCode, int start, int pageLength)
		{
			int count = -1;
			return GetByJobCode(transactionManager, jobCode, start, pageLength, out count);
		}
						
		/// <summary>
		/// 	Gets rows from the DataSource based on the <i>JobInfo_IDX_JobCode</i> index.
		/// </summary>
		/// <param name="jobCode"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">Number of rows in the DataSource.</param>
		/// <returns>A <see cref="galvaren.Entities.JobInfo"/> instance.</returns>
		public galvaren.Entities.TList<JobInfo> GetByJobCode(string jobCode, int start, int pageLength, out int count)
		{
			return GetByJobCode(null, jobCode, start, pageLength, out count);
		}
						
		/// <summary>
		/// 	Gets rows from the DataSource based on the <i>JobInfo_IDX_JobCode</i> index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="jobCode"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">Number of rows in the DataSource.</param>
		/// <returns>A <see cref="galvaren.Entities.JobInfo"/> instance.</returns>
		public abstract galvaren.Entities.TList<JobInfo> GetByJobCode(TransactionManager transactionManager, string jobCode, int start, int pageLength, out int count);

		#endregion
	
		#region GetByJobProjectId
		
		/// <summary>
		/// 	Gets rows from the DataSource based on the <i>JobInfo_IDX_JobProjectID</i> index.
		/// </summary>
		/// <param name="jobProjectId"></param>
		/// <returns>A <see cref="galvaren.Entities.JobInfo"/> instance.</returns>
		public galvaren.Entities.TList<JobInfo> GetByJobProjectId(System.Nullable<System.Guid> jobProjectId)
		{
			// jobProjectId is nullable and is passed through unchanged, so a null request reaches
			// the abstract overload as null.
			int count = -1;
			return GetByJobProjectId(null,jobProjectId, 0, int.MaxValue, out count);
		}
		
		/// <summary>
		/// 	Gets rows from the DataSource based on the <i>JobInfo_IDX_JobProjectID</i> index.
		/// </summary>
		/// <param name="jobProjectId"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>A <see cref="galvaren.Entities.JobInfo"/> instance.</returns>
		public galvaren.Entities.TList<JobInfo> GetByJobProjectId(System.Nullable<System.Guid> jobProjectId, int start, int pageLength)
		{
			int count = -1;
			return GetByJobProjectId(null, jobProjectId, start, pageLength, out count);
		}
						
		/// <summary>
		/// 	Gets rows from the DataSource based on the <i>JobInfo_IDX_JobProjectID</i> index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="jobProjectId"></param>
		/// <returns>A <see cref="galvaren.Entities.JobInfo"/> instance.</returns>
		public galvaren.Entities.TList<JobInfo> GetByJobProjectId(TransactionManager transactionManager, System.Nullable<System.Guid> jobProjectId)
		{
			int count = -1;
			return GetByJobProjectId(transactionManager, jobProjectId, 0, int.MaxValue, out count);
		}
		
		/// <summary>
		/// 	Gets rows from the DataSource based on the <i>JobInfo_IDX_JobProjectID</i> index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="jobProjectId"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>A <see cref="galvaren.Entities.JobInfo"/> instance.</returns>
		public galvaren.Entities.TList<JobInfo> GetByJobProjectId(TransactionManager transactionManager, System.Nullable<System.Guid> jobProjectId, int start, int pageLength)
		{
			int count = -1;
			return GetByJobProjectId(transactionManager, jobProjectId, start, pageLength, out count);
		}
						
		/// <summary>
		/// 	Gets rows from the DataSource based on the <i>JobInfo_IDX_JobProjectID</i> index.
		/// </summary>
		/// <param name="jobProjectId"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">Number of rows in the DataSource.</param>
		/// <returns>A <see cref="galvaren.Entities.JobInfo"/> instance.</returns>
		public galvaren.Entities.TList<JobInfo> GetByJobProjectId(System.Nullable<System.Guid> jobProjectId, int start, int pageLength, out int count)
		{
			return GetByJobProjectId(null, jobProjectId, start, pageLength, out count);
		}
						
		/// <summary>
		/// 	Gets rows from the DataSource based on the <i>JobInfo_IDX_JobProjectID</i> index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="jobProjectId"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">Number of rows in the DataSource.</param>
		/// <returns>A <see cref="galvaren.Entities.JobInfo"/> instance.</returns>
		public abstract galvaren.Entities.TList<JobInfo> GetByJobProjectId(TransactionManager transactionManager, System.Nullable<System.Guid> jobProjectId, int start, int pageLength, out int count);

		#endregion
				
		#region Fill Methods

		/// <summary>
		/// 	Fill a TList&lt;JobInfo&gt; From a DataReader
		/// </summary>
		/// <param name="reader">DataReader</param>
		/// <param name="rows">Collection list</param>
		/// <param name="start">start index</param>
		/// <param name="pageLength">maximum page length</param>
		/// <returns></returns>
		public static TList<JobInfo> Fill(IDataReader reader, TList<JobInfo> rows, int start, int pageLength)
		{
			// advance to the starting row
			for (int i = 0; i < start; i++)
			{
				// Skips the first start rows. If the reader runs out first, rows is returned with
				// nothing added. For example, start 20 and pageLength 10 append result rows 21 to
				// 30.
				if (!reader.Read()) 
					return rows; // not enough rows, just return
			}
			// A pageLength of zero or less adds nothing. The overloads pass int.MaxValue, which in
			// practice means read to the end of the result.
			for (int i = 0; i < pageLength; i++)
			{
				if (!reader.Read()) 
					break; // we are done
				#region Load from SqlDataReader
				// Key stays null when the entity factory is not used, so EntityTrackingKey is then
				// set to null.
				string Key = null;
				
				JobInfo c = null;
				if (DataRepository.Provider.UseEntityFactory)
				{
					// The tracking key is "JobInfo|" plus the Guid text of column 0, so every read
					// of the same row maps to the same tracked instance. This relies on JobID
					// being the first column of the result, while every other column is read by
					// name. A null first column yields the Guid.Empty text rather than failing.
					Key = new System.Text.StringBuilder("JobInfo")
					.Append("|").Append( ( reader.IsDBNull(0)?System.Guid.Empty:(System.Guid)reader[0]).ToString()).ToString();
					c = EntityManager.LocateOrCreate<JobInfo>(
					Key.ToString(), // EntityTrackingKey
					"JobInfo",	//Creational Type
					DataRepository.Provider.EntityCreationalFactoryType, // Factory used to create entity
					DataRepository.Provider.EnableEntityTracking); // track changes?
				}
				else
				{
					c = new JobInfo();
				}
				
				// Fields are overwritten only when tracking is off, the entity is new, or the load
				// policy allows it: PreserveChanges refreshes only Unchanged entities, and
				// DiscardChanges also refreshes Changed ones. Because && binds tighter than ||,
				// the DiscardChanges test groups with its own state check. Any other tracked
				// entity keeps its in-memory values but is still added to the page below.
				if (!DataRepository.Provider.EnableEntityTracking || c.EntityState == EntityState.New || (DataRepository.Provider.EnableEntityTracking && ((DataRepository.Provider.CurrentLoadPolicy == LoadPolicy.PreserveChanges && c.EntityState == EntityState.Unchanged) || DataRepository.Provider.CurrentLoadPolicy == LoadPolicy.DiscardChanges && (c.EntityState == EntityState.Unchanged || c.EntityState == EntityState.Changed))))
				{
					// Events stay suppressed while the columns are copied in, and are turned back
					// on only after AcceptChanges. Loading a row therefore never raises change
					// notifications or leaves the entity marked as edited.
					c.SuppressEntityEvents = true;
					// JobID is cast without a DBNull check, so the result must never carry a null
					// JobID; a null here throws InvalidCastException.
					c.JobId = (System.Guid)reader["JobID"];
					// Records the key as read, keeping the original key equal to the stored row's
					// key.
					c.OriginalJobId = c.JobId;
					c.JobCode = (reader.IsDBNull(reader.GetOrdinal("JobCode")))?null:(System.String)reader["JobCode"];
					c.JobName = (reader.IsDBNull(reader.GetOrdinal("JobName")))?null:(System.String)reader["JobName"];
					c.JobProjectName = (reader.IsDBNull(reader.GetOrdinal("JobProjectName")))?null:(System.String)reader["JobProjectName"];
					c.JobNature = (reader.IsDBNull(reader.GetOrdinal("JobNature")))?null:(System.String)reader["JobNature"];
					c.JobStartTime = (reader.IsDBNull(reader.GetOrdinal("JobStartTime")))?null:(System.DateTime?)reader["JobStartTime"];
					c.JobEndTime = (reader.IsDBNull(reader.GetOrdinal("JobEndTime")))?null:(System.DateTime?)reader["JobEndTime"];
					c.JobCity = (reader.IsDBNull(reader.GetOrdinal("JobCity")))?null:(System.String)reader["JobCity"];
					c.JobPersonCount = (reader.IsDBNull(reader.GetOrdinal("JobPersonCount")))?null:(System.Int32?)reader["JobPersonCount"];
					c.JobExperience = (reader.IsDBNull(reader.GetOrdinal("JobExperience")))?null:(System.String)reader["JobExperience"];
					c.JobDepartmentName = (reader.IsDBNull(reader.GetOrdinal("JobDepartmentName")))?null:(System.String)reader["JobDepartmentName"];
					c.JobProfession = (reader.IsDBNull(reader.GetOrdinal("JobProfession")))?null:(System.String)reader["JobProfession"];
					c.JobEmail = (reader.IsDBNull(reader.GetOrdinal("JobEmail")))?null:(System.String)reader["JobEmail"];
					c.JobRemark = (reader.IsDBNull(reader.GetOrdinal("JobRemark")))?null:(System.String)reader["JobRemark"];
					c.JobOtherContact = (reader.IsDBNull(reader.GetOrdinal("JobOtherContact")))?null:(System.String)reader["JobOtherContact"];
					c.JobProjectKey = (reader.IsDBNull(reader.GetOrdinal("JobProjectKey")))?null:(System.String)reader["JobProjectKey"];
					c.JobProjectId = (reader.IsDBNull(reader.GetOrdinal("JobProjectID")))?null:(System.Guid?)reader["JobProjectID"];
					c.EntityTrackingKey = Key;
					// Marks the freshly read values as the unchanged baseline, so later edits are
					// measured against the database row.
					c.AcceptChanges();
					c.SuppressEntityEvents = false;
				}
				// Appends to whatever rows already holds. An entity skipped by the load-policy
				// test is still added with its current values.
				rows.Add(c);
				#endregion
			}
			return rows;
		}

		/// <summary>
		/// 	Refreshes the <see cref="galvaren.Entities.JobInfo"/> object from the <see cref="IDataReader"/>.
		/// </summary>
		/// <param name="reader">The <see cref="IDataReader"/> to read data from.</param>
		/// <param name="entity">The <see cref="galvaren.Entities.JobInfo"/> object to refresh.</param>
		public static void RefreshEntity(IDataReader reader, galvaren.Entities.JobInfo entity)
		{
			// Only the first row is used. With no row, the entity is left untouched and
			// AcceptChanges is not called.
			if (!reader.Read()) return;
			
			entity.JobId = (System.Guid)reader["JobID"];
			entity.OriginalJobId = (System.Guid)reader["JobID"];
			entity.JobCode = (reader.IsDBNull(reader.GetOrdinal("JobCode")))?null:(System.String)reader["JobCode"];
			entity.JobName = (reader.IsDBNull(reader.GetOrdinal("JobName")))?null:(System.String)reader["JobName"];
			entity.JobProjectName = (reader.IsDBNull(reader.GetOrdinal("JobProjectName")))?null:(System.String)reader["JobProjectName"];
			entity.JobNature = (reader.IsDBNull(reader.GetOrdinal("JobNature")))?null:(System.String)reader["JobNature"];
			entity.JobStartTime = (reader.IsDBNull(reader.GetOrdinal("JobStartTime")))?null:(System.DateTime?)reader["JobStartTime"];
			entity.JobEndTime = (reader.IsDBNull(reader.GetOrdinal("JobEndTime")))?null:(System.DateTime?)reader["JobEndTime"];
			entity.JobCity = (reader.IsDBNull(reader.GetOrdinal("JobCity")))?null:(System.String)reader["JobCity"];
			entity.JobPersonCount = (reader.IsDBNull(reader.GetOrdinal("JobPersonCount")))?null:(System.Int32?)reader["JobPersonCount"];
			entity.JobExperience = (reader.IsDBNull(reader.GetOrdinal("JobExperience")))?null:(System.String)reader["JobExperience"];
			entity.JobDepartmentName = (reader.IsDBNull(reader.GetOrdinal("JobDepartmentName")))?null:(System.String)reader["JobDepartmentName"];
			entity.JobProfession = (reader.IsDBNull(reader.GetOrdinal("JobProfession")))?null:(System.String)reader["JobProfession"];
			entity.JobEmail = (reader.IsDBNull(reader.GetOrdinal("JobEmail")))?null:(System.String)reader["JobEmail"];
			entity.JobRemark = (reader.IsDBNull(reader.GetOrdinal("JobRemark")))?null:(System.String)reader["JobRemark"];
			entity.JobOtherContact = (reader.IsDBNull(reader.GetOrdinal("JobOtherContact")))?null:(System.String)reader["JobOtherContact"];
			entity.JobProjectKey = (reader.IsDBNull(reader.GetOrdinal("JobProjectKey")))?null:(System.String)reader["JobProjectKey"];
			entity.JobProjectId = (reader.IsDBNull(reader.GetOrdinal("JobProjectID")))?null:(System.Guid?)reader["JobProjectID"];
			entity.AcceptChanges();
		}
		
		/// <summary>
		/// 	Refreshes the <see cref="galvaren.Entities.JobInfo"/> object from the <see cref="DataSet"/>
		/// </summary>
		/// <param name="dataSet">The <see cref="DataSet"/> to read data from.</param>
		/// <param name="entity">The <see cref="galvaren.Entities.JobInfo"/> object to refresh.</param>
		public static void RefreshEntity(DataSet dataSet, galvaren.Entities.JobInfo entity)
		{
            // Assumes at least one table with at least one row; an empty DataSet throws here.
            // Extra rows are ignored.
            DataRow dataRow = (DataRow)dataSet.Tables[0].Rows[0];
			
			entity.JobId = (System.Guid)dataRow["JobID"];
			entity.OriginalJobId = (System.Guid)dataRow["JobID"];
			// Convert.IsDBNull maps database nulls to null before the cast, since casting DBNull
			// to string or to a nullable type would throw.
			entity.JobCode = Convert.IsDBNull(dataRow["JobCode"]) ? null : (System.String)dataRow["JobCode"];
			entity.JobName = Convert.IsDBNull(dataRow["JobName"]) ? null : (System.String)dataRow["JobName"];
			entity.JobProjectName = Convert.IsDBNull(dataRow["JobProjectName"]) ? null : (System.String)dataRow["JobProjectName"];
			entity.JobNature = Convert.IsDBNull(dataRow["JobNature"]) ? null : (System.String)dataRow["JobNature"];
			entity.JobStartTime = Convert.IsDBNull(dataRow["JobStartTime"]) ? null : (System.DateTime?)dataRow["JobStartTime"];
			entity.JobEndTime = Convert.IsDBNull(dataRow["JobEndTime"]) ? null : (System.DateTime?)dataRow["JobEndTime"];
			entity.JobCity = Convert.IsDBNull(dataRow["JobCity"]) ? null : (System.String)dataRow["JobCity"];
			entity.JobPersonCount = Convert.IsDBNull(dataRow["JobPersonCount"]) ? null : (System.Int32?)dataRow["JobPersonCount"];
			entity.JobExperience = Convert.IsDBNull(dataRow["JobExperience"]) ? null : (System.String)dataRow["JobExperience"];
			entity.JobDepartmentName = Convert.IsDBNull(dataRow["JobDepartmentName"]) ? null : (System.String)dataRow["JobDepartmentName"];
			entity.JobProfession = Convert.IsDBNull(dataRow["JobProfession"]) ? null : (System.String)dataRow["JobProfession"];
			entity.JobEmail = Convert.IsDBNull(dataRow["JobEmail"]) ? null : (System.String)dataRow["JobEmail"];
			entity.JobRemark = Convert.IsDBNull(dataRow["JobRemark"]) ? null : (System.String)dataRow["JobRemark"];
			entity.JobOtherContact = Convert.IsDBNull(dataRow["JobOtherContact"]) ? null : (System.String)dataRow["JobOtherContact"];
			entity.JobProjectKey = Convert.IsDBNull(dataRow["JobProjectKey"]) ? null : (System.String)dataRow["JobProjectKey"];
			entity.JobProjectId = Convert.IsDBNull(dataRow["JobProjectID"]) ? null : (System.Guid?)dataRow["JobProjectID"];
			entity.AcceptChanges();
		}
		#endregion 
		
		#region DeepLoad Methods

		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object and all of it's embedded children if specified.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="entity"><see cref="galvaren.Entities.JobInfo"/> object.</param>
		/// <param name="deep">Boolean. True to deep load, false to shallow load</param>
		/// <param name="deepLoadType"><see cref="DeepLoadType"/> Enumeration to Shallow or Deep Load.</param>
		/// <param name="childTypes"><see cref="Type"/> array of Types not to load</param>
		/// <param name="innerList">A <see cref="DeepSession"/> instance to ensure no loops in deep loading.</param>
		internal override void DeepLoad(TransactionManager transactionManager, galvaren.Entities.JobInfo entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity is a no-op rather than an error.
			if (entity == null)
				return;

			// Child loads are collected first and run after this entity's own properties are set.
			// The key is the property name, so a second entry under the same name would throw.
			System.Collections.Generic.Dictionary<string, KeyValuePair<System.Delegate, object>> deepHandles = new System.Collections.Generic.Dictionary<string, KeyValuePair<System.Delegate, object>>();
			
			// DeepLoad Property - Performance optimization <remarks>To be used by the DeepLoad method. To be used when N:N relations is used.</remarks> via Db.UserJob where Db.UserJob.JobId = Cr.JobId.
			if (CanDeepLoad(entity, "List<UserJob>|UserJobCollection", deepLoadType, innerList))
			{
				// Replaces the collection with a fresh query result rather than merging into it.
				// It is assigned even when empty.
				entity.UserJobCollection = DataRepository.UserJobProvider.GetByJobId(transactionManager, entity.JobId);

				// Recursion happens only for a deep load with at least one child. A shallow load
				// stops at this level.
				if (deep && entity.UserJobCollection.Count > 0)
				{
					deepHandles.Add("UserJobCollection",
					new KeyValuePair<System.Delegate, object>((DeepLoadHandle<UserJob>) DataRepository.UserJobProvider.DeepLoad,
					new object[] { transactionManager, entity.UserJobCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}

			foreach (KeyValuePair<System.Delegate, object> pair in deepHandles.Values)
			{
				// Arguments are passed as an object array in DeepLoad's parameter order. If that
				// signature changes, the mismatch only shows at run time, when DynamicInvoke
				// throws.
				pair.Key.DynamicInvoke(pair.Value as object[]);
			}
			deepHandles = null;
		}
		#endregion "DeepLoad Methods"

		#region DeepSave Methods

		/// <summary>
		/// Deep Save the entire object graph of the <see cref="galvaren.Entities.JobInfo"/> object with criteria based of a DeepSaveType
		/// </summary>
		/// <remarks>This method is called by the Save() method with the specific DeepsaveType parameter</remarks>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The <see cref="galvaren.Entities.JobInfo"/> object to save.</param>
		/// <param name="deepSaveType">The <see cref="DeepSaveType"/> which is Shallow or Deep</param>
		/// <param name="childTypes">The <see cref="Type"/> array of child Types to not delve into</param>
		/// <param name="innerList">A <see cref="DeepSession"/> instance to track cyclic graphs</param>
		internal override bool DeepSave(TransactionManager transactionManager, galvaren.Entities.JobInfo entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			// Returns false only for a null entity. Every other path returns true, whatever the
			// saves below do.
			if (entity == null)
				return false;

			// A live parent is saved before its children so that its JobId is settled before the
			// children are stamped with it. A deleted parent is held back until after the children
			// are handled.
			if (!entity.IsDeleted) Save(transactionManager, entity);
			
			System.Collections.Generic.Dictionary<System.Delegate, object> deepHandles = new System.Collections.Generic.Dictionary<System.Delegate, object>();

			if (CanDeepSave(entity.UserJobCollection, "List<UserJob>|UserJobCollection", deepSaveType, innerList))
			{
				// DeepSave All remaining affected FK with no CompositeProperty
				foreach(UserJob cr in entity.UserJobCollection)
				{
					// A child that points at a source JobInfo takes that entity's JobId; otherwise
					// it takes this parent's JobId.
					if (cr.JobIdSource != null) cr.JobId = cr.JobIdSource.JobId; else cr.JobId = entity.JobId; 
				}

				// The collection is saved even when it is empty but has pending deletions, so
				// removed children are deleted from the store.
				if (entity.UserJobCollection.Count > 0 || entity.UserJobCollection.DeletedItems.Count > 0)
				{
				    DataRepository.UserJobProvider.Save(transactionManager, entity.UserJobCollection);
			
					// Keyed by delegate. Delegates with the same target and method compare equal,
					// so adding the same handler twice would throw ArgumentException.
					deepHandles.Add(new DeepSaveHandle<UserJob>(DataRepository.UserJobProvider.DeepSave), new object[] { transactionManager, entity.UserJobCollection, deepSaveType, childTypes, innerList }); 
				}
			}
						
			foreach(KeyValuePair<System.Delegate, object> pair in deepHandles)
			{
				// The argument array must match DeepSave's parameter order exactly. DynamicInvoke
				// checks it only at run time.
				pair.Key.DynamicInvoke( pair.Value as object[]);
			}
			deepHandles = null;
		
			// A deleted parent is saved last, after the child rows that refer to it have been
			// saved or removed.
			if (entity.IsDeleted) Save(transactionManager, entity);
			
			return true;
		}
		#endregion
	}
	
	#region JobInfoProviderBaseCore
	
	///<summary>
	/// This class is the base class for any <see cref="JobInfoProviderBase"/> implementation.
	/// It exposes methods allowing you to manage the persistence of <see cref="JobInfo"/> objects.
	///</summary>
	public abstract class JobInfoProviderBase : JobInfoProviderBaseCore
	{	
	}
	
	#endregion
	
} // end namespace
