using System;

namespace galvaren.Entities
{
	///<summary>
	/// An object representation of the 'Rights' table: its columns, the entities it points at and the lists that point at it.
	///</summary>
	[Serializable]
	[CLSCompliant(true)]
	public abstract class RightsBase : EntityBase, IRights
	{
		#region Variable Declarations

		private Guid rightsId;
		private Guid originalRightsId;
		private string rightsName;
		private string rightsCode;
		private string rightsDescription;
		private TList<AdminUserRights> adminUserRightsCollection = new TList<AdminUserRights>();

		#endregion

		#region Properties

		/// <summary>
		/// Gets or sets the RightsID column.
		/// </summary>
		public virtual Guid RightsId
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
		/// Gets or sets the RightsId the row had when it was loaded or last saved.
		/// </summary>
		public virtual Guid OriginalRightsId
		{
			get { return originalRightsId; }
			set { originalRightsId = value; }
		}

		/// <summary>
		/// Gets or sets the RightsName column.
		/// </summary>
		public virtual string RightsName
		{
			get { return rightsName; }
			set
			{
				if (rightsName == value) return;
				rightsName = value;
				OnPropertyChanged("RightsName");
			}
		}

		/// <summary>
		/// Gets or sets the RightsCode column.
		/// </summary>
		public virtual string RightsCode
		{
			get { return rightsCode; }
			set
			{
				if (rightsCode == value) return;
				rightsCode = value;
				OnPropertyChanged("RightsCode");
			}
		}

		/// <summary>
		/// Gets or sets the RightsDescription column.
		/// </summary>
		public virtual string RightsDescription
		{
			get { return rightsDescription; }
			set
			{
				if (rightsDescription == value) return;
				rightsDescription = value;
				OnPropertyChanged("RightsDescription");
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
			get { return "Rights"; }
		}

		/// <summary>
		/// The names of the table's columns.
		/// </summary>
		public override string[] TableColumns
		{
			get { return new string[] { "RightsID", "RightsName", "RightsCode", "RightsDescription" }; }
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
