using System;

namespace galvaren.Entities
{
	/// <summary>
	/// A row of the 'Education' table; custom behaviour goes here.
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	public class Education : EducationBase
	{
	}
}
