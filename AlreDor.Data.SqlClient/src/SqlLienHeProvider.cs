/*
 * Holds SqlLienHeProvider, the SQL provider that SqlNetTiersProvider creates for the LienHe
 * table; all its work is done by SqlLienHeProviderBase.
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
	/// This class is the Provider for accessing and manipulating data from the LienHe table in the underlying Sql database.
	///</summary>
	[CLSCompliant(true)]
	[DataObject]
	public class SqlLienHeProvider : SqlLienHeProviderBase
	{
		#region Constructors
		/// <summary>
		/// Creates a new <see cref="SqlLienHeProvider"/> instance.
		/// </summary>
		public SqlLienHeProvider(string connectionString, bool useStoredProcedure, string providerInvariantName)
			: base (connectionString, useStoredProcedure, providerInvariantName)
		{
		}
		#endregion
	}
}
