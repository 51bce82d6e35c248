#region Using Directives
using System;
using System.Data;
using galvaren.Entities;
using galvaren.Data;
#endregion

namespace galvaren.Data.Bases
{
	///<summary>
	/// This class is the base class for any <see cref="UserInfoProviderBase"/> implementation.
	/// It declares what the SqlClient provider runs for the UserInfo table and fills entities from a data reader.
	///</summary>
	public abstract class UserInfoProviderBaseCore : EntityProviderBase<galvaren.Entities.UserInfo, galvaren.Entities.UserInfoKey>
	{
		#region Delete Methods

		/// <summary>
		/// Deletes the row of that primary key.
		/// </summary>
		public abstract bool Delete(TransactionManager transactionManager, System.Guid userId);

		/// <summary>
		/// Deletes the row of the key.
		/// </summary>
		public override bool Delete(TransactionManager transactionManager, galvaren.Entities.UserInfoKey key)
		{
			return Delete(transactionManager, key.UserId);
		}

		#endregion

		#region Get By Index Functions

		/// <summary>
		/// Gets the row of the key.
		/// </summary>
		public override galvaren.Entities.UserInfo Get(TransactionManager transactionManager, galvaren.Entities.UserInfoKey key, int start, int pageLength)
		{
			int count = -1;
			return GetByUserId(transactionManager, key.UserId, start, pageLength, out count);
		}

		/// <summary>
		/// Gets the row whose UserId is the value.
		/// </summary>
		public abstract UserInfo GetByUserId(TransactionManager transactionManager, System.Guid userId, int start, int pageLength, out int count);

		/// <summary>
		/// Gets the rows whose UserName is the value.
		/// </summary>
		public abstract TList<UserInfo> GetByUserName(TransactionManager transactionManager, System.String userName, int start, int pageLength, out int count);

		#endregion

		#region Fill Methods

		///<summary>
		///	Fills the list with the rows of the reader, from row start, at most pageLength rows.
		///</summary>
		public static TList<UserInfo> Fill(IDataReader reader, TList<UserInfo> rows, int start, int pageLength)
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
				UserInfo c = null;
				if (DataRepository.Provider.UseEntityFactory)
				{
					key = new System.Text.StringBuilder("UserInfo")
					.Append("|").Append((reader.IsDBNull(0))?System.Guid.Empty:(System.Guid)reader[0]).ToString();
					c = EntityManager.LocateOrCreate<UserInfo>(key, "UserInfo", DataRepository.Provider.EntityCreationalFactoryType, DataRepository.Provider.EnableEntityTracking);
				}
				else
				{
					c = new galvaren.Entities.UserInfo();
				}
				if (!DataRepository.Provider.EnableEntityTracking ||
				c.EntityState == EntityState.Added ||
				(DataRepository.Provider.CurrentLoadPolicy == LoadPolicy.PreserveChanges && c.EntityState == EntityState.Unchanged) ||
				(DataRepository.Provider.CurrentLoadPolicy == LoadPolicy.DiscardChanges && (c.EntityState == EntityState.Unchanged || c.EntityState == EntityState.Changed)))
				{
					c.SuppressEntityEvents = true;
					c.UserId = (System.Guid)reader["UserID"];
					c.OriginalUserId = c.UserId;
					c.UserName = (reader.IsDBNull(reader.GetOrdinal("UserName")))?null:(System.String)reader["UserName"];
					c.UserPassword = (reader.IsDBNull(reader.GetOrdinal("UserPassword")))?null:(System.String)reader["UserPassword"];
					c.UserPwdQuestion = (reader.IsDBNull(reader.GetOrdinal("UserPwdQuestion")))?null:(System.String)reader["UserPwdQuestion"];
					c.UserPwdAnswer = (reader.IsDBNull(reader.GetOrdinal("UserPwdAnswer")))?null:(System.String)reader["UserPwdAnswer"];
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
