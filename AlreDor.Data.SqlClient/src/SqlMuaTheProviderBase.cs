#region Using Directives

using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Xml.Serialization;
using AlreDor.Data;
using AlreDor.Data.Bases;
using AlreDor.Entities;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Microsoft.Practices.EnterpriseLibrary.Data.Sql;
#endregion

namespace AlreDor.Data.SqlClient
{
	/// <summary>
	/// This class is the Sql implementation of the MuaTheProviderBase.
	/// </summary>
	public abstract class SqlMuaTheProviderBase : MuaTheProviderBase
	{
		#region Constructors
		/// <summary>
		///  Initializes a new instance of the <see cref="SqlMuaTheProviderBase"/> class.
		/// </summary>
		public SqlMuaTheProviderBase()
		{
		}
		
		/// <summary>
		/// 	Initializes a new instance of the <see cref="SqlMuaTheProviderBase"/> class.
		/// </summary>
		/// <param name="connectionString">The connection string.</param>
		/// <param name="useStoredProcedure">if set to <c>true</c> [use stored procedure].</param>
		/// <param name="providerInvariantName">Name of the provider invariant.</param>
		public SqlMuaTheProviderBase(string connectionString, bool useStoredProcedure, string providerInvariantName)
		{
			this._connectionString = connectionString;
			this._useStoredProcedure = useStoredProcedure;
			this._providerInvariantName = providerInvariantName;
		}
		#endregion
		
		
		#region Local instance
		private string _connectionString;
		private bool _useStoredProcedure;
		private string _providerInvariantName;

		/// <summary>
		/// Gets or sets the current Connection String.
		/// </summary>
		/// <value><see cref="String"/>.</value>
		public string ConnectionString
		{
			get { return _connectionString; }
			set { _connectionString = value; }
		}

        /// <summary>
        /// Gets or sets the use stored procedure.
        /// </summary>
        /// <value>The use stored procedure.</value>
        public bool UseStoredProcedure
		{
			get { return _useStoredProcedure; }
			set { _useStoredProcedure = value; }
		}

		/// <summary>
		/// Gets or sets the name of the provider invariant.
		/// </summary>
		/// <value>The name of the provider invariant.</value>
		public string ProviderInvariantName
		{
			get { return _providerInvariantName; }
			set { _providerInvariantName = value; }
		}

		#endregion Local instance

		#region Helper Function

		#region Delete Methods

		/// <summary>
		///	Deletes a row from the DataSource.
		/// </summary>
		/// <remarks>
		/// Deletes based on a primary key(s).
		/// </remarks>
		/// <param name="_id">. Primary Key.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Delete(TransactionManager transactionManager, int _id)
		{
			#region Dynamic Code
			
			// Create a new instance of the Database class.
			Database database = new SqlDatabase(_connectionString);
			
			// Create a wrapper for the command stored procedure
			DbCommand cmd = StoredProcedureProvider.GetCommandWrapper(database,"dbo.MuaThe_Delete", _useStoredProcedure);
			
			// Create Parameters 
			
			database.AddInParameter(cmd, "@Id", DbType.Int32, _id);
			#endregion
			
			// Fire pre-save event
			OnDataRequesting(new CommandEventArgs(cmd, "Delete"));

			int results = 0;

			if (transactionManager != null)
			{
			   results = Utility.ExecuteNonQuery(transactionManager, cmd);
			}
			else
			{
			   	results = Utility.ExecuteNonQuery(database, cmd);
			}
			
			if (DataRepository.Provider.EnableEntityTracking)
			{
				string entityKey = EntityLocator.ConstructKeyFromPkItems(typeof(MuaThe), _id);
				AlreDor.Entities.EntityManager.StopTracking(entityKey);
			}

			// Fire post-save event
			OnDataRequested(new CommandEventArgs(cmd, "Delete"));
		  
			if (results == 0)
			{
				return false;
			}
			else
			{
				cmd = null;
				return Convert.ToBoolean(results);
			}
		}

		#endregion
		
		#region Find Methods

