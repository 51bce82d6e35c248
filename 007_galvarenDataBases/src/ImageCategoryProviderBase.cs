#region Using Directives


using Microsoft.Practices.EnterpriseLibrary.Data;

using galvaren.Entities;
using galvaren.Data;
using galvaren.Data.Bases;

#endregion

namespace galvaren.Data.Bases
{
	/// <summary>
	/// This class is the base class for any <see cref="ImageCategoryProviderBase"/> implementation.
	/// It exposes methods allowing you to manage the persistence of <see cref="galvaren.Entities.ImageCategory"/> objects.
	/// </summary>	
	public abstract class ImageCategoryProviderBase : ImageCategoryProviderBaseCore
	{		
	}
}
