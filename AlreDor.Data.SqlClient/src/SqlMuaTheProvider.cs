/*
 * The SQL provider of the MuaThe table, as SqlNetTiersProvider creates it; all its work is in
 * SqlMuaTheProviderBase.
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
	/// This class is the Provider for accessing and manipulating data from the MuaThe table in the underlying Sql database.
	///</summary>
	[CLSCompliant(true)]
	[DataObject]
	public class SqlMuaTheProvider : SqlMuaTheProviderBase
	{
		#region Constructors
		/// <summary>
		/// Creates a new <see cref="SqlMuaTheProvider"/> instance.
		/// </summary>
		public SqlMuaTheProvider(string connectionString, bool useStoredProcedure, string providerInvariantName)
			: base (connectionString, useStoredProcedure, providerInvariantName)
		{
		}
		#endregion
	}
}
