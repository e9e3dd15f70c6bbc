/*
 * The SQL provider of the TinTuc table, as SqlNetTiersProvider creates it; all its work is in
 * SqlTinTucProviderBase.
 */
#region Using Directives
using System;
using AlreDor.Entities;
using AlreDor.Data;
using AlreDor.Data.Bases;
using System.ComponentModel;
#endregion

namespace AlreDor.Data.SqlClient
{
	/// <summary>
	/// This class is the Provider for accessing and manipulating data from the TinTuc table in the underlying Sql database.
	///</summary>
	[CLSCompliant(true)]
	[DataObject]
	public class SqlTinTucProvider : SqlTinTucProviderBase
	{
		#region Constructors
		/// <summary>
		/// Creates a new <see cref="SqlTinTucProvider"/> instance.
		/// </summary>
		public SqlTinTucProvider(string connectionString, bool useStoredProcedure, string providerInvariantName)
			: base (connectionString, useStoredProcedure, providerInvariantName)
		{
		}
		#endregion
	}
}
