#region Using Directives
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data;
using System.Data.SqlClient;

using System.Data.Common;

using Microsoft.Practices.EnterpriseLibrary.Data;
using Microsoft.Practices.EnterpriseLibrary.Data.Sql;

using AlreDor.Entities;
using AlreDor.Data;
using AlreDor.Data.Bases;
#endregion

namespace AlreDor.Data.SqlClient
{	
	///<summary>
	/// This class is the base class for any <see cref="SlideShowProviderBase"/> implementation.
	/// It exposes predefined data access methods and properties that enable the encapsulation
	/// of data at the service layer. 
	///</summary>
	public abstract class SqlSlideShowProviderBase : SlideShowProviderBase
	{
	#region Private members	
		private string _connectionString = null;
		private bool _useStoredProcedure = false;
		private string _providerInvariantName = null;
	#endregion
	
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="SqlSlideShowProviderBase"/> class.
		/// </summary>
		public SqlSlideShowProviderBase(){}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="SqlSlideShowProviderBase"/> class.
		/// </summary>
		/// <param name="connectionString"></param>
		/// <param name="useStoredProcedure"></param>
		/// <param name="providerInvariantName"></param>
		public SqlSlideShowProviderBase
			(
				string connectionString,
				bool useStoredProcedure,
				string providerInvariantName
			)
		{
			this._connectionString = connectionString;
			this._useStoredProcedure = useStoredProcedure;
			this._providerInvariantName = providerInvariantName;
		}
		#endregion


		#region Properties

		/// <summary>
		/// Gets or sets the connectionString which will be used by the provider when accessing the database.
		/// </summary>
		public string ConnectionString
		{
			get { return _connectionString; }
			set { _connectionString = value; }
		}
		
		/// <summary>
		/// Gets or sets the name of the stored procedure only access setting
		/// </summary>
		public bool UseStoredProcedure
		{
			get { return _useStoredProcedure; }
			set { _useStoredProcedure = value; }
		}
		
		public string ProviderInvariantName
		{
			get { return _providerInvariantName; }
			set { _providerInvariantName = value; }
		}
		
		#endregion

		/// <summary> 
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <remarks>
		/// Use the <see cref="Database.ExecuteNonQuery(DbCommand, String, Object[])"/> method to execute the stored procedure
		/// and return the number of rows that were affected by the command.
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object representing the transaction to use.</param>
		/// <param name="_id">Id</param>		
		/// <returns>True if operation is successful.</returns>
		public override bool Delete(TransactionManager transactionManager, int _id)
		{
			// Create an instance of the database class with the connection string from properties
			SqlDatabase _database = new SqlDatabase(_connectionString);
			DbCommand cmd = StoredProcedureProvider.GetCommandWrapper(_database, "dbo.SlideShow_Delete", _useStoredProcedure);
			
			_database.AddInParameter(cmd, "@Id", DbType.Int32, _id);
			
			// fire event
			OnDataRequesting(new CommandEventArgs(cmd,"Delete"));
			
			int results = 0;
			
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, cmd);
			}
			else
			{
				results = Utility.ExecuteNonQuery(_database, cmd);
			}
			
			if(DataRepository.Provider.EnableEntityTracking)
			{
				string entityKey = EntityLocator.ConstructKeyFromPkItems(typeof(SlideShow), _id);
				EntityManager.StopTracking(entityKey);
			}
			
			OnDataRequested(new CommandEventArgs(cmd,"Delete"));
			
			if (results == 0)
			{
				return false;
			}
			
			cmd = null;
			
