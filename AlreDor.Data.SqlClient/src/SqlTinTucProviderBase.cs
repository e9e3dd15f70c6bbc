#region Using Directives
using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;

using Microsoft.Practices.EnterpriseLibrary.Data;
using Microsoft.Practices.EnterpriseLibrary.Data.Sql;

using AlreDor.Entities;
using AlreDor.Data.Bases;
#endregion

namespace AlreDor.Data.SqlClient
{
    /// <summary>
    /// This class is the SqlClient implementation of the provider-specific data access logic for the associated entity.
    /// </summary>
    /// <remarks> 
    /// <para>The associated entity encapsulates information exposed by a data source, as well as a set of methods to manipulate that data, for example saving, deleting.</para>
    /// <para>This file contains the implementation of the abstract methods and configuration
    /// defined in the <c>TinTucProviderBase</c> class.</para>
    /// </remarks>        
    public abstract class SqlTinTucProviderBase : AlreDor.Data.Bases.TinTucProviderBase
    {
		#region Private members

		private string _connectionString;
		private bool _useStoredProcedure;
        private string _providerInvariantName;
        #endregion
        
        #region Constructs
        /// <summary>
        /// Initializes a new instance of the <see cref="SqlTinTucProviderBase"/> class.
        /// </summary>
        public SqlTinTucProviderBase() : base() {}
        
        /// <summary>
        /// Initializes a new instance of the <see cref="SqlTinTucProviderBase"/> class.
        /// </summary>
        /// <param name="connectionString">Database connection string.</param>
        /// <param name="useStoredProcedure">Specifies whether to use stored procedure or dynamic sql queries to do database operations. 
        /// Set this value to true to use stored procedures to perform database operations or false
        /// to use dynamic sql queries. The default is true.</param>
        /// <param name="providerInvariantName">Database Provider Invariant name.</param>        
        public SqlTinTucProviderBase(string connectionString, bool useStoredProcedure, string providerInvariantName) : base() 
        { 
            _connectionString = connectionString;
            _useStoredProcedure = useStoredProcedure;
            _providerInvariantName = providerInvariantName;
        }
        #endregion

        #region Properties
        public string ConnectionString
        {
            get { return _connectionString; }
            set { _connectionString = value; }
        }

        public bool UseStoredProcedure
        {
            get { return _useStoredProcedure; }
            set { _useStoredProcedure = value; }
        }

        /// <summary>
        /// Gets or sets the ProviderInvariantName.
        /// </summary>
        /// <value>The name of the provider invariant.</value>
        public string ProviderInvariantName
        {
            get { return _providerInvariantName; }
            set { _providerInvariantName = value; }
        }
        #endregion
        
        #region Delete Methods
		
        /// <summary>
        /// 	Deletes a row from the DataSource.
        /// </summary>
        /// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
        /// <param name="_id">Primary Key.</param> 
		/// <remarks>
		///		This method is generated from the stored procedure.
		///     The generated stored procedure accepts Updated value from the _columnNames property where Included attribute is set to true.
		/// </remarks>
        public override bool Delete(TransactionManager transactionManager, int _id)
        {
            Database database = new SqlDatabase(_connectionString);
            
            DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TinTuc_Delete", _useStoredProcedure);
            
            database.AddInParameter(commandWrapper, "@Id", DbType.Int32, _id);
            
            OnDataRequesting(new CommandEventArgs(commandWrapper, "Delete"));
            
            int results = 0;
            if (transactionManager != null)
            {
				results = Utility.ExecuteNonQuery( transactionManager, commandWrapper );
            }
            else
            {
				results = Utility.ExecuteNonQuery(database, commandWrapper);
            }
            
			// If tracking enabled then Stop Tracking the record
			if ( DataRepository.Provider.EnableEntityTracking )
			{
				string entityKeyValue = EntityLocator.ConstructKeyFromPkItems( typeof(TinTuc), _id );
				EntityManager.StopTracking(entityKeyValue);
			}
			
			OnDataRequested(new CommandEventArgs(commandWrapper, "Delete"));
			
			if ( results == 0 ) 
			{
				return false;
			}
			
            commandWrapper = null;
            return Convert.ToBoolean( results );
        }
        
