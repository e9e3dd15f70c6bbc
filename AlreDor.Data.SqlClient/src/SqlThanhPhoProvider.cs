using System;

using System.ComponentModel;
using System.Data.SqlClient;
using AlreDor.Data;
using AlreDor.Data.Bases;
using AlreDor.Entities;
using Microsoft.Practices.EnterpriseLibrary.Data.Sql;

namespace AlreDor.Data.SqlClient
{
	/// <summary>
	/// This class is the Data Access Logic Component for the ThanhPho business entity.
	/// </summary>
	[CLSCompliant(true)]
	[DataObject]
	public class SqlThanhPhoProvider : SqlThanhPhoProviderBase
	{
		#region Constructors
		
		
		///<summary>
		///	Initializes a new instance of the <see cref="SqlThanhPhoProvider:ThanhPhoProviderBase"/> class with the specified settings.
		///</summary>
		///<param name="connectionString"></param>
		///<param name="providerInvariantName"></param>
		///<param name="useStoredProcedure"></param>
		public SqlThanhPhoProvider(string connectionString, bool useStoredProcedure, string providerInvariantName) : base(connectionString, useStoredProcedure, providerInvariantName){}

	    #endregion
		
	}	
}
