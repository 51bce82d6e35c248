using System;

namespace galvaren.Entities
{
	///<summary>
	/// An object representation of the 'UserInfo' table: its columns, the entities it points at and the lists that point at it.
	///</summary>
	[Serializable]
	[CLSCompliant(true)]
	public abstract class UserInfoBase : EntityBase, IUserInfo
	{
		#region Variable Declarations

		private Guid userId;
		private Guid originalUserId;
		private string userName;
		private string userPassword;
		private string userPwdQuestion;
		private string userPwdAnswer;
		private TList<UserJob> userJobCollection = new TList<UserJob>();

		#endregion

		#region Properties

		/// <summary>
		/// Gets or sets the UserID column.
		/// </summary>
		public virtual Guid UserId
		{
			get { return userId; }
			set
			{
				if (userId == value) return;
				userId = value;
				OnPropertyChanged("UserId");
			}
		}

		/// <summary>
		/// Gets or sets the UserId the row had when it was loaded or last saved.
		/// </summary>
		public virtual Guid OriginalUserId
		{
			get { return originalUserId; }
			set { originalUserId = value; }
		}

		/// <summary>
		/// Gets or sets the UserName column.
		/// </summary>
		public virtual string UserName
		{
			get { return userName; }
			set
			{
				if (userName == value) return;
				userName = value;
				OnPropertyChanged("UserName");
			}
		}

		/// <summary>
		/// Gets or sets the UserPassword column.
		/// </summary>
		public virtual string UserPassword
		{
			get { return userPassword; }
			set
			{
				if (userPassword == value) return;
				userPassword = value;
				OnPropertyChanged("UserPassword");
			}
		}

		/// <summary>
		/// Gets or sets the UserPwdQuestion column.
		/// </summary>
		public virtual string UserPwdQuestion
		{
			get { return userPwdQuestion; }
			set
			{
				if (userPwdQuestion == value) return;
				userPwdQuestion = value;
				OnPropertyChanged("UserPwdQuestion");
			}
		}

		/// <summary>
		/// Gets or sets the UserPwdAnswer column.
		/// </summary>
		public virtual string UserPwdAnswer
		{
			get { return userPwdAnswer; }
			set
			{
				if (userPwdAnswer == value) return;
				userPwdAnswer = value;
				OnPropertyChanged("UserPwdAnswer");
			}
		}

		/// <summary>
		/// Gets or sets the <see cref="UserJob"/> rows that point at this row, when deep loaded.
		/// </summary>
		public virtual TList<UserJob> UserJobCollection
		{
			get { return userJobCollection; }
			set { userJobCollection = value; }
		}

		#endregion

		#region Table Meta Data

		/// <summary>
		/// The name of the table.
		/// </summary>
		public override string TableName
		{
			get { return "UserInfo"; }
		}

		/// <summary>
		/// The names of the table's columns.
		/// </summary>
		public override string[] TableColumns
		{
			get { return new string[] { "UserID", "UserName", "UserPassword", "UserPwdQuestion", "UserPwdAnswer" }; }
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