        #endregion
        
        #region Find Methods
        
        /// <summary>
        ///  Find all rows of data for datasource using passed SQL "WHERE" clause, start index and count.
        /// </summary>
        /// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
        /// <param name="whereClause">A string consisting of an SQL "WHERE" clause without the "WHERE" keyword.</param>
        /// <param name="start">An integer representing the first row in the result set to return. 0-based.</param>
        /// <param name="pageLength">An integer representing the number of rows to return</param>
        /// <param name="count">The out parameter to indicate the total results returned.</param>
        /// <returns>A typed collection of TinTuc objects</returns>
        public override TList<TinTuc> Find(TransactionManager transactionManager, string whereClause, int start, int pageLength, out int count)
        {
            count = -1;
            if (whereClause.IndexOf(";") > -1)
                return new TList<TinTuc>();

            Database database = new SqlDatabase(_connectionString);
            DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TinTuc_Find", _useStoredProcedure);
            
            // Determine whether the Search Type is "OR" , "AND" visa versa.
            bool _searchUsingOR = false;
            if (whereClause.IndexOf(" OR ") > 0)
                _searchUsingOR = true;	
            
            database.AddInParameter(commandWrapper, "@SearchUsingOR", DbType.Boolean, _searchUsingOR);
            
            database.AddInParameter(commandWrapper, "@Id", DbType.Int32, System.DBNull.Value);
            database.AddInParameter(commandWrapper, "@IdNhomTin", DbType.Int32, System.DBNull.Value);
            database.AddInParameter(commandWrapper, "@IdSubTin", DbType.Int32, System.DBNull.Value);
            database.AddInParameter(commandWrapper, "@TieuDe", DbType.String, System.DBNull.Value);
            database.AddInParameter(commandWrapper, "@TomTat", DbType.String, System.DBNull.Value);
            database.AddInParameter(commandWrapper, "@LuotXem", DbType.Int32, System.DBNull.Value);
            database.AddInParameter(commandWrapper, "@AnhDaiDien", DbType.AnsiString, System.DBNull.Value);
            database.AddInParameter(commandWrapper, "@NoiDung", DbType.String, System.DBNull.Value);
            database.AddInParameter(commandWrapper, "@TacGia", DbType.String, System.DBNull.Value);
            database.AddInParameter(commandWrapper, "@TrangThai", DbType.Boolean, System.DBNull.Value);
            database.AddInParameter(commandWrapper, "@NgayCapNhat", DbType.DateTime, System.DBNull.Value);            

            // replace ' AND ' and ' OR ' with '|'.
            whereClause = whereClause.Replace(" AND ", "|").Replace(" OR ", "|");
            
            string[] arrParameters = whereClause.ToLower().Split('|');
			char[] equalsToTrim = {'='};
			char[] quoteToTrim = {'\''};
			
            foreach(string param in arrParameters)
            {
                if (param.Trim().StartsWith("id ") || param.Trim().StartsWith("id="))
                {
                    database.SetParameterValue(commandWrapper, "@Id", param.Trim().Remove(0,2).Trim().TrimStart(equalsToTrim).Trim().Trim(quoteToTrim));
                }
                else if (param.Trim().StartsWith("idnhomtin ") || param.Trim().StartsWith("idnhomtin="))
                {
                    database.SetParameterValue(commandWrapper, "@IdNhomTin", param.Trim().Remove(0,9).Trim().TrimStart(equalsToTrim).Trim().Trim(quoteToTrim));
                }
                else if (param.Trim().StartsWith("idsubtin ") || param.Trim().StartsWith("idsubtin="))
                {
                    database.SetParameterValue(commandWrapper, "@IdSubTin", param.Trim().Remove(0,8).Trim().TrimStart(equalsToTrim).Trim().Trim(quoteToTrim));
                }
                else if (param.Trim().StartsWith("tieude ") || param.Trim().StartsWith("tieude="))
                {
                    database.SetParameterValue(commandWrapper, "@TieuDe", param.Trim().Remove(0,6).Trim().TrimStart(equalsToTrim).Trim().Trim(quoteToTrim));
                }
                else if (param.Trim().StartsWith("tomtat ") || param.Trim().StartsWith("tomtat="))
                {
                    database.SetParameterValue(commandWrapper, "@TomTat", param.Trim().Remove(0,6).Trim().TrimStart(equalsToTrim).Trim().Trim(quoteToTrim));
                }
                else if (param.Trim().StartsWith("luotxem ") || param.Trim().StartsWith("luotxem="))
                {
                    database.SetParameterValue(commandWrapper, "@LuotXem", param.Trim().Remove(0,7).Trim().TrimStart(equalsToTrim).Trim().Trim(quoteToTrim));
                }
                else if (param.Trim().StartsWith("anhdaidien ") || param.Trim().StartsWith("anhdaidien="))
                {
                    database.SetParameterValue(commandWrapper, "@AnhDaiDien", param.Trim().Remove(0,10).Trim().TrimStart(equalsToTrim).Trim().Trim(quoteToTrim));
                }
                else if (param.Trim().StartsWith("noidung ") || param.Trim().StartsWith("noidung="))
                {
                    database.SetParameterValue(commandWrapper, "@NoiDung", param.Trim().Remove(0,7).Trim().TrimStart(equalsToTrim).Trim().Trim(quoteToTrim));
                }
                else if (param.Trim().StartsWith("tacgia ") || param.Trim().StartsWith("tacgia="))
                {
                    database.SetParameterValue(commandWrapper, "@TacGia", param.Trim().Remove(0,6).Trim().TrimStart(equalsToTrim).Trim().Trim(quoteToTrim));
                }
                else if (param.Trim().StartsWith("trangthai ") || param.Trim().StartsWith("trangthai="))
                {
                    database.SetParameterValue(commandWrapper, "@TrangThai", param.Trim().Remove(0,9).Trim().TrimStart(equalsToTrim).Trim().Trim(quoteToTrim));
                }
                else if (param.Trim().StartsWith("ngaycapnhat ") || param.Trim().StartsWith("ngaycapnhat="))
                {
                    database.SetParameterValue(commandWrapper, "@NgayCapNhat", param.Trim().Remove(0,11).Trim().TrimStart(equalsToTrim).Trim().Trim(quoteToTrim));
                }
                else throw new ArgumentException("Unable to use this part of the where clause in this version of Find: " + param);
            }
                            
            IDataReader reader = null;
            TList<TinTuc> tmpList = new TList<TinTuc>();
            
            try
            {
				OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", tmpList));
				
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				
                Fill(reader, tmpList, start, pageLength);
                
                // after filling the tmpList, continue with the next result to get the count
                if (reader.NextResult())
                {
                    if (reader.Read())
                        count = reader.GetInt32(0);
                }
                
                OnDataRequested(new CommandEventArgs(commandWrapper, "Find", tmpList));
            }
            finally
            {
                if (reader!= null) reader.Close();
                commandWrapper = null;
            }
            
            return tmpList;
        }
        
