using System;

namespace galvaren.Entities
{
	///<summary>
	/// An object representation of the 'MessageInfo' table: its columns, the entities it points at and the lists that point at it.
	///</summary>
	[Serializable]
	[CLSCompliant(true)]
	public abstract class MessageInfoBase : EntityBase, IMessageInfo
	{
		#region Variable Declarations

		private Guid messageId;
		private Guid originalMessageId;
		private string msgName;
		private bool? msgGender;
		private string msgNickname;
		private string msgPhone;
		private string msgEmail;
		private string msgQq;
		private string msgWebsite;
		private string msgTitle;
		private string msgContent;
		private bool? msgIsEmail;
		private DateTime? msgCreateTime;
		private string msgReplayContent;
		private DateTime? msgReplayTime;

		#endregion

		#region Properties

		/// <summary>
		/// Gets or sets the MessageID column.
		/// </summary>
		public virtual Guid MessageId
		{
			get { return messageId; }
			set
			{
				if (messageId == value) return;
				messageId = value;
				OnPropertyChanged("MessageId");
			}
		}

		/// <summary>
		/// Gets or sets the MessageId the row had when it was loaded or last saved.
		/// </summary>
		public virtual Guid OriginalMessageId
		{
			get { return originalMessageId; }
			set { originalMessageId = value; }
		}

		/// <summary>
		/// Gets or sets the MsgName column.
		/// </summary>
		public virtual string MsgName
		{
			get { return msgName; }
			set
			{
				if (msgName == value) return;
				msgName = value;
				OnPropertyChanged("MsgName");
			}
		}

		/// <summary>
		/// Gets or sets the MsgGender column.
		/// </summary>
		public virtual bool? MsgGender
		{
			get { return msgGender; }
			set
			{
				if (msgGender == value) return;
				msgGender = value;
				OnPropertyChanged("MsgGender");
			}
		}

		/// <summary>
		/// Gets or sets the MsgNickname column.
		/// </summary>
		public virtual string MsgNickname
		{
			get { return msgNickname; }
			set
			{
				if (msgNickname == value) return;
				msgNickname = value;
				OnPropertyChanged("MsgNickname");
			}
		}

		/// <summary>
		/// Gets or sets the MsgPhone column.
		/// </summary>
		public virtual string MsgPhone
		{
			get { return msgPhone; }
			set
			{
				if (msgPhone == value) return;
				msgPhone = value;
				OnPropertyChanged("MsgPhone");
			}
		}

		/// <summary>
		/// Gets or sets the MsgEmail column.
		/// </summary>
		public virtual string MsgEmail
		{
			get { return msgEmail; }
			set
			{
				if (msgEmail == value) return;
				msgEmail = value;
				OnPropertyChanged("MsgEmail");
			}
		}

		/// <summary>
		/// Gets or sets the MsgQQ column.
		/// </summary>
		public virtual string MsgQq
		{
			get { return msgQq; }
			set
			{
				if (msgQq == value) return;
				msgQq = value;
				OnPropertyChanged("MsgQq");
			}
		}

		/// <summary>
		/// Gets or sets the MsgWebsite column.
		/// </summary>
		public virtual string MsgWebsite
		{
			get { return msgWebsite; }
			set
			{
				if (msgWebsite == value) return;
				msgWebsite = value;
				OnPropertyChanged("MsgWebsite");
			}
		}

		/// <summary>
		/// Gets or sets the MsgTitle column.
		/// </summary>
		public virtual string MsgTitle
		{
			get { return msgTitle; }
			set
			{
				if (msgTitle == value) return;
				msgTitle = value;
				OnPropertyChanged("MsgTitle");
			}
		}

		/// <summary>
		/// Gets or sets the MsgContent column.
		/// </summary>
		public virtual string MsgContent
		{
			get { return msgContent; }
			set
			{
				if (msgContent == value) return;
				msgContent = value;
				OnPropertyChanged("MsgContent");
			}
		}

		/// <summary>
		/// Gets or sets the MsgIsEmail column.
		/// </summary>
		public virtual bool? MsgIsEmail
		{
			get { return msgIsEmail; }
			set
			{
				if (msgIsEmail == value) return;
				msgIsEmail = value;
				OnPropertyChanged("MsgIsEmail");
			}
		}

		/// <summary>
		/// Gets or sets the MsgCreateTime column.
		/// </summary>
		public virtual DateTime? MsgCreateTime
		{
			get { return msgCreateTime; }
			set
			{
				if (msgCreateTime == value) return;
				msgCreateTime = value;
				OnPropertyChanged("MsgCreateTime");
			}
		}

		/// <summary>
		/// Gets or sets the MsgReplayContent column.
		/// </summary>
		public virtual string MsgReplayContent
		{
			get { return msgReplayContent; }
			set
			{
				if (msgReplayContent == value) return;
				msgReplayContent = value;
				OnPropertyChanged("MsgReplayContent");
			}
		}

		/// <summary>
		/// Gets or sets the MsgReplayTime column.
		/// </summary>
		public virtual DateTime? MsgReplayTime
		{
			get { return msgReplayTime; }
			set
			{
				if (msgReplayTime == value) return;
				msgReplayTime = value;
				OnPropertyChanged("MsgReplayTime");
			}
		}

		#endregion

		#region Table Meta Data

		/// <summary>
		/// The name of the table.
		/// </summary>
		public override string TableName
		{
			get { return "MessageInfo"; }
		}

		/// <summary>
		/// The names of the table's columns.
		/// </summary>
		public override string[] TableColumns
		{
			get { return new string[] { "MessageID", "MsgName", "MsgGender", "MsgNickname", "MsgPhone", "MsgEmail", "MsgQQ", "MsgWebsite", "MsgTitle", "MsgContent", "MsgIsEmail", "MsgCreateTime", "MsgReplayContent", "MsgReplayTime" }; }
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
