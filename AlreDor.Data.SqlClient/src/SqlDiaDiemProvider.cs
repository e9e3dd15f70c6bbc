/*
 * A concrete SQL provider with no members of its own; all its behaviour comes from
 * SqlDiaDiemProviderBase, which receives the constructor's settings.
 */
#region AlreDor Using
using System;
using AlreDor.Data;
using AlreDor.Entities;
#endregion

#region .NET Using
using System.ComponentModel;
using Microsoft.Practices.EnterpriseLibrary.Data;
#endregion

namespace AlreDor.Data.SqlClient {
    /// <summary>
    /// DataObject lets design-time data binding tools list this class as a data source.
    /// </summary>
    [CLSCompliant(true)]
	[DataObject]
    public class SqlDiaDiemProvider : SqlDiaDiemProviderBase {
        /// <summary>
        /// Passes all three arguments to the base constructor unchanged, without checking them.
        /// </summary>
        public SqlDiaDiemProvider(string connectionString, bool useStoredProcedure, string providerInvariantName)
            : base(connectionString, useStoredProcedure, providerInvariantName) {
        }
    }
}
