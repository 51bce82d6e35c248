using System;
using System.Collections;

namespace galvaren.Entities
{
	/// <summary>
	/// The primary key of the <c>PollTitleItems</c> table.
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	public class PollTitleItemsKey : EntityKeyBase
	{
		private Guid pollTitleItemId;

		/// <summary>
		/// The PollTitleItemId of the row.
		/// </summary>
		public Guid PollTitleItemId
		{
			get { return pollTitleItemId; }
			set { pollTitleItemId = value; }
		}

		/// <summary>
		/// Loads the key from a dictionary.
		/// </summary>
		public override void Load(IDictionary values)
		{
			if (values != null)
				pollTitleItemId = (values["PollTitleItemId"] != null) ? (Guid)EntityUtil.ChangeType(values["PollTitleItemId"], typeof(Guid)) : Guid.Empty;
		}

		/// <summary>
		/// The key as a dictionary, for data binding.
		/// </summary>
		public override IDictionary ToDictionary()
		{
			IDictionary values = new Hashtable();
			values.Add("PollTitleItemId", pollTitleItemId);
			return values;
		}

		/// <summary>
		/// The key as text; keys are equal when their texts are.
		/// </summary>
		public override string ToString()
		{
			return String.Format("PollTitleItemId: {0}{1}", pollTitleItemId, Environment.NewLine);
		}
	}
}
