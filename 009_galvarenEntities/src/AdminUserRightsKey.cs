using System;
using System.Collections;

namespace galvaren.Entities
{
	/// <summary>
	/// The primary key of the <c>AdminUserRights</c> table.
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	public class AdminUserRightsKey : EntityKeyBase
	{
		private Guid adminUserRightsId;

		/// <summary>
		/// The AdminUserRightsId of the row.
		/// </summary>
		public Guid AdminUserRightsId
		{
			get { return adminUserRightsId; }
			set { adminUserRightsId = value; }
		}

		/// <summary>
		/// Loads the key from a dictionary.
		/// </summary>
		public override void Load(IDictionary values)
		{
			if (values != null)
				adminUserRightsId = (values["AdminUserRightsId"] != null) ? (Guid)EntityUtil.ChangeType(values["AdminUserRightsId"], typeof(Guid)) : Guid.Empty;
		}

		/// <summary>
		/// The key as a dictionary, for data binding.
		/// </summary>
		public override IDictionary ToDictionary()
		{
			IDictionary values = new Hashtable();
			values.Add("AdminUserRightsId", adminUserRightsId);
			return values;
		}

		/// <summary>
		/// The key as text; keys are equal when their texts are.
		/// </summary>
		public override string ToString()
		{
			return String.Format("AdminUserRightsId: {0}{1}", adminUserRightsId, Environment.NewLine);
		}
	}
}