			return Convert.ToBoolean(results);
		}

		/// <summary>
		/// Gets rows from the datasource.
		/// </summary>
		/// <remarks>
		/// This method expects the sql string to have a valid sql syntax.
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object representing the transaction to use.</param>
		/// <param name="whereClause"> An sql WHERE clause without the 'WHERE' keyword. (e.g ""CurrentWeight" = 155"). </param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">Number of rows in the DataSource.</param>		
		/// <returns>An IList of SlideShow objects.</returns>
		public override AlreDor.Entities.TList<SlideShow> Find(TransactionManager transactionManager, string whereClause, int start, int pageLength, out int count)
		{			
			count = -1;	
			if (whereClause.IndexOf(";") > -1) return new TList<SlideShow>();
			SqlDatabase _database = new SqlDatabase(_connectionString);
			DbCommand cmd = StoredProcedureProvider.GetCommandWrapper(_database, "dbo.SlideShow_Find", _useStoredProcedure);
			
			// Add search using or
			bool searchUsingOR = false;
			if (whereClause.IndexOf(" OR ") > 0)
				searchUsingOR = true;
				
			_database.AddInParameter(cmd, "@SearchUsingOR", DbType.Boolean, searchUsingOR);
			
			_database.AddInParameter(cmd, "@Id", DbType.Int32, System.DBNull.Value);
			_database.AddInParameter(cmd, "@AnhDaiDien", DbType.String, System.DBNull.Value);
			_database.AddInParameter(cmd, "@TieuDe", DbType.String, System.DBNull.Value);
			_database.AddInParameter(cmd, "@TomTat", DbType.String, System.DBNull.Value);
			_database.AddInParameter(cmd, "@LienKet", DbType.String, System.DBNull.Value);
			_database.AddInParameter(cmd, "@PhanTram", DbType.Int32, System.DBNull.Value);
			_database.AddInParameter(cmd, "@UuTien", DbType.Int32, System.DBNull.Value);
			_database.AddInParameter(cmd, "@TrangThai", DbType.Boolean, System.DBNull.Value);
			_database.AddInParameter(cmd, "@NgayCapNhat", DbType.DateTime, System.DBNull.Value);
			
			whereClause = whereClause.Replace(" AND ", "|").Replace(" OR ", "|");
			
			string[] parameters = whereClause.ToLower().Split('|');
			
			char[] splitChar = {'='};
			char[] trimChars = {'\''};
			foreach(string parameter in parameters)
			{
				if (parameter.Trim().StartsWith("id ") || parameter.Trim().StartsWith("id="))
				{
					_database.SetParameterValue(cmd, "@Id", parameter.Trim().Remove(0,2).Trim().TrimStart(splitChar).Trim().Trim(trimChars));
					continue;
				}
				if (parameter.Trim().StartsWith("anhdaidien ") || parameter.Trim().StartsWith("anhdaidien="))
				{
					_database.SetParameterValue(cmd, "@AnhDaiDien", parameter.Trim().Remove(0,10).Trim().TrimStart(splitChar).Trim().Trim(trimChars));
					continue;
				}
				if (parameter.Trim().StartsWith("tieude ") || parameter.Trim().StartsWith("tieude="))
				{
					_database.SetParameterValue(cmd, "@TieuDe", parameter.Trim().Remove(0,6).Trim().TrimStart(splitChar).Trim().Trim(trimChars));
					continue;
				}
				if (parameter.Trim().StartsWith("tomtat ") || parameter.Trim().StartsWith("tomtat="))
				{
					_database.SetParameterValue(cmd, "@TomTat", parameter.Trim().Remove(0,6).Trim().TrimStart(splitChar).Trim().Trim(trimChars));
					continue;
				}
				if (parameter.Trim().StartsWith("lienket ") || parameter.Trim().StartsWith("lienket="))
				{
					_database.SetParameterValue(cmd, "@LienKet", parameter.Trim().Remove(0,7).Trim().TrimStart(splitChar).Trim().Trim(trimChars));
					continue;
				}
				if (parameter.Trim().StartsWith("phantram ") || parameter.Trim().StartsWith("phantram="))
				{
					_database.SetParameterValue(cmd, "@PhanTram", parameter.Trim().Remove(0,8).Trim().TrimStart(splitChar).Trim().Trim(trimChars));
					continue;
				}
				if (parameter.Trim().StartsWith("uutien ") || parameter.Trim().StartsWith("uutien="))
				{
					_database.SetParameterValue(cmd, "@UuTien", parameter.Trim().Remove(0,6).Trim().TrimStart(splitChar).Trim().Trim(trimChars));
					continue;
				}
				if (parameter.Trim().StartsWith("trangthai ") || parameter.Trim().StartsWith("trangthai="))
				{
					_database.SetParameterValue(cmd, "@TrangThai", parameter.Trim().Remove(0,9).Trim().TrimStart(splitChar).Trim().Trim(trimChars));
					continue;
				}
				if (parameter.Trim().StartsWith("ngaycapnhat ") || parameter.Trim().StartsWith("ngaycapnhat="))
				{
					_database.SetParameterValue(cmd, "@NgayCapNhat", parameter.Trim().Remove(0,11).Trim().TrimStart(splitChar).Trim().Trim(trimChars));
					continue;
				}
				throw new ArgumentException("Unable to use this part of the where clause in this version of Find: " + parameter);
			}
			
			IDataReader reader = null;
			TList<SlideShow> rows = new TList<SlideShow>();
			
			try
			{
				// fire event
				OnDataRequesting(new CommandEventArgs(cmd, "Find", rows));
				
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, cmd);
				}
				else
				{
					reader = Utility.ExecuteReader(_database, cmd);
				}
				
				SlideShowProviderBaseCore.Fill(reader, rows, start, pageLength);
			
				// get row count
				if (reader.NextResult())
				{
					if(reader.Read())
					{
						count = reader.GetInt32(0);
					}
				}
				
				OnDataRequested(new CommandEventArgs(cmd,"Find", rows));
			}
			finally
			{
				if (reader != null) reader.Close();
				
				cmd = null;
			}
			
			return rows;
		}
		
		/// <summary>
		/// Gets rows from the datasource based on the WHERE clause. 
		/// </summary>
		/// <param name="parameters">A <see cref="SqlFilterParameterCollection"/> object which hold the parameter(s) that filter the returned data set.</param>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object representing the transaction to use.</param>
		/// <param name="orderBy">Specifies the sort criteria for the rows in the result set. Format is "Column1, Column2 ASC, Column3 DESC".</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">Number of rows in the DataSource.</param>
		/// <returns>An IList of SlideShow objects.</returns>
		public override AlreDor.Entities.TList<SlideShow> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy, int start, int pageLength, out int count)
		{
			SqlFilterParameterCollection sqlFilterParameters = null;
			
			if(parameters == null)
				sqlFilterParameters = new SqlFilterParameterCollection();
			else
				sqlFilterParameters = parameters.GetParameters();
			
			SqlDatabase _database = new SqlDatabase(_connectionString);
			DbCommand cmd = StoredProcedureProvider.GetCommandWrapper(_database, "dbo.SlideShow_Find_Dynamic", typeof(SlideShowColumn), sqlFilterParameters, orderBy, start , pageLength);
			
			// create the parameters
			for(int i = 0; i < sqlFilterParameters.Count; i++)
			{
				SqlFilterParameter filter = sqlFilterParameters[i];
				_database.AddInParameter(cmd, filter.Name, filter.DbType, filter.GetValue());
			}
			
			TList<SlideShow> rows = new TList<SlideShow>();
			IDataReader reader = null;

			try
			{
				// fire event
				OnDataRequesting(new CommandEventArgs(cmd, "Find", rows));
				
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, cmd);
				}
				else
				{
					reader = Utility.ExecuteReader(_database, cmd);
				}
				SlideShowProviderBaseCore.Fill(reader, rows, 0, int.MaxValue);
				
				// get row count
				count = rows.Count;
				
				if (reader.NextResult())
				{
					if(reader.Read())
					{
						count = reader.GetInt32(0);
					}	
				}
				
				OnDataRequested(new CommandEventArgs(cmd,"Find", rows));
			}
			finally
			{
				if (reader != null) reader.Close();
				
				cmd = null;
			}
			
			return rows;
		}
		
		/// <summary>
		/// Gets all rows from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object representing the transaction to use.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">Number of rows in the DataSource.</param>
		/// <returns>Returns a typed collection of SlideShow objects.</returns>
		public override AlreDor.Entities.TList<SlideShow> GetAll(TransactionManager transactionManager, int start, int pageLength, out int count)
		{
			SqlDatabase _database = new SqlDatabase(_connectionString);
			DbCommand cmd = StoredProcedureProvider.GetCommandWrapper(_database, "dbo.SlideShow_Get_List", _useStoredProcedure);
			IDataReader reader = null;
			TList<SlideShow> rows = new TList<SlideShow>();
		
			try
			{
				// fire event
				OnDataRequesting(new CommandEventArgs(cmd, "GetAll", rows));
				
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, cmd);
				}
				else
				{
					reader = Utility.ExecuteReader(_database, cmd);
				}
				SlideShowProviderBaseCore.Fill(reader, rows, start, pageLength);
				
				// get row count
				count = -1;
				if (reader.NextResult())
				{
					if(reader.Read())
					{
						count = reader.GetInt32(0);
					}	
				}
				
				OnDataRequested(new CommandEventArgs(cmd, "GetAll", rows));
			}
			finally
			{
				if (reader != null) reader.Close();
				cmd = null;
			}
			
			return rows;
		}
		
		/// <summary>
		/// Gets paged rows from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object representing the transaction to use.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="whereClause">An sql WHERE clause without the 'WHERE' keyword.</param>
		/// <param name="orderBy">Specifies the sort criteria for the rows in the result set. Format is "Column1, Column2 ASC, Column3 DESC".</param>
		/// <param name="count">Number of rows in the DataSource.</param>
		/// <returns>An IList of SlideShow objects.</returns>
		public override AlreDor.Entities.TList<SlideShow> GetPaged(TransactionManager transactionManager, string whereClause, string orderBy, int start, int pageLength, out int count)
		{
			SqlDatabase _database = new SqlDatabase(_connectionString);
			DbCommand cmd = StoredProcedureProvider.GetCommandWrapper(_database, "dbo.SlideShow_GetPaged", _useStoredProcedure);
			if (cmd.CommandType == CommandType.Text && cmd.CommandText != null) {
				cmd.CommandText = cmd.CommandText.Replace(SqlUtil.PAGE_INDEX, SqlUtil.PAGE_INDEX + Guid.NewGuid().ToString("N").Substring(0, 8));
			}
			_database.AddInParameter(cmd, "@WhereClause", DbType.String, whereClause);
			_database.AddInParameter(cmd, "@OrderBy", DbType.String, orderBy);
			_database.AddInParameter(cmd, "@PageIndex", DbType.Int32, start);
			_database.AddInParameter(cmd, "@PageSize", DbType.Int32, pageLength);
	
			IDataReader reader = null;
			TList<SlideShow> rows = new TList<SlideShow>();
			
			try
			{
				// fire event
				OnDataRequesting(new CommandEventArgs(cmd, "GetPaged", rows));
				
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, cmd);
				}
				else
				{
					reader = Utility.ExecuteReader(_database, cmd);
				}
				SlideShowProviderBaseCore.Fill(reader, rows, 0, int.MaxValue);
				
				// get row count
				count = rows.Count;
				
				if (reader.NextResult())
				{
					if(reader.Read())
					{
						count = reader.GetInt32(0);
					}	
				}
				
				OnDataRequested(new CommandEventArgs(cmd, "GetPaged", rows));
			}
			catch(Exception)
			{
				throw;
			}
			finally
			{
				if (reader != null) reader.Close();
				
				cmd = null;
			}
			
			return rows;
		}
		
		/// <summary>
		/// Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object representing the transaction to use.</param>
		/// <param name="_id">Id</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">Number of rows in the DataSource.</param>
		/// <returns>Returns an instance of the SlideShow class.</returns>
		public override AlreDor.Entities.SlideShow GetById(TransactionManager transactionManager, int _id, int start, int pageLength, out int count)
		{
			SqlDatabase _database = new SqlDatabase(_connectionString);
			DbCommand cmd = StoredProcedureProvider.GetCommandWrapper(_database, "dbo.SlideShow_GetById", _useStoredProcedure);
			_database.AddInParameter(cmd, "@Id", DbType.Int32, _id);
			IDataReader reader = null;
			TList<SlideShow> rows = new TList<SlideShow>();
		
			try
			{
				// fire event
				OnDataRequesting(new CommandEventArgs(cmd, "GetById", rows));
				
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, cmd);
				}
				else
				{
					reader = Utility.ExecuteReader(_database, cmd);
				}
				SlideShowProviderBaseCore.Fill(reader, rows, start, pageLength);
				
				// get row count
				count = -1;
				if (reader.NextResult())
				{
					if(reader.Read())
					{
						count = reader.GetInt32(0);
					}	
				}
				
				OnDataRequested(new CommandEventArgs(cmd, "GetById", rows));
			}
			finally
			{
				if (reader != null) reader.Close();
				cmd = null;
			}
			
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
			
		}
		
		#region BulkInsert

		/// <summary>
		/// BulkInserts an <see cref="TList{SlideShow}"/> class.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object representing the transaction to use.</param>
		/// <param name="entities">Collection of <see cref="SlideShow"/> objects.</param>
		public override void BulkInsert(TransactionManager transactionManager, AlreDor.Entities.TList<SlideShow> entities)
		{			
			SqlBulkCopy bulkCopy = null;
			
			if(transactionManager != null && transactionManager.IsOpen)
			{
				var connection = transactionManager.TransactionObject.Connection as SqlConnection;
				var transaction =  transactionManager.TransactionObject as SqlTransaction;
				bulkCopy = new SqlBulkCopy(connection,  SqlBulkCopyOptions.CheckConstraints, transaction);
			}
			else
			{
				bulkCopy = new SqlBulkCopy(this._connectionString, SqlBulkCopyOptions.CheckConstraints);
			}

			bulkCopy.BulkCopyTimeout = 360; 
			bulkCopy.DestinationTableName = "SlideShow";
			DataTable dataTable = new DataTable();
			
			// Create Column Mapping 			
			DataColumn Id = dataTable.Columns.Add("Id", typeof(System.Int32));
			Id.AllowDBNull =  false;
			DataColumn AnhDaiDien = dataTable.Columns.Add("AnhDaiDien", typeof(System.String));
			AnhDaiDien.AllowDBNull =  false;
			DataColumn TieuDe = dataTable.Columns.Add("TieuDe", typeof(System.String));
			TieuDe.AllowDBNull =  false;
			DataColumn TomTat = dataTable.Columns.Add("TomTat", typeof(System.String));
			TomTat.AllowDBNull =  false;
			DataColumn LienKet = dataTable.Columns.Add("LienKet", typeof(System.String));
			LienKet.AllowDBNull =  false;
			DataColumn PhanTram = dataTable.Columns.Add("PhanTram", typeof(System.Int32));
			PhanTram.AllowDBNull =  false;
			DataColumn UuTien = dataTable.Columns.Add("UuTien", typeof(System.Int32));
			UuTien.AllowDBNull =  false;
			DataColumn TrangThai = dataTable.Columns.Add("TrangThai", typeof(System.Boolean));
			TrangThai.AllowDBNull =  false;
			DataColumn NgayCapNhat = dataTable.Columns.Add("NgayCapNhat", typeof(System.DateTime));
			NgayCapNhat.AllowDBNull =  false;
			
			bulkCopy.ColumnMappings.Add("Id", "Id");
			bulkCopy.ColumnMappings.Add("AnhDaiDien", "AnhDaiDien");
			bulkCopy.ColumnMappings.Add("TieuDe", "TieuDe");
			bulkCopy.ColumnMappings.Add("TomTat", "TomTat");
			bulkCopy.ColumnMappings.Add("LienKet", "LienKet");
			bulkCopy.ColumnMappings.Add("PhanTram", "PhanTram");
			bulkCopy.ColumnMappings.Add("UuTien", "UuTien");
			bulkCopy.ColumnMappings.Add("TrangThai", "TrangThai");
			bulkCopy.ColumnMappings.Add("NgayCapNhat", "NgayCapNhat");
			
			
			foreach(SlideShow entity in entities)
			{
				if (entity.EntityState != EntityState.Added)
				{
					continue;
				}
				
				DataRow row = dataTable.NewRow();
			
				row["Id"] = entity.Id;
				row["AnhDaiDien"] = entity.AnhDaiDien;
				row["TieuDe"] = entity.TieuDe;
				row["TomTat"] = entity.TomTat;
				row["LienKet"] = entity.LienKet;
				row["PhanTram"] = entity.PhanTram;
				row["UuTien"] = entity.UuTien;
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
			
			foreach(SlideShow entity in entities)
			{
				if (entity.EntityState != EntityState.Added)
				{
					continue;
				}
				entity.AcceptChanges();
			}
		}
		
		#endregion 
		
			
		/// <summary>
		/// Inserts a <see cref="SlideShow"/> object into the datasource using a stored procedure.
		/// </summary>
		/// <remarks>
		/// After inserting into the datasource, the <see cref="SlideShow"/> object will contain the new
		/// identity values, if any were created.  Those value are automatically set after an update, if any exist.
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object representing the transaction to use.</param>
		/// <param name="entity">>An instance of <see cref="AlreDor.Entities.SlideShow"/> class to insert.</param>
		/// <returns>A boolean true if insert operation is successful.</returns>
		public override bool Insert(TransactionManager transactionManager, AlreDor.Entities.SlideShow entity)
		{
			SqlDatabase _database = new SqlDatabase(_connectionString);
			DbCommand cmd = StoredProcedureProvider.GetCommandWrapper(_database, "dbo.SlideShow_Insert", _useStoredProcedure);
			_database.AddOutParameter(cmd, "@Id", DbType.Int32, 4);
			_database.AddInParameter(cmd, "@AnhDaiDien", DbType.String, entity.AnhDaiDien);
			_database.AddInParameter(cmd, "@TieuDe", DbType.String, entity.TieuDe);
			_database.AddInParameter(cmd, "@TomTat", DbType.String, entity.TomTat);
			_database.AddInParameter(cmd, "@LienKet", DbType.String, entity.LienKet);
			_database.AddInParameter(cmd, "@PhanTram", DbType.Int32, entity.PhanTram);
			_database.AddInParameter(cmd, "@UuTien", DbType.Int32, entity.UuTien);
			_database.AddInParameter(cmd, "@TrangThai", DbType.Boolean, entity.TrangThai);
			_database.AddInParameter(cmd, "@NgayCapNhat", DbType.DateTime, entity.NgayCapNhat);

			int results = 0;
			
			// fire event
			OnDataRequesting(new CommandEventArgs(cmd, "Insert", entity));
			
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, cmd);
			}
			else
			{
				results = Utility.ExecuteNonQuery(_database, cmd);
			}
			
			// get identity values and assign to entity
			object _id = _database.GetParameterValue(cmd, "@Id");
			entity.Id = (int)_id;
			
			entity.AcceptChanges();
			OnDataRequested(new CommandEventArgs(cmd, "Insert", entity));
			return Convert.ToBoolean(results);
		}
		
		/// <summary>
		/// Updates an existing row from the DataSource.
		/// </summary>
		/// <remarks>
		/// Use the <see cref="Database.ExecuteNonQuery(DbCommand, String, Object[])"/> method to execute the stored procedure
		/// and return the number of rows that were affected by the command.
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object representing the transaction to use.</param>
		/// <param name="entity">Instance of <see cref="SlideShow"/> to update.</param>		
		/// <returns>True if operation is successful.</returns>
		/// <remarks>After updating the datasource, you can use the EntityManager.TrackChanges both the current and original version of the object.</remarks>
		public override bool Update(TransactionManager transactionManager, AlreDor.Entities.SlideShow entity)
		{
			SqlDatabase _database = new SqlDatabase(_connectionString);
			DbCommand cmd = StoredProcedureProvider.GetCommandWrapper(_database, "dbo.SlideShow_Update", _useStoredProcedure);
			_database.AddInParameter(cmd, "@Id", DbType.Int32, entity.Id);
			_database.AddInParameter(cmd, "@AnhDaiDien", DbType.String, entity.AnhDaiDien);
			_database.AddInParameter(cmd, "@TieuDe", DbType.String, entity.TieuDe);
			_database.AddInParameter(cmd, "@TomTat", DbType.String, entity.TomTat);
			_database.AddInParameter(cmd, "@LienKet", DbType.String, entity.LienKet);
			_database.AddInParameter(cmd, "@PhanTram", DbType.Int32, entity.PhanTram);
			_database.AddInParameter(cmd, "@UuTien", DbType.Int32, entity.UuTien);
			_database.AddInParameter(cmd, "@TrangThai", DbType.Boolean, entity.TrangThai);
			_database.AddInParameter(cmd, "@NgayCapNhat", DbType.DateTime, entity.NgayCapNhat);
			
			int results = 0;

			// fire event
			OnDataRequesting(new CommandEventArgs(cmd, "Update", entity));

			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, cmd);
			}
			else
			{
				results = Utility.ExecuteNonQuery(_database, cmd);
			}
			
			if(DataRepository.Provider.EnableEntityTracking)
				EntityManager.StopTracking(entity.EntityTrackingKey);
			
			entity.AcceptChanges();
			OnDataRequested(new CommandEventArgs(cmd, "Update", entity));
			
			return Convert.ToBoolean(results);
		}
	} // end class
	
} // end namespace
