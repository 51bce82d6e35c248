#region Using Directives
using System;
using System.Data;
using galvaren.Entities;
using galvaren.Data;
#endregion

namespace galvaren.Data.Bases
{
	///<summary>
	/// This class is the base class for any <see cref="UserJobProviderBase"/> implementation.
	/// It declares what the SqlClient provider runs for the UserJob table and fills entities from a data reader.
	///</summary>
	public abstract class UserJobProviderBaseCore : EntityProviderBase<galvaren.Entities.UserJob, galvaren.Entities.UserJobKey>
	{
		#region Delete Methods

		/// <summary>
		/// Deletes the row of that primary key.
		/// </summary>
		public abstract bool Delete(TransactionManager transactionManager, System.Guid userJobId);

		/// <summary>
		/// Deletes the row of the key.
		/// </summary>
		public override bool Delete(TransactionManager transactionManager, galvaren.Entities.UserJobKey key)
		{
			return Delete(transactionManager, key.UserJobId);
		}

		#endregion

		#region Get By Index Functions

		/// <summary>
		/// Gets the row of the key.
		/// </summary>
		public override galvaren.Entities.UserJob Get(TransactionManager transactionManager, galvaren.Entities.UserJobKey key, int start, int pageLength)
		{
			int count = -1;
			return GetByUserJobId(transactionManager, key.UserJobId, start, pageLength, out count);
		}

		/// <summary>
		/// Gets the row whose UserJobId is the value.
		/// </summary>
		public abstract UserJob GetByUserJobId(TransactionManager transactionManager, System.Guid userJobId, int start, int pageLength, out int count);

		/// <summary>
		/// Gets the rows whose JobId is the value.
		/// </summary>
		public abstract TList<UserJob> GetByJobId(TransactionManager transactionManager, System.Guid jobId, int start, int pageLength, out int count);

		/// <summary>
		/// Gets all the rows whose JobId is the value.
		/// </summary>
		public TList<UserJob> GetByJobId(TransactionManager transactionManager, System.Guid jobId)
		{
			int count = -1;
			return GetByJobId(transactionManager, jobId, 0, int.MaxValue, out count);
		}

		/// <summary>
		/// Gets the rows whose UserId is the value.
		/// </summary>
		public abstract TList<UserJob> GetByUserId(TransactionManager transactionManager, System.Guid userId, int start, int pageLength, out int count);

		#endregion

		#region Fill Methods

		///<summary>
		///	Fills the list with the rows of the reader, from row start, at most pageLength rows.
		///</summary>
		public static TList<UserJob> Fill(IDataReader reader, TList<UserJob> rows, int start, int pageLength)
		{
			// skip to starting row
			for (int currentRow = 0; currentRow < start; currentRow++)
			{
				if (!reader.Read())
					return rows;
			}

			for (int currentRow = 0; currentRow < pageLength; currentRow++)
			{
				if (!reader.Read())
					break;

				string key = null;
				UserJob c = null;
				if (DataRepository.Provider.UseEntityFactory)
				{
					key = new System.Text.StringBuilder("UserJob")
					.Append("|").Append((reader.IsDBNull(0))?System.Guid.Empty:(System.Guid)reader[0]).ToString();
					c = EntityManager.LocateOrCreate<UserJob>(key, "UserJob", DataRepository.Provider.EntityCreationalFactoryType, DataRepository.Provider.EnableEntityTracking);
				}
				else
				{
					c = new galvaren.Entities.UserJob();
				}
				if (!DataRepository.Provider.EnableEntityTracking ||
				c.EntityState == EntityState.Added ||
				(DataRepository.Provider.CurrentLoadPolicy == LoadPolicy.PreserveChanges && c.EntityState == EntityState.Unchanged) ||
				(DataRepository.Provider.CurrentLoadPolicy == LoadPolicy.DiscardChanges && (c.EntityState == EntityState.Unchanged || c.EntityState == EntityState.Changed)))
				{
					c.SuppressEntityEvents = true;
					c.UserJobId = (System.Guid)reader["UserJobID"];
					c.OriginalUserJobId = c.UserJobId;
					c.UserId = (System.Guid)reader["UserID"];
					c.JobId = (System.Guid)reader["JobID"];
					c.CreateTime = (reader.IsDBNull(reader.GetOrdinal("CreateTime")))?null:(System.DateTime?)reader["CreateTime"];
					c.EntityTrackingKey = key;
					c.AcceptChanges();
					c.SuppressEntityEvents = false;
				}
				rows.Add(c);
			}
			return rows;
		}

		#endregion
	} // end class
} // end namespace
