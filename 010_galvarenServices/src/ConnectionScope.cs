using System;
using galvaren.Data;
using galvaren.Data.Bases;

namespace galvaren.Services
{
	/// <summary>
	/// The data provider and the transaction that the service calls of one thread share:
	/// a call joins the open transaction, or begins one that it commits itself.
	/// </summary>
	public class ConnectionScope
	{
		[ThreadStatic]
		private static ConnectionScope current;

		private TransactionManager transactionManager;

		/// <summary>
		/// The scope of the current thread.
		/// </summary>
		public static ConnectionScope Current
		{
			get
			{
				if (current == null)
					current = new ConnectionScope();
				return current;
			}
		}

		/// <summary>
		/// The provider of the netTiersService section.
		/// </summary>
		public NetTiersProvider DataProvider
		{
			get { return DataRepository.Provider; }
		}

		/// <summary>
		/// True while a transaction of the scope is open.
		/// </summary>
		public bool HasTransaction
		{
			get { return transactionManager != null && transactionManager.IsOpen; }
		}

		/// <summary>
		/// The form the services' reads call: the open transaction of the scope, else null, so that the read
		/// runs on a connection of its own. A read never commits, so it begins no transaction, whatever
		/// noTranByDefault says; the writes begin theirs through <see cref="ValidateOrCreateTransaction()"/>.
		/// </summary>
		public static TransactionManager ValidateOrCreateTransaction(bool noTranByDefault)
		{
			ConnectionScope scope = Current;
			return scope.HasTransaction ? scope.transactionManager : null;
		}

		/// <summary>
		/// The open transaction of the scope, or a new one begun for it, which the caller commits.
		/// </summary>
		public static TransactionManager ValidateOrCreateTransaction()
		{
			ConnectionScope scope = Current;
			if (!scope.HasTransaction)
			{
				scope.transactionManager = scope.DataProvider.CreateTransaction();
				scope.transactionManager.BeginTransaction();
			}
			return scope.transactionManager;
		}
	}
}
