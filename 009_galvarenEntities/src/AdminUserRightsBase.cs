using System;

namespace galvaren.Entities
{
	///<summary>
	/// An object representation of the 'AdminUserRights' table: its columns, the entities it points at and the lists that point at it.
	///</summary>
	[Serializable]
	[CLSCompliant(true)]
	public abstract class AdminUserRightsBase : EntityBase, IAdminUserRights
	{
		#region Variable Declarations

		private Guid adminUserRightsId;
		private Guid originalAdminUserRightsId;
		private Guid? adminUserId;
		private Guid? rightsId;
		private AdminUser adminUserIdSource;
		private Rights rightsIdSource;

		#endregion

		#region Properties

		/// <summary>
		/// Gets or sets the AdminUserRightsID column.
		/// </summary>
		public virtual Guid AdminUserRightsId
		{
			get { return adminUserRightsId; }
			set
			{
				if (adminUserRightsId == value) return;
				adminUserRightsId = value;
				OnPropertyChanged("AdminUserRightsId");
			}
		}

		/// <summary>
		/// Gets or sets the AdminUserRightsId the row had when it was loaded or last saved.
		/// </summary>
		public virtual Guid OriginalAdminUserRightsId
		{
			get { return originalAdminUserRightsId; }
			set { originalAdminUserRightsId = value; }
		}

		/// <summary>
		/// Gets or sets the AdminUserID column.
		/// </summary>
		public virtual Guid? AdminUserId
		{
			get { return adminUserId; }
			set
			{
				if (adminUserId == value) return;
				adminUserId = value;
				OnPropertyChanged("AdminUserId");
			}
		}

		/// <summary>
		/// Gets or sets the RightsID column.
		/// </summary>
		public virtual Guid? RightsId
		{
			get { return rightsId; }
			set
			{
				if (rightsId == value) return;
				rightsId = value;
				OnPropertyChanged("RightsId");
			}
		}

		/// <summary>
		/// Gets or sets the <see cref="AdminUser"/> that AdminUserId points at, when deep loaded.
		/// </summary>
		public virtual AdminUser AdminUserIdSource
		{
			get { return adminUserIdSource; }
			set { adminUserIdSource = value; }
		}

		/// <summary>
		/// Gets or sets the <see cref="Rights"/> that RightsId points at, when deep loaded.
		/// </summary>
		public virtual Rights RightsIdSource
		{
			get { return rightsIdSource; }
			set { rightsIdSource = value; }
		}

		#endregion

		#region Table Meta Data

		/// <summary>
		/// The name of the table.
		/// </summary>
		public override string TableName
		{
			get { return "AdminUserRights"; }
		}

		/// <summary>
		/// The names of the table's columns.
		/// </summary>
		public override string[] TableColumns
		{
			get { return new string[] { "AdminUserRightsID", "AdminUserID", "RightsID" }; }
		}

		#endregion

		/// <summary>
		/// Returns a copy of the entity that shares its child lists.
		/// </summary>
		public virtual object Clone()
		{
			return MemberwiseClone();
		}
	}
}