		/// <summary>
		/// 	Finds rows in the DataSource that match the specified criteria.
		/// </summary>
		/// <param name="whereClause">
		/// 	Contains the where clause (click <see href="http://en.wikipedia.org/wiki/Where_clause">here</see> for more info).
		/// </param>
        /// <param name="start">返回数据行索引.</param>
        /// <param name="pageLength">返回数据行数.</param>
        /// <param name="count">Count.</param>
		/// <returns>Returns a typed collection of MuaThe objects.</returns>
		public override TList<MuaThe> Find(TransactionManager transactionManager, string whereClause, int start, int pageLength, out int count)
		{
			
			count = -1;
			if (whereClause.IndexOf(";") > -1) return new TList<MuaThe>();
			// Create a new database instance
			Microsoft.Practices.EnterpriseLibrary.Data.Sql.SqlDatabase database = new Microsoft.Practices.EnterpriseLibrary.Data.Sql.SqlDatabase(_connectionString);
			
			// Create a command against the stored procedure
			System.Data.Common.DbCommand cmd = StoredProcedureProvider.GetCommandWrapper(database, "dbo.MuaThe_Find", _useStoredProcedure);

			bool searchUsingOR = false;
			// if the where clause is using OR logic, then we
			// have to specify additional where clause in the stored
			// procedure, but then the paging will be too slow, 
			// that is why both are needed.
			if (whereClause.IndexOf(" OR ") > 0) searchUsingOR = true;
			database.AddInParameter(cmd, "@SearchUsingOR", DbType.Boolean, searchUsingOR);

			// dynamic query
			database.AddInParameter(cmd, "@Id", DbType.Int32, System.DBNull.Value);
			database.AddInParameter(cmd, "@IdLoaiThe", DbType.Int32, System.DBNull.Value);
			database.AddInParameter(cmd, "@HoTen", DbType.String, System.DBNull.Value);
			database.AddInParameter(cmd, "@SoCmnd", DbType.String, System.DBNull.Value);
			database.AddInParameter(cmd, "@DiaChi", DbType.String, System.DBNull.Value);
			database.AddInParameter(cmd, "@NgaySinh", DbType.DateTime, System.DBNull.Value);
			database.AddInParameter(cmd, "@Phone", DbType.AnsiString, System.DBNull.Value);
			database.AddInParameter(cmd, "@Email", DbType.AnsiString, System.DBNull.Value);
			database.AddInParameter(cmd, "@TrangThai", DbType.Boolean, System.DBNull.Value);
			database.AddInParameter(cmd, "@NgayCapNhat", DbType.DateTime, System.DBNull.Value);

			whereClause = whereClause.Replace(" AND ", "|").Replace(" OR ", "|");
			string[] arr = whereClause.ToLower().Split('|');

			char[] charsToTrim = { '=' };
			char[] charsToTrim2 = { '\'' };

			foreach (string a in arr)
			{
				if (a.Trim().StartsWith("id ") || a.Trim().StartsWith("id="))	// we are checking "id=" and "id =" ...
				{
					database.SetParameterValue(cmd, "@Id", a.Trim().Remove(0,2).Trim().TrimStart(charsToTrim).Trim().Trim(charsToTrim2));
				}
				else if (a.Trim().StartsWith("idloaithe ") || a.Trim().StartsWith("idloaithe="))	// we are checking "idloaithe=" and "idloaithe =" ...
				{
					database.SetParameterValue(cmd, "@IdLoaiThe", a.Trim().Remove(0,9).Trim().TrimStart(charsToTrim).Trim().Trim(charsToTrim2));
				}
				else if (a.Trim().StartsWith("hoten ") || a.Trim().StartsWith("hoten="))	// we are checking "hoten=" and "hoten =" ...
				{
					database.SetParameterValue(cmd, "@HoTen", a.Trim().Remove(0,5).Trim().TrimStart(charsToTrim).Trim().Trim(charsToTrim2));
				}
				else if (a.Trim().StartsWith("socmnd ") || a.Trim().StartsWith("socmnd="))	// we are checking "socmnd=" and "socmnd =" ...
				{
					database.SetParameterValue(cmd, "@SoCmnd", a.Trim().Remove(0,6).Trim().TrimStart(charsToTrim).Trim().Trim(charsToTrim2));
				}
				else if (a.Trim().StartsWith("diachi ") || a.Trim().StartsWith("diachi="))	// we are checking "diachi=" and "diachi =" ...
				{
					database.SetParameterValue(cmd, "@DiaChi", a.Trim().Remove(0,6).Trim().TrimStart(charsToTrim).Trim().Trim(charsToTrim2));
				}
				else if (a.Trim().StartsWith("ngaysinh ") || a.Trim().StartsWith("ngaysinh="))	// we are checking "ngaysinh=" and "ngaysinh =" ...
				{
					database.SetParameterValue(cmd, "@NgaySinh", a.Trim().Remove(0,8).Trim().TrimStart(charsToTrim).Trim().Trim(charsToTrim2));
				}
				else if (a.Trim().StartsWith("phone ") || a.Trim().StartsWith("phone="))	// we are checking "phone=" and "phone =" ...
				{
					database.SetParameterValue(cmd, "@Phone", a.Trim().Remove(0,5).Trim().TrimStart(charsToTrim).Trim().Trim(charsToTrim2));
				}
				else if (a.Trim().StartsWith("email ") || a.Trim().StartsWith("email="))	// we are checking "email=" and "email =" ...
				{
					database.SetParameterValue(cmd, "@Email", a.Trim().Remove(0,5).Trim().TrimStart(charsToTrim).Trim().Trim(charsToTrim2));
				}
				else if (a.Trim().StartsWith("trangthai ") || a.Trim().StartsWith("trangthai="))	// we are checking "trangthai=" and "trangthai =" ...
				{
					database.SetParameterValue(cmd, "@TrangThai", a.Trim().Remove(0,9).Trim().TrimStart(charsToTrim).Trim().Trim(charsToTrim2));
				}
				else if (a.Trim().StartsWith("ngaycapnhat ") || a.Trim().StartsWith("ngaycapnhat="))	// we are checking "ngaycapnhat=" and "ngaycapnhat =" ...
				{
					database.SetParameterValue(cmd, "@NgayCapNhat", a.Trim().Remove(0,11).Trim().TrimStart(charsToTrim).Trim().Trim(charsToTrim2));
				}
				else
				{
					throw new ArgumentException("Unable to use this part of the where clause in this version of Find: " + a);
				}

			}
			
			IDataReader reader = null;

			TList<MuaThe> rows = new TList<MuaThe>();
			
			try
			{
				// Fire pre-save event
				OnDataRequesting(new CommandEventArgs(cmd, "Find", rows));
				
				if (transactionManager != null)
				{
				   reader = Utility.ExecuteReader(transactionManager, cmd);
				}
				else
				{
					reader = Utility.ExecuteReader(database, cmd);
				}
				
				Fill(reader, rows, start, pageLength);
	
				// Try to get the Count value from a custom resultset returned
				// from the stored procedure, the last result set from the stored procedure
				// will be a custom recordset, containng the count
				if(reader.NextResult())
				{
					if (reader.Read())
					{
						// the first column will be named 'Count'
						// For more future proof, we should find a way to
						// read a column name from the metadata of the reader
						// so it doesn't matter what the alias in the stored
						// procedure has
						count = reader.GetInt32(0);

					}
				}
				
				// Fire post-save event
				OnDataRequested(new CommandEventArgs(cmd, "Find", rows));
			}
			finally
			{
				if (reader != null) reader.Close();
				cmd = null;
			}
				
			#region Generated Code
			
			return rows;
			#endregion
		}
				
