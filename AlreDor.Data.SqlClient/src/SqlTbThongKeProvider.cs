/*
 * The SQL provider for visit statistics (table TB_ThongKe) that SqlNetTiersProvider creates; all of its data
 * access is inherited from SqlTbThongKeProviderBase.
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
	/// This class is the Provider for accessing and manipulating data from the TB_ThongKe table in the underlying Sql database.
	///</summary>
	[CLSCompliant(true)]
	[DataObject]
	public class SqlTbThongKeProvider : SqlTbThongKeProviderBase
	{
		#region Constructors
		/// <summary>
		/// Creates a new <see cref="SqlTbThongKeProvider"/> instance.
		/// </summary>
		public SqlTbThongKeProvider(string connectionString, bool useStoredProcedure, string providerInvariantName)
			: base (connectionString, useStoredProcedure, providerInvariantName)
		{
		}
		#endregion
	}
}
