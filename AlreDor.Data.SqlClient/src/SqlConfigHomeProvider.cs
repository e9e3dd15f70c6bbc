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
	/// This class is the Sql implementation of the rule provider that utilizes Microsoft's SQL Data Access Application Block.
	/// </summary>
	[CLSCompliant(true)]
	[DataObject]
	public class SqlConfigHomeProvider : SqlConfigHomeProviderBase {
		public SqlConfigHomeProvider(string connectionString, bool useStoredProcedure, string providerInvariantName) : base(connectionString, useStoredProcedure, providerInvariantName) {
		}
	}
}
