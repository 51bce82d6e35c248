using System;

namespace galvaren.Entities
{
	///<summary>
	/// An object representation of the 'PollTitleItems' table: its columns, the entities it points at and the lists that point at it.
	///</summary>
	[Serializable]
	[CLSCompliant(true)]
	public abstract class PollTitleItemsBase : EntityBase, IPollTitleItems
	{
		#region Variable Declarations

		private Guid pollTitleItemId;
		private Guid originalPollTitleItemId;
		private Guid? pollTitleId;
		private string pollTitleItemName;
		private int pollTitleItemCount;
		private PollTitles pollTitleIdSource;

		#endregion

		#region Properties

		/// <summary>
		/// Gets or sets the PollTitleItemID column.
		/// </summary>
		public virtual Guid PollTitleItemId
		{
			get { return pollTitleItemId; }
			set
			{
				if (pollTitleItemId == value) return;
				pollTitleItemId = value;
				OnPropertyChanged("PollTitleItemId");
			}
		}

		/// <summary>
		/// Gets or sets the PollTitleItemId the row had when it was loaded or last saved.
		/// </summary>
		public virtual Guid OriginalPollTitleItemId
		{
			get { return originalPollTitleItemId; }
			set { originalPollTitleItemId = value; }
		}

		/// <summary>
		/// Gets or sets the PollTitleID column.
		/// </summary>
		public virtual Guid? PollTitleId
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
		/// Gets or sets the PollTitleItemName column.
		/// </summary>
		public virtual string PollTitleItemName
		{
			get { return pollTitleItemName; }
			set
			{
				if (pollTitleItemName == value) return;
				pollTitleItemName = value;
				OnPropertyChanged("PollTitleItemName");
			}
		}

		/// <summary>
		/// Gets or sets the PollTitleItemCount column.
		/// </summary>
		public virtual int PollTitleItemCount
		{
			get { return pollTitleItemCount; }
			set
			{
				if (pollTitleItemCount == value) return;
				pollTitleItemCount = value;
				OnPropertyChanged("PollTitleItemCount");
			}
		}

		/// <summary>
		/// Gets or sets the <see cref="PollTitles"/> that PollTitleId points at, when deep loaded.
		/// </summary>
		public virtual PollTitles PollTitleIdSource
		{
			get { return pollTitleIdSource; }
			set { pollTitleIdSource = value; }
		}

		#endregion

		#region Table Meta Data

		/// <summary>
		/// The name of the table.
		/// </summary>
		public override string TableName
		{
			get { return "PollTitleItems"; }
		}

		/// <summary>
		/// The names of the table's columns.
		/// </summary>
		public override string[] TableColumns
		{
			get { return new string[] { "PollTitleItemID", "PollTitleID", "PollTitleItemName", "PollTitleItemCount" }; }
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
