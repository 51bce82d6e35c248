using System;

namespace galvaren.Entities
{
	///<summary>
	/// An object representation of the 'PollCategory' table: its columns, the entities it points at and the lists that point at it.
	///</summary>
	[Serializable]
	[CLSCompliant(true)]
	public abstract class PollCategoryBase : EntityBase, IPollCategory
	{
		#region Variable Declarations

		private Guid pollCategoryId;
		private Guid originalPollCategoryId;
		private string pollCategoryTitle;
		private string pollCategoryImage;
		private string pollCategoryKey;
		private bool? pollCategoryIsIndex;
		private string pollCategoryDescription;
		private DateTime? pollCategoryStartDate;
		private DateTime? pollCategoryEndDate;
		private TList<PollTitles> pollTitlesCollection = new TList<PollTitles>();

		#endregion

		#region Properties

		/// <summary>
		/// Gets or sets the PollCategoryID column.
		/// </summary>
		public virtual Guid PollCategoryId
		{
			get { return pollCategoryId; }
			set
			{
				if (pollCategoryId == value) return;
				pollCategoryId = value;
				OnPropertyChanged("PollCategoryId");
			}
		}

		/// <summary>
		/// Gets or sets the PollCategoryId the row had when it was loaded or last saved.
		/// </summary>
		public virtual Guid OriginalPollCategoryId
		{
			get { return originalPollCategoryId; }
			set { originalPollCategoryId = value; }
		}

		/// <summary>
		/// Gets or sets the PollCategoryTitle column.
		/// </summary>
		public virtual string PollCategoryTitle
		{
			get { return pollCategoryTitle; }
			set
			{
				if (pollCategoryTitle == value) return;
				pollCategoryTitle = value;
				OnPropertyChanged("PollCategoryTitle");
			}
		}

		/// <summary>
		/// Gets or sets the PollCategoryImage column.
		/// </summary>
		public virtual string PollCategoryImage
		{
			get { return pollCategoryImage; }
			set
			{
				if (pollCategoryImage == value) return;
				pollCategoryImage = value;
				OnPropertyChanged("PollCategoryImage");
			}
		}

		/// <summary>
		/// Gets or sets the PollCategoryKey column.
		/// </summary>
		public virtual string PollCategoryKey
		{
			get { return pollCategoryKey; }
			set
			{
				if (pollCategoryKey == value) return;
				pollCategoryKey = value;
				OnPropertyChanged("PollCategoryKey");
			}
		}

		/// <summary>
		/// Gets or sets the PollCategoryIsIndex column.
		/// </summary>
		public virtual bool? PollCategoryIsIndex
		{
			get { return pollCategoryIsIndex; }
			set
			{
				if (pollCategoryIsIndex == value) return;
				pollCategoryIsIndex = value;
				OnPropertyChanged("PollCategoryIsIndex");
			}
		}

		/// <summary>
		/// Gets or sets the PollCategoryDescription column.
		/// </summary>
		public virtual string PollCategoryDescription
		{
			get { return pollCategoryDescription; }
			set
			{
				if (pollCategoryDescription == value) return;
				pollCategoryDescription = value;
				OnPropertyChanged("PollCategoryDescription");
			}
		}

		/// <summary>
		/// Gets or sets the PollCategoryStartDate column.
		/// </summary>
		public virtual DateTime? PollCategoryStartDate
		{
			get { return pollCategoryStartDate; }
			set
			{
				if (pollCategoryStartDate == value) return;
				pollCategoryStartDate = value;
				OnPropertyChanged("PollCategoryStartDate");
			}
		}

		/// <summary>
		/// Gets or sets the PollCategoryEndDate column.
		/// </summary>
		public virtual DateTime? PollCategoryEndDate
		{
			get { return pollCategoryEndDate; }
			set
			{
				if (pollCategoryEndDate == value) return;
				pollCategoryEndDate = value;
				OnPropertyChanged("PollCategoryEndDate");
			}
		}

		/// <summary>
		/// Gets or sets the <see cref="PollTitles"/> rows that point at this row, when deep loaded.
		/// </summary>
		public virtual TList<PollTitles> PollTitlesCollection
		{
			get { return pollTitlesCollection; }
			set { pollTitlesCollection = value; }
		}

		#endregion

		#region Table Meta Data

		/// <summary>
		/// The name of the table.
		/// </summary>
		public override string TableName
		{
			get { return "PollCategory"; }
		}

		/// <summary>
		/// The names of the table's columns.
		/// </summary>
		public override string[] TableColumns
		{
			get { return new string[] { "PollCategoryID", "PollCategoryTitle", "PollCategoryImage", "PollCategoryKey", "PollCategoryIsIndex", "PollCategoryDescription", "PollCategoryStartDate", "PollCategoryEndDate" }; }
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
