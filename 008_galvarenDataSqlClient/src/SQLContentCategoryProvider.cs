/*
 * Declares a provider that adds no members beyond its constructor, so all of its behaviour is
 * inherited from SqlContentCategoryProviderBase.
 */
namespace galvaren.Data.SqlClient
{
    using System;
    using System.Data.SqlClient;
    using System.ComponentModel;
    using galvaren.Entities;

    /// <summary>
    /// Data access class for "ContentCategory" table.
    /// </summary>
    [DataObject]
    [CLSCompliant(true)]
    public class SqlContentCategoryProvider : SqlContentCategoryProviderBase
    {
        #region Constructors

        /// <summary>
        /// Passes all three arguments unchanged to the base constructor; this class keeps no state
        /// of its own.
        /// </summary>
        public SqlContentCategoryProvider(string connectionString, bool useStoredProcedure, string providerInvariantName)
            : base(connectionString, useStoredProcedure, providerInvariantName)
        {
        }

        #endregion // end of Constructors
    }
}
