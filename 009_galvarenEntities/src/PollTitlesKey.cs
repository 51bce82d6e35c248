using System;
using System.Collections;

namespace galvaren.Entities
{
	/// <summary>
	/// The primary key of the <c>PollTitles</c> table.
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	public class PollTitlesKey : EntityKeyBase
	{
		private Guid pollTitleId;

		/// <summary>
		/// The PollTitleId of the row.
		/// </summary>
		public Guid PollTitleId
		{
			get { return pollTitleId; }
			set { pollTitleId = value; }
		}

		/// <summary>
		/// Loads the key from a dictionary.
		/// </summary>
		public override void Load(IDictionary values)
		{
			if (values != null)
				pollTitleId = (values["PollTitleId"] != null) ? (Guid)EntityUtil.ChangeType(values["PollTitleId"], typeof(Guid)) : Guid.Empty;
		}

		/// <summary>
		/// The key as a dictionary, for data binding.
		/// </summary>
		public override IDictionary ToDictionary()
		{
			IDictionary values = new Hashtable();
			values.Add("PollTitleId", pollTitleId);
			return values;
		}

		/// <summary>
		/// The key as text; keys are equal when their texts are.
		/// </summary>
		public override string ToString()
		{
			return String.Format("PollTitleId: {0}{1}", pollTitleId, Environment.NewLine);
		}
	}
}
