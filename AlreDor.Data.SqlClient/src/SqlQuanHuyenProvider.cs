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
	/// This class is the Provider for accessing and manipulating data from the QuanHuyen table in the underlying Sql database.
	///</summary>
	[CLSCompliant(true)]
	[DataObject]
	public class SqlQuanHuyenProvider : SqlQuanHuyenProviderBase
	{
		#region Constructors
		/// <summary>
		/// Creates a new <see cref="SqlQuanHuyenProvider"/> instance.
		/// </summary>
		public SqlQuanHuyenProvider(string connectionString, bool useStoredProcedure, string providerInvariantName)
			: base (connectionString, useStoredProcedure, providerInvariantName)
		{
		}
		#endregion
	}
}
