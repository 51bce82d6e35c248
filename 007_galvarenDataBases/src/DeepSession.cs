using System;
using System.Collections.Generic;

namespace galvaren.Data
{
	/// <summary>
	/// One deep load or deep save: the child types it was asked for, and the entity properties
	/// already visited, so that a cyclic graph is walked once.
	/// </summary>
	public class DeepSession
	{
		private Type[] childTypes;
		private HashSet<KeyValuePair<object, string>> visited = new HashSet<KeyValuePair<object, string>>();
		private bool skipChildren;

		public DeepSession(Type[] childTypes)
		{
			this.childTypes = childTypes ?? Type.EmptyTypes;
		}

		/// <summary>
		/// While true, the children of the entity being loaded are not loaded (set while a parent is loaded from its child).
		/// </summary>
		public bool SkipChildren
		{
			get { return skipChildren; }
			set { skipChildren = value; }
		}

		/// <summary>
		/// Whether the property named by key ("List&lt;Education&gt;|EducationCollection" or "MajorCategory|MajorCategoryIdSource")
		/// of the entity is to be walked: it is of a wanted type and was not walked before in this session.
		/// </summary>
		internal bool Visit(object entity, string key, bool include)
		{
			if (skipChildren)
				return false;
			string typeName = key.Split('|')[0];
			bool listed = false;
			foreach (Type type in childTypes)
				listed |= NameOf(type) == typeName;
			if (include ? (childTypes.Length > 0 && !listed) : listed)
				return false;
			return visited.Add(new KeyValuePair<object, string>(entity, key));
		}

		/// <summary>
		/// The name keys use for a type: "List&lt;Education&gt;" for TList&lt;Education&gt;, else the type's name.
		/// </summary>
		private static string NameOf(Type type)
		{
			if (type.IsGenericType)
				return "List<" + type.GetGenericArguments()[0].Name + ">";
			return type.Name;
		}
	}
}
