using System;

namespace galvaren.Entities
{
	///<summary>
	/// An object representation of the 'Images' table: its columns, the entities it points at and the lists that point at it.
	///</summary>
	[Serializable]
	[CLSCompliant(true)]
	public abstract class ImagesBase : EntityBase, IImages
	{
		#region Variable Declarations

		private Guid imageId;
		private Guid originalImageId;
		private Guid? icategoryId;
		private string imageTitle;
		private string imageUrl;
		private string imageDescription;
		private int? imageUseCount;
		private ImageCategory icategoryIdSource;

		#endregion

		#region Properties

		/// <summary>
		/// Gets or sets the ImageID column.
		/// </summary>
		public virtual Guid ImageId
		{
			get { return imageId; }
			set
			{
				if (imageId == value) return;
				imageId = value;
				OnPropertyChanged("ImageId");
			}
		}

		/// <summary>
		/// Gets or sets the ImageId the row had when it was loaded or last saved.
		/// </summary>
		public virtual Guid OriginalImageId
		{
			get { return originalImageId; }
			set { originalImageId = value; }
		}

		/// <summary>
		/// Gets or sets the ICategoryID column.
		/// </summary>
		public virtual Guid? IcategoryId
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
		/// Gets or sets the ImageTitle column.
		/// </summary>
		public virtual string ImageTitle
		{
			get { return imageTitle; }
			set
			{
				if (imageTitle == value) return;
				imageTitle = value;
				OnPropertyChanged("ImageTitle");
			}
		}

		/// <summary>
		/// Gets or sets the ImageUrl column.
		/// </summary>
		public virtual string ImageUrl
		{
			get { return imageUrl; }
			set
			{
				if (imageUrl == value) return;
				imageUrl = value;
				OnPropertyChanged("ImageUrl");
			}
		}

		/// <summary>
		/// Gets or sets the ImageDescription column.
		/// </summary>
		public virtual string ImageDescription
		{
			get { return imageDescription; }
			set
			{
				if (imageDescription == value) return;
				imageDescription = value;
				OnPropertyChanged("ImageDescription");
			}
		}

		/// <summary>
		/// Gets or sets the ImageUseCount column.
		/// </summary>
		public virtual int? ImageUseCount
		{
			get { return imageUseCount; }
			set
			{
				if (imageUseCount == value) return;
				imageUseCount = value;
				OnPropertyChanged("ImageUseCount");
			}
		}

		/// <summary>
		/// Gets or sets the <see cref="ImageCategory"/> that IcategoryId points at, when deep loaded.
		/// </summary>
		public virtual ImageCategory IcategoryIdSource
		{
			get { return icategoryIdSource; }
			set { icategoryIdSource = value; }
		}

		#endregion

		#region Table Meta Data

		/// <summary>
		/// The name of the table.
		/// </summary>
		public override string TableName
		{
			get { return "Images"; }
		}

		/// <summary>
		/// The names of the table's columns.
		/// </summary>
		public override string[] TableColumns
		{
			get { return new string[] { "ImageID", "ICategoryID", "ImageTitle", "ImageUrl", "ImageDescription", "ImageUseCount" }; }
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