        /// <summary>
        ///  Find all rows of data for datasource using passed SQL "WHERE" clause, sort it "ORDER BY" 
        /// </summary>
        /// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
        /// <param name="whereClause">A string consisting of an SQL "WHERE" clause without the "WHERE" keyword.</param>
        /// <param name="orderBy">A string consisting of an SQL "ORDER BY" clause without the "ORDER BY" keyword.</param>
        /// <param name="start">An integer representing the first row in the result set to return. 0-based.</param>
        /// <param name="pageLength">An integer representing the number of rows to return</param>
        /// <param name="count">The out parameter to indicate the total results returned.</param>
        /// <returns>A typed collection of TinTuc objects</returns>
        public override TList<TinTuc> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy, int start, int pageLength, out int count)
        {
            SqlFilterParameterCollection filters = null;
			
            if (parameters == null)
                filters = new SqlFilterParameterCollection();
            else
                filters = parameters.GetParameters();

            Database database = new SqlDatabase(_connectionString);
            DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TinTuc_Find_Dynamic", typeof(TinTucColumn), filters, orderBy, start, pageLength);

            
            for (int i = 0; i < filters.Count; i++)
            {
                SqlFilterParameter sqlParam = filters[i];
                database.AddInParameter(commandWrapper, sqlParam.Name, sqlParam.DbType, sqlParam.GetValue());
            }

            TList<TinTuc> tmpList = new TList<TinTuc>();
            IDataReader reader = null;
            
            try
            {
				OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", tmpList));
				
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				
                // Work on unlimited records
                Fill(reader, tmpList, 0, int.MaxValue);                
                
                count = tmpList.Count;
                
                //If paging, call 2nd resultset
                if (reader.NextResult())
                {
                    if (reader.Read())
                        count = reader.GetInt32(0);
                }
                
                OnDataRequested(new CommandEventArgs(commandWrapper, "Find", tmpList));
            }
            finally
            {
                if (reader != null)
                    reader.Close();
                commandWrapper = null;
            }
            
            return tmpList;
        }

        
        #endregion Find

