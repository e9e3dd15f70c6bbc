/*
 * The SQL provider of the QuangCaoHome table, as SqlNetTiersProvider creates it; all its work is in
 * SqlQuangCaoHomeProviderBase.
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
	/// This class is the Provider for accessing and manipulating data from the QuangCaoHome table in the underlying Sql database.
	///</summary>
	[CLSCompliant(true)]
	[DataObject]
	public class SqlQuangCaoHomeProvider : SqlQuangCaoHomeProviderBase
	{
		#region Constructors
		/// <summary>
		/// Creates a new <see cref="SqlQuangCaoHomeProvider"/> instance.
		/// </summary>
		public SqlQuangCaoHomeProvider(string connectionString, bool useStoredProcedure, string providerInvariantName)
			: base (connectionString, useStoredProcedure, providerInvariantName)
		{
		}
		#endregion
	}
}
