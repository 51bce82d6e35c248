#region Using Directives
using System;
using System.Data;
using galvaren.Entities;
using galvaren.Data;
#endregion

namespace galvaren.Data.Bases
{
	///<summary>
	/// This class is the base class for any <see cref="AdminUserProviderBase"/> implementation.
	/// It declares what the SqlClient provider runs for the AdminUser table and fills entities from a data reader.
	///</summary>
	public abstract class AdminUserProviderBaseCore : EntityProviderBase<galvaren.Entities.AdminUser, galvaren.Entities.AdminUserKey>
	{
		#region Delete Methods

		/// <summary>
		/// Deletes the row of that primary key.
		/// </summary>
		public abstract bool Delete(TransactionManager transactionManager, System.Guid adminUserId);

		/// <summary>
		/// Deletes the row of the key.
		/// </summary>
		public override bool Delete(TransactionManager transactionManager, galvaren.Entities.AdminUserKey key)
		{
			return Delete(transactionManager, key.AdminUserId);
		}

		#endregion

		#region Get By Index Functions

		/// <summary>
		/// Gets the row of the key.
		/// </summary>
		public override galvaren.Entities.AdminUser Get(TransactionManager transactionManager, galvaren.Entities.AdminUserKey key, int start, int pageLength)
		{
			int count = -1;
			return GetByAdminUserId(transactionManager, key.AdminUserId, start, pageLength, out count);
		}

		/// <summary>
		/// Gets the row whose AdminUserId is the value.
		/// </summary>
		public abstract AdminUser GetByAdminUserId(TransactionManager transactionManager, System.Guid adminUserId, int start, int pageLength, out int count);

		/// <summary>
		/// Gets all the row whose AdminUserId is the value.
		/// </summary>
		public AdminUser GetByAdminUserId(TransactionManager transactionManager, System.Guid adminUserId)
		{
			int count = -1;
			return GetByAdminUserId(transactionManager, adminUserId, 0, int.MaxValue, out count);
		}

		#endregion

		#region Fill Methods

		///<summary>
		///	Fills the list with the rows of the reader, from row start, at most pageLength rows.
		///</summary>
		public static TList<AdminUser> Fill(IDataReader reader, TList<AdminUser> rows, int start, int pageLength)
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
				AdminUser c = null;
				if (DataRepository.Provider.UseEntityFactory)
				{
					key = new System.Text.StringBuilder("AdminUser")
					.Append("|").Append((reader.IsDBNull(0))?System.Guid.Empty:(System.Guid)reader[0]).ToString();
					c = EntityManager.LocateOrCreate<AdminUser>(key, "AdminUser", DataRepository.Provider.EntityCreationalFactoryType, DataRepository.Provider.EnableEntityTracking);
				}
				else
				{
					c = new galvaren.Entities.AdminUser();
				}
				if (!DataRepository.Provider.EnableEntityTracking ||
				c.EntityState == EntityState.Added ||
				(DataRepository.Provider.CurrentLoadPolicy == LoadPolicy.PreserveChanges && c.EntityState == EntityState.Unchanged) ||
				(DataRepository.Provider.CurrentLoadPolicy == LoadPolicy.DiscardChanges && (c.EntityState == EntityState.Unchanged || c.EntityState == EntityState.Changed)))
				{
					c.SuppressEntityEvents = true;
					c.AdminUserId = (System.Guid)reader["AdminUserID"];
					c.OriginalAdminUserId = c.AdminUserId;
					c.AdminUserName = (reader.IsDBNull(reader.GetOrdinal("AdminUserName")))?null:(System.String)reader["AdminUserName"];
					c.AdminUserPassword = (reader.IsDBNull(reader.GetOrdinal("AdminUserPassword")))?null:(System.String)reader["AdminUserPassword"];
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
