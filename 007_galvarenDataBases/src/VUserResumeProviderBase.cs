using galvaren.Entities;
using galvaren.Data;

namespace galvaren.Data.Bases
{
	/// <summary>
	/// This class is the base class for any <see cref="VUserResumeProviderBase"/> implementation;
	/// custom data access for the VUserResume view goes here.
	/// </summary>
	public abstract class VUserResumeProviderBase : VUserResumeProviderBaseCore
	{
	} // end class
} // end namespace
