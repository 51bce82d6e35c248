using System;

namespace galvaren.Entities
{
	///<summary>
	/// An object representation of the 'ContentCategory' table: its columns, the entities it points at and the lists that point at it.
	///</summary>
	[Serializable]
	[CLSCompliant(true)]
	public abstract class ContentCategoryBase : EntityBase, IContentCategory
	{
		#region Variable Declarations

		private Guid ccategoryId;
		private Guid originalCcategoryId;
		private Guid? categoryId;
		private string ccategoryTitle;
		private string ccategoryKey;
		private string ccategoryImage;
		private string ccategoryDescription;
		private TList<Contents> contentsCollection = new TList<Contents>();

		#endregion

		#region Properties

		/// <summary>
		/// Gets or sets the CCategoryID column.
		/// </summary>
		public virtual Guid CcategoryId
		{
			get { return ccategoryId; }
			set
			{
				if (ccategoryId == value) return;
				ccategoryId = value;
				OnPropertyChanged("CcategoryId");
			}
		}

		/// <summary>
		/// Gets or sets the CcategoryId the row had when it was loaded or last saved.
		/// </summary>
		public virtual Guid OriginalCcategoryId
		{
			get { return originalCcategoryId; }
			set { originalCcategoryId = value; }
		}

		/// <summary>
		/// Gets or sets the CategoryID column.
		/// </summary>
		public virtual Guid? CategoryId
		{
			get { return categoryId; }
			set
			{
				if (categoryId == value) return;
				categoryId = value;
				OnPropertyChanged("CategoryId");
			}
		}

		/// <summary>
		/// Gets or sets the CCategoryTitle column.
		/// </summary>
		public virtual string CcategoryTitle
		{
			get { return ccategoryTitle; }
			set
			{
				if (ccategoryTitle == value) return;
				ccategoryTitle = value;
				OnPropertyChanged("CcategoryTitle");
			}
		}

		/// <summary>
		/// Gets or sets the CCategoryKey column.
		/// </summary>
		public virtual string CcategoryKey
		{
			get { return ccategoryKey; }
			set
			{
				if (ccategoryKey == value) return;
				ccategoryKey = value;
				OnPropertyChanged("CcategoryKey");
			}
		}

		/// <summary>
		/// Gets or sets the CCategoryImage column.
		/// </summary>
		public virtual string CcategoryImage
		{
			get { return ccategoryImage; }
			set
			{
				if (ccategoryImage == value) return;
				ccategoryImage = value;
				OnPropertyChanged("CcategoryImage");
			}
		}

		/// <summary>
		/// Gets or sets the CCategoryDescription column.
		/// </summary>
		public virtual string CcategoryDescription
		{
			get { return ccategoryDescription; }
			set
			{
				if (ccategoryDescription == value) return;
				ccategoryDescription = value;
				OnPropertyChanged("CcategoryDescription");
			}
		}

		/// <summary>
		/// Gets or sets the <see cref="Contents"/> rows that point at this row, when deep loaded.
		/// </summary>
		public virtual TList<Contents> ContentsCollection
		{
			get { return contentsCollection; }
			set { contentsCollection = value; }
		}

		#endregion

		#region Table Meta Data

		/// <summary>
		/// The name of the table.
		/// </summary>
		public override string TableName
		{
			get { return "ContentCategory"; }
		}

		/// <summary>
		/// The names of the table's columns.
		/// </summary>
		public override string[] TableColumns
		{
			get { return new string[] { "CCategoryID", "CategoryID", "CCategoryTitle", "CCategoryKey", "CCategoryImage", "CCategoryDescription" }; }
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
