using System;

namespace galvaren.Entities
{
	/// <summary>
	/// A row of the VUserResume view; custom behaviour goes here.
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	public class VUserResume : VUserResumeBase
	{
	}
}
