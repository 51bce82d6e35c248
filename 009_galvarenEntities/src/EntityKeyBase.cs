using System;
using System.Collections.Generic;

namespace galvaren.Entities 
{ 
	/// <summary>
	/// Base key class to be used by data, logic and user interface layers.
	/// </summary>
	/// <remarks>
	/// You can define your own EntityKey by:
	/// 1.Inherits from EntityKeyBase.
	/// 2.Implements public default constructor.
	/// </remarks>
	[Serializable]
	[CLSCompliant(true)]
	public abstract class EntityKeyBaseCore : IEntityKey
	{
		#region IEntityKey members

		public abstract void Load(System.Collections.IDictionary values);

		#endregion		

		#region overriden methods

		public override bool Equals(object obj)
		{
			// Only the same runtime type can be equal, so keys of two different key classes never
			// match even if their text does.
			if(obj == null || this.GetType() != obj.GetType()) return false;

			// Equality rests entirely on ToString, so a subclass must render every key field
			// there.
			return this.ToString() == obj.ToString();
		}

		public override int GetHashCode()
		{
			// Hashing the same string keeps equal keys hashing alike.
			return this.ToString().GetHashCode();
		}		

		#endregion

		#region abstract methods

		public abstract System.Collections.IDictionary ToDictionary();

		#endregion
	}

	/// <summary>
	/// Base key class to be used by data, logic and user interface layers.
	/// </summary>
	/// <remarks>
	/// You can define your own EntityKey by:
	/// 1.Inherits from EntityKeyBase.
	/// 2.Implements public default constructor.
	/// </remarks>
	[Serializable]
	[CLSCompliant(true)]
	public abstract class EntityKeyBase : EntityKeyBaseCore
	{
	}
}
