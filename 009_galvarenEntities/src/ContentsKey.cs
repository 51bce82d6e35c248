using System;
using System.Collections;

namespace galvaren.Entities
{
	/// <summary>
	/// The primary key of the <c>Contents</c> table.
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	public class ContentsKey : EntityKeyBase
	{
		private Guid contentId;

		/// <summary>
		/// The ContentId of the row.
		/// </summary>
		public Guid ContentId
		{
			get { return contentId; }
			set { contentId = value; }
		}

		/// <summary>
		/// Loads the key from a dictionary.
		/// </summary>
		public override void Load(IDictionary values)
		{
			if (values != null)
				contentId = (values["ContentId"] != null) ? (Guid)EntityUtil.ChangeType(values["ContentId"], typeof(Guid)) : Guid.Empty;
		}

		/// <summary>
		/// The key as a dictionary, for data binding.
		/// </summary>
		public override IDictionary ToDictionary()
		{
			IDictionary values = new Hashtable();
			values.Add("ContentId", contentId);
			return values;
		}

		/// <summary>
		/// The key as text; keys are equal when their texts are.
		/// </summary>
		public override string ToString()
		{
			return String.Format("ContentId: {0}{1}", contentId, Environment.NewLine);
		}
	}
}
