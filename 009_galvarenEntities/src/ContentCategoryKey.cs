using System;
using System.Collections;

namespace galvaren.Entities
{
	/// <summary>
	/// The primary key of the <c>ContentCategory</c> table.
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	public class ContentCategoryKey : EntityKeyBase
	{
		private Guid ccategoryId;

		/// <summary>
		/// The CcategoryId of the row.
		/// </summary>
		public Guid CcategoryId
		{
			get { return ccategoryId; }
			set { ccategoryId = value; }
		}

		/// <summary>
		/// Loads the key from a dictionary.
		/// </summary>
		public override void Load(IDictionary values)
		{
			if (values != null)
				ccategoryId = (values["CcategoryId"] != null) ? (Guid)EntityUtil.ChangeType(values["CcategoryId"], typeof(Guid)) : Guid.Empty;
		}

		/// <summary>
		/// The key as a dictionary, for data binding.
		/// </summary>
		public override IDictionary ToDictionary()
		{
			IDictionary values = new Hashtable();
			values.Add("CcategoryId", ccategoryId);
			return values;
		}

		/// <summary>
		/// The key as text; keys are equal when their texts are.
		/// </summary>
		public override string ToString()
		{
			return String.Format("CcategoryId: {0}{1}", ccategoryId, Environment.NewLine);
		}
	}
}
