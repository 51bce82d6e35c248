using System;
using System.Collections;

namespace galvaren.Entities
{
	/// <summary>
	/// The primary key of the <c>PollCategory</c> table.
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	public class PollCategoryKey : EntityKeyBase
	{
		private Guid pollCategoryId;

		/// <summary>
		/// The PollCategoryId of the row.
		/// </summary>
		public Guid PollCategoryId
		{
			get { return pollCategoryId; }
			set { pollCategoryId = value; }
		}

		/// <summary>
		/// Loads the key from a dictionary.
		/// </summary>
		public override void Load(IDictionary values)
		{
			if (values != null)
				pollCategoryId = (values["PollCategoryId"] != null) ? (Guid)EntityUtil.ChangeType(values["PollCategoryId"], typeof(Guid)) : Guid.Empty;
		}

		/// <summary>
		/// The key as a dictionary, for data binding.
		/// </summary>
		public override IDictionary ToDictionary()
		{
			IDictionary values = new Hashtable();
			values.Add("PollCategoryId", pollCategoryId);
			return values;
		}

		/// <summary>
		/// The key as text; keys are equal when their texts are.
		/// </summary>
		public override string ToString()
		{
			return String.Format("PollCategoryId: {0}{1}", pollCategoryId, Environment.NewLine);
		}
	}
}
