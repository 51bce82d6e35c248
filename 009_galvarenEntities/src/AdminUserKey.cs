using System;
using System.Collections;

namespace galvaren.Entities
{
	/// <summary>
	/// The primary key of the <c>AdminUser</c> table.
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	public class AdminUserKey : EntityKeyBase
	{
		private Guid adminUserId;

		/// <summary>
		/// The AdminUserId of the row.
		/// </summary>
		public Guid AdminUserId
		{
			get { return adminUserId; }
			set { adminUserId = value; }
		}

		/// <summary>
		/// Loads the key from a dictionary.
		/// </summary>
		public override void Load(IDictionary values)
		{
			if (values != null)
				adminUserId = (values["AdminUserId"] != null) ? (Guid)EntityUtil.ChangeType(values["AdminUserId"], typeof(Guid)) : Guid.Empty;
		}

		/// <summary>
		/// The key as a dictionary, for data binding.
		/// </summary>
		public override IDictionary ToDictionary()
		{
			IDictionary values = new Hashtable();
			values.Add("AdminUserId", adminUserId);
			return values;
		}

		/// <summary>
		/// The key as text; keys are equal when their texts are.
		/// </summary>
		public override string ToString()
		{
			return String.Format("AdminUserId: {0}{1}", adminUserId, Environment.NewLine);
		}
	}
}
