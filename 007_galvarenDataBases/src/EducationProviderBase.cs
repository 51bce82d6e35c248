using galvaren.Entities;
using galvaren.Data;

namespace galvaren.Data.Bases
{
	/// <summary>
	/// This class is the base class for any <see cref="EducationProviderBase"/> implementation;
	/// custom data access for the Education table goes here.
	/// </summary>
	public abstract class EducationProviderBase : EducationProviderBaseCore
	{
	} // end class
} // end namespace
