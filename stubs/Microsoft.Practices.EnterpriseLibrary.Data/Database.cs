// Stand-in for Microsoft.Practices.EnterpriseLibrary.Data.Database (Enterprise Library, not served by any registry):
// the members galvaren's providers call, running the commands through MySqlConnector against MariaDB.
using System;
using System.Data;
using System.Data.Common;
using MySqlConnector;

namespace Microsoft.Practices.EnterpriseLibrary.Data
{
	/// <summary>
	/// A database: makes commands, adds their parameters and runs them, on a connection of its own
	/// or on the connection of a transaction.
	/// </summary>
	public abstract class Database
	{
		private readonly string connectionString;

		protected Database(string connectionString)
		{
			this.connectionString = connectionString;
		}

		/// <summary>
		/// The connection string of the database.
		/// </summary>
		public string ConnectionString
		{
			get { return connectionString; }
		}

		/// <summary>
		/// A new, closed connection to the database.
		/// </summary>
		public virtual DbConnection CreateConnection()
		{
			return new MySqlConnection(connectionString);
		}

		/// <summary>
		/// A command that calls the stored procedure of that name.
		/// </summary>
		public virtual DbCommand GetStoredProcCommand(string storedProcedureName)
		{
			return new MySqlCommand(storedProcedureName) { CommandType = CommandType.StoredProcedure };
		}

		/// <summary>
		/// A command that runs the SQL text.
		/// </summary>
		public virtual DbCommand GetSqlStringCommand(string query)
		{
			return new MySqlCommand(query) { CommandType = CommandType.Text };
		}

		/// <summary>
		/// Adds an input parameter to the command.
		/// </summary>
		public virtual void AddInParameter(DbCommand command, string name, DbType dbType, object value)
		{
			DbParameter parameter = command.CreateParameter();
			parameter.ParameterName = name;
			parameter.DbType = dbType;
			parameter.Direction = ParameterDirection.Input;
			parameter.Value = value ?? DBNull.Value;
			command.Parameters.Add(parameter);
		}

		/// <summary>
		/// Sets the value of a parameter the command has.
		/// </summary>
		public virtual void SetParameterValue(DbCommand command, string parameterName, object value)
		{
			command.Parameters[parameterName].Value = value ?? DBNull.Value;
		}

		#region ExecuteNonQuery

		public virtual int ExecuteNonQuery(DbCommand command)
		{
			using (DbConnection connection = OpenConnection())
			{
				command.Connection = connection;
				return command.ExecuteNonQuery();
			}
		}

		public virtual int ExecuteNonQuery(DbCommand command, DbTransaction transaction)
		{
			Enlist(command, transaction);
			return command.ExecuteNonQuery();
		}

		public virtual int ExecuteNonQuery(string storedProcedureName, params object[] parameterValues)
		{
			using (DbConnection connection = OpenConnection())
				return StoredProcCommand(connection, storedProcedureName, parameterValues).ExecuteNonQuery();
		}

		public virtual int ExecuteNonQuery(DbTransaction transaction, string storedProcedureName, params object[] parameterValues)
		{
			return ExecuteNonQuery(StoredProcCommand(transaction.Connection, storedProcedureName, parameterValues), transaction);
		}

		public virtual int ExecuteNonQuery(CommandType commandType, string commandText)
		{
			return ExecuteNonQuery(TextCommand(commandType, commandText));
		}

		public virtual int ExecuteNonQuery(DbTransaction transaction, CommandType commandType, string commandText)
		{
			return ExecuteNonQuery(TextCommand(commandType, commandText), transaction);
		}

		#endregion

		#region ExecuteReader

		/// <summary>
		/// Runs the command on a connection of its own, which closes with the reader.
		/// </summary>
		public virtual IDataReader ExecuteReader(DbCommand command)
		{
			DbConnection connection = OpenConnection();
			try
			{
				command.Connection = connection;
				return command.ExecuteReader(CommandBehavior.CloseConnection);
			}
			catch
			{
				connection.Dispose();
				throw;
			}
		}

		public virtual IDataReader ExecuteReader(DbCommand command, DbTransaction transaction)
		{
			Enlist(command, transaction);
			return command.ExecuteReader();
		}

		public virtual IDataReader ExecuteReader(string storedProcedureName, params object[] parameterValues)
		{
			DbConnection connection = OpenConnection();
			try
			{
				return StoredProcCommand(connection, storedProcedureName, parameterValues).ExecuteReader(CommandBehavior.CloseConnection);
			}
			catch
			{
				connection.Dispose();
				throw;
			}
		}

		public virtual IDataReader ExecuteReader(DbTransaction transaction, string storedProcedureName, params object[] parameterValues)
		{
			return ExecuteReader(StoredProcCommand(transaction.Connection, storedProcedureName, parameterValues), transaction);
		}

