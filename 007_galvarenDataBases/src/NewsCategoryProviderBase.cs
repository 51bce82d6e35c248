using System.Data;
using System.Data.Common;
using galvaren.Entities;
using galvaren.Data;
using galvaren.Data.Bases;
using Microsoft.Practices.EnterpriseLibrary.Data;

namespace galvaren.Data.Bases
{		
	///<summary>
	/// This class is the base class for any <see cref="NewsCategoryProviderBase"/> implementation.
	/// It exposes methods to retieve (select)/persist (insert, update, or delete) 
	/// <see cref="galvaren.Entities.NewsCategory"/> objects to a Sql database.
	///</summary>
	///<remarks>
	///	This class is generated to support batch operations within your N-Tier application.
	///	Use the CollectionDataSource Designer to generated inherited strong typed datasources
	///	and collections which supports two-way databinding, paging, sorting and filtering.
	///</remarks>
	///<remarks>
	///	For transaction support, the <see cref="DataRepository.Provider"/> property 
	///	must be set to the name of a database provider that supports transactions.
	///	The underlying database provider must also have the same provider name.
	///</remarks>
	///<remarks>
	///	This class provides methods to fill DataSet objects with Selected records
	///	using common query operations.
	///</remarks>
	///<remarks>
	///	For methods with a <see cref="TransactionManager"/> parameter, you can pass the value 
	///	<c>null</c> for no transaction; however, you must set 
	///	<see cref="DataRepository.Provider"/> to a provider that inherits
	///	<see cref="DbDataProvider"/> for this to actually execute without a transaction. 
	///</remarks>
	public abstract class NewsCategoryProviderBase : NewsCategoryProviderBaseCore
	{
		#region Constructors
		#endregion
	} // end class
} // end namespace