       #region Get By Index Functions
		/// <summary>
		///		Gets all rows from the datasource.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">The out parameter to indicate the total results returned.</param>
		/// <returns>Returns a typed collection of <see cref="TinTuc"/> objects.</returns> 
		public override TList<TinTuc> GetAll(TransactionManager transactionManager, int start, int pageLength, out int count)
		{
			Database database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TinTuc_Get_List", _useStoredProcedure);
			IDataReader reader = null;
			TList<TinTuc> tmpList = new TList<TinTuc>();
			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", tmpList));
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				Fill(reader, tmpList, start, pageLength);
				count = -1;
                if (reader.NextResult())
                {
                    if (reader.Read())
                        count = reader.GetInt32(0);
                }
				
                OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", tmpList));
				
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			return tmpList;
		}
		
		/// <summary>
		///		Gets a page of rows from the datasource.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <param name="whereClause">Specifies the condition for the rows returned by a query.</param>
		/// <param name="orderBy">Specifies the sort criteria for the rows in the DataSource.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">The out parameter to indicate the total results returned.</param>
		/// <returns>Returns a typed collection of <see cref="TinTuc"/> objects.</returns>
		public override TList<TinTuc> GetPaged(TransactionManager transactionManager, string whereClause, string orderBy, int start, int pageLength, out int count)
		{
			Database database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TinTuc_GetPaged", _useStoredProcedure);
			
			if (commandWrapper.CommandType == CommandType.Text && commandWrapper.CommandText != null)
			{
				commandWrapper.CommandText = commandWrapper.CommandText.Replace(SqlUtil.PAGE_INDEX, SqlUtil.PAGE_INDEX + Guid.NewGuid().ToString("N").Substring(0, 8));
			}
			
			database.AddInParameter(commandWrapper, "@WhereClause", DbType.String, whereClause);
			database.AddInParameter(commandWrapper, "@OrderBy", DbType.String, orderBy);
			database.AddInParameter(commandWrapper, "@PageIndex", DbType.Int32, start);
			database.AddInParameter(commandWrapper, "@PageSize", DbType.Int32, pageLength);
			
			IDataReader reader = null;
			TList<TinTuc> tmpList = new TList<TinTuc>();
			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetPaged", tmpList));
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				Fill(reader, tmpList, 0, int.MaxValue);
				count = tmpList.Count;
				
				if (reader.NextResult())
				{
					if (reader.Read())
						count = reader.GetInt32(0);
				}
				
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetPaged", tmpList));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			return tmpList;
		}
		
		// Gert By Foreign Key Functions
		
		/// <summary>
		///	Gets rows from the datasource based on the FK_TinTuc_NhomTin_1 key.
		///	FK_TinTuc_NhomTin_1 Description: 
		/// </summary>
		/// <param name="_idNhomTin"></param>
		/// <remarks>GetByIdNhomTin methods generated from FK constraint</remarks>
		/// <returns>Returns a typed collection of AlreDor.Entities.TinTuc objects.</returns>
		public override TList<TinTuc> GetByIdNhomTin(TransactionManager transactionManager, int _idNhomTin, int start, int pageLength, out int count)
		{
			Database database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TinTuc_GetByIdNhomTin", _useStoredProcedure);
			
			database.AddInParameter(commandWrapper, "@IdNhomTin", DbType.Int32, _idNhomTin);
			
			IDataReader reader = null;
			TList<TinTuc> tmpList = new TList<TinTuc>();
			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdNhomTin", tmpList));
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				Fill(reader, tmpList, start, pageLength);
				
                count = -1;
                if (reader.NextResult())
                {
                    if (reader.Read())
                        count = reader.GetInt32(0);
                }
				
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdNhomTin", tmpList));
				
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			return tmpList;
		}
		
