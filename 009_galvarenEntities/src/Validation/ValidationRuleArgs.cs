namespace galvaren.Entities.Validation
{
	using System;

	/// <summary>
	/// The data a <see cref="ValidationRuleHandler"/> gets: the property it checks and the description of a broken rule.
	/// </summary>
	public class ValidationRuleArgs : EventArgs
	{
	}
}
