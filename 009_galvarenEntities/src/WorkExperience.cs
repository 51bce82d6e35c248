using System;

namespace galvaren.Entities
{
	/// <summary>
	/// A row of the 'WorkExperience' table; custom behaviour goes here.
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	public class WorkExperience : WorkExperienceBase
	{
	}
}
