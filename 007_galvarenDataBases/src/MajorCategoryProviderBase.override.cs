using System;
using System.Xml.Serialization;
using System.Data.Common;

using galvaren.Data;
using galvaren.Data.Bases;
using galvaren.Entities;

#region Data Access Layer (DAL)

namespace galvaren.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="MajorCategoryProviderBase"/> implementation.
	/// It exposes predefined extent functions to operate on the database entity 'MajorCategory'.
	///</summary>
	[CLSCompliant(true)]
	public abstract class MajorCategoryProviderBase : MajorCategoryProviderBaseCore
	{	
		#region Constructors
			
		/// <summary>
		/// Creates a new <see cref="MajorCategoryProviderBase"/> instance.
		/// </summary>		
		protected MajorCategoryProviderBase() : base()
		{

		}
		#endregion

    } // class
} // namespace
#endregion
