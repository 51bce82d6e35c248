using System;

namespace galvaren.Entities
{
	///<summary>
	/// An object representation of the 'AdCategory' table: its columns, the entities it points at and the lists that point at it.
	///</summary>
	[Serializable]
	[CLSCompliant(true)]
	public abstract class AdCategoryBase : EntityBase
	{
		#region Variable Declarations

		private Guid adCategoryId;
		private Guid originalAdCategoryId;
		private string adCategoryTile;
		private string adCategoryKey;
		private string adCategoryImage;
		private TList<Links> linksCollection = new TList<Links>();

		#endregion

		#region Properties

		/// <summary>
		/// Gets or sets the AdCategoryID column.
		/// </summary>
		public virtual Guid AdCategoryId
		{
			get { return adCategoryId; }
			set
			{
				if (adCategoryId == value) return;
				adCategoryId = value;
				OnPropertyChanged("AdCategoryId");
			}
		}

		/// <summary>
		/// Gets or sets the AdCategoryId the row had when it was loaded or last saved.
		/// </summary>
		public virtual Guid OriginalAdCategoryId
		{
			get { return originalAdCategoryId; }
			set { originalAdCategoryId = value; }
		}

		/// <summary>
		/// Gets or sets the AdCategoryTile column.
		/// </summary>
		public virtual string AdCategoryTile
		{
			get { return adCategoryTile; }
			set
			{
				if (adCategoryTile == value) return;
				adCategoryTile = value;
				OnPropertyChanged("AdCategoryTile");
			}
		}

		/// <summary>
		/// Gets or sets the AdCategoryKey column.
		/// </summary>
		public virtual string AdCategoryKey
		{
			get { return adCategoryKey; }
			set
			{
				if (adCategoryKey == value) return;
				adCategoryKey = value;
				OnPropertyChanged("AdCategoryKey");
			}
		}

		/// <summary>
		/// Gets or sets the AdCategoryImage column.
		/// </summary>
		public virtual string AdCategoryImage
		{
			get { return adCategoryImage; }
			set
			{
				if (adCategoryImage == value) return;
				adCategoryImage = value;
				OnPropertyChanged("AdCategoryImage");
			}
		}

		/// <summary>
		/// Gets or sets the <see cref="Links"/> rows that point at this row, when deep loaded.
		/// </summary>
		public virtual TList<Links> LinksCollection
		{
			get { return linksCollection; }
			set { linksCollection = value; }
		}

		#endregion

		#region Table Meta Data

		/// <summary>
		/// The name of the table.
		/// </summary>
		public override string TableName
		{
			get { return "AdCategory"; }
		}

		/// <summary>
		/// The names of the table's columns.
		/// </summary>
		public override string[] TableColumns
		{
			get { return new string[] { "AdCategoryID", "AdCategoryTile", "AdCategoryKey", "AdCategoryImage" }; }
		}

		#endregion
	}
}
