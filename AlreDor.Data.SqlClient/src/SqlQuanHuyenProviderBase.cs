#region Using Directives
using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Collections.Generic;

using Microsoft.Practices.EnterpriseLibrary.Data.Sql;

using AlreDor.Data;
using AlreDor.Data.Bases;

using AlreDor.Entities;


using System.Xml.XPath;
#endregion

namespace AlreDor.Data.SqlClient
{
	///<summary>
	/// This class is the SQL Provider for accessing and manipulating data in the repository using the System.Data.SqlClient .NET managed provider.
	///</summary>
	public abstract class SqlQuanHuyenProviderBase : AlreDor.Data.Bases.QuanHuyenProviderBase
	{
		#region Private Fields
			
		private string _connectionString = null;

		private bool _useStoredProcedure;
		
		private string _providerInvariantName;
		
		#endregion
		
		#region Constructors
			
        /// <summary>
        /// .ctor
        /// </summary>
		public SqlQuanHuyenProviderBase()
		{
		}
		
		/// <summary>
		/// Initializes a new instance of the SqlQuanHuyenProviderBase class.
		/// </summary>
		/// <param name="connectionString">String connectionString.</param>
		/// <param name="useStoredProcedure">Boolean useStoredProcedure.</param>
		/// <param name="providerInvariantName">String providerInvariantName.</param>
		public SqlQuanHuyenProviderBase(string connectionString, bool useStoredProcedure, string providerInvariantName) 
		{
			_connectionString = connectionString;
			_useStoredProcedure = useStoredProcedure;
			_providerInvariantName = providerInvariantName;
		}
		#endregion
		
		#region Properties

			
		/// <summary>
		/// Gets or sets the ConnectionString for the Provider.
		/// </summary>
		/// <value>String containing connection string.</value>
		public string ConnectionString
		{
			get 
			{
					return _connectionString;
			}

			set 
			{
					 _connectionString = value;
			}

		}
		/// <summary>
		/// Gets or sets the Stored Procedure enabled property for the Provider.
		/// </summary>
		/// <value>Boolean indicating if the Provider is using Stored Procedures for data access.</value>
		public bool UseStoredProcedure
		{
			get{ return _useStoredProcedure; }
			set { _useStoredProcedure = value; }
		}
		
		/// <summary>
		/// Gets or sets the Provider Invariant Name for the Provider.
		/// </summary>
		/// <value>String containing invariant name for the underlying Ado.Net provider.</value>
		public string ProviderInvariantName
		{
			get{ return _providerInvariantName; }
			set { _providerInvariantName = value; }
		}

		#endregion
		
		#region Delete Methods

		/// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <remarks>
		/// Deletes based on primary key(s).
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_id">. Primary Key.</param>
		/// <returns>Returns true if operation is successful; otherwise false.</returns>
		public override bool Delete(TransactionManager transactionManager, System.Int32 _id)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.QuanHuyen_Delete", _useStoredProcedure);
			database.AddInParameter(commandWrapper, "@Id", DbType.Int32, _id);
			this.OnDataRequesting(new CommandEventArgs(commandWrapper, "Delete"));

			int retval = 0;
			if(transactionManager != null)
			{
				retval = Utility.ExecuteNonQuery( transactionManager, commandWrapper);
			}
			else
			{
				retval = Utility.ExecuteNonQuery(database, commandWrapper);
			}

			if (DataRepository.Provider.EnableEntityTracking)
			{
				string entityKey  = EntityLocator.ConstructKeyFromPkItems(typeof(QuanHuyen), _id);
				EntityManager.StopTracking(entityKey);
			}
			this.OnDataRequested(new CommandEventArgs(commandWrapper, "Delete"));
			
			if(retval == 0)
			{
				return false;
			}

			commandWrapper = null;
			return Convert.ToBoolean(retval);
		}
		
		#endregion
		
		#region Find Methods