		public virtual IDataReader ExecuteReader(CommandType commandType, string commandText)
		{
			return ExecuteReader(TextCommand(commandType, commandText));
		}

		public virtual IDataReader ExecuteReader(DbTransaction transaction, CommandType commandType, string commandText)
		{
			return ExecuteReader(TextCommand(commandType, commandText), transaction);
		}

		#endregion

		#region ExecuteDataSet

		public virtual DataSet ExecuteDataSet(DbCommand command)
		{
			using (DbConnection connection = OpenConnection())
			{
				command.Connection = connection;
				return Fill(command);
			}
		}

		public virtual DataSet ExecuteDataSet(DbCommand command, DbTransaction transaction)
		{
			Enlist(command, transaction);
			return Fill(command);
		}

		public virtual DataSet ExecuteDataSet(string storedProcedureName, params object[] parameterValues)
		{
			using (DbConnection connection = OpenConnection())
				return Fill(StoredProcCommand(connection, storedProcedureName, parameterValues));
		}

		public virtual DataSet ExecuteDataSet(DbTransaction transaction, string storedProcedureName, params object[] parameterValues)
		{
			return ExecuteDataSet(StoredProcCommand(transaction.Connection, storedProcedureName, parameterValues), transaction);
		}

		public virtual DataSet ExecuteDataSet(CommandType commandType, string commandText)
		{
			return ExecuteDataSet(TextCommand(commandType, commandText));
		}

		public virtual DataSet ExecuteDataSet(DbTransaction transaction, CommandType commandType, string commandText)
		{
			return ExecuteDataSet(TextCommand(commandType, commandText), transaction);
		}

		#endregion

		#region ExecuteScalar

		public virtual object ExecuteScalar(DbCommand command)
		{
			using (DbConnection connection = OpenConnection())
			{
				command.Connection = connection;
				return command.ExecuteScalar();
			}
		}

		public virtual object ExecuteScalar(DbCommand command, DbTransaction transaction)
		{
			Enlist(command, transaction);
			return command.ExecuteScalar();
		}

		public virtual object ExecuteScalar(string storedProcedureName, params object[] parameterValues)
		{
			using (DbConnection connection = OpenConnection())
				return StoredProcCommand(connection, storedProcedureName, parameterValues).ExecuteScalar();
		}

		public virtual object ExecuteScalar(DbTransaction transaction, string storedProcedureName, params object[] parameterValues)
		{
			return ExecuteScalar(StoredProcCommand(transaction.Connection, storedProcedureName, parameterValues), transaction);
		}

		public virtual object ExecuteScalar(CommandType commandType, string commandText)
		{
			return ExecuteScalar(TextCommand(commandType, commandText));
		}

		public virtual object ExecuteScalar(DbTransaction transaction, CommandType commandType, string commandText)
		{
			return ExecuteScalar(TextCommand(commandType, commandText), transaction);
		}

		#endregion

		private DbConnection OpenConnection()
		{
			DbConnection connection = CreateConnection();
			connection.Open();
			return connection;
		}

		private static void Enlist(DbCommand command, DbTransaction transaction)
		{
			command.Connection = transaction.Connection;
			command.Transaction = transaction;
		}

		private DbCommand TextCommand(CommandType commandType, string commandText)
		{
			DbCommand command = GetSqlStringCommand(commandText);
			command.CommandType = commandType;
			return command;
		}

		/// <summary>
		/// A command calling the stored procedure with the values in the order of its parameters,
		/// which are read from the database.
		/// </summary>
		private DbCommand StoredProcCommand(DbConnection connection, string storedProcedureName, object[] parameterValues)
		{
			MySqlCommand command = (MySqlCommand)GetStoredProcCommand(storedProcedureName);
			command.Connection = (MySqlConnection)connection;
			// Parameters are derived from the database on every call here, whereas Enterprise
			// Library keeps them in a parameter cache and derives each procedure's parameters
			// once.
			MySqlCommandBuilder.DeriveParameters(command);
			// Values go to the parameters by position with no check that the counts match, unlike
			// Enterprise Library, which throws InvalidOperationException when they differ; here
			// fewer values leave the remaining parameters as derived, and more values fail at the
			// collection index.
			for (int i = 0; i < parameterValues.Length; i++)
				command.Parameters[i].Value = parameterValues[i] ?? DBNull.Value;
			return command;
		}

		private static DataSet Fill(DbCommand command)
		{
			DataSet dataSet = new DataSet();
			using (MySqlDataAdapter adapter = new MySqlDataAdapter((MySqlCommand)command))
				adapter.Fill(dataSet);
			return dataSet;
		}
	}
}
