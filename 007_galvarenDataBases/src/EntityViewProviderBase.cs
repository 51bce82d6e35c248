using System;
using galvaren.Entities;

namespace galvaren.Data.Bases
{
	/// <summary>
	/// What every view provider reads: all rows, rows by a where clause, rows by filter parameters.
	/// </summary>
	/// <typeparam name="Entity">The row of the view.</typeparam>
	public abstract class EntityViewProviderBase<Entity> where Entity : new()
	{
		public abstract VList<Entity> GetAll(TransactionManager transactionManager, int start, int pageLength, out int count);

		public abstract VList<Entity> Get(TransactionManager transactionManager, string whereClause, string orderBy, int start, int pageLength, out int count);

		/// <summary>
		/// The rows the where clause selects, ordered, from row start, at most pageLength rows: what Get gives.
		/// </summary>
		public virtual VList<Entity> GetPaged(TransactionManager transactionManager, string whereClause, string orderBy, int start, int pageLength, out int count)
		{
			return Get(transactionManager, whereClause, orderBy, start, pageLength, out count);
		}

		public abstract VList<Entity> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy, int start, int pageLength, out int count);
	}
}
