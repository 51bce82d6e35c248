using System;
using System.Collections;

namespace galvaren.Entities
{
	/// <summary>
	/// The primary key of the <c>MajorCategory</c> table.
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	public class MajorCategoryKey : EntityKeyBase
	{
		private Guid majorCategoryId;

		/// <summary>
		/// The MajorCategoryId of the row.
		/// </summary>
		public Guid MajorCategoryId
		{
			get { return majorCategoryId; }
			set { majorCategoryId = value; }
		}

		/// <summary>
		/// Loads the key from a dictionary.
		/// </summary>
		public override void Load(IDictionary values)
		{
			if (values != null)
				majorCategoryId = (values["MajorCategoryId"] != null) ? (Guid)EntityUtil.ChangeType(values["MajorCategoryId"], typeof(Guid)) : Guid.Empty;
		}

		/// <summary>
		/// The key as a dictionary, for data binding.
		/// </summary>
		public override IDictionary ToDictionary()
		{
			IDictionary values = new Hashtable();
			values.Add("MajorCategoryId", majorCategoryId);
			return values;
		}

		/// <summary>
		/// The key as text; keys are equal when their texts are.
		/// </summary>
		public override string ToString()
		{
			return String.Format("MajorCategoryId: {0}{1}", majorCategoryId, Environment.NewLine);
		}
	}
}
