#region Using Directives
using System;
using System.Data;
using System.Data.Common;
using System.Security.Cryptography;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Microsoft.Practices.EnterpriseLibrary.Data.Sql;

using galvaren.Data;
using galvaren.Data.Bases;
using galvaren.Entities;
#endregion

namespace galvaren.Data.SqlClient
{
	/// <summary>
	/// This class is the base class for any <see cref="VEducationProviderBase"/> implementation.
	/// It exposes overridable services that any specific class implementation may replace at will
	/// to change the base behavior.
	///
	/// This implementation uses Enterprise Library Data Access Block to connect to a SQL Server database.
	/// </summary>
	public abstract class SqlVEducationProviderBase : VEducationProviderBase
	{
		
		#region Private Members
		/// <summary>
		/// Each query builds a new SqlDatabase from this string, so changing ConnectionString
		/// affects only later calls.
		/// </summary>
		private string _connectionString;
		private bool _useStoredProcedure;
		private string _providerInvariantName;
		#endregion
	
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the SqlVEducationProviderBase class.
		/// </summary>
		protected SqlVEducationProviderBase() : base() {}

		/// <summary>
		/// Initializes a new instance of the SqlVEducationProviderBase class.
		/// </summary>
		/// <param name="connectionString"></param>
		/// <param name="useStoredProcedure"></param>
		/// <param name="providerInvariantName"></param>
		public SqlVEducationProviderBase(string connectionString, bool useStoredProcedure, string providerInvariantName)
		{
			// The protected parameterless constructor leaves these fields unset: null strings and
			// false.
			_connectionString = connectionString;
			_useStoredProcedure = useStoredProcedure;
			_providerInvariantName = providerInvariantName;
		}
		#endregion

		#region Properties

		/// <summary>
		/// Gets or sets the ConnectionString property.
		/// </summary>
		public string ConnectionString
		{
			get {return _connectionString;}
			set {_connectionString = value;}
		}

		/// <summary>
		/// Gets or sets the UseStoredProcedure property.
		/// </summary>
		public bool UseStoredProcedure
		{
			get {return _useStoredProcedure;}
			set {_useStoredProcedure = value;}
		}

		/// <summary>
		/// Gets or sets the ProviderInvariantName property.
		/// </summary>
		public string ProviderInvariantName
		{
			get {return _providerInvariantName;}
			set {_providerInvariantName = value;}
		}
		#endregion
	
		#region Get Methods
		
		#region GetAll
		/// <summary>
		/// 	<para>Gets All rows from the datasource.</para>
		/// </summary>
		/// <param name="transactionManager">
		///		A <see cref="TransactionManager"/> object.
		/// </param>
		/// <param name="start">
		///     Gets the inclusive zero-based row number index to start reading rows from the datasource.
		/// </param>
		/// <param name="pageLength">Gets the maximum number of rows to return, or -1 for all rows.
		/// </param>
		/// <param name="count">Returns the number of rows of the total resultset without any paging parameters.
		/// </param>
		/// <returns>Returns a typed collection of VEducation objects.</returns>
		public override VList<VEducation> GetAll(TransactionManager transactionManager, int start, int pageLength, out int count)
		{
		
			// Create instance of the database object
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			// Create command object
			DbCommand dbCommand = StoredProcedureProvider.GetCommandWrapper(database, "V_Education_Get_List",_useStoredProcedure);
			
			// Stays null until ExecuteReader returns, so if execution throws, the finally block
			// has no reader to close.
			IDataReader reader = null;
			// get data
			VList<VEducation> VEducationCollection = new VList<VEducation>();

			try
			{
				// A supplied TransactionManager takes precedence over the SqlDatabase created
				// above, which is then used only to build the command.
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager,dbCommand);
				}
				else
				{
					reader = Utility.ExecuteReader(database, dbCommand);
				}
		
				// Skips the first start rows and keeps at most pageLength of the rest, where -1
				// keeps all of them.
				Fill(reader, VEducationCollection, start, pageLength);
				// return total number of records if asked
				count = VEducationCollection.Count;
				// count falls back to the number of rows read. If a second result set exists and
				// has a row, its first column (as Int32) overrides that, e.g. a page of 20 out of
				// 50 matches reports 50. If there is no second result set, Read is never called
				// and count stays at 20.
				if (reader.NextResult() && reader.Read())
				{
					count = reader.GetInt32(0);
				}
				
			}
			finally
			{
				// Closing in finally releases the reader even when Fill or reading the count
				// throws.
				if (reader != null) reader.Close();
			}

