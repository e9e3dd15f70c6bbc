/*
 * The SQL provider for news sub-groups (table SubTinTuc) that SqlNetTiersProvider creates; all of its data
 * access is inherited from SqlSubTinTucProviderBase.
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
	/// This class is the Provider for accessing and manipulating data from the SubTinTuc table in the underlying Sql database.
	///</summary>
	[CLSCompliant(true)]
	[DataObject]
	public class SqlSubTinTucProvider : SqlSubTinTucProviderBase
	{
		#region Constructors
		/// <summary>
		/// Creates a new <see cref="SqlSubTinTucProvider"/> instance.
		/// </summary>
		public SqlSubTinTucProvider(string connectionString, bool useStoredProcedure, string providerInvariantName)
			: base (connectionString, useStoredProcedure, providerInvariantName)
		{
		}
		#endregion
	}
}