		/// <summary>
		/// 	Finds rows in the DataSource that match the specified criteria.
		/// </summary>
		/// <param name="whereClause">
		/// 	Contains the where clause (click <see href="http://en.wikipedia.org/wiki/Where_clause">here</see> for more info).
		/// </param>
        /// <param name="parameters">The parameters.</param>
        /// <param name="orderBy">
        /// 	Contains the order by clause (click <see href="http://en.wikipedia.org/wiki/Order_by">here</see> for more info).
        /// </param>
        /// <param name="start">返回数据行索引.</param>
        /// <param name="pageLength">返回数据行数.</param>
        /// <param name="count">Count.</param>
		/// <returns>Returns a typed collection of MuaThe objects.</returns>
		public override TList<MuaThe> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy, int start, int pageLength, out int count)
		{
			SqlFilterParameterCollection sqlParams = null;
			if (parameters == null)
				sqlParams = new SqlFilterParameterCollection();
			else
				sqlParams = parameters.GetParameters();

			// Create a new database instance
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			// Create a command against the stored procedure
			DbCommand cmd = StoredProcedureProvider.GetCommandWrapper(database, "dbo.MuaThe_Find_Dynamic", typeof(MuaTheColumn), sqlParams, orderBy, start, pageLength);

			// dynamic query
			for (int i = 0; i < sqlParams.Count; i++)
			{
				SqlFilterParameter p = (SqlFilterParameter)sqlParams[i];
				database.AddInParameter(cmd, p.Name, p.DbType, p.GetValue());
			}
			
			IDataReader reader = null;

			TList<MuaThe> rows = new TList<MuaThe>();
			
			try
			{
				// Fire pre-save event
				OnDataRequesting(new CommandEventArgs(cmd, "Find", rows));
				
				if (transactionManager != null)
				{
				   reader = Utility.ExecuteReader(transactionManager, cmd);
				}
				else
				{
					reader = Utility.ExecuteReader(database, cmd);
				}
				
				Fill(reader, rows, 0, int.MaxValue);
				count = rows.Count;
	
				// Try to get the Count value from a custom resultset returned
				// from the stored procedure, the last result set from the stored procedure
				// will be a custom recordset, containng the count
				if(reader.NextResult())
				{
					if (reader.Read())
					{
						// the first column will be named 'Count'
						// For more future proof, we should find a way to
						// read a column name from the metadata of the reader
						// so it doesn't matter what the alias in the stored
						// procedure has
						count = reader.GetInt32(0);
					}
				}
				
				// Fire post-save event
				OnDataRequested(new CommandEventArgs(cmd, "Find", rows));
			}
			finally
			{
				if (reader != null) reader.Close();
				cmd = null;
			}

			return rows;
		}
		 
			
		/// <summary>
		/// 	Gets All rows from the DataSource.
		/// </summary>
        /// <param name="start">返回数据行索引.</param>
        /// <param name="pageLength">返回数据行数.</param>
        /// <param name="count">Count.</param>
		/// <returns>Returns a typed collection of MuaThe objects.</returns>
		public override TList<MuaThe> GetAll(TransactionManager transactionManager, int start, int pageLength, out int count)
		{
			#region Generated Stored Procedure Code

			// Create a new database instance
			Microsoft.Practices.EnterpriseLibrary.Data.Sql.SqlDatabase database = new Microsoft.Practices.EnterpriseLibrary.Data.Sql.SqlDatabase(_connectionString);
			
			// Create a command against the stored procedure
			System.Data.Common.DbCommand cmd = StoredProcedureProvider.GetCommandWrapper(database, "dbo.MuaThe_Get_List", _useStoredProcedure);

			// Create the reader
			IDataReader reader = null;

			TList<MuaThe> rows = new TList<MuaThe>();
			
			try
			{
				// Fire pre-save event
				OnDataRequesting(new CommandEventArgs(cmd, "GetAll", rows));
				
				if (transactionManager != null)
				{
				   reader = Utility.ExecuteReader(transactionManager, cmd);
				}
				else
				{
					reader = Utility.ExecuteReader(database, cmd);
				}
				
				Fill(reader, rows, start, pageLength);
				count = -1;

				// Try to get the Count value from a custom resultset returned
				// from the stored procedure, the last result set from the stored procedure
				// will be a custom recordset, containng the count
				if(reader.NextResult())
				{
					if (reader.Read())
					{
						// the first column will be named 'Count'
						// For more future proof, we should find a way to
						// read a column name from the metadata of the reader
						// so it doesn't matter what the alias in the stored
						// procedure has
						count = reader.GetInt32(0);
					}
				}
				
				// Fire post-save event
				OnDataRequested(new CommandEventArgs(cmd, "GetAll", rows));
			}
			finally
			{
				if (reader != null) reader.Close();
				cmd = null;
			}
			#endregion
				
			#region Generated Code
			
			return rows;
			#endregion
		}
 				
 		
		/// <summary>
		/// 	Get rows from the datasource based on its PK
		/// </summary>
		/// <param name="transactionManager"> A <see cref="TransactionManager"/> object.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">number of rows to return.</param>
		/// <param name="whereClause">
		/// 	Contains the where clause (click <see href="http://en.wikipedia.org/wiki/Where_clause">here</see> for more info).
		/// 	<remarks>
		///  		<para>The passed-in string can not contain the keyword "WHERE"</para>		
		/// 	</remarks>  
		/// </param> 
		/// <param name="orderBy">
		///    Contains the order by clause (click <see href="http://en.wikipedia.org/wiki/Order_by">here</see> for more info).
		///  	<remarks>
		///  		<para>The passed-in string can not contain the keyword "ORDER"</para>		
		/// 	</remarks>  
		/// </param>
		/// <param name="count">Number of rows in the DataSource.</param>
		/// <returns>Returns a typed collection of MuaThe objects.</returns>
		public override TList<MuaThe> GetPaged(TransactionManager transactionManager, string whereClause, string orderBy, int start, int pageLength, out int count)
		{
			count = -1;

			#region Generated Stored Procedure Code

			// Create a new database instance
			Microsoft.Practices.EnterpriseLibrary.Data.Sql.SqlDatabase database = new Microsoft.Practices.EnterpriseLibrary.Data.Sql.SqlDatabase(_connectionString);
			
			// Create a command against the stored procedure
			System.Data.Common.DbCommand cmd = StoredProcedureProvider.GetCommandWrapper(database, "dbo.MuaThe_GetPaged", _useStoredProcedure);
			
			if (cmd.CommandType == CommandType.Text && cmd.CommandText != null)
			{
				// replace unique ID "_PageIndex" with a random number.
				cmd.CommandText = cmd.CommandText.Replace(SqlUtil.PAGE_INDEX, SqlUtil.PAGE_INDEX + Guid.NewGuid().ToString("N").Substring(0,8));
			}

			// Create parameters
			
			database.AddInParameter(cmd, "@WhereClause", DbType.String, whereClause);
			database.AddInParameter(cmd, "@OrderBy", DbType.String, orderBy);
			database.AddInParameter(cmd, "@PageIndex", DbType.Int32, start);
			database.AddInParameter(cmd, "@PageSize", DbType.Int32, pageLength);

			// Create the reader
			IDataReader reader = null;
			
			TList<MuaThe> rows = new TList<MuaThe>();
			
			try
			{
				// Fire pre-save event
				OnDataRequesting(new CommandEventArgs(cmd, "GetPaged", rows));
				
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, cmd);
				}
				else
				{
					reader = Utility.ExecuteReader(database, cmd);
				}

