using System;
using System.Collections;

namespace galvaren.Entities
{
	/// <summary>
	/// The primary key of the <c>News</c> table.
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	public class NewsKey : EntityKeyBase
	{
		private Guid newsId;

		/// <summary>
		/// The NewsId of the row.
		/// </summary>
		public Guid NewsId
		{
			get { return newsId; }
			set { newsId = value; }
		}

		/// <summary>
		/// Loads the key from a dictionary.
		/// </summary>
		public override void Load(IDictionary values)
		{
			if (values != null)
				newsId = (values["NewsId"] != null) ? (Guid)EntityUtil.ChangeType(values["NewsId"], typeof(Guid)) : Guid.Empty;
		}

		/// <summary>
		/// The key as a dictionary, for data binding.
		/// </summary>
		public override IDictionary ToDictionary()
		{
			IDictionary values = new Hashtable();
			values.Add("NewsId", newsId);
			return values;
		}

		/// <summary>
		/// The key as text; keys are equal when their texts are.
		/// </summary>
		public override string ToString()
		{
			return String.Format("NewsId: {0}{1}", newsId, Environment.NewLine);
		}
	}
}
