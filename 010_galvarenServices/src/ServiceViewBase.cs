using System;
using galvaren.Data;
using galvaren.Entities;

namespace galvaren.Services
{
	/// <summary>
	/// What every view service offers the pages: reads of the view's rows.
	/// </summary>
	/// <typeparam name="Entity">The row of the view.</typeparam>
	public abstract class ServiceViewBase<Entity> where Entity : new()
	{
		public abstract VList<Entity> GetAll(int start, int pageLength, out int totalCount);

		public abstract VList<Entity> GetPaged(string whereClause, string orderBy, int start, int pageLength, out int totalCount);

		public abstract VList<Entity> Get(string whereClause, string orderBy);

		public abstract VList<Entity> Get(string whereClause, string orderBy, int start, int pageLength, out int totalCount);

		public abstract VList<Entity> Find(IFilterParameterCollection parameters, string orderBy, int start, int pageLength, out int count);
	}
}
