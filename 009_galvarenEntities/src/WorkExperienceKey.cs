using System;
using System.Collections;

namespace galvaren.Entities
{
	/// <summary>
	/// The primary key of the <c>WorkExperience</c> table.
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	public class WorkExperienceKey : EntityKeyBase
	{
		private Guid experienceId;

		/// <summary>
		/// The ExperienceId of the row.
		/// </summary>
		public Guid ExperienceId
		{
			get { return experienceId; }
			set { experienceId = value; }
		}

		/// <summary>
		/// Loads the key from a dictionary.
		/// </summary>
		public override void Load(IDictionary values)
		{
			if (values != null)
				experienceId = (values["ExperienceId"] != null) ? (Guid)EntityUtil.ChangeType(values["ExperienceId"], typeof(Guid)) : Guid.Empty;
		}

		/// <summary>
		/// The key as a dictionary, for data binding.
		/// </summary>
		public override IDictionary ToDictionary()
		{
			IDictionary values = new Hashtable();
			values.Add("ExperienceId", experienceId);
			return values;
		}

		/// <summary>
		/// The key as text; keys are equal when their texts are.
		/// </summary>
		public override string ToString()
		{
			return String.Format("ExperienceId: {0}{1}", experienceId, Environment.NewLine);
		}
	}
}
