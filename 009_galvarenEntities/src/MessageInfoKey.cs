using System;
using System.Collections;

namespace galvaren.Entities
{
	/// <summary>
	/// The primary key of the <c>MessageInfo</c> table.
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	public class MessageInfoKey : EntityKeyBase
	{
		private Guid messageId;

		/// <summary>
		/// The MessageId of the row.
		/// </summary>
		public Guid MessageId
		{
			get { return messageId; }
			set { messageId = value; }
		}

		/// <summary>
		/// Loads the key from a dictionary.
		/// </summary>
		public override void Load(IDictionary values)
		{
			// A null dictionary leaves the key unchanged. A missing or null "MessageId" sets
			// Guid.Empty, and any other value is converted with EntityUtil.ChangeType.
			if (values != null)
				messageId = (values["MessageId"] != null) ? (Guid)EntityUtil.ChangeType(values["MessageId"], typeof(Guid)) : Guid.Empty;
		}

		/// <summary>
		/// The key as a dictionary, for data binding.
		/// </summary>
		public override IDictionary ToDictionary()
		{
			IDictionary values = new Hashtable();
			values.Add("MessageId", messageId);
			return values;
		}

		/// <summary>
		/// The key as text; keys are equal when their texts are.
		/// </summary>
		public override string ToString()
		{
			// The text ends with a newline, for example "MessageId: <guid>" followed by
			// Environment.NewLine.
			return String.Format("MessageId: {0}{1}", messageId, Environment.NewLine);
		}
	}
}
