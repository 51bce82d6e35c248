using System;

namespace galvaren.Entities
{
	///<summary>
	/// An object representation of the 'MajorCategory' table: its columns, the entities it points at and the lists that point at it.
	///</summary>
	[Serializable]
	[CLSCompliant(true)]
	public abstract class MajorCategoryBase : EntityBase, IMajorCategory
	{
		#region Variable Declarations

		private Guid majorCategoryId;
		private Guid originalMajorCategoryId;
		private string majorCategoryName;
		private string majorCategoryRemark;
		private TList<Education> educationCollection = new TList<Education>();

		#endregion

		#region Properties

		/// <summary>
		/// Gets or sets the MajorCategoryID column.
		/// </summary>
		public virtual Guid MajorCategoryId
		{
			get { return majorCategoryId; }
			set
			{
				if (majorCategoryId == value) return;
				majorCategoryId = value;
				OnPropertyChanged("MajorCategoryId");
			}
		}

		/// <summary>
		/// Gets or sets the MajorCategoryId the row had when it was loaded or last saved.
		/// </summary>
		public virtual Guid OriginalMajorCategoryId
		{
			get { return originalMajorCategoryId; }
			set { originalMajorCategoryId = value; }
		}

		/// <summary>
		/// Gets or sets the MajorCategoryName column.
		/// </summary>
		public virtual string MajorCategoryName
		{
			get { return majorCategoryName; }
			set
			{
				if (majorCategoryName == value) return;
				majorCategoryName = value;
				OnPropertyChanged("MajorCategoryName");
			}
		}

		/// <summary>
		/// Gets or sets the MajorCategoryRemark column.
		/// </summary>
		public virtual string MajorCategoryRemark
		{
			get { return majorCategoryRemark; }
			set
			{
				if (majorCategoryRemark == value) return;
				majorCategoryRemark = value;
				OnPropertyChanged("MajorCategoryRemark");
			}
		}

		/// <summary>
		/// Gets or sets the <see cref="Education"/> rows that point at this row, when deep loaded.
		/// </summary>
		public virtual TList<Education> EducationCollection
		{
			get { return educationCollection; }
			set { educationCollection = value; }
		}

		#endregion

		#region Table Meta Data

		/// <summary>
		/// The name of the table.
		/// </summary>
		public override string TableName
		{
			get { return "MajorCategory"; }
		}

		/// <summary>
		/// The names of the table's columns.
		/// </summary>
		public override string[] TableColumns
		{
			get { return new string[] { "MajorCategoryID", "MajorCategoryName", "MajorCategoryRemark" }; }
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
