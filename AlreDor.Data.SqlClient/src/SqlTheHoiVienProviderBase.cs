#region Using Directives
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Microsoft.Practices.EnterpriseLibrary.Data.Sql;
using AlreDor.Data.Bases;
using AlreDor.Entities;
#endregion

namespace AlreDor.Data.SqlClient
{
	/// <summary>
	/// This class is the base class for any <see cref="TheHoiVienProviderBase"/> implementation.
	/// It exposes properties used to open connections.
	/// </summary>
	public abstract class SqlTheHoiVienProviderBase : AlreDor.Data.Bases.TheHoiVienProviderBase
	{	
		#region Private Fields
		
		private string _connectionString;
		private bool _useStoredProcedure;
		private string _providerInvariantName;
		
		#endregion
		#region Constructor
		
		/// <summary>
		/// Initializes a new instance of the <see cref="SqlTheHoiVienProviderBase"/> class.
		/// </summary>
		public SqlTheHoiVienProviderBase() : base() 
		{
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="SqlTheHoiVienProviderBase"/> class.
		/// </summary>
		/// <param name="connectionString">Conection string to access the database</param>
		/// <param name="useStoredProcedure">Indicates if SPs must be used to access data</param>
		/// <param name="providerInvariantName">Specify the .NET data provider to use</param>
		public SqlTheHoiVienProviderBase(string connectionString, bool useStoredProcedure, string providerInvariantName)
		{
			_connectionString = connectionString;
			_useStoredProcedure = useStoredProcedure;
			_providerInvariantName = providerInvariantName;
		}
		
		#endregion
		#region Properties
		
		/// <summary>
		/// Specifies the provider connection string.
		/// </summary>
		public string ConnectionString
		{
			get{ return _connectionString; }
			set{ _connectionString = value; }
		}
		
		/// <summary>
		/// Indicates if StoredProcedures are used instead of inline SQL statements.
		/// </summary>
		public bool UseStoredProcedure
		{
			get{ return _useStoredProcedure; }
			set{ _useStoredProcedure = value; }
		}

		/// <summary>
		/// In Microsoft Enterprise Library, you can specify an alternative non-default SQL Server Client data access provider in the configuration file.
		/// Make sure the provider supports TSQL.
		/// </summary>
		/// <remarks>
		/// Specify the provider name using this property.
		/// </remarks>
		/// <example>
		/// &lt;add name="tsqlProvider" connectionString="..." providerName="System.Data.SqlClient" /&gt;
		/// </example>
		public string ProviderInvariantName
		{
			get{ return _providerInvariantName; }
			set{ _providerInvariantName = value; }
		}

		#endregion

		#region Methods

		#region Delete Methods
		
		/// <summary>
		/// 	<para>Deletes a row from the 'TheHoiVien' table through the 'TheHoiVien_Delete'  stored procedure
/// </para>
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object that represents the transaction context in where the methods is executed.</param>
		/// <param name="_id">
		/// </param>
		/// <remarks>This method supports transactions.</remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Delete(TransactionManager transactionManager, System.Int32 _id)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
	        	System.Data.Common.DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TheHoiVien_Delete", _useStoredProcedure);
			database.AddInParameter(commandWrapper, "@Id", DbType.Int32, _id);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Delete"));
			int results = 0;
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			if(DataRepository.Provider.EnableEntityTracking)
			{
				string keyPropertyValues = EntityLocator.ConstructKeyFromPkItems(typeof(TheHoiVien), _id);
				EntityManager.StopTracking(keyPropertyValues);
			}			

			OnDataRequested(new CommandEventArgs(commandWrapper, "Delete"));
			if (results == 0)
			{
				return false;
			}
			
			commandWrapper = null;
			return Convert.ToBoolean(results);
		}
		
		
		#endregion
		
		#region Find Methods

