using System;
using System.Collections;

namespace galvaren.Entities
{
	/// <summary>
	/// The primary key of the <c>UserJob</c> table.
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	public class UserJobKey : EntityKeyBase
	{
		private Guid userJobId;

		/// <summary>
		/// The UserJobId of the row.
		/// </summary>
		public Guid UserJobId
		{
			get { return userJobId; }
			set { userJobId = value; }
		}

		/// <summary>
		/// Loads the key from a dictionary.
		/// </summary>
		public override void Load(IDictionary values)
		{
			if (values != null)
				userJobId = (values["UserJobId"] != null) ? (Guid)EntityUtil.ChangeType(values["UserJobId"], typeof(Guid)) : Guid.Empty;
		}

		/// <summary>
		/// The key as a dictionary, for data binding.
		/// </summary>
		public override IDictionary ToDictionary()
		{
			IDictionary values = new Hashtable();
			values.Add("UserJobId", userJobId);
			return values;
		}

		/// <summary>
		/// The key as text; keys are equal when their texts are.
		/// </summary>
		public override string ToString()
		{
			return String.Format("UserJobId: {0}{1}", userJobId, Environment.NewLine);
		}
	}
}
