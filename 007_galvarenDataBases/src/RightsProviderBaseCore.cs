#region Using Directives
using System;
using System.Data;
using galvaren.Entities;
using galvaren.Data;
#endregion

namespace galvaren.Data.Bases
{
	///<summary>
	/// This class is the base class for any <see cref="RightsProviderBase"/> implementation.
	/// It declares what the SqlClient provider runs for the Rights table and fills entities from a data reader.
	///</summary>
	public abstract class RightsProviderBaseCore : EntityProviderBase<galvaren.Entities.Rights, galvaren.Entities.RightsKey>
	{
		#region Delete Methods

		/// <summary>
		/// Deletes the row of that primary key.
		/// </summary>
		public abstract bool Delete(TransactionManager transactionManager, System.Guid rightsId);

		/// <summary>
		/// Deletes the row of the key.
		/// </summary>
		public override bool Delete(TransactionManager transactionManager, galvaren.Entities.RightsKey key)
		{
			return Delete(transactionManager, key.RightsId);
		}

		#endregion

		#region Get By Index Functions

		/// <summary>
		/// Gets the row of the key.
		/// </summary>
		public override galvaren.Entities.Rights Get(TransactionManager transactionManager, galvaren.Entities.RightsKey key, int start, int pageLength)
		{
			int count = -1;
			return GetByRightsId(transactionManager, key.RightsId, start, pageLength, out count);
		}

		/// <summary>
		/// Gets the row whose RightsId is the value.
		/// </summary>
		public abstract Rights GetByRightsId(TransactionManager transactionManager, System.Guid rightsId, int start, int pageLength, out int count);

		/// <summary>
		/// Gets all the row whose RightsId is the value.
		/// </summary>
		public Rights GetByRightsId(TransactionManager transactionManager, System.Guid rightsId)
		{
			int count = -1;
			return GetByRightsId(transactionManager, rightsId, 0, int.MaxValue, out count);
		}

		/// <summary>
		/// Gets the rows whose RightsCode is the value.
		/// </summary>
		public abstract TList<Rights> GetByRightsCode(TransactionManager transactionManager, System.String rightsCode, int start, int pageLength, out int count);

		#endregion

		#region Fill Methods

		///<summary>
		///	Fills the list with the rows of the reader, from row start, at most pageLength rows.
		///</summary>
		public static TList<Rights> Fill(IDataReader reader, TList<Rights> rows, int start, int pageLength)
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
				Rights c = null;
				if (DataRepository.Provider.UseEntityFactory)
				{
					key = new System.Text.StringBuilder("Rights")
					.Append("|").Append((reader.IsDBNull(0))?System.Guid.Empty:(System.Guid)reader[0]).ToString();
					c = EntityManager.LocateOrCreate<Rights>(key, "Rights", DataRepository.Provider.EntityCreationalFactoryType, DataRepository.Provider.EnableEntityTracking);
				}
				else
				{
					c = new galvaren.Entities.Rights();
				}
				if (!DataRepository.Provider.EnableEntityTracking ||
				c.EntityState == EntityState.Added ||
				(DataRepository.Provider.CurrentLoadPolicy == LoadPolicy.PreserveChanges && c.EntityState == EntityState.Unchanged) ||
				(DataRepository.Provider.CurrentLoadPolicy == LoadPolicy.DiscardChanges && (c.EntityState == EntityState.Unchanged || c.EntityState == EntityState.Changed)))
				{
					c.SuppressEntityEvents = true;
					c.RightsId = (System.Guid)reader["RightsID"];
					c.OriginalRightsId = c.RightsId;
					c.RightsName = (reader.IsDBNull(reader.GetOrdinal("RightsName")))?null:(System.String)reader["RightsName"];
					c.RightsCode = (reader.IsDBNull(reader.GetOrdinal("RightsCode")))?null:(System.String)reader["RightsCode"];
					c.RightsDescription = (reader.IsDBNull(reader.GetOrdinal("RightsDescription")))?null:(System.String)reader["RightsDescription"];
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