		/// <summary>
		/// Gets a collection of TheHoiVien objects from the data source using
		/// a filter expression and sorting expression.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object that represents the transaction context in where the methods is executed.</param>
		/// <param name="whereClause">An SQL WHERE clause (don't include the WHERE keyword) that filters the items retrieved from the data source.</param>
		/// <param name="start">Row number to start from.</param>
		/// <param name="pageLength">Number of rows.</param>
		/// <param name="count">[out] total count (unpaged).</param>
		/// <remarks>
		/// This method returns a strongly typed collection of TheHoiVien objects in addition to the total count that can be used for paging.
		/// </remarks>
		/// <returns>Returns a typed collection of TheHoiVien objects.</returns>
		public override TList<TheHoiVien> Find(TransactionManager transactionManager, string whereClause, int start, int pageLength, out int count)
		{
			count = -1;
			
			// no need to provide an alternative _whereClause since the WHERE keyword is not used here
		
			#region SQL PARSER
			if (whereClause.IndexOf(";") > -1)
				return new TList<TheHoiVien>();

			SqlDatabase database = new SqlDatabase(_connectionString);
	        	System.Data.Common.DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TheHoiVien_Find", _useStoredProcedure);

			bool _searchUsingOR = false;
            if (whereClause.IndexOf(" OR ") > 0)
                _searchUsingOR = true;
			database.AddInParameter(commandWrapper, "@SearchUsingOR", DbType.Boolean, _searchUsingOR);

            database.AddInParameter(commandWrapper, "@Id", DbType.Int32, System.DBNull.Value);

            database.AddInParameter(commandWrapper, "@MaThe", DbType.AnsiString, System.DBNull.Value);

            database.AddInParameter(commandWrapper, "@IdLoaiThe", DbType.Int32, System.DBNull.Value);

            database.AddInParameter(commandWrapper, "@HoTen", DbType.String, System.DBNull.Value);

            database.AddInParameter(commandWrapper, "@SoCmnd", DbType.String, System.DBNull.Value);

            database.AddInParameter(commandWrapper, "@DiaChi", DbType.String, System.DBNull.Value);

            database.AddInParameter(commandWrapper, "@NgaySinh", DbType.DateTime, System.DBNull.Value);

            database.AddInParameter(commandWrapper, "@Phone", DbType.AnsiString, System.DBNull.Value);

            database.AddInParameter(commandWrapper, "@Email", DbType.AnsiString, System.DBNull.Value);

            database.AddInParameter(commandWrapper, "@NgayDangKy", DbType.Date, System.DBNull.Value);

            database.AddInParameter(commandWrapper, "@TrangThai", DbType.Boolean, System.DBNull.Value);

            database.AddInParameter(commandWrapper, "@NgayCapNhat", DbType.DateTime, System.DBNull.Value);

			// parse the _whereClause ..
			whereClause = whereClause.Replace(" AND ", "|").Replace(" OR ", "|");
			string[] paramList = whereClause.ToLower().Split('|');	
			
			char[] tokenEqual = new char[]{'='};
			char[] tokenQuote = new char[]{'\''};
			foreach(string param in paramList)
			{
				if (param.Trim().StartsWith("id ") || param.Trim().StartsWith("id="))
				{
					database.SetParameterValue(commandWrapper, "@Id", param.Trim().Remove(0,2).Trim().TrimStart(tokenEqual).Trim().Trim(tokenQuote));

				}
				else if (param.Trim().StartsWith("mathe ") || param.Trim().StartsWith("mathe="))
				{
					database.SetParameterValue(commandWrapper, "@MaThe", param.Trim().Remove(0,5).Trim().TrimStart(tokenEqual).Trim().Trim(tokenQuote));

				}
				else if (param.Trim().StartsWith("idloaithe ") || param.Trim().StartsWith("idloaithe="))
				{
					database.SetParameterValue(commandWrapper, "@IdLoaiThe", param.Trim().Remove(0,9).Trim().TrimStart(tokenEqual).Trim().Trim(tokenQuote));

				}
				else if (param.Trim().StartsWith("hoten ") || param.Trim().StartsWith("hoten="))
				{
					database.SetParameterValue(commandWrapper, "@HoTen", param.Trim().Remove(0,5).Trim().TrimStart(tokenEqual).Trim().Trim(tokenQuote));

				}
				else if (param.Trim().StartsWith("socmnd ") || param.Trim().StartsWith("socmnd="))
				{
					database.SetParameterValue(commandWrapper, "@SoCmnd", param.Trim().Remove(0,6).Trim().TrimStart(tokenEqual).Trim().Trim(tokenQuote));

				}
				else if (param.Trim().StartsWith("diachi ") || param.Trim().StartsWith("diachi="))
				{
					database.SetParameterValue(commandWrapper, "@DiaChi", param.Trim().Remove(0,6).Trim().TrimStart(tokenEqual).Trim().Trim(tokenQuote));

				}
				else if (param.Trim().StartsWith("ngaysinh ") || param.Trim().StartsWith("ngaysinh="))
				{
					database.SetParameterValue(commandWrapper, "@NgaySinh", param.Trim().Remove(0,8).Trim().TrimStart(tokenEqual).Trim().Trim(tokenQuote));

				}
				else if (param.Trim().StartsWith("phone ") || param.Trim().StartsWith("phone="))
				{
					database.SetParameterValue(commandWrapper, "@Phone", param.Trim().Remove(0,5).Trim().TrimStart(tokenEqual).Trim().Trim(tokenQuote));

				}
				else if (param.Trim().StartsWith("email ") || param.Trim().StartsWith("email="))
				{
					database.SetParameterValue(commandWrapper, "@Email", param.Trim().Remove(0,5).Trim().TrimStart(tokenEqual).Trim().Trim(tokenQuote));

				}
				else if (param.Trim().StartsWith("ngaydangky ") || param.Trim().StartsWith("ngaydangky="))
				{
					database.SetParameterValue(commandWrapper, "@NgayDangKy", param.Trim().Remove(0,10).Trim().TrimStart(tokenEqual).Trim().Trim(tokenQuote));

				}
				else if (param.Trim().StartsWith("trangthai ") || param.Trim().StartsWith("trangthai="))
				{
					database.SetParameterValue(commandWrapper, "@TrangThai", param.Trim().Remove(0,9).Trim().TrimStart(tokenEqual).Trim().Trim(tokenQuote));

				}
				else if (param.Trim().StartsWith("ngaycapnhat ") || param.Trim().StartsWith("ngaycapnhat="))
				{
					database.SetParameterValue(commandWrapper, "@NgayCapNhat", param.Trim().Remove(0,11).Trim().TrimStart(tokenEqual).Trim().Trim(tokenQuote));

				}
				else
					throw new ArgumentException("Unable to use this part of the where clause in this version of Find: " + param);
			} // foreach
		
			#endregion		
			IDataReader reader = null;
			TList<TheHoiVien> tmp = new TList<TheHoiVien>();
			
			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", tmp));
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				TheHoiVienProviderBaseCore.Fill(reader, tmp, start, pageLength);
				if (reader.NextResult())
				{
					if (reader.Read()) 
					{ 
						count = reader.GetInt32(0); 
					} 
				} 
	  
				OnDataRequested(new CommandEventArgs(commandWrapper, "Find", tmp));
			}
			finally
			{
				if (!(reader == null))
					reader.Close();
				
				commandWrapper = null;
			}
			
