using System;
using System.Data;
using System.Data.Common;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Microsoft.Practices.EnterpriseLibrary.Data.Sql;

namespace galvaren.Data
{
	/// <summary>
	/// One database transaction that the providers' calls can share: begun, then committed or rolled back.
	/// </summary>
	public class TransactionManager : IDisposable
	{
		private Database database;
		private DbConnection connection;
		private DbTransaction transaction;

		/// <summary>
		/// Initializes a new instance of the <see cref="TransactionManager"/> class for the database of the connection string.
		/// </summary>
		public TransactionManager(string connectionString)
		{
			database = new SqlDatabase(connectionString);
		}

		/// <summary>
		/// The database the transaction runs on.
		/// </summary>
		public Database Database
		{
			get { return database; }
		}

		/// <summary>
		/// The open transaction, else null.
		/// </summary>
		public DbTransaction TransactionObject
		{
			get { return transaction; }
		}

		/// <summary>
		/// True between <see cref="BeginTransaction()"/> and Commit or Rollback.
		/// </summary>
		public bool IsOpen
		{
			get { return transaction != null; }
		}

		/// <summary>
		/// Opens a connection and begins a transaction on it.
		/// </summary>
		public void BeginTransaction()
		{
			BeginTransaction(IsolationLevel.ReadCommitted);
		}

		/// <summary>
		/// Opens a connection and begins a transaction of that isolation level on it.
		/// </summary>
		public void BeginTransaction(IsolationLevel isolationLevel)
		{
			if (IsOpen)
				throw new InvalidOperationException("The transaction is already open.");
			connection = database.CreateConnection();
			connection.Open();
			transaction = connection.BeginTransaction(isolationLevel);
		}

		/// <summary>
		/// Commits the transaction and closes its connection.
		/// </summary>
		public void Commit()
		{
			if (!IsOpen)
				throw new InvalidOperationException("No transaction is open.");
			transaction.Commit();
			Close();
		}

		/// <summary>
		/// Rolls the transaction back and closes its connection.
		/// </summary>
		public void Rollback()
		{
			if (!IsOpen)
				throw new InvalidOperationException("No transaction is open.");
			transaction.Rollback();
			Close();
		}

		/// <summary>
		/// Rolls back a transaction still open.
		/// </summary>
		public void Dispose()
		{
			if (IsOpen)
				Rollback();
		}

		private void Close()
		{
			transaction.Dispose();
			transaction = null;
			connection.Dispose();
			connection = null;
		}
	}
}
