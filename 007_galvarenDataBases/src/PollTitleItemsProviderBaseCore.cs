#region Using Directives
using System;
using System.Data;
using galvaren.Entities;
using galvaren.Data;
#endregion

namespace galvaren.Data.Bases
{
	///<summary>
	/// This class is the base class for any <see cref="PollTitleItemsProviderBase"/> implementation.
	/// It declares what the SqlClient provider runs for the PollTitleItems table and fills entities from a data reader.
	///</summary>
	public abstract class PollTitleItemsProviderBaseCore : EntityProviderBase<galvaren.Entities.PollTitleItems, galvaren.Entities.PollTitleItemsKey>
	{
		#region Delete Methods

		/// <summary>
		/// Deletes the row of that primary key.
		/// </summary>
		public abstract bool Delete(TransactionManager transactionManager, System.Guid pollTitleItemId);

		/// <summary>
		/// Deletes the row of the key.
		/// </summary>
		public override bool Delete(TransactionManager transactionManager, galvaren.Entities.PollTitleItemsKey key)
		{
			return Delete(transactionManager, key.PollTitleItemId);
		}

		#endregion

		#region Get By Index Functions

		/// <summary>
		/// Gets the row of the key.
		/// </summary>
		public override galvaren.Entities.PollTitleItems Get(TransactionManager transactionManager, galvaren.Entities.PollTitleItemsKey key, int start, int pageLength)
		{
			int count = -1;
			return GetByPollTitleItemId(transactionManager, key.PollTitleItemId, start, pageLength, out count);
		}

		/// <summary>
		/// Gets the row whose PollTitleItemId is the value.
		/// </summary>
		public abstract PollTitleItems GetByPollTitleItemId(TransactionManager transactionManager, System.Guid pollTitleItemId, int start, int pageLength, out int count);

		/// <summary>
		/// Gets the rows whose PollTitleId is the value.
		/// </summary>
		public abstract TList<PollTitleItems> GetByPollTitleId(TransactionManager transactionManager, Nullable<System.Guid> pollTitleId, int start, int pageLength, out int count);

		/// <summary>
		/// Gets all the rows whose PollTitleId is the value.
		/// </summary>
		public TList<PollTitleItems> GetByPollTitleId(TransactionManager transactionManager, Nullable<System.Guid> pollTitleId)
		{
			int count = -1;
			return GetByPollTitleId(transactionManager, pollTitleId, 0, int.MaxValue, out count);
		}

		#endregion

		#region Fill Methods

		///<summary>
		///	Fills the list with the rows of the reader, from row start, at most pageLength rows.
		///</summary>
		public static TList<PollTitleItems> Fill(IDataReader reader, TList<PollTitleItems> rows, int start, int pageLength)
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
				PollTitleItems c = null;
				if (DataRepository.Provider.UseEntityFactory)
				{
					key = new System.Text.StringBuilder("PollTitleItems")
					.Append("|").Append((reader.IsDBNull(0))?System.Guid.Empty:(System.Guid)reader[0]).ToString();
					c = EntityManager.LocateOrCreate<PollTitleItems>(key, "PollTitleItems", DataRepository.Provider.EntityCreationalFactoryType, DataRepository.Provider.EnableEntityTracking);
				}
				else
				{
					c = new galvaren.Entities.PollTitleItems();
				}
				if (!DataRepository.Provider.EnableEntityTracking ||
				c.EntityState == EntityState.Added ||
				(DataRepository.Provider.CurrentLoadPolicy == LoadPolicy.PreserveChanges && c.EntityState == EntityState.Unchanged) ||
				(DataRepository.Provider.CurrentLoadPolicy == LoadPolicy.DiscardChanges && (c.EntityState == EntityState.Unchanged || c.EntityState == EntityState.Changed)))
				{
					c.SuppressEntityEvents = true;
					c.PollTitleItemId = (System.Guid)reader["PollTitleItemID"];
					c.OriginalPollTitleItemId = c.PollTitleItemId;
					c.PollTitleId = (reader.IsDBNull(reader.GetOrdinal("PollTitleID")))?null:(System.Guid?)reader["PollTitleID"];
					c.PollTitleItemName = (reader.IsDBNull(reader.GetOrdinal("PollTitleItemName")))?null:(System.String)reader["PollTitleItemName"];
					c.PollTitleItemCount = (System.Int32)reader["PollTitleItemCount"];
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
