using galvaren.Entities;
using galvaren.Data;

namespace galvaren.Data.Bases
{
	/// <summary>
	/// This class is the base class for any <see cref="WorkExperienceProviderBase"/> implementation;
	/// custom data access for the WorkExperience table goes here.
	/// </summary>
	public abstract class WorkExperienceProviderBase : WorkExperienceProviderBaseCore
	{
	} // end class
} // end namespace
