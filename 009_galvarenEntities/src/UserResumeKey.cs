using System;
using System.Collections;

namespace galvaren.Entities
{
	/// <summary>
	/// The primary key of the <c>UserResume</c> table.
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	public class UserResumeKey : EntityKeyBase
	{
		private Guid userResumeId;

		/// <summary>
		/// The UserResumeId of the row.
		/// </summary>
		public Guid UserResumeId
		{
			get { return userResumeId; }
			set { userResumeId = value; }
		}

		/// <summary>
		/// Loads the key from a dictionary.
		/// </summary>
		public override void Load(IDictionary values)
		{
			if (values != null)
				userResumeId = (values["UserResumeId"] != null) ? (Guid)EntityUtil.ChangeType(values["UserResumeId"], typeof(Guid)) : Guid.Empty;
		}

		/// <summary>
		/// The key as a dictionary, for data binding.
		/// </summary>
		public override IDictionary ToDictionary()
		{
			IDictionary values = new Hashtable();
			values.Add("UserResumeId", userResumeId);
			return values;
		}

		/// <summary>
		/// The key as text; keys are equal when their texts are.
		/// </summary>
		public override string ToString()
		{
			return String.Format("UserResumeId: {0}{1}", userResumeId, Environment.NewLine);
		}
	}
}