		/// <summary>
		/// Returns rows meeting the whereclause condition from the DataSource.
		/// </summary>
		/// <remarks>If SelectALL i.e. "1=1" is passed, then all rows would be returned. </remarks><br/>
    	/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
        /// <param name="whereClause">string.</param> 
        /// <param name="start">Row number at which to start reading.</param>
        /// <param name="pageLength">Number of rows to return.</param>
        /// <param name="count">out parameter to get total records for query</param>
        /// <returns>Returns an typed collection of QuanHuyen objects.</returns>
		public override AlreDor.Entities.TList<QuanHuyen> Find(TransactionManager transactionManager, string whereClause, int start, int pageLength, out int count)
		{
			count = -1;
			
			if( whereClause.IndexOf(";")>-1) 
				return new TList<QuanHuyen>();
			
			
				
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.QuanHuyen_Find", _useStoredProcedure);

			// create variable to check if search statement has OR condition
			bool CheckUseOR = false;
			if (whereClause.IndexOf(" OR ") > 0) CheckUseOR = true;
			database.AddInParameter(commandWrapper, "@SearchUsingOR", DbType.Boolean, CheckUseOR);   

			database.AddInParameter(commandWrapper, "@Id", DbType.Int32, DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdThanhPho", DbType.Int32, DBNull.Value);
			database.AddInParameter(commandWrapper, "@TenQuanHuyen", DbType.String, DBNull.Value);
			database.AddInParameter(commandWrapper, "@TrangThai", DbType.Boolean, DBNull.Value);

			// replace all " AND " and " OR " with pipe "|"
			whereClause = whereClause.Replace(" AND ", "|").Replace(" OR ", "|");
			string[] conditionColumns = whereClause.ToLower().Split('|');
			char[] CharWhiteSpace = new char[] {'='};
			char[] CharReplace = new char[] {'\''};
			
			for(int i=0; i< conditionColumns.Length; i++)
			{				
				if(conditionColumns[i].Trim().StartsWith("id ") || conditionColumns[i].Trim().StartsWith("id="))
				{
					database.SetParameterValue(commandWrapper, "@Id", conditionColumns[i].Trim().Remove(0,2).Trim().TrimStart(CharWhiteSpace).Trim().Trim(CharReplace));
				}
				else if(conditionColumns[i].Trim().StartsWith("idthanhpho ") || conditionColumns[i].Trim().StartsWith("idthanhpho="))
				{
					database.SetParameterValue(commandWrapper, "@IdThanhPho", conditionColumns[i].Trim().Remove(0,10).Trim().TrimStart(CharWhiteSpace).Trim().Trim(CharReplace));
				}
				else if(conditionColumns[i].Trim().StartsWith("tenquanhuyen ") || conditionColumns[i].Trim().StartsWith("tenquanhuyen="))
				{
					database.SetParameterValue(commandWrapper, "@TenQuanHuyen", conditionColumns[i].Trim().Remove(0,12).Trim().TrimStart(CharWhiteSpace).Trim().Trim(CharReplace));
				}
				else if(conditionColumns[i].Trim().StartsWith("trangthai ") || conditionColumns[i].Trim().StartsWith("trangthai="))
				{
					database.SetParameterValue(commandWrapper, "@TrangThai", conditionColumns[i].Trim().Remove(0,9).Trim().TrimStart(CharWhiteSpace).Trim().Trim(CharReplace));
				}
				else
				{
					throw new ArgumentException("Unable to use this part of the where clause in this version of Find: " + conditionColumns[i]);
				}
			}
			
			IDataReader reader = null;
			TList<QuanHuyen> rows = new TList<QuanHuyen>();
			try
			{
				this.OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", rows));
				
				if (transactionManager != null)
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				else
					reader = Utility.ExecuteReader(database, commandWrapper);

				Fill(reader, rows, start, pageLength);

				if (reader.NextResult())
				{
					if (reader.Read())
					{
						count = reader.GetInt32(0);
					}
				}
				this.OnDataRequested(new CommandEventArgs(commandWrapper, "Find", rows));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			
			return rows;
			
		}
		
		/// <summary>
		/// Returns rows meeting the whereclause condition from the DataSource.
		/// </summary>
		/// <remarks>If SelectALL i.e. "1=1" is passed, then all rows would be returned. </remarks><br/>
    	/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
        /// <param name="parameters">Filter parameters. Cannot be null or empty string. Should not contain the where statement neither the keyword WHERE.</param>
		/// <param name="orderBy">Specifies the sort criteria for the rows in the DataSource. Cannot be null or empty string.</param>
        /// <param name="start">Row number at which to start reading.</param>
        /// <param name="pageLength">Number of rows to return.</param>
        /// <param name="count">out parameter to get total records for query</param>
		/// <returns>Returns an typed collection of QuanHuyen objects.</returns>
		public override AlreDor.Entities.TList<QuanHuyen> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy, int start, int pageLength, out int count)
		{
			
			SqlFilterParameterCollection sqlParams  = null;
			if(parameters == null)
				sqlParams  = new SqlFilterParameterCollection();
			else
				sqlParams  = parameters.GetParameters();
				
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.QuanHuyen_Find_Dynamic", typeof(AlreDor.Entities.QuanHuyenColumn), sqlParams, orderBy , start , pageLength );
			
			for (int i = 0; i < sqlParams.Count; i++)
			{
				SqlFilterParameter param = sqlParams[i];
				database.AddInParameter(commandWrapper, param.Name , param.DbType , param.GetValue());
			}
			
			TList<QuanHuyen> rows = new TList<QuanHuyen>();
			IDataReader reader = null;
			
			try 
			{
  				this.OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", rows));
				
				if (transactionManager != null)
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				else
					reader = Utility.ExecuteReader(database, commandWrapper);

				Fill(reader, rows, 0, int.MaxValue);			
				count = rows.Count;

				if (reader.NextResult())
				{
					if (reader.Read())
					{
						count = reader.GetInt32(0);
					}
				}
				this.OnDataRequested(new CommandEventArgs(commandWrapper, "Find", rows));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			
			return rows;
		}
		
		#endregion
		
		#region Get By Index Methods

		#region GetAll 

        /// <summary>
        /// Returns all rows from the QuanHuyen table.
        /// </summary>
        /// <returns>Returns a typed collection of AlreDor.Entities.QuanHuyen objects.</returns>
		public override AlreDor.Entities.TList<QuanHuyen> GetAll(TransactionManager transactionManager, int start, int pageLength, out int count)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.QuanHuyen_Get_List", _useStoredProcedure);
			IDataReader reader =null;
			TList<QuanHuyen> rows = new TList<QuanHuyen>();
				
			try
			{
				this.OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", rows));
				
				if (transactionManager != null)
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				else
					reader = Utility.ExecuteReader(database, commandWrapper);

				Fill(reader, rows, start, pageLength);
				
				count = -1;
				if (reader.NextResult())
				{
					if (reader.Read())
					{
						count = reader.GetInt32(0);
					}
				}
				this.OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", rows));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			return rows;
		}
		
		#endregion

		#region GetPaged
		
		/// <summary>
		/// Gets a page of rows from the QuanHuyen table
		/// </summary>
		/// <returns>Returns a typed collection of QuanHuyen objects.</returns>
		/// <remarks>Based on the specified criteria.</remarks>
		public override AlreDor.Entities.TList<QuanHuyen> GetPaged(TransactionManager transactionManager, string whereClause, string orderBy, int start , int pageLength, out int count)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.QuanHuyen_GetPaged", _useStoredProcedure);

			
			if (commandWrapper.CommandType == CommandType.Text && commandWrapper.CommandText != null)
			{
				commandWrapper.CommandText = commandWrapper.CommandText.Replace(SqlUtil.PAGE_INDEX, SqlUtil.PAGE_INDEX + Guid.NewGuid().ToString("N").Substring(0, 8));
			}
			
			database.AddInParameter(commandWrapper, "@WhereClause", DbType.String,  whereClause);
			database.AddInParameter(commandWrapper, "@OrderBy", DbType.String,  orderBy);
			database.AddInParameter(commandWrapper, "@PageIndex", DbType.Int32, start);
                database.AddInParameter(commandWrapper, "@PageSize", DbType.Int32, pageLength);
			
			IDataReader reader = null;
			TList<QuanHuyen> rows = new TList<QuanHuyen>();
			
			try 
			{
				this.OnDataRequesting(new CommandEventArgs(commandWrapper, "GetPaged", rows));
				
				if (transactionManager != null)
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				else
					reader = Utility.ExecuteReader(database, commandWrapper);

				Fill(reader, rows, 0, int.MaxValue);
				count = rows.Count;

				if (reader.NextResult())
				{
					if (reader.Read())
					{
						count = reader.GetInt32(0);
					}
				}
				this.OnDataRequested(new CommandEventArgs(commandWrapper, "GetPaged", rows));
			}
            catch (Exception)
            {
				throw;
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			return rows;
		}
		
		#endregion
		
		#region GetByIdThanhPho

		/// <summary>
		/// Gets rows from the datasource based on the IX_QuanHuyen_IdThanhPho index.
		/// </summary>
		/// <param name="_idThanhPho">. Foreign Key to ThanhPho.Id</param>
		/// <returns>Returns a typed collection of QuanHuyen objects.</returns>
		public override AlreDor.Entities.TList<QuanHuyen> GetByIdThanhPho(TransactionManager transactionManager, System.Int32 _idThanhPho, int start, int pageLength, out int count)
		{
				
			SqlDatabase database = new SqlDatabase(_connectionString);		
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.QuanHuyen_GetByIdThanhPho", _useStoredProcedure);
			database.AddInParameter(commandWrapper, "@IdThanhPho", DbType.Int32, _idThanhPho);
			
			IDataReader reader = null;
			TList<QuanHuyen> rows = new TList<QuanHuyen>();
			
			try 
			{
				this.OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdThanhPho", rows));
				
				if (transactionManager != null)
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				else
					reader = Utility.ExecuteReader(database, commandWrapper);
					
				Fill(reader, rows, start, pageLength);
				
				count = -1;
				if (reader.NextResult())
				{
					if (reader.Read())
					{
						count = reader.GetInt32(0);
					}
				}
				this.OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdThanhPho", rows));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			return rows;
		}
		
		#endregion
		
		#region GetById

		/// <summary>
		/// Gets rows from the datasource based on the PK_QuanHuyen index.
		/// </summary>
		/// <param name="_id">. Primary Key.</param>
		/// <returns>Returns a AlreDor.Entities.QuanHuyen object.</returns>
		public override AlreDor.Entities.QuanHuyen GetById(TransactionManager transactionManager, System.Int32 _id, int start, int pageLength, out int count)
		{
				
			SqlDatabase database = new SqlDatabase(_connectionString);		
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.QuanHuyen_GetById", _useStoredProcedure);
			database.AddInParameter(commandWrapper, "@Id", DbType.Int32, _id);
			
			IDataReader reader = null;
			TList<QuanHuyen> rows = new TList<QuanHuyen>();
			
			try 
			{
				this.OnDataRequesting(new CommandEventArgs(commandWrapper, "GetById", rows));
				
				if (transactionManager != null)
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				else
					reader = Utility.ExecuteReader(database, commandWrapper);
					
				Fill(reader, rows, start, pageLength);
				
				count = -1;
				if (reader.NextResult())
				{
					if (reader.Read())
					{
						count = reader.GetInt32(0);
					}
				}
				this.OnDataRequested(new CommandEventArgs(commandWrapper, "GetById", rows));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			
			if (rows.Count == 1)
				return rows[0];
			else if (rows.Count == 0)
				return null;
			else
				throw new DataException("Cannot find the unique instance of the class.");
		}
		
		#endregion
		
		#endregion
		
		#region BulkInsert

		/// <summary>
		/// Bulk insert the rows collection into the data source
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entities">The rows of data to insert into the data source.</param>
		public override void BulkInsert(TransactionManager transactionManager, TList<QuanHuyen> entities)
		{
			SqlBulkCopy bulkCopy;
			
			// Create SqlBulkCopy object based on the Connection object of the DataAccessor
			if (transactionManager != null && transactionManager.IsOpen)
			{
				SqlConnection sqlConnection = transactionManager.TransactionObject.Connection as SqlConnection;
				SqlTransaction sqlTransaction = transactionManager.TransactionObject as SqlTransaction;
				
				bulkCopy = new SqlBulkCopy( sqlConnection, SqlBulkCopyOptions.CheckConstraints, sqlTransaction);
			}
			else
			{
				bulkCopy = new SqlBulkCopy(_connectionString, SqlBulkCopyOptions.CheckConstraints); 
			}
			
			// The 360 sec timeout is somewhat arbitrary, and can be removed if desired.
			// Either remove the line entirely, or change the timeout to be 0 to disable it.
			bulkCopy.BulkCopyTimeout = 360;
			bulkCopy.DestinationTableName = "QuanHuyen";

			// Create a table to load the rows into	
			DataTable dataTable = new DataTable();
			
			// Create columns in the table to correspond to the bulk copy target
			DataColumn column;
			column = dataTable.Columns.Add("Id", typeof(System.Int32));
			column.AllowDBNull = false;
			column = dataTable.Columns.Add("IdThanhPho", typeof(System.Int32));
			column.AllowDBNull = false;
			column = dataTable.Columns.Add("TenQuanHuyen", typeof(System.String));
			column.AllowDBNull = false;
			column = dataTable.Columns.Add("TrangThai", typeof(System.Boolean));
			column.AllowDBNull = false;

			
			// Mapping Ordinal
			bulkCopy.ColumnMappings.Add("Id", "Id"); 
			bulkCopy.ColumnMappings.Add("IdThanhPho", "IdThanhPho"); 
			bulkCopy.ColumnMappings.Add("TenQuanHuyen", "TenQuanHuyen"); 
			bulkCopy.ColumnMappings.Add("TrangThai", "TrangThai"); 

			
			for (int index = 0; index < entities.Count; index++)
			{
				QuanHuyen entity = (QuanHuyen) entities[index];
				if (entity.EntityState != EntityState.Added) 
				{
					continue;
				}
				
				DataRow dataRow = dataTable.NewRow();
				
				dataRow["Id"] = entity.Id;
				dataRow["IdThanhPho"] = entity.IdThanhPho;
				dataRow["TenQuanHuyen"] = entity.TenQuanHuyen;
				dataRow["TrangThai"] = entity.TrangThai;

				
				dataTable.Rows.Add(dataRow);
			}
			
			try
			{
				bulkCopy.WriteToServer(dataTable);
			}
			finally
			{
				bulkCopy.Close();
			}
			
			// Handle updating the items
			for (int index = 0; index < entities.Count; index++)
			{
				QuanHuyen entity = (QuanHuyen) entities[index];
				if (entity.EntityState != EntityState.Added) 
				{
					continue;
				}

				entity.AcceptChanges();
			}
		}
		
		#endregion

		#region Insert Methods

		/// <summary>
		///  Inserts a AlreDor.Entities.QuanHuyen object into the database using a transaction.
		/// </summary>
	    /// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
        /// <param name="entity">AlreDor.Entities.QuanHuyen object to insert.</param> 
		/// <returns>Returns true if operation is successful.</returns>
		public override bool Insert(TransactionManager transactionManager, AlreDor.Entities.QuanHuyen entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.QuanHuyen_Insert", _useStoredProcedure);

			
			database.AddOutParameter(commandWrapper, "@Id", DbType.Int32, 4); 
			database.AddInParameter(commandWrapper, "@IdThanhPho", DbType.Int32, entity.IdThanhPho);
			database.AddInParameter(commandWrapper, "@TenQuanHuyen", DbType.String, entity.TenQuanHuyen);
			database.AddInParameter(commandWrapper, "@TrangThai", DbType.Boolean, entity.TrangThai);

		int results = 0;
			this.OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));
			
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}

			
			// retrieve output parameter value(s)
			object outputValue;
			
			outputValue = database.GetParameterValue(commandWrapper, "@Id");
			entity.Id = (int) outputValue;

			entity.AcceptChanges();
			this.OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));

			
			return Convert.ToBoolean(results);
		}
		#endregion
	
		#region Update Methods

		/// <summary>
		/// Updates the data in the database.
		/// </summary>
	    /// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">A AlreDor.Entities.QuanHuyen object.</param>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool Update(TransactionManager transactionManager, AlreDor.Entities.QuanHuyen entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.QuanHuyen_Update", _useStoredProcedure);
			
			
			database.AddInParameter(commandWrapper, "@Id", DbType.Int32, entity.Id);
			database.AddInParameter(commandWrapper, "@IdThanhPho", DbType.Int32, entity.IdThanhPho);
			database.AddInParameter(commandWrapper, "@TenQuanHuyen", DbType.String, entity.TenQuanHuyen);
			database.AddInParameter(commandWrapper, "@TrangThai", DbType.Boolean, entity.TrangThai);

		int results = 0;
			this.OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));
			
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			
			if (DataRepository.Provider.EnableEntityTracking)
			{
				// EntityTrackingKey
				EntityManager.StopTracking(entity.EntityTrackingKey);
			}

			entity.AcceptChanges();
			this.OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));

			return Convert.ToBoolean(results);
		}
		#endregion
	}
}
