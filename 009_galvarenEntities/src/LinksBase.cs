using System;

namespace galvaren.Entities
{
	///<summary>
	/// An object representation of the 'Links' table: its columns, the entities it points at and the lists that point at it.
	///</summary>
	[Serializable]
	[CLSCompliant(true)]
	public abstract class LinksBase : EntityBase, ILinks
	{
		#region Variable Declarations

		private Guid linkId;
		private Guid originalLinkId;
		private Guid? adCategoryId;
		private string linkTitle;
		private string linkKey;
		private int? linkType;
		private string linkValue;
		private string linkUrl;
		private DateTime? linkShowStartTime;
		private DateTime? linkShowStopTime;
		private bool? linkIsActive;
		private int? linkWidth;
		private int? linkHeight;
		private AdCategory adCategoryIdSource;

		#endregion

		#region Properties

		/// <summary>
		/// Gets or sets the LinkID column.
		/// </summary>
		public virtual Guid LinkId
		{
			get { return linkId; }
			set
			{
				if (linkId == value) return;
				linkId = value;
				OnPropertyChanged("LinkId");
			}
		}

		/// <summary>
		/// Gets or sets the LinkId the row had when it was loaded or last saved.
		/// </summary>
		public virtual Guid OriginalLinkId
		{
			get { return originalLinkId; }
			set { originalLinkId = value; }
		}

		/// <summary>
		/// Gets or sets the AdCategoryID column.
		/// </summary>
		public virtual Guid? AdCategoryId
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
		/// Gets or sets the LinkTitle column.
		/// </summary>
		public virtual string LinkTitle
		{
			get { return linkTitle; }
			set
			{
				if (linkTitle == value) return;
				linkTitle = value;
				OnPropertyChanged("LinkTitle");
			}
		}

		/// <summary>
		/// Gets or sets the LinkKey column.
		/// </summary>
		public virtual string LinkKey
		{
			get { return linkKey; }
			set
			{
				if (linkKey == value) return;
				linkKey = value;
				OnPropertyChanged("LinkKey");
			}
		}

		/// <summary>
		/// Gets or sets the LinkType column.
		/// </summary>
		public virtual int? LinkType
		{
			get { return linkType; }
			set
			{
				if (linkType == value) return;
				linkType = value;
				OnPropertyChanged("LinkType");
			}
		}

		/// <summary>
		/// Gets or sets the LinkValue column.
		/// </summary>
		public virtual string LinkValue
		{
			get { return linkValue; }
			set
			{
				if (linkValue == value) return;
				linkValue = value;
				OnPropertyChanged("LinkValue");
			}
		}

		/// <summary>
		/// Gets or sets the LinkURL column.
		/// </summary>
		public virtual string LinkUrl
		{
			get { return linkUrl; }
			set
			{
				if (linkUrl == value) return;
				linkUrl = value;
				OnPropertyChanged("LinkUrl");
			}
		}

		/// <summary>
		/// Gets or sets the LinkShowStartTime column.
		/// </summary>
		public virtual DateTime? LinkShowStartTime
		{
			get { return linkShowStartTime; }
			set
			{
				if (linkShowStartTime == value) return;
				linkShowStartTime = value;
				OnPropertyChanged("LinkShowStartTime");
			}
		}

		/// <summary>
		/// Gets or sets the LinkShowStopTime column.
		/// </summary>
		public virtual DateTime? LinkShowStopTime
		{
			get { return linkShowStopTime; }
			set
			{
				if (linkShowStopTime == value) return;
				linkShowStopTime = value;
				OnPropertyChanged("LinkShowStopTime");
			}
		}

		/// <summary>
		/// Gets or sets the LinkIsActive column.
		/// </summary>
		public virtual bool? LinkIsActive
		{
			get { return linkIsActive; }
			set
			{
				if (linkIsActive == value) return;
				linkIsActive = value;
				OnPropertyChanged("LinkIsActive");
			}
		}

		/// <summary>
		/// Gets or sets the LinkWidth column.
		/// </summary>
		public virtual int? LinkWidth
		{
			get { return linkWidth; }
			set
			{
				if (linkWidth == value) return;
				linkWidth = value;
				OnPropertyChanged("LinkWidth");
			}
		}

		/// <summary>
		/// Gets or sets the LinkHeight column.
		/// </summary>
		public virtual int? LinkHeight
		{
			get { return linkHeight; }
			set
			{
				if (linkHeight == value) return;
				linkHeight = value;
				OnPropertyChanged("LinkHeight");
			}
		}

		/// <summary>
		/// Gets or sets the <see cref="AdCategory"/> that AdCategoryId points at, when deep loaded.
		/// </summary>
		public virtual AdCategory AdCategoryIdSource
		{
			get { return adCategoryIdSource; }
			set { adCategoryIdSource = value; }
		}

		#endregion

		#region Table Meta Data

		/// <summary>
		/// The name of the table.
		/// </summary>
		public override string TableName
		{
			get { return "Links"; }
		}

		/// <summary>
		/// The names of the table's columns.
		/// </summary>
		public override string[] TableColumns
		{
			get { return new string[] { "LinkID", "AdCategoryID", "LinkTitle", "LinkKey", "LinkType", "LinkValue", "LinkURL", "LinkShowStartTime", "LinkShowStopTime", "LinkIsActive", "LinkWidth", "LinkHeight" }; }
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
