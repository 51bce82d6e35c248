using System;

namespace galvaren.Entities
{
	///<summary>
	/// An object representation of the 'AdminUser' table: its columns, the entities it points at and the lists that point at it.
	///</summary>
	[Serializable]
	[CLSCompliant(true)]
	public abstract class AdminUserBase : EntityBase, IAdminUser
	{
		#region Variable Declarations

		private Guid adminUserId;
		private Guid originalAdminUserId;
		private string adminUserName;
		private string adminUserPassword;
		private TList<AdminUserRights> adminUserRightsCollection = new TList<AdminUserRights>();

		#endregion

		#region Properties

		/// <summary>
		/// Gets or sets the AdminUserID column.
		/// </summary>
		public virtual Guid AdminUserId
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
		/// Gets or sets the AdminUserId the row had when it was loaded or last saved.
		/// </summary>
		public virtual Guid OriginalAdminUserId
		{
			get { return originalAdminUserId; }
			set { originalAdminUserId = value; }
		}

		/// <summary>
		/// Gets or sets the AdminUserName column.
		/// </summary>
		public virtual string AdminUserName
		{
			get { return adminUserName; }
			set
			{
				if (adminUserName == value) return;
				adminUserName = value;
				OnPropertyChanged("AdminUserName");
			}
		}

		/// <summary>
		/// Gets or sets the AdminUserPassword column.
		/// </summary>
		public virtual string AdminUserPassword
		{
			get { return adminUserPassword; }
			set
			{
				if (adminUserPassword == value) return;
				adminUserPassword = value;
				OnPropertyChanged("AdminUserPassword");
			}
		}

		/// <summary>
		/// Gets or sets the <see cref="AdminUserRights"/> rows that point at this row, when deep loaded.
		/// </summary>
		public virtual TList<AdminUserRights> AdminUserRightsCollection
		{
			get { return adminUserRightsCollection; }
			set { adminUserRightsCollection = value; }
		}

		#endregion

		#region Table Meta Data

		/// <summary>
		/// The name of the table.
		/// </summary>
		public override string TableName
		{
			get { return "AdminUser"; }
		}

		/// <summary>
		/// The names of the table's columns.
		/// </summary>
		public override string[] TableColumns
		{
			get { return new string[] { "AdminUserID", "AdminUserName", "AdminUserPassword" }; }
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
