using System;
using System.Collections;

namespace galvaren.Entities
{
	/// <summary>
	/// The primary key of the <c>Links</c> table.
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	public class LinksKey : EntityKeyBase
	{
		private Guid linkId;

		/// <summary>
		/// The LinkId of the row.
		/// </summary>
		public Guid LinkId
		{
			get { return linkId; }
			set { linkId = value; }
		}

		/// <summary>
		/// Loads the key from a dictionary.
		/// </summary>
		public override void Load(IDictionary values)
		{
			if (values != null)
				linkId = (values["LinkId"] != null) ? (Guid)EntityUtil.ChangeType(values["LinkId"], typeof(Guid)) : Guid.Empty;
		}

		/// <summary>
		/// The key as a dictionary, for data binding.
		/// </summary>
		public override IDictionary ToDictionary()
		{
			IDictionary values = new Hashtable();
			values.Add("LinkId", linkId);
			return values;
		}

		/// <summary>
		/// The key as text; keys are equal when their texts are.
		/// </summary>
		public override string ToString()
		{
			return String.Format("LinkId: {0}{1}", linkId, Environment.NewLine);
		}
	}
}