			return tmp;
		}
		
		/// <summary>
		/// Gets a collection of TheHoiVien objects from the data source by executing a SQL statement.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object that represents the transaction context in where the methods is executed.</param>
		/// <param name="parameters">The filter to apply to the existing filter</param>
		/// <param name="orderBy">A SQL ORDER BY statement to use to sort the data returned from the data source.</param>
		/// <param name="start">The row number to start retrieving data from. First row is 0, no paging is performed if this parameter is 0 and &lt;i&gt;PageLength&lt;/i&gt; is negative.</param>
		/// <param name="pageLength">Specifies how many rows should be returned starting from &lt;i&gt;Start&lt;/i&gt;. If this parameter is negative, paging is ignored and 
		/// &lt;i&gt;Start&lt;/i&gt; is also ignored.</param>
		/// <param name="count">[out] total count (unpaged).</param>
		/// <remarks>
		/// This method returns a strongly typed collection of TheHoiVien objects in addition to the total count that can be used for paging.
		/// </remarks>
		/// <returns>Returns a typed collection of TheHoiVien objects.</returns>
		public override TList<TheHoiVien> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy, int start, int pageLength, out int count)
		{
			SqlFilterParameterCollection filter = null;
			if(parameters == null)
				filter = new SqlFilterParameterCollection();
			else
				filter = parameters.GetParameters();

			SqlDatabase database = new SqlDatabase(_connectionString);
        	System.Data.Common.DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TheHoiVien_Find_Dynamic", typeof(TheHoiVienColumn), filter, orderBy, start , pageLength);
             
			for (int j = 0; j < filter.Count; j++)
			{
				SqlFilterParameter param = (SqlFilterParameter) filter[j];
				database.AddInParameter(commandWrapper, param.Name, param.DbType, param.GetValue());
			}
			
			TList<TheHoiVien> tmp = new TList<TheHoiVien>();
			IDataReader reader = null;
			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", tmp));
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
			
				TheHoiVienProviderBaseCore.Fill(reader, tmp, 0, int.MaxValue);
				count = tmp.Count;
				if (reader.NextResult())
				{
					if (reader.Read()) 
					{ 
						count = reader.GetInt32(0); 
					} 
				} 
				OnDataRequested(new CommandEventArgs(commandWrapper, "Find", tmp));
			}
			finally
			{
				if (!(reader == null))
					reader.Close();
					
				commandWrapper = null;
			}
			
			return tmp;
		}
		
		#endregion
		
		#region Get By Foreign Key Functions
		
		/// <summary>
		/// Gets rows from the datasource based on the IX_TheHoiVien_IdLoaiThe index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object that represents the transaction context in where the methods is executed.</param>
		/// <param name="_idLoaiThe"></param>
		/// <param name="start">Row number within the resultset to start reading from.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">out parameter to get total records for query</param>
		/// <remarks>This method is generated from the stored procedure. This stored procedure supports transactions.</remarks>
		/// <returns>Returns a typed collection of TheHoiVien objects.</returns>
		public override AlreDor.Entities.TList<TheHoiVien> GetByIdLoaiThe(TransactionManager transactionManager, System.Int32 _idLoaiThe, int start, int pageLength, out int count)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			System.Data.Common.DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TheHoiVien_GetByIdLoaiThe", _useStoredProcedure);
			database.AddInParameter(commandWrapper, "@IdLoaiThe", DbType.Int32, _idLoaiThe);
			IDataReader reader = null;
			TList<TheHoiVien> tmp = new TList<TheHoiVien>();
			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdLoaiThe", tmp));
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}

				TheHoiVienProviderBaseCore.Fill(reader, tmp, start, pageLength);
				count = -1;
				if (reader.NextResult())
				{
					if (reader.Read()) 
					{ 
						count = reader.GetInt32(0); 
					} 
				}
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdLoaiThe", tmp));
			}
			finally
			{
				if (!(reader == null))
					reader.Close();
					
				commandWrapper = null;
			}
			
			return tmp;
		}
		
		/// <summary>
		/// Gets rows from the datasource based on the IX_TheHoiVien_1 index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object that represents the transaction context in where the methods is executed.</param>
		/// <param name="_maThe"></param>
		/// <param name="start">Row number within the resultset to start reading from.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">out parameter to get total records for query</param>
		/// <remarks>This method is generated from the stored procedure. This stored procedure supports transactions.</remarks>
		/// <returns>Returns a TheHoiVien object.</returns>
		public override AlreDor.Entities.TheHoiVien GetByMaThe(TransactionManager transactionManager, System.String _maThe, int start, int pageLength, out int count)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			System.Data.Common.DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TheHoiVien_GetByMaThe", _useStoredProcedure);
			database.AddInParameter(commandWrapper, "@MaThe", DbType.AnsiString, _maThe);
			IDataReader reader = null;
			TList<TheHoiVien> tmp = new TList<TheHoiVien>();
			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByMaThe", tmp));
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}

				TheHoiVienProviderBaseCore.Fill(reader, tmp, start, pageLength);
				count = -1;
				if (reader.NextResult())
				{
					if (reader.Read()) 
					{ 
						count = reader.GetInt32(0); 
					} 
				}
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByMaThe", tmp));
			}
			finally
			{
				if (!(reader == null))
					reader.Close();
					
				commandWrapper = null;
			}
			
			if (tmp.Count == 1)
			{
				return tmp[0];
			}
			else if (tmp.Count == 0)
			{
				return null;
			}
			else
			{
				throw new DataException("Cannot find the unique instance of the class.");	
			}
		}
		
		/// <summary>
		/// Gets rows from the datasource based on the PK_TheHoiVien index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object that represents the transaction context in where the methods is executed.</param>
		/// <param name="_id"></param>
		/// <param name="start">Row number within the resultset to start reading from.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">out parameter to get total records for query</param>
		/// <remarks>This method is generated from the stored procedure. This stored procedure supports transactions.</remarks>
		/// <returns>Returns a TheHoiVien object.</returns>
		public override AlreDor.Entities.TheHoiVien GetById(TransactionManager transactionManager, System.Int32 _id, int start, int pageLength, out int count)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			System.Data.Common.DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TheHoiVien_GetById", _useStoredProcedure);
			database.AddInParameter(commandWrapper, "@Id", DbType.Int32, _id);
			IDataReader reader = null;
			TList<TheHoiVien> tmp = new TList<TheHoiVien>();
			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetById", tmp));
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}

				TheHoiVienProviderBaseCore.Fill(reader, tmp, start, pageLength);
				count = -1;
				if (reader.NextResult())
				{
					if (reader.Read()) 
					{ 
						count = reader.GetInt32(0); 
					} 
				}
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetById", tmp));
			}
			finally
			{
				if (!(reader == null))
					reader.Close();
					
				commandWrapper = null;
			}
			
			if (tmp.Count == 1)
			{
				return tmp[0];
			}
			else if (tmp.Count == 0)
			{
				return null;
			}
			else
			{
				throw new DataException("Cannot find the unique instance of the class.");	
			}
		}
		
		#endregion
		
		#region Get Paged Methods

		/// <summary>
		/// 	<para>Gets all rows from the data source using paging by executing the 'TheHoiVien_GetPaged' stored procedure.
