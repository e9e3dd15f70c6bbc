/*
 * The SQL provider of the advertisement groups (NhomQuangCao) that the SQL NetTiers provider creates: all its data access is
 * inherited from SqlNhomQuangCaoProviderBase.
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
	/// This class is the Provider for accessing and manipulating data from the NhomQuangCao table in the underlying Sql database.
	///</summary>
	[CLSCompliant(true)]
	[DataObject]
	public class SqlNhomQuangCaoProvider : SqlNhomQuangCaoProviderBase
	{
		#region Constructors
		/// <summary>
		/// Creates a new <see cref="SqlNhomQuangCaoProvider"/> instance.
		/// </summary>
		public SqlNhomQuangCaoProvider(string connectionString, bool useStoredProcedure, string providerInvariantName)
			: base (connectionString, useStoredProcedure, providerInvariantName)
		{
		}
		#endregion
	}
}