		/// <summary>
		///	Gets rows from the datasource based on the FK_TinTuc_SubTin_1 key.
		///	FK_TinTuc_SubTin_1 Description: 
		/// </summary>
		/// <param name="_idSubTin"></param>
		/// <remarks>GetByIdSubTin methods generated from FK constraint</remarks>
		/// <returns>Returns a typed collection of AlreDor.Entities.TinTuc objects.</returns>
		public override TList<TinTuc> GetByIdSubTin(TransactionManager transactionManager, int _idSubTin, int start, int pageLength, out int count)
		{
			Database database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TinTuc_GetByIdSubTin", _useStoredProcedure);
			
			database.AddInParameter(commandWrapper, "@IdSubTin", DbType.Int32, _idSubTin);
			
			IDataReader reader = null;
			TList<TinTuc> tmpList = new TList<TinTuc>();
			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdSubTin", tmpList));
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				Fill(reader, tmpList, start, pageLength);
				
                count = -1;
                if (reader.NextResult())
                {
                    if (reader.Read())
                        count = reader.GetInt32(0);
                }
				
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdSubTin", tmpList));
				
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			return tmpList;
		}
		
		/// <summary>
		///		Gets rows from the datasource based on the PK_TinTuc_Id index.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <param name="_id"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">The out parameter to indicate the total results returned.</param>
		/// <returns>Returns an instance of the <see cref="TinTuc"/> class.</returns>
		public override TinTuc GetById(TransactionManager transactionManager, int _id, int start, int pageLength, out int count)
		{
			Database database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TinTuc_GetById", _useStoredProcedure);
			{
				database.AddInParameter(commandWrapper, "@Id", DbType.Int32, _id);
			}
			IDataReader reader = null;
			TList<TinTuc> tmpList = new TList<TinTuc>();
			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetById", tmpList));
                if (transactionManager != null)
                {
                    reader = Utility.ExecuteReader(transactionManager, commandWrapper);
                }
                else
                {
                    reader = Utility.ExecuteReader(database, commandWrapper);
                }
                
                Fill(reader, tmpList, start, pageLength);
                
                count = -1;
                if (reader.NextResult())
                {
                    if (reader.Read())
                        count = reader.GetInt32(0);
                }
                
                OnDataRequested(new CommandEventArgs(commandWrapper, "GetById", tmpList));
				
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			
			if (tmpList.Count == 1)
				{
				return tmpList[0];
			}
			else if (tmpList.Count == 0)
				{
				return null;
			}
	        else
            {
                throw new DataException("Cannot find the unique instance of the class.");
            }
		}
		#endregion
		
