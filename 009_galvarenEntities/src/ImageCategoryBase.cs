using System;

namespace galvaren.Entities
{
	///<summary>
	/// An object representation of the 'ImageCategory' table: its columns, the entities it points at and the lists that point at it.
	///</summary>
	[Serializable]
	[CLSCompliant(true)]
	public abstract class ImageCategoryBase : EntityBase, IImageCategory
	{
		#region Variable Declarations

		private Guid icategoryId;
		private Guid originalIcategoryId;
		private Guid? categoryId;
		private string icategoryTitle;
		private string icategoryKey;
		private string icategoryDescription;
		private TList<Images> imagesCollection = new TList<Images>();

		#endregion

		#region Properties

		/// <summary>
		/// Gets or sets the ICategoryID column.
		/// </summary>
		public virtual Guid IcategoryId
		{
			get { return icategoryId; }
			set
			{
				if (icategoryId == value) return;
				icategoryId = value;
				OnPropertyChanged("IcategoryId");
			}
		}

		/// <summary>
		/// Gets or sets the IcategoryId the row had when it was loaded or last saved.
		/// </summary>
		public virtual Guid OriginalIcategoryId
		{
			get { return originalIcategoryId; }
			set { originalIcategoryId = value; }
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
		/// Gets or sets the ICategoryTitle column.
		/// </summary>
		public virtual string IcategoryTitle
		{
			get { return icategoryTitle; }
			set
			{
				if (icategoryTitle == value) return;
				icategoryTitle = value;
				OnPropertyChanged("IcategoryTitle");
			}
		}

		/// <summary>
		/// Gets or sets the ICategoryKey column.
		/// </summary>
		public virtual string IcategoryKey
		{
			get { return icategoryKey; }
			set
			{
				if (icategoryKey == value) return;
				icategoryKey = value;
				OnPropertyChanged("IcategoryKey");
			}
		}

		/// <summary>
		/// Gets or sets the ICategoryDescription column.
		/// </summary>
		public virtual string IcategoryDescription
		{
			get { return icategoryDescription; }
			set
			{
				if (icategoryDescription == value) return;
				icategoryDescription = value;
				OnPropertyChanged("IcategoryDescription");
			}
		}

		/// <summary>
		/// Gets or sets the <see cref="Images"/> rows that point at this row, when deep loaded.
		/// </summary>
		public virtual TList<Images> ImagesCollection
		{
			get { return imagesCollection; }
			set { imagesCollection = value; }
		}

		#endregion

		#region Table Meta Data

		/// <summary>
		/// The name of the table.
		/// </summary>
		public override string TableName
		{
			get { return "ImageCategory"; }
		}

		/// <summary>
		/// The names of the table's columns.
		/// </summary>
		public override string[] TableColumns
		{
			get { return new string[] { "ICategoryID", "CategoryID", "ICategoryTitle", "ICategoryKey", "ICategoryDescription" }; }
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
