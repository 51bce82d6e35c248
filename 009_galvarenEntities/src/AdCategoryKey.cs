using System;
using System.Collections;

namespace galvaren.Entities
{
	/// <summary>
	/// The primary key of the <c>AdCategory</c> table.
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	public class AdCategoryKey : EntityKeyBase
	{
		private Guid adCategoryId;

		/// <summary>
		/// The AdCategoryId of the row.
		/// </summary>
		public Guid AdCategoryId
		{
			get { return adCategoryId; }
			set { adCategoryId = value; }
		}

		/// <summary>
		/// Loads the key from a dictionary.
		/// </summary>
		public override void Load(IDictionary values)
		{
			if (values != null)
				adCategoryId = (values["AdCategoryId"] != null) ? (Guid)EntityUtil.ChangeType(values["AdCategoryId"], typeof(Guid)) : Guid.Empty;
		}

		/// <summary>
		/// The key as a dictionary, for data binding.
		/// </summary>
		public override IDictionary ToDictionary()
		{
			IDictionary values = new Hashtable();
			values.Add("AdCategoryId", adCategoryId);
			return values;
		}

		/// <summary>
		/// The key as text; keys are equal when their texts are.
		/// </summary>
		public override string ToString()
		{
			return String.Format("AdCategoryId: {0}{1}", adCategoryId, Environment.NewLine);
		}
	}
}
