using System;

namespace galvaren.Entities
{
	///<summary>
	/// An object representation of the 'News' table: its columns, the entities it points at and the lists that point at it.
	///</summary>
	[Serializable]
	[CLSCompliant(true)]
	public abstract class NewsBase : EntityBase, INews
	{
		#region Variable Declarations

		private Guid newsId;
		private Guid originalNewsId;
		private Guid? ncategoryId;
		private string newsTitle;
		private string newsDescription;
		private string newsKey;
		private string newsImage;
		private string newsAuthor;
		private string newsFrom;
		private string newsUrl;
		private bool? newsIsTop;
		private bool? newsIsIndex;
		private DateTime? newsInsertTime;
		private DateTime? newsPublishtime;
		private string newsContent;
		private int? newsVisitCount;
		private string newsKeyWord;
		private bool? newsIsNew;
		private bool? newsIsHot;
		private NewsCategory ncategoryIdSource;

		#endregion

		#region Properties

		/// <summary>
		/// Gets or sets the NewsID column.
		/// </summary>
		public virtual Guid NewsId
		{
			get { return newsId; }
			set
			{
				if (newsId == value) return;
				newsId = value;
				OnPropertyChanged("NewsId");
			}
		}

		/// <summary>
		/// Gets or sets the NewsId the row had when it was loaded or last saved.
		/// </summary>
		public virtual Guid OriginalNewsId
		{
			get { return originalNewsId; }
			set { originalNewsId = value; }
		}

		/// <summary>
		/// Gets or sets the NCategoryID column.
		/// </summary>
		public virtual Guid? NcategoryId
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
		/// Gets or sets the NewsTitle column.
		/// </summary>
		public virtual string NewsTitle
		{
			get { return newsTitle; }
			set
			{
				if (newsTitle == value) return;
				newsTitle = value;
				OnPropertyChanged("NewsTitle");
			}
		}

		/// <summary>
		/// Gets or sets the NewsDescription column.
		/// </summary>
		public virtual string NewsDescription
		{
			get { return newsDescription; }
			set
			{
				if (newsDescription == value) return;
				newsDescription = value;
				OnPropertyChanged("NewsDescription");
			}
		}

		/// <summary>
		/// Gets or sets the NewsKey column.
		/// </summary>
		public virtual string NewsKey
		{
			get { return newsKey; }
			set
			{
				if (newsKey == value) return;
				newsKey = value;
				OnPropertyChanged("NewsKey");
			}
		}

		/// <summary>
		/// Gets or sets the NewsImage column.
		/// </summary>
		public virtual string NewsImage
		{
			get { return newsImage; }
			set
			{
				if (newsImage == value) return;
				newsImage = value;
				OnPropertyChanged("NewsImage");
			}
		}

		/// <summary>
		/// Gets or sets the NewsAuthor column.
		/// </summary>
		public virtual string NewsAuthor
		{
			get { return newsAuthor; }
			set
			{
				if (newsAuthor == value) return;
				newsAuthor = value;
				OnPropertyChanged("NewsAuthor");
			}
		}

		/// <summary>
		/// Gets or sets the NewsFrom column.
		/// </summary>
		public virtual string NewsFrom
		{
			get { return newsFrom; }
			set
			{
				if (newsFrom == value) return;
				newsFrom = value;
				OnPropertyChanged("NewsFrom");
			}
		}

		/// <summary>
		/// Gets or sets the NewsUrl column.
		/// </summary>
		public virtual string NewsUrl
		{
			get { return newsUrl; }
			set
			{
				if (newsUrl == value) return;
				newsUrl = value;
				OnPropertyChanged("NewsUrl");
			}
		}

		/// <summary>
		/// Gets or sets the NewsIsTop column.
		/// </summary>
		public virtual bool? NewsIsTop
		{
			get { return newsIsTop; }
			set
			{
				if (newsIsTop == value) return;
				newsIsTop = value;
				OnPropertyChanged("NewsIsTop");
			}
		}

		/// <summary>
		/// Gets or sets the NewsIsIndex column.
		/// </summary>
		public virtual bool? NewsIsIndex
		{
			get { return newsIsIndex; }
			set
			{
				if (newsIsIndex == value) return;
				newsIsIndex = value;
				OnPropertyChanged("NewsIsIndex");
			}
		}

		/// <summary>
		/// Gets or sets the NewsInsertTime column.
		/// </summary>
		public virtual DateTime? NewsInsertTime
		{
			get { return newsInsertTime; }
			set
			{
				if (newsInsertTime == value) return;
				newsInsertTime = value;
				OnPropertyChanged("NewsInsertTime");
			}
		}

		/// <summary>
		/// Gets or sets the NewsPublishtime column.
		/// </summary>
		public virtual DateTime? NewsPublishtime
		{
			get { return newsPublishtime; }
			set
			{
				if (newsPublishtime == value) return;
				newsPublishtime = value;
				OnPropertyChanged("NewsPublishtime");
			}
		}

		/// <summary>
		/// Gets or sets the NewsContent column.
		/// </summary>
		public virtual string NewsContent
		{
			get { return newsContent; }
			set
			{
				if (newsContent == value) return;
				newsContent = value;
				OnPropertyChanged("NewsContent");
			}
		}

		/// <summary>
		/// Gets or sets the NewsVisitCount column.
		/// </summary>
		public virtual int? NewsVisitCount
		{
			get { return newsVisitCount; }
			set
			{
				if (newsVisitCount == value) return;
				newsVisitCount = value;
				OnPropertyChanged("NewsVisitCount");
			}
		}

		/// <summary>
		/// Gets or sets the NewsKeyWord column.
		/// </summary>
		public virtual string NewsKeyWord
		{
			get { return newsKeyWord; }
			set
			{
				if (newsKeyWord == value) return;
				newsKeyWord = value;
				OnPropertyChanged("NewsKeyWord");
			}
		}

		/// <summary>
		/// Gets or sets the NewsIsNew column.
		/// </summary>
		public virtual bool? NewsIsNew
		{
			get { return newsIsNew; }
			set
			{
				if (newsIsNew == value) return;
				newsIsNew = value;
				OnPropertyChanged("NewsIsNew");
			}
		}

		/// <summary>
		/// Gets or sets the NewsIsHot column.
		/// </summary>
		public virtual bool? NewsIsHot
		{
			get { return newsIsHot; }
			set
			{
				if (newsIsHot == value) return;
				newsIsHot = value;
				OnPropertyChanged("NewsIsHot");
			}
		}

		/// <summary>
		/// Gets or sets the <see cref="NewsCategory"/> that NcategoryId points at, when deep loaded.
		/// </summary>
		public virtual NewsCategory NcategoryIdSource
		{
			get { return ncategoryIdSource; }
			set { ncategoryIdSource = value; }
		}

		#endregion

		#region Table Meta Data

		/// <summary>
		/// The name of the table.
		/// </summary>
		public override string TableName
		{
			get { return "News"; }
		}

		/// <summary>
		/// The names of the table's columns.
		/// </summary>
		public override string[] TableColumns
		{
			get { return new string[] { "NewsID", "NCategoryID", "NewsTitle", "NewsDescription", "NewsKey", "NewsImage", "NewsAuthor", "NewsFrom", "NewsUrl", "NewsIsTop", "NewsIsIndex", "NewsInsertTime", "NewsPublishtime", "NewsContent", "NewsVisitCount", "NewsKeyWord", "NewsIsNew", "NewsIsHot" }; }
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