			return VEducationCollection;
		}
		#endregion
		
		#region VEducation Get methods

		#region Get By Where Clause
		/// <summary>
		/// 	<para>Gets rows from the datasource based on the WHERE clause.</para>
		/// </summary>
		/// <param name="transactionManager">
		///		A <see cref="TransactionManager"/> object.
		/// </param>
		/// <param name="whereClause"> The <see cref="System.String"/> instance that specifies the WHERE Clause.</param>
		/// <param name="start">
		///     Gets the inclusive zero-based row number index to start reading rows from the datasource.
		/// </param>
		/// <param name="pageLength">Gets the maximum number of rows to return, or -1 for all rows.
		/// </param>
		/// <param name="count">Returns the number of rows of the total resultset without any paging parameters.</param>
		/// <returns>Returns a typed collection of VEducation objects.</returns>
		public override VList<VEducation> Get(TransactionManager transactionManager, string whereClause, string orderBy, int start, int pageLength, out int count)
		{
		
			// Create instance of the database object
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			// Create command object
			DbCommand dbCommand = StoredProcedureProvider.GetCommandWrapper(database, "V_Education_Get",_useStoredProcedure);
			// These names must match the parameters the V_Education_Get command expects; null
			// whereClause or orderBy is passed through unchanged.
			database.AddInParameter(dbCommand, "@WhereClause", DbType.String, whereClause);
			database.AddInParameter(dbCommand, "@OrderBy", DbType.String, orderBy);
			
			IDataReader reader = null;
			// get data
			VList<VEducation> VEducationCollection = new VList<VEducation>();

			try
			{
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager,dbCommand);
				}
				else
				{
					reader = Utility.ExecuteReader(database, dbCommand);
				}
		
				Fill(reader, VEducationCollection, start, pageLength);
				// return total number of records if asked
				count = VEducationCollection.Count;
				if (reader.NextResult() && reader.Read())
				{
					count = reader.GetInt32(0);
				}
				
			}
			finally
			{
				if (reader != null) reader.Close();
			}

			return VEducationCollection;
		}
		#endregion

		#region Find By Dynamic Where Clause
		/// <summary>
		/// Gets rows from the datasource based on a dynamic filter expression.
		/// </summary>
		/// <param name="transactionManager">
		///		A <see cref="TransactionManager"/> object.
		/// </param>
		/// <param name="parameters">A list of <see cref="SqlFilterParameter"/> objects.</param>
		/// <param name="start">
		///     Gets the inclusive zero-based row number index to start reading rows from the datasource.
		/// </param>
		/// <param name="pageLength">Gets the maximum number of rows to return, or -1 for all rows.
		/// </param>
		/// <param name="count">Returns the number of rows of the total resultset without any paging parameters.
		/// </param>
		/// <param name="orderBy">Specifies the sort criteria for the rows in the remote data source.</param>
		/// <returns>Returns a collection of VEducation objects.</returns>
		public override VList<VEducation> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy, int start, int pageLength, out int count)
		{
			SqlFilterParameterCollection SqlParams = null;
			// A null filter becomes an empty collection, so the loop below adds no parameters
			// instead of throwing.
			if (parameters == null)
				SqlParams = new SqlFilterParameterCollection();
			else
				SqlParams = parameters.GetParameters();
		
			// Create instance of the database object
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			// Create command object
			DbCommand dbCommand = StoredProcedureProvider.GetCommandWrapper(database, "V_Education_Find_Dynamic", typeof(VEducationColumn), SqlParams, orderBy, start, pageLength);
			for (int SqlParamsCount = 0; SqlParamsCount < SqlParams.Count; SqlParamsCount++)
			{
				SqlFilterParameter param = SqlParams[SqlParamsCount];
				// Each filter is bound under its own name and DbType, in collection order.
				database.AddInParameter(dbCommand, param.Name, param.DbType, param.GetValue());
			}
			
			// get data
			VList<VEducation> VEducationCollection = new VList<VEducation>();
			IDataReader reader = null;
			try
			{
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager,dbCommand);
				}
				else
				{
					reader = Utility.ExecuteReader(database, dbCommand);
				}
				
		
				// start is not passed here because it already went to GetCommandWrapper with
				// pageLength, so rows are read from the first one the command returns; only GetAll
				// and Get skip rows in Fill.
				Fill(reader, VEducationCollection, 0, pageLength);
				// return total number of records if asked
				count = VEducationCollection.Count;
				// Same total-count rule as GetAll: the second result set's first column, read as
				// Int32, replaces the page size.
				if (reader.NextResult() && reader.Read())
				{
					count = reader.GetInt32(0);
				}
				
			}
			finally 
			{
				if (reader != null) reader.Close();
			}
			
			return VEducationCollection;
		}
		#endregion

		#endregion
		#endregion
	} // end class
} // end namespace
