namespace galvaren.Entities.Validation
{
	using System;

	/// <summary>
	/// The data a <see cref="ValidationRuleHandler"/> gets: the property it checks and the description of a broken rule.
	/// </summary>
	public class ValidationRuleArgs : EventArgs
	{
		private string propertyName;
		private string description;

		/// <summary>
		/// Initializes a new instance of the <see cref="ValidationRuleArgs"/> class.
		/// </summary>
		public ValidationRuleArgs(string propertyName)
		{
			this.propertyName = propertyName;
		}

		/// <summary>
		/// The name of the property the rule checks.
		/// </summary>
		public string PropertyName
		{
			get { return propertyName; }
		}

		/// <summary>
		/// What is wrong when the rule is broken.
		/// </summary>
		public string Description
		{
			get { return description; }
			set { description = value; }
		}
	}
}
