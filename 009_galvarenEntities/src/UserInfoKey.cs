using System;
using System.Collections;

namespace galvaren.Entities
{
	/// <summary>
	/// The primary key of the <c>UserInfo</c> table.
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	public class UserInfoKey : EntityKeyBase
	{
		private Guid userId;

		/// <summary>
		/// The UserId of the row.
		/// </summary>
		public Guid UserId
		{
			get { return userId; }
			set { userId = value; }
		}

		/// <summary>
		/// Loads the key from a dictionary.
		/// </summary>
		public override void Load(IDictionary values)
		{
			if (values != null)
				userId = (values["UserId"] != null) ? (Guid)EntityUtil.ChangeType(values["UserId"], typeof(Guid)) : Guid.Empty;
		}

		/// <summary>
		/// The key as a dictionary, for data binding.
		/// </summary>
		public override IDictionary ToDictionary()
		{
			IDictionary values = new Hashtable();
			values.Add("UserId", userId);
			return values;
		}

		/// <summary>
		/// The key as text; keys are equal when their texts are.
		/// </summary>
		public override string ToString()
		{
			return String.Format("UserId: {0}{1}", userId, Environment.NewLine);
		}
	}
}