				Fill(reader, rows, 0, int.MaxValue) ;
				count = rows.Count;
				
				// Try to get the Count value from a custom resultset returned
				// from the stored procedure, the last result set from the stored procedure
				// will be a custom recordset, containng the count
				if(reader.NextResult())
				{
					if (reader.Read())
					{
						// the first column will be named 'Count'
						// For more future proof, we should find a way to
						// read a column name from the metadata of the reader
						// so it doesn't matter what the alias in the stored
						// procedure has
						count = reader.GetInt32(0);
					}
				}
				
				// Fire post-save event
				OnDataRequested(new CommandEventArgs(cmd, "GetPaged", rows));
			}
			catch (Exception) 
			{
				throw ;
			}
			finally
			{
				if (reader != null) reader.Close();
				cmd = null;
			}

			#endregion
				
			#region Generated Code

			return rows;
			#endregion

		}


 				
 		
		
		/// <summary>
		///	 Provides data for the IdLoaiThe_MuaThe_FK foreign keys.
		/// </summary>
		/// <remarks>
		///    This method is generated from StoredProceduresFKMethod.
		/// </remarks>
		/// <returns>Returns a typed collection of MuaThe objects.</returns>
		/// <param name="_idLoaiThe">The _id LoaiThe.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">Number of rows in the DataSource.</param>
		public override TList<MuaThe> GetByIdLoaiThe(TransactionManager transactionManager, int _idLoaiThe, int start, int pageLength, out int count)
		{
			#region Generated Stored Procedure Code

			// Create a new database instance
			Microsoft.Practices.EnterpriseLibrary.Data.Sql.SqlDatabase database = new Microsoft.Practices.EnterpriseLibrary.Data.Sql.SqlDatabase(_connectionString);
			
			// Create a command against the stored procedure
			System.Data.Common.DbCommand cmd = StoredProcedureProvider.GetCommandWrapper(database, "dbo.MuaThe_GetByIdLoaiThe", _useStoredProcedure);
			
			database.AddInParameter(cmd, "@IdLoaiThe", DbType.Int32, _idLoaiThe);
			
			// Create the reader
			IDataReader reader = null; 
			TList<MuaThe> rows = new TList<MuaThe>();
			
			try
			{
				// Fire pre-save event
				OnDataRequesting(new CommandEventArgs(cmd, "GetByIdLoaiThe", rows));
				
				if (transactionManager != null)
				{
				   reader = Utility.ExecuteReader(transactionManager, cmd);
				}
				else
				{
					reader = Utility.ExecuteReader(database, cmd);
				}

				Fill(reader, rows, start, pageLength );
				count = -1;
				
				// Try to get the Count value from a custom resultset returned
				// from the stored procedure, the last result set from the stored procedure
				// will be a custom recordset, containng the count
				if(reader.NextResult())
				{
					if (reader.Read())
					{
						// the first column will be named 'Count'
						// For more future proof, we should find a way to
						// read a column name from the metadata of the reader
						// so it doesn't matter what the alias in the stored
						// procedure has
						count = reader.GetInt32(0);
					}
				}
				
				// Fire post-save event
				OnDataRequested(new CommandEventArgs(cmd, "GetByIdLoaiThe", rows));
			}
			finally
			{
				if (reader != null) reader.Close();
				cmd = null;
			}
			#endregion

			return rows;
		}
 								
 		
		/// <summary>
		///	 This method wrap the '_MuaThe_GetById' stored procedure.
		/// </summary>
		/// <remarks>
		///    This method is generated from StoredProceduresGetByPrimaryKey.
		/// </remarks>
		/// <returns>Returns a MuaThe object.</returns>
		/// <param name="_id">The _id.</param>
		public override MuaThe GetById(TransactionManager transactionManager, int _id, int start, int pageLength, out int count)
		{
			count = 0;			
			#region Generated Stored Procedure Code

			// Create a new database instance
			Microsoft.Practices.EnterpriseLibrary.Data.Sql.SqlDatabase database = new Microsoft.Practices.EnterpriseLibrary.Data.Sql.SqlDatabase(_connectionString);
			
			// Create a command against the stored procedure
			System.Data.Common.DbCommand cmd = StoredProcedureProvider.GetCommandWrapper(database, "dbo.MuaThe_GetById", _useStoredProcedure);
			
			database.AddInParameter(cmd, "@Id", DbType.Int32, _id);
			
			// Create the reader
			IDataReader reader = null; 
			TList<MuaThe> rows = new TList<MuaThe>();
			
			try
			{
				// Fire pre-save event
				OnDataRequesting(new CommandEventArgs(cmd, "GetById", rows));
				
				if (transactionManager != null)
				{
				   reader = Utility.ExecuteReader(transactionManager, cmd);
				}
				else
				{
					reader = Utility.ExecuteReader(database, cmd);
				}

				Fill(reader, rows, start, pageLength);
				count = -1;
				
				// Try to get the Count value from a custom resultset returned
				// from the stored procedure, the last result set from the stored procedure
				// will be a custom recordset, containng the count
				if(reader.NextResult())
				{
					if (reader.Read())
					{
						// the first column will be named 'Count'
						// For more future proof, we should find a way to
						// read a column name from the metadata of the reader
						// so it doesn't matter what the alias in the stored
						// procedure has
						count = reader.GetInt32(0);
					}
				}
				
				// Fire post-save event
				OnDataRequested(new CommandEventArgs(cmd, "GetById", rows));
			}
			finally
			{
				if (reader != null) reader.Close();
				cmd = null;
			}
			#endregion

			#region Generated Result Code

			if (rows.Count == 1)
			{
				return rows[0];
			}
			else if (rows.Count == 0)
			{
				return null;
			}
			else
			{
				throw new DataException("Cannot find the unique instance of the class.");
			}
			#endregion
			
		}
 				
 		#endregion Find Methods
				
				
		#region Update Methods
		/// <summary>
		/// Bulk inserts a collection of MuaThe objects.
		/// </summary>
		/// <remarks>
		/// Uses SqlBulkCopy to write the added items of the TList to the DataSource in one operation.
		/// If an open TransactionManager is passed, the copy runs inside its transaction.
		/// </remarks>
		/// <param name="transactionManager"> A <see cref="TransactionManager"/> object.</param>
		/// <param name="entities">TList&lt;MuaThe&gt; to insert.</param>
		public override void BulkInsert(TransactionManager transactionManager, TList<MuaThe> entities)
		{
			#region Generated Bulk Load Insert Code
			
			SqlBulkCopy bulkCopy = null;
		
			if (transactionManager != null && transactionManager.IsOpen)
			{
				SqlConnection connection = transactionManager.TransactionObject.Connection as SqlConnection;
				SqlTransaction transaction = transactionManager.TransactionObject as SqlTransaction;
				bulkCopy = new SqlBulkCopy(connection, SqlBulkCopyOptions.CheckConstraints, transaction);
			}
			else
			{
				 bulkCopy = new SqlBulkCopy(_connectionString, SqlBulkCopyOptions.CheckConstraints);
			}

			bulkCopy.BulkCopyTimeout = 360;
			bulkCopy.DestinationTableName = "MuaThe";

			DataTable dataTable = new DataTable();
				
			DataColumn c0 = dataTable.Columns.Add("Id", typeof(int));
			c0.AllowDBNull = false;
			
			DataColumn c1 = dataTable.Columns.Add("IdLoaiThe", typeof(int));
			c1.AllowDBNull = false;
			
			DataColumn c2 = dataTable.Columns.Add("HoTen", typeof(string));
			c2.AllowDBNull = false;
			
			DataColumn c3 = dataTable.Columns.Add("SoCMND", typeof(string));
			c3.AllowDBNull = true;
			
			DataColumn c4 = dataTable.Columns.Add("DiaChi", typeof(string));
			c4.AllowDBNull = false;
			
			DataColumn c5 = dataTable.Columns.Add("NgaySinh", typeof(DateTime));
			c5.AllowDBNull = false;
			
			DataColumn c6 = dataTable.Columns.Add("Phone", typeof(string));
			c6.AllowDBNull = false;
			
			DataColumn c7 = dataTable.Columns.Add("Email", typeof(string));
			c7.AllowDBNull = false;
			
			DataColumn c8 = dataTable.Columns.Add("TrangThai", typeof(bool));
			c8.AllowDBNull = false;
			
			DataColumn c9 = dataTable.Columns.Add("NgayCapNhat", typeof(DateTime));
			c9.AllowDBNull = false;
			
			
			bulkCopy.ColumnMappings.Add("Id", "Id");
			bulkCopy.ColumnMappings.Add("IdLoaiThe", "IdLoaiThe");
			bulkCopy.ColumnMappings.Add("HoTen", "HoTen");
			bulkCopy.ColumnMappings.Add("SoCMND", "SoCMND");
			bulkCopy.ColumnMappings.Add("DiaChi", "DiaChi");
			bulkCopy.ColumnMappings.Add("NgaySinh", "NgaySinh");
			bulkCopy.ColumnMappings.Add("Phone", "Phone");
			bulkCopy.ColumnMappings.Add("Email", "Email");
			bulkCopy.ColumnMappings.Add("TrangThai", "TrangThai");
			bulkCopy.ColumnMappings.Add("NgayCapNhat", "NgayCapNhat");
			
			foreach (MuaThe entity in entities)
			{
				if (entity.EntityState != EntityState.Added)
				{
					continue;
				}
				DataRow row = dataTable.NewRow();
				
				row["Id"] = entity.Id;
				row["IdLoaiThe"] = entity.IdLoaiThe;
				row["HoTen"] = entity.HoTen;
				row["SoCMND"] = entity.SoCmnd;
				row["DiaChi"] = entity.DiaChi;
				row["NgaySinh"] = entity.NgaySinh;
				row["Phone"] = entity.Phone;
				row["Email"] = entity.Email;
				row["TrangThai"] = entity.TrangThai;
				row["NgayCapNhat"] = entity.NgayCapNhat;
				
				dataTable.Rows.Add(row);
			}

			try
			{
				bulkCopy.WriteToServer(dataTable);
			}
			finally
			{
				bulkCopy.Close();
			}

			foreach (MuaThe entity in entities)
			{
				if (entity.EntityState != EntityState.Added)
				{
					continue;
				}
				entity.AcceptChanges();
			}
		
			#endregion
			
		}	
		
		/// <summary>
		///	Inserts a MuaThe object into the DataSource.
		/// </summary>
		/// <remarks>
		/// The generated primary key is written back to the entity.
		/// </remarks>
		/// <param name="transactionManager"> A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The <see cref="MuaThe"/> object to insert.</param>
		/// <returns>Returns true if the entity was successfully inserted; otherwise false.</returns>
		public override bool Insert(TransactionManager transactionManager, MuaThe entity)
		{
			#region Dynamic Code
			
			// Create a new database instance
			Database database = new SqlDatabase(_connectionString);
			
			// Create a wrapper for the command stored procedure
			DbCommand cmd = StoredProcedureProvider.GetCommandWrapper(database, "dbo.MuaThe_Insert", _useStoredProcedure);
			
			// Create Parameters 
			
			database.AddOutParameter(cmd, "@Id", DbType.Int32, 4);
			database.AddInParameter(cmd, "@IdLoaiThe", DbType.Int32, entity.IdLoaiThe);
			database.AddInParameter(cmd, "@HoTen", DbType.String, entity.HoTen);
			database.AddInParameter(cmd, "@SoCmnd", DbType.String, entity.SoCmnd);
			database.AddInParameter(cmd, "@DiaChi", DbType.String, entity.DiaChi);
			database.AddInParameter(cmd, "@NgaySinh", DbType.DateTime, entity.NgaySinh);
			database.AddInParameter(cmd, "@Phone", DbType.AnsiString, entity.Phone);
			database.AddInParameter(cmd, "@Email", DbType.AnsiString, entity.Email);
			database.AddInParameter(cmd, "@TrangThai", DbType.Boolean, entity.TrangThai);
			database.AddInParameter(cmd, "@NgayCapNhat", DbType.DateTime, entity.NgayCapNhat);
			#endregion
			int results = 0;
			
			// Fire pre-save event
			OnDataRequesting(new CommandEventArgs(cmd, "Insert", entity));

			if (transactionManager != null)
			{
			   results = Utility.ExecuteNonQuery(transactionManager, cmd);
			}
			else
			{
			   	results = Utility.ExecuteNonQuery(database, cmd);
			}
					
			object retId = database.GetParameterValue(cmd, "@Id");
			entity.Id = (int) retId;
			
			entity.AcceptChanges();
			
			// Fire post-save event
			OnDataRequested(new CommandEventArgs(cmd, "Insert", entity));

			return Convert.ToBoolean(results);
		}	

		/// <summary>
		///	Update an existing row in the DataSource with the supplied values.
		/// </summary>
		/// <remarks>
		/// Update based on a primary key(s).
		/// </remarks>
		/// <param name="transactionManager"> A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The <see cref="MuaThe"/> object to update.</param>
		/// <returns>Returns true if the uccessfully updated; otherwise false.</returns>
		public override bool Update(TransactionManager transactionManager, MuaThe entity)
		{
			int results = 0;
            #region Dynamic Code

            // Create a new database instance
            Database database = new SqlDatabase(_connectionString);

			// Create a wrapper for the command stored procedure
			DbCommand cmd = StoredProcedureProvider.GetCommandWrapper(database, "dbo.MuaThe_Update", _useStoredProcedure);
			
			// Create Parameters 
			
			database.AddInParameter(cmd, "@Id", DbType.Int32, entity.Id);
			database.AddInParameter(cmd, "@IdLoaiThe", DbType.Int32, entity.IdLoaiThe);
			database.AddInParameter(cmd, "@HoTen", DbType.String, entity.HoTen);
			database.AddInParameter(cmd, "@SoCmnd", DbType.String, entity.SoCmnd);
			database.AddInParameter(cmd, "@DiaChi", DbType.String, entity.DiaChi);
			database.AddInParameter(cmd, "@NgaySinh", DbType.DateTime, entity.NgaySinh);
			database.AddInParameter(cmd, "@Phone", DbType.AnsiString, entity.Phone);
			database.AddInParameter(cmd, "@Email", DbType.AnsiString, entity.Email);
			database.AddInParameter(cmd, "@TrangThai", DbType.Boolean, entity.TrangThai);
			database.AddInParameter(cmd, "@NgayCapNhat", DbType.DateTime, entity.NgayCapNhat);
			#endregion
			
			// Fire pre-save event
			OnDataRequesting(new CommandEventArgs(cmd, "Update", entity));

			if (transactionManager != null)
			{
			   results = Utility.ExecuteNonQuery(transactionManager, cmd);
			   
			}
			else
			{
			   	results = Utility.ExecuteNonQuery(database, cmd);
			}
			
			if (DataRepository.Provider.EnableEntityTracking)
				AlreDor.Entities.EntityManager.StopTracking(entity.EntityTrackingKey);

			
			entity.AcceptChanges();
			
			// Fire post-save event
			OnDataRequested(new CommandEventArgs(cmd, "Update", entity));
	
			return Convert.ToBoolean(results);
		}
		#endregion Update Methods
		
		
		#endregion Helper Functions
	}
}
