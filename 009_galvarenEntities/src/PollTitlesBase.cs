using System;

namespace galvaren.Entities
{
	///<summary>
	/// An object representation of the 'PollTitles' table: its columns, the entities it points at and the lists that point at it.
	///</summary>
	[Serializable]
	[CLSCompliant(true)]
	public abstract class PollTitlesBase : EntityBase, IPollTitles
	{
		#region Variable Declarations

		private Guid pollTitleId;
		private Guid originalPollTitleId;
		private Guid? pollCategoryId;
		private string pollTitleTitle;
		private string pollTitleKey;
		private string pollTitleDescription;
		private bool? pollTitleIsNeed;
		private bool? pollTitleIsCheck;
		private PollCategory pollCategoryIdSource;
		private TList<PollTitleItems> pollTitleItemsCollection = new TList<PollTitleItems>();

		#endregion

		#region Properties

		/// <summary>
		/// Gets or sets the PollTitleID column.
		/// </summary>
		public virtual Guid PollTitleId
		{
			get { return pollTitleId; }
			set
			{
				if (pollTitleId == value) return;
				pollTitleId = value;
				OnPropertyChanged("PollTitleId");
			}
		}

		/// <summary>
		/// Gets or sets the PollTitleId the row had when it was loaded or last saved.
		/// </summary>
		public virtual Guid OriginalPollTitleId
		{
			get { return originalPollTitleId; }
			set { originalPollTitleId = value; }
		}

		/// <summary>
		/// Gets or sets the PollCategoryID column.
		/// </summary>
		public virtual Guid? PollCategoryId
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
		/// Gets or sets the PollTitleTitle column.
		/// </summary>
		public virtual string PollTitleTitle
		{
			get { return pollTitleTitle; }
			set
			{
				if (pollTitleTitle == value) return;
				pollTitleTitle = value;
				OnPropertyChanged("PollTitleTitle");
			}
		}

		/// <summary>
		/// Gets or sets the PollTitleKey column.
		/// </summary>
		public virtual string PollTitleKey
		{
			get { return pollTitleKey; }
			set
			{
				if (pollTitleKey == value) return;
				pollTitleKey = value;
				OnPropertyChanged("PollTitleKey");
			}
		}

		/// <summary>
		/// Gets or sets the PollTitleDescription column.
		/// </summary>
		public virtual string PollTitleDescription
		{
			get { return pollTitleDescription; }
			set
			{
				if (pollTitleDescription == value) return;
				pollTitleDescription = value;
				OnPropertyChanged("PollTitleDescription");
			}
		}

		/// <summary>
		/// Gets or sets the PollTitleIsNeed column.
		/// </summary>
		public virtual bool? PollTitleIsNeed
		{
			get { return pollTitleIsNeed; }
			set
			{
				if (pollTitleIsNeed == value) return;
				pollTitleIsNeed = value;
				OnPropertyChanged("PollTitleIsNeed");
			}
		}

		/// <summary>
		/// Gets or sets the PollTitleIsCheck column.
		/// </summary>
		public virtual bool? PollTitleIsCheck
		{
			get { return pollTitleIsCheck; }
			set
			{
				if (pollTitleIsCheck == value) return;
				pollTitleIsCheck = value;
				OnPropertyChanged("PollTitleIsCheck");
			}
		}

		/// <summary>
		/// Gets or sets the <see cref="PollCategory"/> that PollCategoryId points at, when deep loaded.
		/// </summary>
		public virtual PollCategory PollCategoryIdSource
		{
			get { return pollCategoryIdSource; }
			set { pollCategoryIdSource = value; }
		}

		/// <summary>
		/// Gets or sets the <see cref="PollTitleItems"/> rows that point at this row, when deep loaded.
		/// </summary>
		public virtual TList<PollTitleItems> PollTitleItemsCollection
		{
			get { return pollTitleItemsCollection; }
			set { pollTitleItemsCollection = value; }
		}

		#endregion

		#region Table Meta Data

		/// <summary>
		/// The name of the table.
		/// </summary>
		public override string TableName
		{
			get { return "PollTitles"; }
		}

		/// <summary>
		/// The names of the table's columns.
		/// </summary>
		public override string[] TableColumns
		{
			get { return new string[] { "PollTitleID", "PollCategoryID", "PollTitleTitle", "PollTitleKey", "PollTitleDescription", "PollTitleIsNeed", "PollTitleIsCheck" }; }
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