/// </para>
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object that represents the transaction context in where the methods is executed.</param>
		/// <param name="whereClause">Specifies the condition for the rows returned by a query (similar to the WHERE expression in the SQL WHERE clause or OPath _whereClause or SQL SELECT statement); passing null will return all rows of the table.</param>
		/// <param name="orderBy">Specifies the sort criteria for the rows in the result set (similar to the ORDER BY clause in the SQL; pass null value if the result ordering is not important).</param>
		/// <param name="start">Index of the page.</param>
		/// <param name="pageLength">Maximum size of the page.</param>
		/// <param name="count">[out] total count (unpaged).</param>
		/// <remarks>This method supports transactions.</remarks>
		/// <Remarks>
		/// The optional _orderBy string can hold a comma-delimited list in SQL syntax. Each name
		/// may be appended by the keyword pair "ASC |DESC". ASC is default if no keyword is appended.
		/// </Remarks>
		/// <returns>Returns an TList&lt;TheHoiVien&gt; class.</returns>
		public override AlreDor.Entities.TList<TheHoiVien> GetPaged(TransactionManager transactionManager, string whereClause, string orderBy, int start, int pageLength, out int count)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			System.Data.Common.DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TheHoiVien_GetPaged", _useStoredProcedure);

			//_paginate hack
			if(commandWrapper.CommandType == CommandType.Text && commandWrapper.CommandText != null)
			{
				commandWrapper.CommandText = commandWrapper.CommandText.Replace(SqlUtil.PAGE_INDEX, SqlUtil.PAGE_INDEX + Guid.NewGuid().ToString("N").Substring(0, 8));
			}
		
			database.AddInParameter(commandWrapper, "@WhereClause", DbType.String, whereClause);
			database.AddInParameter(commandWrapper, "@OrderBy", DbType.String, orderBy);
			database.AddInParameter(commandWrapper, "@PageIndex", DbType.Int32, start);
			database.AddInParameter(commandWrapper, "@PageSize", DbType.Int32, pageLength);
			IDataReader reader = null;
			TList<TheHoiVien> tmp = new TList<TheHoiVien>();
			
			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetPaged", tmp));
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}

				TheHoiVienProviderBaseCore.Fill(reader, tmp, 0, int.MaxValue);
				count = tmp.Count;
				if (reader.NextResult())
				{
					if (reader.Read()) 
					{ 
						count = reader.GetInt32(0); 
					} 
				}
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetPaged", tmp));
			}
			catch (Exception)
			{
				throw;
			}
			finally
			{
				if (!(reader == null))
					reader.Close();
				
				commandWrapper = null;
			}
			
			return tmp;
		}

		#endregion Get Paged Methods

		#region Get All Methods

		/// <summary>
		/// 	<para>Retrieves all rows from the data source...
