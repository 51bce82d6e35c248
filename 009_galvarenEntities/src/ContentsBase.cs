using System;

namespace galvaren.Entities
{
	///<summary>
	/// An object representation of the 'Contents' table: its columns, the entities it points at and the lists that point at it.
	///</summary>
	[Serializable]
	[CLSCompliant(true)]
	public abstract class ContentsBase : EntityBase, IContents
	{
		#region Variable Declarations

		private Guid contentId;
		private Guid originalContentId;
		private Guid? ccategoryId;
		private string contentTitle;
		private string contentDescription;
		private string contentDetails;
		private string contentImage;
		private string contentKey;
		private int? contentVisitCount;
		private string contentKeyWord;
		private bool? contentIsNew;
		private bool? contentIsHot;
		private bool? contentIsTop;
		private string contentIsIndex;
		private ContentCategory ccategoryIdSource;

		#endregion

		#region Properties

		/// <summary>
		/// Gets or sets the ContentID column.
		/// </summary>
		public virtual Guid ContentId
		{
			get { return contentId; }
			set
			{
				if (contentId == value) return;
				contentId = value;
				OnPropertyChanged("ContentId");
			}
		}

		/// <summary>
		/// Gets or sets the ContentId the row had when it was loaded or last saved.
		/// </summary>
		public virtual Guid OriginalContentId
		{
			get { return originalContentId; }
			set { originalContentId = value; }
		}

		/// <summary>
		/// Gets or sets the CCategoryID column.
		/// </summary>
		public virtual Guid? CcategoryId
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
		/// Gets or sets the ContentTitle column.
		/// </summary>
		public virtual string ContentTitle
		{
			get { return contentTitle; }
			set
			{
				if (contentTitle == value) return;
				contentTitle = value;
				OnPropertyChanged("ContentTitle");
			}
		}

		/// <summary>
		/// Gets or sets the ContentDescription column.
		/// </summary>
		public virtual string ContentDescription
		{
			get { return contentDescription; }
			set
			{
				if (contentDescription == value) return;
				contentDescription = value;
				OnPropertyChanged("ContentDescription");
			}
		}

		/// <summary>
		/// Gets or sets the ContentDetails column.
		/// </summary>
		public virtual string ContentDetails
		{
			get { return contentDetails; }
			set
			{
				if (contentDetails == value) return;
				contentDetails = value;
				OnPropertyChanged("ContentDetails");
			}
		}

		/// <summary>
		/// Gets or sets the ContentImage column.
		/// </summary>
		public virtual string ContentImage
		{
			get { return contentImage; }
			set
			{
				if (contentImage == value) return;
				contentImage = value;
				OnPropertyChanged("ContentImage");
			}
		}

		/// <summary>
		/// Gets or sets the ContentKey column.
		/// </summary>
		public virtual string ContentKey
		{
			get { return contentKey; }
			set
			{
				if (contentKey == value) return;
				contentKey = value;
				OnPropertyChanged("ContentKey");
			}
		}

		/// <summary>
		/// Gets or sets the ContentVisitCount column.
		/// </summary>
		public virtual int? ContentVisitCount
		{
			get { return contentVisitCount; }
			set
			{
				if (contentVisitCount == value) return;
				contentVisitCount = value;
				OnPropertyChanged("ContentVisitCount");
			}
		}

		/// <summary>
		/// Gets or sets the ContentKeyWord column.
		/// </summary>
		public virtual string ContentKeyWord
		{
			get { return contentKeyWord; }
			set
			{
				if (contentKeyWord == value) return;
				contentKeyWord = value;
				OnPropertyChanged("ContentKeyWord");
			}
		}

		/// <summary>
		/// Gets or sets the ContentIsNew column.
		/// </summary>
		public virtual bool? ContentIsNew
		{
			get { return contentIsNew; }
			set
			{
				if (contentIsNew == value) return;
				contentIsNew = value;
				OnPropertyChanged("ContentIsNew");
			}
		}

		/// <summary>
		/// Gets or sets the ContentIsHot column.
		/// </summary>
		public virtual bool? ContentIsHot
		{
			get { return contentIsHot; }
			set
			{
				if (contentIsHot == value) return;
				contentIsHot = value;
				OnPropertyChanged("ContentIsHot");
			}
		}

		/// <summary>
		/// Gets or sets the ContentIsTop column.
		/// </summary>
		public virtual bool? ContentIsTop
		{
			get { return contentIsTop; }
			set
			{
				if (contentIsTop == value) return;
				contentIsTop = value;
				OnPropertyChanged("ContentIsTop");
			}
		}

		/// <summary>
		/// Gets or sets the ContentIsIndex column.
		/// </summary>
		public virtual string ContentIsIndex
		{
			get { return contentIsIndex; }
			set
			{
				if (contentIsIndex == value) return;
				contentIsIndex = value;
				OnPropertyChanged("ContentIsIndex");
			}
		}

		/// <summary>
		/// Gets or sets the <see cref="ContentCategory"/> that CcategoryId points at, when deep loaded.
		/// </summary>
		public virtual ContentCategory CcategoryIdSource
		{
			get { return ccategoryIdSource; }
			set { ccategoryIdSource = value; }
		}

		#endregion

		#region Table Meta Data

		/// <summary>
		/// The name of the table.
		/// </summary>
		public override string TableName
		{
			get { return "Contents"; }
		}

		/// <summary>
		/// The names of the table's columns.
		/// </summary>
		public override string[] TableColumns
		{
			get { return new string[] { "ContentID", "CCategoryID", "ContentTitle", "ContentDescription", "ContentDetails", "ContentImage", "ContentKey", "ContentVisitCount", "ContentKeyWord", "ContentIsNew", "ContentIsHot", "ContentIsTop", "ContentIsIndex" }; }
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
