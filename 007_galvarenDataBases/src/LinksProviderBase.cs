using galvaren.Entities;
using galvaren.Data;

namespace galvaren.Data.Bases
{
	/// <summary>
	/// This class is the base class for any <see cref="LinksProviderBase"/> implementation.
	/// It exposes properties to get and set query and paging parameters.
	/// </summary>	
	public abstract class LinksProviderBase : LinksProviderBaseCore
	{
	} // end class
} // end namespace
