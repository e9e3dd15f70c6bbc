/*
 * The SQL provider of the TheHoiVien table, as SqlNetTiersProvider creates it; all its work is in
 * SqlTheHoiVienProviderBase.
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
	/// This class is the Provider for accessing and manipulating data from the TheHoiVien table in the underlying Sql database.
	///</summary>
	[CLSCompliant(true)]
	[DataObject]
	public class SqlTheHoiVienProvider : SqlTheHoiVienProviderBase
	{
		#region Constructors
		/// <summary>
		/// Creates a new <see cref="SqlTheHoiVienProvider"/> instance.
		/// </summary>
		public SqlTheHoiVienProvider(string connectionString, bool useStoredProcedure, string providerInvariantName)
			: base (connectionString, useStoredProcedure, providerInvariantName)
		{
		}
		#endregion
	}
}
