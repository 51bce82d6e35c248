#region Using Directives
using System;
using System.Data;
using galvaren.Entities;
using galvaren.Data;
#endregion

namespace galvaren.Data.Bases
{
	///<summary>
	/// The base class for any <see cref="VAdminUserRightsProviderBase"/> implementation: fills the rows of the VAdminUserRights view from a data reader.
	///</summary>
	public abstract class VAdminUserRightsProviderBaseCore : EntityViewProviderBase<VAdminUserRights>
	{
		#region Fill Methods

		/// <summary>
		/// Fills the list with the rows of the reader, from row start, at most pageLength rows.
		/// </summary>
		protected VList<VAdminUserRights> Fill(IDataReader reader, VList<VAdminUserRights> rows, int start, int pageLength)
		{
			int rowIndex = 0;
			while (pageLength != 0 && reader.Read())
			{
				if (rowIndex++ < start)
					continue;

				VAdminUserRights c;
				if (DataRepository.Provider.UseEntityFactory)
					c = EntityManager.CreateViewEntity<VAdminUserRights>("VAdminUserRights", DataRepository.Provider.EntityCreationalFactoryType);
				else
					c = new VAdminUserRights();
				c.AdminUserRightsId = (System.Guid)reader["AdminUserRightsID"];
				c.AdminUserId = (reader.IsDBNull(reader.GetOrdinal("AdminUserID")))?null:(System.Guid?)reader["AdminUserID"];
				c.RightsId = (reader.IsDBNull(reader.GetOrdinal("RightsID")))?null:(System.Guid?)reader["RightsID"];
				c.AdminUserName = (reader.IsDBNull(reader.GetOrdinal("AdminUserName")))?null:(System.String)reader["AdminUserName"];
				c.AdminUserPassword = (reader.IsDBNull(reader.GetOrdinal("AdminUserPassword")))?null:(System.String)reader["AdminUserPassword"];
				c.RightsName = (reader.IsDBNull(reader.GetOrdinal("RightsName")))?null:(System.String)reader["RightsName"];
				c.RightsCode = (reader.IsDBNull(reader.GetOrdinal("RightsCode")))?null:(System.String)reader["RightsCode"];
				c.RightsDescription = (reader.IsDBNull(reader.GetOrdinal("RightsDescription")))?null:(System.String)reader["RightsDescription"];
				c.AcceptChanges();
				rows.Add(c);
				pageLength--;
			}
			return rows;
		}

		#endregion
	} // end class
} // end namespace
