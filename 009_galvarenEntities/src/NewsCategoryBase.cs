using System;

namespace galvaren.Entities
{
	///<summary>
	/// An object representation of the 'NewsCategory' table: its columns, the entities it points at and the lists that point at it.
	///</summary>
	[Serializable]
	[CLSCompliant(true)]
	public abstract class NewsCategoryBase : EntityBase, INewsCategory
	{
		#region Variable Declarations

		private Guid ncategoryId;
		private Guid originalNcategoryId;
		private Guid? categoryId;
		private string ncategoryTitle;
		private string ncategoryKey;
		private string ncategoryImage;
		private string ncategoryDescription;
		private TList<News> newsCollection = new TList<News>();

		#endregion

		#region Properties

		/// <summary>
		/// Gets or sets the NCategoryID column.
		/// </summary>
		public virtual Guid NcategoryId
		{
			get { return ncategoryId; }
			set
			{
				if (ncategoryId == value) return;
				ncategoryId = value;
				OnPropertyChanged("NcategoryId");
			}
		}

		/// <summary>
		/// Gets or sets the NcategoryId the row had when it was loaded or last saved.
		/// </summary>
		public virtual Guid OriginalNcategoryId
		{
			get { return originalNcategoryId; }
			set { originalNcategoryId = value; }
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
		/// Gets or sets the NCategoryTitle column.
		/// </summary>
		public virtual string NcategoryTitle
		{
			get { return ncategoryTitle; }
			set
			{
				if (ncategoryTitle == value) return;
				ncategoryTitle = value;
				OnPropertyChanged("NcategoryTitle");
			}
		}

		/// <summary>
		/// Gets or sets the NCategoryKey column.
		/// </summary>
		public virtual string NcategoryKey
		{
			get { return ncategoryKey; }
			set
			{
				if (ncategoryKey == value) return;
				ncategoryKey = value;
				OnPropertyChanged("NcategoryKey");
			}
		}

		/// <summary>
		/// Gets or sets the NCategoryImage column.
		/// </summary>
		public virtual string NcategoryImage
		{
			get { return ncategoryImage; }
			set
			{
				if (ncategoryImage == value) return;
				ncategoryImage = value;
				OnPropertyChanged("NcategoryImage");
			}
		}

		/// <summary>
		/// Gets or sets the NCategoryDescription column.
		/// </summary>
		public virtual string NcategoryDescription
		{
			get { return ncategoryDescription; }
			set
			{
				if (ncategoryDescription == value) return;
				ncategoryDescription = value;
				OnPropertyChanged("NcategoryDescription");
			}
		}

		/// <summary>
		/// Gets or sets the <see cref="News"/> rows that point at this row, when deep loaded.
		/// </summary>
		public virtual TList<News> NewsCollection
		{
			get { return newsCollection; }
			set { newsCollection = value; }
		}

		#endregion

		#region Table Meta Data

		/// <summary>
		/// The name of the table.
		/// </summary>
		public override string TableName
		{
			get { return "NewsCategory"; }
		}

		/// <summary>
		/// The names of the table's columns.
		/// </summary>
		public override string[] TableColumns
		{
			get { return new string[] { "NCategoryID", "CategoryID", "NCategoryTitle", "NCategoryKey", "NCategoryImage", "NCategoryDescription" }; }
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
