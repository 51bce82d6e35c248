using System.Collections;

namespace galvaren.Entities
{
	/// <summary>
	/// IEntityKey is a helper interface to provide a standard way to map a Key (PrimaryKey) to 
	/// an object.
	/// </summary>
	public interface IEntityKey
	{
		/// <summary>
		/// Loads a dictionary into an IEntityKey
		/// </summary>
		void Load(IDictionary values);
		
		/// <summary>
		/// To a dictionary to be used for data-binding.
		/// </summary>
		IDictionary ToDictionary();
	}
}
