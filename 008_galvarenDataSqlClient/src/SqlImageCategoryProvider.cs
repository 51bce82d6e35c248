/*
 * Declares an image-category data provider that adds no members and takes all its behaviour from
 * SqlImageCategoryProviderBase; the DataObject attribute lets design-time data-source tools list
 * it.
 */
using System;
using System.ComponentModel;
using System.Data.Common;

using galvaren.Entities;
using galvaren.Data;

using Microsoft.Practices.EnterpriseLibrary.Data;

namespace galvaren.Data.SqlClient
{
    /// <summary>
    /// This class is used to represent a SqlImageCategoryProvider.
    /// </summary>
    [System.CLSCompliant(true)]
    [DataObject]
    public class SqlImageCategoryProvider : SqlImageCategoryProviderBase
    {
        /// <summary>
        /// Passes the connection string, stored-procedure flag and provider invariant name
        /// unchanged to the base constructor and does nothing else.
        /// </summary>
        public SqlImageCategoryProvider(string connectionString, bool useStoredProcedure, string providerInvariantName)
            : base(connectionString, useStoredProcedure, providerInvariantName)
        {
        }
    }
}
