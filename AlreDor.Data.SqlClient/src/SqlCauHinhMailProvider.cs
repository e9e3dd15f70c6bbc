/*
 * Holds SqlCauHinhMailProvider, the SQL provider that SqlNetTiersProvider creates for the
 * CauHinhMail table; all its work is done by SqlCauHinhMailProviderBase.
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
	/// This class is the Provider for accessing and manipulating data from the CauHinhMail table in the underlying Sql database.
	///</summary>
	[CLSCompliant(true)]
	[DataObject]
	public class SqlCauHinhMailProvider : SqlCauHinhMailProviderBase
	{
		#region Constructors
		/// <summary>
		/// Creates a new <see cref="SqlCauHinhMailProvider"/> instance.
		/// </summary>
		public SqlCauHinhMailProvider(string connectionString, bool useStoredProcedure, string providerInvariantName)
			: base (connectionString, useStoredProcedure, providerInvariantName)
		{
		}
		#endregion
	}
}
