using System.Data;
using System.Data.Common;
using Microsoft.Practices.EnterpriseLibrary.Data;

namespace galvaren.Data.SqlClient
{
	/// <summary>
	/// Runs a provider's command on the database, or on the open transaction when there is one.
	/// </summary>
	public static class Utility
	{
		/// <summary>
		/// Runs the command on a connection of its own, which closes with the reader.
		/// </summary>
		public static IDataReader ExecuteReader(Database database, DbCommand command)
		{
			return database.ExecuteReader(command);
		}

		/// <summary>
		/// Runs the command in the transaction, or on a connection of its own if the transaction is not open.
		/// </summary>
		public static IDataReader ExecuteReader(TransactionManager transactionManager, DbCommand command)
		{
			if (transactionManager.IsOpen)
				return transactionManager.Database.ExecuteReader(command, transactionManager.TransactionObject);
			return transactionManager.Database.ExecuteReader(command);
		}

		/// <summary>
		/// Runs the command on a connection of its own; returns the number of rows it touched.
		/// </summary>
		public static int ExecuteNonQuery(Database database, DbCommand command)
		{
			return database.ExecuteNonQuery(command);
		}

		/// <summary>
		/// Runs the command in the transaction, or on a connection of its own if the transaction is not open.
		/// </summary>
		public static int ExecuteNonQuery(TransactionManager transactionManager, DbCommand command)
		{
			if (transactionManager.IsOpen)
				return transactionManager.Database.ExecuteNonQuery(command, transactionManager.TransactionObject);
			return transactionManager.Database.ExecuteNonQuery(command);
		}
	}
}
