using System;

namespace galvaren.Entities
{
	/// <summary>
	/// Represents a VEducation object.
	/// </summary>

	[System.SerializableAttribute()]
	[System.CLSCompliantAttribute(true)]

	public class VEducation : VEducationBase
	{
		/// <summary>
		/// Concrete type that VEducationBase creates in CreateVEducation and Copy and casts to in
		/// GetPropertyValueByName.
		/// </summary>
		public VEducation() { }
	}
}
