namespace galvaren.Entities.Validation
{
	using System;
	
	/// <summary>
	/// Represents the method that will run a validation method based on a Validation attribute.
	/// </summary>
	public delegate bool ValidationRuleHandler(Object target, ValidationRuleArgs e);
}
