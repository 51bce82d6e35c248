using System;
using System.Collections;

namespace galvaren.Entities
{
	/// <summary>
	/// The primary key of the <c>ImageCategory</c> table.
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	public class ImageCategoryKey : EntityKeyBase
	{
		private Guid icategoryId;

		/// <summary>
		/// The IcategoryId of the row.
		/// </summary>
		public Guid IcategoryId
		{
			get { return icategoryId; }
			set { icategoryId = value; }
		}

		/// <summary>
		/// Loads the key from a dictionary.
		/// </summary>
		public override void Load(IDictionary values)
		{
			if (values != null)
				icategoryId = (values["IcategoryId"] != null) ? (Guid)EntityUtil.ChangeType(values["IcategoryId"], typeof(Guid)) : Guid.Empty;
		}

		/// <summary>
		/// The key as a dictionary, for data binding.
		/// </summary>
		public override IDictionary ToDictionary()
		{
			IDictionary values = new Hashtable();
			values.Add("IcategoryId", icategoryId);
			return values;
		}

		/// <summary>
		/// The key as text; keys are equal when their texts are.
		/// </summary>
		public override string ToString()
		{
			return String.Format("IcategoryId: {0}{1}", icategoryId, Environment.NewLine);
		}
	}
}
