using System;
using System.Collections;

namespace galvaren.Entities
{
	/// <summary>
	/// The primary key of the <c>Rights</c> table.
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	public class RightsKey : EntityKeyBase
	{
		private Guid rightsId;

		/// <summary>
		/// The RightsId of the row.
		/// </summary>
		public Guid RightsId
		{
			get { return rightsId; }
			set { rightsId = value; }
		}

		/// <summary>
		/// Loads the key from a dictionary.
		/// </summary>
		public override void Load(IDictionary values)
		{
			if (values != null)
				rightsId = (values["RightsId"] != null) ? (Guid)EntityUtil.ChangeType(values["RightsId"], typeof(Guid)) : Guid.Empty;
		}

		/// <summary>
		/// The key as a dictionary, for data binding.
		/// </summary>
		public override IDictionary ToDictionary()
		{
			IDictionary values = new Hashtable();
			values.Add("RightsId", rightsId);
			return values;
		}

		/// <summary>
		/// The key as text; keys are equal when their texts are.
		/// </summary>
		public override string ToString()
		{
			return String.Format("RightsId: {0}{1}", rightsId, Environment.NewLine);
		}
	}
}
