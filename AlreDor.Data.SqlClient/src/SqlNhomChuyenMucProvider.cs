/*
 * The SQL provider of the category groups (NhomChuyenMuc) that the SQL NetTiers provider creates: all its data access is
 * inherited from SqlNhomChuyenMucProviderBase.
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
	/// This class is the Provider for accessing and manipulating data from the NhomChuyenMuc table in the underlying Sql database.
	///</summary>
	[CLSCompliant(true)]
	[DataObject]
	public class SqlNhomChuyenMucProvider : SqlNhomChuyenMucProviderBase
	{
		#region Constructors
		/// <summary>
		/// Creates a new <see cref="SqlNhomChuyenMucProvider"/> instance.
		/// </summary>
		public SqlNhomChuyenMucProvider(string connectionString, bool useStoredProcedure, string providerInvariantName)
			: base (connectionString, useStoredProcedure, providerInvariantName)
		{
		}
		#endregion
	}
}
