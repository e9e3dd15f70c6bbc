/*
 * The SQL provider of the card types (LoaiThe) that the SQL NetTiers provider creates: all its data access is
 * inherited from SqlLoaiTheProviderBase.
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
	/// This class is the Provider for accessing and manipulating data from the LoaiThe table in the underlying Sql database.
	///</summary>
	[CLSCompliant(true)]
	[DataObject]
	public class SqlLoaiTheProvider : SqlLoaiTheProviderBase
	{
		#region Constructors
		/// <summary>
		/// Creates a new <see cref="SqlLoaiTheProvider"/> instance.
		/// </summary>
		public SqlLoaiTheProvider(string connectionString, bool useStoredProcedure, string providerInvariantName)
			: base (connectionString, useStoredProcedure, providerInvariantName)
		{
		}
		#endregion
	}
}