		#region BulkInsert
		// Bulk Inserts to BulkInsert       
		public override void BulkInsert(TransactionManager transactionManager, TList<TinTuc> entities)
		{
            SqlBulkCopy bulkCopy = null;
            if (transactionManager != null && transactionManager.IsOpen)
            {
                SqlConnection conn = transactionManager.TransactionObject.Connection as SqlConnection;
                SqlTransaction trans = transactionManager.TransactionObject as SqlTransaction;
                bulkCopy = new SqlBulkCopy(conn, SqlBulkCopyOptions.CheckConstraints, trans);
            }
            else
            {
                bulkCopy = new SqlBulkCopy(_connectionString, SqlBulkCopyOptions.CheckConstraints);
            }
            
            // 360 seconds = 6 minute timeout for large bulk copy batches
            bulkCopy.BulkCopyTimeout = 360;
            
            // Will insert into the TinTuc Table.       
			bulkCopy.DestinationTableName = "TinTuc";
            	                    
			// Setup the Column Mappings.  
            DataTable entityTable = new DataTable();    
			DataColumn idColumn = entityTable.Columns.Add("Id", typeof(System.Int32));
			idColumn.AllowDBNull = false;

			DataColumn idNhomTinColumn = entityTable.Columns.Add("IdNhomTin", typeof(System.Int32));
			idNhomTinColumn.AllowDBNull = false;

			DataColumn idSubTinColumn = entityTable.Columns.Add("IdSubTin", typeof(System.Int32));
			idSubTinColumn.AllowDBNull = false;

			DataColumn tieuDeColumn = entityTable.Columns.Add("TieuDe", typeof(System.String));
			tieuDeColumn.AllowDBNull = false;

			DataColumn tomTatColumn = entityTable.Columns.Add("TomTat", typeof(System.String));
			tomTatColumn.AllowDBNull = false;

			DataColumn luotXemColumn = entityTable.Columns.Add("LuotXem", typeof(System.Int32));
			luotXemColumn.AllowDBNull = false;

			DataColumn anhDaiDienColumn = entityTable.Columns.Add("AnhDaiDien", typeof(System.String));
			anhDaiDienColumn.AllowDBNull = true;

			DataColumn noiDungColumn = entityTable.Columns.Add("NoiDung", typeof(System.String));
			noiDungColumn.AllowDBNull = false;

			DataColumn tacGiaColumn = entityTable.Columns.Add("TacGia", typeof(System.String));
			tacGiaColumn.AllowDBNull = false;

			DataColumn trangThaiColumn = entityTable.Columns.Add("TrangThai", typeof(System.Boolean));
			trangThaiColumn.AllowDBNull = false;

			DataColumn ngayCapNhatColumn = entityTable.Columns.Add("NgayCapNhat", typeof(System.DateTime));
			ngayCapNhatColumn.AllowDBNull = false;

			
			// Setup the Column Mappings  
            bulkCopy.ColumnMappings.Add("Id", "Id");
            bulkCopy.ColumnMappings.Add("IdNhomTin", "IdNhomTin");
            bulkCopy.ColumnMappings.Add("IdSubTin", "IdSubTin");
            bulkCopy.ColumnMappings.Add("TieuDe", "TieuDe");
            bulkCopy.ColumnMappings.Add("TomTat", "TomTat");
            bulkCopy.ColumnMappings.Add("LuotXem", "LuotXem");
            bulkCopy.ColumnMappings.Add("AnhDaiDien", "AnhDaiDien");
            bulkCopy.ColumnMappings.Add("NoiDung", "NoiDung");
            bulkCopy.ColumnMappings.Add("TacGia", "TacGia");
            bulkCopy.ColumnMappings.Add("TrangThai", "TrangThai");
            bulkCopy.ColumnMappings.Add("NgayCapNhat", "NgayCapNhat");
				
			foreach (TinTuc entity in entities)
			{				
				if (entity.EntityState != EntityState.Added)
				{
					continue;
				}
				
				// Create a new row
				DataRow row = entityTable.NewRow();

				// Set the values
				row["Id"] = entity.Id;
				row["IdNhomTin"] = entity.IdNhomTin;
				row["IdSubTin"] = entity.IdSubTin;
				row["TieuDe"] = entity.TieuDe;
				row["TomTat"] = entity.TomTat;
				row["LuotXem"] = entity.LuotXem;
				row["AnhDaiDien"] = entity.AnhDaiDien;
				row["NoiDung"] = entity.NoiDung;
				row["TacGia"] = entity.TacGia;
				row["TrangThai"] = entity.TrangThai;
				row["NgayCapNhat"] = entity.NgayCapNhat;
                
				entityTable.Rows.Add(row);
            }
			
			try
			{
				bulkCopy.WriteToServer(entityTable);
			}
			finally
			{
				bulkCopy.Close();
			}
			
			foreach (TinTuc entity in entities)
			{				
				if (entity.EntityState != EntityState.Added)
				{
					continue;
				}
                // Accept the changes
				entity.AcceptChanges();
            }	
		}
		#endregion
        #region Insert Methods
        
