using System;
using System.Collections;

namespace galvaren.Entities
{
	/// <summary>
	/// The primary key of the <c>Education</c> table.
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	public class EducationKey : EntityKeyBase
	{
		private Guid educationId;

		/// <summary>
		/// The EducationId of the row.
		/// </summary>
		public Guid EducationId
		{
			get { return educationId; }
			set { educationId = value; }
		}

		/// <summary>
		/// Loads the key from a dictionary.
		/// </summary>
		public override void Load(IDictionary values)
		{
			if (values != null)
				educationId = (values["EducationId"] != null) ? (Guid)EntityUtil.ChangeType(values["EducationId"], typeof(Guid)) : Guid.Empty;
		}

		/// <summary>
		/// The key as a dictionary, for data binding.
		/// </summary>
		public override IDictionary ToDictionary()
		{
			IDictionary values = new Hashtable();
			values.Add("EducationId", educationId);
			return values;
		}

		/// <summary>
		/// The key as text; keys are equal when their texts are.
		/// </summary>
		public override string ToString()
		{
			return String.Format("EducationId: {0}{1}", educationId, Environment.NewLine);
		}
	}
}
