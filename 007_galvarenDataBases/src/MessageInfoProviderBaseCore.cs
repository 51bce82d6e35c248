#region Using Directives
using System;
using System.Data;
using galvaren.Entities;
using galvaren.Data;
#endregion

namespace galvaren.Data.Bases
{
	///<summary>
	/// This class is the base class for any <see cref="MessageInfoProviderBase"/> implementation.
	/// It declares what the SqlClient provider runs for the MessageInfo table and fills entities from a data reader.
	///</summary>
	public abstract class MessageInfoProviderBaseCore : EntityProviderBase<galvaren.Entities.MessageInfo, galvaren.Entities.MessageInfoKey>
	{
		#region Delete Methods

		/// <summary>
		/// Deletes the row of that primary key.
		/// </summary>
		public abstract bool Delete(TransactionManager transactionManager, System.Guid messageId);

		/// <summary>
		/// Deletes the row of the key.
		/// </summary>
		public override bool Delete(TransactionManager transactionManager, galvaren.Entities.MessageInfoKey key)
		{
			return Delete(transactionManager, key.MessageId);
		}

		#endregion

		#region Get By Index Functions

		/// <summary>
		/// Gets the row of the key.
		/// </summary>
		public override galvaren.Entities.MessageInfo Get(TransactionManager transactionManager, galvaren.Entities.MessageInfoKey key, int start, int pageLength)
		{
			int count = -1;
			return GetByMessageId(transactionManager, key.MessageId, start, pageLength, out count);
		}

		/// <summary>
		/// Gets the row whose MessageId is the value.
		/// </summary>
		public abstract MessageInfo GetByMessageId(TransactionManager transactionManager, System.Guid messageId, int start, int pageLength, out int count);

		#endregion

		#region Fill Methods

		///<summary>
		///	Fills the list with the rows of the reader, from row start, at most pageLength rows.
		///</summary>
		public static TList<MessageInfo> Fill(IDataReader reader, TList<MessageInfo> rows, int start, int pageLength)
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
				MessageInfo c = null;
				if (DataRepository.Provider.UseEntityFactory)
				{
					key = new System.Text.StringBuilder("MessageInfo")
					.Append("|").Append((reader.IsDBNull(0))?System.Guid.Empty:(System.Guid)reader[0]).ToString();
					c = EntityManager.LocateOrCreate<MessageInfo>(key, "MessageInfo", DataRepository.Provider.EntityCreationalFactoryType, DataRepository.Provider.EnableEntityTracking);
				}
				else
				{
					c = new galvaren.Entities.MessageInfo();
				}
				if (!DataRepository.Provider.EnableEntityTracking ||
				c.EntityState == EntityState.Added ||
				(DataRepository.Provider.CurrentLoadPolicy == LoadPolicy.PreserveChanges && c.EntityState == EntityState.Unchanged) ||
				(DataRepository.Provider.CurrentLoadPolicy == LoadPolicy.DiscardChanges && (c.EntityState == EntityState.Unchanged || c.EntityState == EntityState.Changed)))
				{
					c.SuppressEntityEvents = true;
					c.MessageId = (System.Guid)reader["MessageID"];
					c.OriginalMessageId = c.MessageId;
					c.MsgName = (reader.IsDBNull(reader.GetOrdinal("MsgName")))?null:(System.String)reader["MsgName"];
					c.MsgGender = (reader.IsDBNull(reader.GetOrdinal("MsgGender")))?null:(System.Boolean?)reader["MsgGender"];
					c.MsgNickname = (reader.IsDBNull(reader.GetOrdinal("MsgNickname")))?null:(System.String)reader["MsgNickname"];
					c.MsgPhone = (reader.IsDBNull(reader.GetOrdinal("MsgPhone")))?null:(System.String)reader["MsgPhone"];
					c.MsgEmail = (reader.IsDBNull(reader.GetOrdinal("MsgEmail")))?null:(System.String)reader["MsgEmail"];
					c.MsgQq = (reader.IsDBNull(reader.GetOrdinal("MsgQQ")))?null:(System.String)reader["MsgQQ"];
					c.MsgWebsite = (reader.IsDBNull(reader.GetOrdinal("MsgWebsite")))?null:(System.String)reader["MsgWebsite"];
					c.MsgTitle = (reader.IsDBNull(reader.GetOrdinal("MsgTitle")))?null:(System.String)reader["MsgTitle"];
					c.MsgContent = (reader.IsDBNull(reader.GetOrdinal("MsgContent")))?null:(System.String)reader["MsgContent"];
					c.MsgIsEmail = (reader.IsDBNull(reader.GetOrdinal("MsgIsEmail")))?null:(System.Boolean?)reader["MsgIsEmail"];
					c.MsgCreateTime = (reader.IsDBNull(reader.GetOrdinal("MsgCreateTime")))?null:(System.DateTime?)reader["MsgCreateTime"];
					c.MsgReplayContent = (reader.IsDBNull(reader.GetOrdinal("MsgReplayContent")))?null:(System.String)reader["MsgReplayContent"];
					c.MsgReplayTime = (reader.IsDBNull(reader.GetOrdinal("MsgReplayTime")))?null:(System.DateTime?)reader["MsgReplayTime"];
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
