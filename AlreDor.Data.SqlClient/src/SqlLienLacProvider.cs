/*
 * Holds SqlLienLacProvider, the SQL provider that SqlNetTiersProvider creates for the LienLac
 * table; all its work is done by SqlLienLacProviderBase.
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
	/// This class is the Provider for accessing and manipulating data from the LienLac table in the underlying Sql database.
	///</summary>
	[CLSCompliant(true)]
	[DataObject]
	public class SqlLienLacProvider : SqlLienLacProviderBase
	{
		#region Constructors
		/// <summary>
		/// Creates a new <see cref="SqlLienLacProvider"/> instance.
		/// </summary>
		public SqlLienLacProvider(string connectionString, bool useStoredProcedure, string providerInvariantName)
			: base (connectionString, useStoredProcedure, providerInvariantName)
		{
		}
		#endregion
	}
}