        /// <summary>
        ///		Inserts a AlreDor.Entities.TinTuc object using a SqlCommand object.
        /// </summary>
        /// <param name="entity">AlreDor.Entities.TinTuc object to insert.</param>
        /// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
        /// <returns>Returns true if operation is successful.</returns>
        /// <remarks>
		///		Insert Method generated from the PK: PK_TinTuc_Id
		///     The generated stored procedure accepts Updated value from the columnNames field where Included attribute is set to true.
        /// </remarks>
        public override bool Insert(TransactionManager transactionManager, AlreDor.Entities.TinTuc entity)
        {
            Database database = new SqlDatabase(_connectionString);
            DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TinTuc_Insert", _useStoredProcedure);
            database.AddOutParameter(commandWrapper, "@Id", DbType.Int32, 4);
            
            database.AddInParameter(commandWrapper, "@IdNhomTin", DbType.Int32, entity.IdNhomTin);
            database.AddInParameter(commandWrapper, "@IdSubTin", DbType.Int32, entity.IdSubTin);
            database.AddInParameter(commandWrapper, "@TieuDe", DbType.String, entity.TieuDe);
            database.AddInParameter(commandWrapper, "@TomTat", DbType.String, entity.TomTat);
            database.AddInParameter(commandWrapper, "@LuotXem", DbType.Int32, entity.LuotXem);
            database.AddInParameter(commandWrapper, "@AnhDaiDien", DbType.AnsiString, entity.AnhDaiDien);
            database.AddInParameter(commandWrapper, "@NoiDung", DbType.String, entity.NoiDung);
            database.AddInParameter(commandWrapper, "@TacGia", DbType.String, entity.TacGia);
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
			
            Object _Id = database.GetParameterValue(commandWrapper, "@Id");
            entity.Id = (int) _Id;
			entity.AcceptChanges();

			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
			
            return Convert.ToBoolean( results );
        }
        #endregion
        
        #region Update Methods
   
        /// <summary>
        /// Updates a <see cref="AlreDor.Entities.TinTuc"/> object using an Sql Stored Procedure.
        /// </summary>
        /// <param name="entity">AlreDor.Entities.TinTuc object to update.</param>
        /// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
        /// <returns>Returns true if operation is successful.</returns>
		/// <remarks>
		///     The generated stored procedure accepts Updated value from the columnNames field where Included attribute is set to true.
		/// </remarks>
        public override bool Update(TransactionManager transactionManager, AlreDor.Entities.TinTuc entity)
        {
            Database database = new SqlDatabase(_connectionString);
            DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TinTuc_Update", _useStoredProcedure);
            
            
            database.AddInParameter(commandWrapper, "@Id", DbType.Int32, entity.Id);
            database.AddInParameter(commandWrapper, "@IdNhomTin", DbType.Int32, entity.IdNhomTin);
            database.AddInParameter(commandWrapper, "@IdSubTin", DbType.Int32, entity.IdSubTin);
            database.AddInParameter(commandWrapper, "@TieuDe", DbType.String, entity.TieuDe);
            database.AddInParameter(commandWrapper, "@TomTat", DbType.String, entity.TomTat);
            database.AddInParameter(commandWrapper, "@LuotXem", DbType.Int32, entity.LuotXem);
            database.AddInParameter(commandWrapper, "@AnhDaiDien", DbType.AnsiString, entity.AnhDaiDien);
            database.AddInParameter(commandWrapper, "@NoiDung", DbType.String, entity.NoiDung);
            database.AddInParameter(commandWrapper, "@TacGia", DbType.String, entity.TacGia);
            database.AddInParameter(commandWrapper, "@TrangThai", DbType.Boolean, entity.TrangThai);
            database.AddInParameter(commandWrapper, "@NgayCapNhat", DbType.DateTime, entity.NgayCapNhat);
            
            int results = 0;
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));
				
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery( transactionManager, commandWrapper );
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			
			// If tracking enabled then Stop Tracking & Save
			if ( DataRepository.Provider.EnableEntityTracking )
				EntityManager.StopTracking(entity.EntityTrackingKey);
				
			entity.AcceptChanges();

			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));

			return Convert.ToBoolean( results );
        }
        #endregion
    }
}
