using System;
using System.Collections;

namespace galvaren.Entities
{
	/// <summary>
	/// The primary key of the <c>NewsCategory</c> table.
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	public class NewsCategoryKey : EntityKeyBase
	{
		private Guid ncategoryId;

		/// <summary>
		/// The NcategoryId of the row.
		/// </summary>
		public Guid NcategoryId
		{
			get { return ncategoryId; }
			set { ncategoryId = value; }
		}

		/// <summary>
		/// Loads the key from a dictionary.
		/// </summary>
		public override void Load(IDictionary values)
		{
			if (values != null)
				ncategoryId = (values["NcategoryId"] != null) ? (Guid)EntityUtil.ChangeType(values["NcategoryId"], typeof(Guid)) : Guid.Empty;
		}

		/// <summary>
		/// The key as a dictionary, for data binding.
		/// </summary>
		public override IDictionary ToDictionary()
		{
			IDictionary values = new Hashtable();
			values.Add("NcategoryId", ncategoryId);
			return values;
		}

		/// <summary>
		/// The key as text; keys are equal when their texts are.
		/// </summary>
		public override string ToString()
		{
			return String.Format("NcategoryId: {0}{1}", ncategoryId, Environment.NewLine);
		}
	}
}
