using System;
using System.ComponentModel;
using System.Data.Common;
using System.Data.SqlClient;
using AlreDor.Data;
using AlreDor.Entities;
namespace AlreDor.Data.SqlClient
{
	#region SqlNhomTinTucProvider
	
	/// <summary>
	/// This class is the Sql implementation of the NhomTinTucProviderBase class.
	/// It exposes methods to retrieve and persist data through the NhomTinTuc class.
	/// </summary>
	///
	[DataObject, CLSCompliant(true)]
	public class SqlNhomTinTucProvider : SqlNhomTinTucProviderBase
	{
		#region Constructors
		
		/// <summary>
		/// Creates a new <see cref="SqlNhomTinTucProvider"/> instance.
		/// </summary>
		public SqlNhomTinTucProvider(string connectionString, bool useStoredProcedure, string providerInvariantName) : base (connectionString, useStoredProcedure, providerInvariantName)
		{}
		#endregion


	}
	#endregion
}
