using System;

namespace galvaren.Entities
{
	/// <summary>
	/// The base that the table entities (XBase) derive from; project-wide entity behaviour goes here.
	/// </summary>
	[Serializable]
	public abstract class EntityBase : EntityBaseCore
	{
	}
}
