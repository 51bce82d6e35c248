using System;
using System.Collections;

namespace galvaren.Entities
{
	/// <summary>
	/// The primary key of the <c>Images</c> table.
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	public class ImagesKey : EntityKeyBase
	{
		private Guid imageId;

		/// <summary>
		/// The ImageId of the row.
		/// </summary>
		public Guid ImageId
		{
			get { return imageId; }
			set { imageId = value; }
		}

		/// <summary>
		/// Loads the key from a dictionary.
		/// </summary>
		public override void Load(IDictionary values)
		{
			if (values != null)
				imageId = (values["ImageId"] != null) ? (Guid)EntityUtil.ChangeType(values["ImageId"], typeof(Guid)) : Guid.Empty;
		}

		/// <summary>
		/// The key as a dictionary, for data binding.
		/// </summary>
		public override IDictionary ToDictionary()
		{
			IDictionary values = new Hashtable();
			values.Add("ImageId", imageId);
			return values;
		}

		/// <summary>
		/// The key as text; keys are equal when their texts are.
		/// </summary>
		public override string ToString()
		{
			return String.Format("ImageId: {0}{1}", imageId, Environment.NewLine);
		}
	}
}