/// </para>
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object that represents the transaction context in where the methods is executed.</param>
		/// <remarks>This method supports transactions.</remarks>
		/// <returns>Returns an typed collection of TheHoiVien objects.</returns>
		public override AlreDor.Entities.TList<TheHoiVien> GetAll(TransactionManager transactionManager, int start, int pageLength, out int count)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			System.Data.Common.DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TheHoiVien_Get_List", _useStoredProcedure);
			IDataReader reader = null;
			TList<TheHoiVien> tmp = new TList<TheHoiVien>();
			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", tmp));
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}

				TheHoiVienProviderBaseCore.Fill(reader, tmp, start, pageLength);
				count = -1;
				if (reader.NextResult())
				{
					if (reader.Read()) 
					{ 
						count = reader.GetInt32(0); 
					} 
				}
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", tmp));
			}
			finally
			{
				if (!(reader == null))
					reader.Close();
				
				commandWrapper = null;
			}
			
			return tmp;
		}

		#endregion Get All Methods
		#endregion Methods

		/// <summary>
		/// Inserts all new objects in the collection to the DataSource
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object that represents the transaction context in where the methods is executed.</param> 
		/// <param name="entities">A collection of <see cref="TheHoiVien"/> objects</param> 
		/// <remarks>Caller is responsible for Committing or Rolling back the transaction.</remarks>		
		public override void BulkInsert(TransactionManager transactionManager, TList<TheHoiVien> entities)
		{
	        	SqlBulkCopy bulkCopy = null;
	
			
			// if the batch has single connection/transaction then use the same 
			// connection and transaction of the underlying manager	
			if (transactionManager != null && transactionManager.IsOpen)
			{
	        		var connection = transactionManager.TransactionObject.Connection as SqlConnection;
				var transaction = transactionManager.TransactionObject as SqlTransaction;
				
				bulkCopy = new SqlBulkCopy(connection, SqlBulkCopyOptions.CheckConstraints, transaction);
			}
			else
			{
				// otherwise a new connection/transaction is created
				bulkCopy = new SqlBulkCopy(_connectionString, SqlBulkCopyOptions.CheckConstraints);
			}
			
	        	bulkCopy.BulkCopyTimeout = 360; 
			bulkCopy.DestinationTableName = "TheHoiVien";

			// create a new temporary In-Memory datatable to hold the entities data
			DataTable dataTable = new DataTable();
			
	      	DataColumn dataColumnId = dataTable.Columns.Add("Id", typeof(System.Int32));
      	    	dataColumnId.AllowDBNull = false;
			DataColumn dataColumnMaThe = dataTable.Columns.Add("MaThe", typeof(System.String));
      	    	dataColumnMaThe.AllowDBNull = false;
			DataColumn dataColumnIdLoaiThe = dataTable.Columns.Add("IdLoaiThe", typeof(System.Int32));
      	    	dataColumnIdLoaiThe.AllowDBNull = false;
			DataColumn dataColumnHoTen = dataTable.Columns.Add("HoTen", typeof(System.String));
      	    	dataColumnHoTen.AllowDBNull = false;
			DataColumn dataColumnSoCmnd = dataTable.Columns.Add("SoCMND", typeof(System.String));
      	    	dataColumnSoCmnd.AllowDBNull = true;
			DataColumn dataColumnDiaChi = dataTable.Columns.Add("DiaChi", typeof(System.String));
      	    	dataColumnDiaChi.AllowDBNull = false;
			DataColumn dataColumnNgaySinh = dataTable.Columns.Add("NgaySinh", typeof(System.DateTime));
      	    	dataColumnNgaySinh.AllowDBNull = false;
			DataColumn dataColumnPhone = dataTable.Columns.Add("Phone", typeof(System.String));
      	    	dataColumnPhone.AllowDBNull = false;
			DataColumn dataColumnEmail = dataTable.Columns.Add("Email", typeof(System.String));
      	    	dataColumnEmail.AllowDBNull = false;
			DataColumn dataColumnNgayDangKy = dataTable.Columns.Add("NgayDangKy", typeof(System.DateTime));
      	    	dataColumnNgayDangKy.AllowDBNull = true;
			DataColumn dataColumnTrangThai = dataTable.Columns.Add("TrangThai", typeof(System.Boolean));
      	    	dataColumnTrangThai.AllowDBNull = false;
			DataColumn dataColumnNgayCapNhat = dataTable.Columns.Add("NgayCapNhat", typeof(System.DateTime));
      	    	dataColumnNgayCapNhat.AllowDBNull = false;
	
			// define the mappings to transfer the data from the columns to the actual SQL table
			bulkCopy.ColumnMappings.Add("Id", "Id");
			bulkCopy.ColumnMappings.Add("MaThe", "MaThe");
			bulkCopy.ColumnMappings.Add("IdLoaiThe", "IdLoaiThe");
			bulkCopy.ColumnMappings.Add("HoTen", "HoTen");
			bulkCopy.ColumnMappings.Add("SoCMND", "SoCMND");
			bulkCopy.ColumnMappings.Add("DiaChi", "DiaChi");
			bulkCopy.ColumnMappings.Add("NgaySinh", "NgaySinh");
			bulkCopy.ColumnMappings.Add("Phone", "Phone");
			bulkCopy.ColumnMappings.Add("Email", "Email");
			bulkCopy.ColumnMappings.Add("NgayDangKy", "NgayDangKy");
			bulkCopy.ColumnMappings.Add("TrangThai", "TrangThai");
			bulkCopy.ColumnMappings.Add("NgayCapNhat", "NgayCapNhat");
	
			// loop through the entities and add to each DataRow for the in-memory temporary datatable
			foreach (TheHoiVien entity in entities)
			{
				// only newly added entities are inserted
				if (entity.EntityState != EntityState.Added) continue;			
						
				var row = dataTable.NewRow();
				
				row["Id"] = entity.Id;
				row["MaThe"] = entity.MaThe;
				row["IdLoaiThe"] = entity.IdLoaiThe;
				row["HoTen"] = entity.HoTen;
				row["SoCMND"] = entity.SoCmnd;
				row["DiaChi"] = entity.DiaChi;
				row["NgaySinh"] = entity.NgaySinh;
				row["Phone"] = entity.Phone;
				row["Email"] = entity.Email;
				row["NgayDangKy"] = entity.NgayDangKy.HasValue ? (object)entity.NgayDangKy : System.DBNull.Value;
				row["TrangThai"] = entity.TrangThai;
				row["NgayCapNhat"] = entity.NgayCapNhat;
	
				dataTable.Rows.Add(row);
			}
		
			// push all the contents of the in-memory temporary datatable to the database
			try
			{
				bulkCopy.WriteToServer(dataTable);
			}
			finally
			{
				bulkCopy.Close();
			}
		
			// finally, persist any changes made to the entities
			foreach (TheHoiVien entity in entities)
			{
				if (entity.EntityState != EntityState.Added) continue;
				entity.AcceptChanges();
			}
		}

		#region InsertNonQuery
		/// <summary>
		/// 	<para>Inserts a record into the 'TheHoiVien' table using a non-query. (INSERT)</para>
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object that represents the transaction context in where the methods is executed.</param>
		/// <param name="entity">Represents a record of the 'TheHoiVien' table.</param>
		/// <returns>Returns true if operation succeeded.</returns>
		/// <remarks>Caller is responsible for Committing or Rolling back the transaction.</remarks>		
		public override bool Insert(TransactionManager transactionManager, TheHoiVien entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			System.Data.Common.DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TheHoiVien_Insert", _useStoredProcedure);
			database.AddOutParameter(commandWrapper, "@Id", DbType.Int32, 4);
			database.AddInParameter(commandWrapper, "@MaThe", DbType.AnsiString, entity.MaThe);
			database.AddInParameter(commandWrapper, "@IdLoaiThe", DbType.Int32, entity.IdLoaiThe);
			database.AddInParameter(commandWrapper, "@HoTen", DbType.String, entity.HoTen);
			database.AddInParameter(commandWrapper, "@SoCmnd", DbType.String, entity.SoCmnd);
			database.AddInParameter(commandWrapper, "@DiaChi", DbType.String, entity.DiaChi);
			database.AddInParameter(commandWrapper, "@NgaySinh", DbType.DateTime, entity.NgaySinh);
			database.AddInParameter(commandWrapper, "@Phone", DbType.AnsiString, entity.Phone);
			database.AddInParameter(commandWrapper, "@Email", DbType.AnsiString, entity.Email);
			database.AddInParameter(commandWrapper, "@NgayDangKy", DbType.Date, entity.NgayDangKy.HasValue ? (object)entity.NgayDangKy : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@TrangThai", DbType.Boolean, entity.TrangThai);
			database.AddInParameter(commandWrapper, "@NgayCapNhat", DbType.DateTime, entity.NgayCapNhat);
			
			int results = 0;
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));

			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			object pkValue = database.GetParameterValue(commandWrapper, "@Id");
			entity.Id = (System.Int32)pkValue;
			entity.AcceptChanges();
			
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
			return Convert.ToBoolean(results);
		}
		#endregion
        
		#region UpdateNonQuery

		/// <summary>
		/// 	<para>Updates a record in the 'TheHoiVien' table. (UPDATE)</para>
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object that represents the transaction context in where the methods is executed.</param>
		/// <param name="entity">Represents a record of the 'TheHoiVien' table.</param>
		/// <remarks>Caller is responsible for Committing or Rolling back the transaction.</remarks>		
		/// <returns>Returns true if operation succeeded.</returns>
		public override bool Update(TransactionManager transactionManager, TheHoiVien entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			System.Data.Common.DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TheHoiVien_Update", _useStoredProcedure);
			database.AddInParameter(commandWrapper, "@Id", DbType.Int32, entity.Id);
			database.AddInParameter(commandWrapper, "@MaThe", DbType.AnsiString, entity.MaThe);
			database.AddInParameter(commandWrapper, "@IdLoaiThe", DbType.Int32, entity.IdLoaiThe);
			database.AddInParameter(commandWrapper, "@HoTen", DbType.String, entity.HoTen);
			database.AddInParameter(commandWrapper, "@SoCmnd", DbType.String, entity.SoCmnd);
			database.AddInParameter(commandWrapper, "@DiaChi", DbType.String, entity.DiaChi);
			database.AddInParameter(commandWrapper, "@NgaySinh", DbType.DateTime, entity.NgaySinh);
			database.AddInParameter(commandWrapper, "@Phone", DbType.AnsiString, entity.Phone);
			database.AddInParameter(commandWrapper, "@Email", DbType.AnsiString, entity.Email);
			database.AddInParameter(commandWrapper, "@NgayDangKy", DbType.Date, entity.NgayDangKy.HasValue ? (object)entity.NgayDangKy : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@TrangThai", DbType.Boolean, entity.TrangThai);
			database.AddInParameter(commandWrapper, "@NgayCapNhat", DbType.DateTime, entity.NgayCapNhat);
			
			int results = 0;
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}

			if(DataRepository.Provider.EnableEntityTracking)
				EntityManager.StopTracking(entity.EntityTrackingKey);
			
			entity.AcceptChanges();
			
			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
			return Convert.ToBoolean(results);
		}
		#endregion
	} // end class
} // end namespace
