#region Using Directives

using System;
using System.Data;
using System.Collections.Generic;
using System.Data.Common;
using System.Data.SqlClient;

using AlreDor.Entities;
using AlreDor.Data;
using AlreDor.Data.Bases;

using Microsoft.Practices.EnterpriseLibrary.Data.Sql;

#endregion

namespace AlreDor.Data.SqlClient
{
	/// <summary>
	/// SqlClient Provider base class for QuangCaoHome.
	/// </summary>
	public abstract partial class SqlQuangCaoHomeProviderBase : QuangCaoHomeProviderBase
	{
		#region Private Members
		
		// ConnectionStirng 
		private string _connectionString;
				
		//for stored procedures
		private bool _useStoredProcedure;
		
		private string _providerInvariantName;
		#endregion
		
		#region Constructors
		
		/// <summary>
		/// Initializes a new instance of the <see cref="SqlQuangCaoHomeProviderBase"/> class.
		/// </summary>
		public SqlQuangCaoHomeProviderBase() : base()
		{
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="SqlQuangCaoHomeProviderBase"/> class.
		/// </summary>
		/// <param name="connectionString">The connection string used by this provider.</param>
		/// <param name="useStoredProcedure">To use Stored Procedure or not</param>
		/// <param name="providerInvariantName">The database provider invariant name.</param>      
		public SqlQuangCaoHomeProviderBase(string connectionString, bool useStoredProcedure, string providerInvariantName) : base()
		{
			this._connectionString = connectionString;
			this._useStoredProcedure = useStoredProcedure;
			this._providerInvariantName = providerInvariantName;
		}
        #endregion
        

  		
		#region Properties 
		/// <summary>
		/// Gets or sets the connection string used by this data provider to connect to the data source.
		/// The connection string format depends on the underlying database connection source (e.g. SQL Server, XML, Web Service...).
		/// </summary>
		/// <value>The connection string.</value>
		public string ConnectionString 
		{
			get { return _connectionString; }
			set { _connectionString = value; }
		}
		
		/// <summary>
		/// Gets or sets a value indicating whether this instance of the EntityProvider uses stored procedures.
		/// </summary>
		/// <value><c>true</c> if using stored procedures; otherwise, <c>false</c>.</value>
		public bool UseStoredProcedure 
		{
			get { return _useStoredProcedure; }
			set { _useStoredProcedure = value; }
		}
		
		/// <summary>
		/// Gets or sets the ProviderInvariantName that is passed down to the DbProviderFactories.
		/// </summary>
		public string ProviderInvariantName 
		{
			get {return _providerInvariantName;}
			set {_providerInvariantName = value;}
		}
		
		#endregion

		#region Delete Methods

		/// <summary>
		/// 	<para>Deletes a row from the DataSource.</para>
		/// </summary>
		/// <remarks>
		/// Deletes based on the primary key(s).
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_id">. Primary Key.</param>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool Delete(TransactionManager transactionManager, int _id)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.QuangCaoHome_Delete", this._useStoredProcedure);
      
			database.AddInParameter(commandWrapper, "@Id", DbType.Int32, _id);
			
			this.OnDataRequesting(new CommandEventArgs(commandWrapper, "Delete"));

			int results = 0;

			if(transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			
			if (DataRepository.Provider.EnableEntityTracking)
			{
				string entityKey = EntityLocator.ConstructKeyFromPkItems(typeof(QuangCaoHome), _id);
				EntityManager.StopTracking(entityKey);
			}

            this.OnDataRequested(new CommandEventArgs(commandWrapper, "Delete"));

			if(results == 0)
				return false;
			else
				commandWrapper = null;

			return Convert.ToBoolean(results);
		}
				
		#endregion "Delete Methods"
		
		#region Find Methods
		
		/// <summary>
        /// Builds a <see cref="QuangCaoHome"/> object using a <see cref="IDataReader"/> if not null;
        /// otherwise, retrieves the first item list of items from the database using a where clause. 
        /// If the <see cref="IDataReader"/> is closed, it is the responsibility of the caller to close it.
        /// </summary>
        /// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="whereClause">Specifies the condition for the SELECT statement.</param>
        /// <param name="start">Row number at which to start reading, Value must be greater than one; otherwise, Value is one based.</param>
        /// <param name="pageLength">Number of rows to return.</param>
        /// <param name="count">Number of rows in the DataSource.</param>
        /// <returns>A <see cref="TList{QuangCaoHome}"/> class containing <c>QuangCaoHome</c>'s.</returns>		
		public override TList<QuangCaoHome> Find(TransactionManager transactionManager, string whereClause, int start, int pageLength, out int count)
		{	
			count = -1;
			if(whereClause.IndexOf(";") > -1) return new TList<QuangCaoHome>();

			SqlDatabase database = new SqlDatabase(_connectionString);

			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.QuangCaoHome_Find", this._useStoredProcedure);
			
			bool searchUsingOR = false;
			
			if(whereClause.IndexOf(" OR ") > 0)
                searchUsingOR = true;
			
			database.AddInParameter(commandWrapper, "@SearchUsingOR", DbType.Boolean, searchUsingOR);

			database.AddInParameter(commandWrapper, "@Id", DbType.Int32, DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdQuangCao", DbType.Int32, DBNull.Value);
			database.AddInParameter(commandWrapper, "@AnhDaiDien", DbType.String, DBNull.Value);
			database.AddInParameter(commandWrapper, "@Ten", DbType.String, DBNull.Value);
			database.AddInParameter(commandWrapper, "@MaCode", DbType.String, DBNull.Value);
			database.AddInParameter(commandWrapper, "@UuTien", DbType.Int32, DBNull.Value);
			database.AddInParameter(commandWrapper, "@TrangThai", DbType.Boolean, DBNull.Value);

			
			
			whereClause = whereClause.Replace(" AND ", "|").Replace(" OR ", "|");;
			string[] items = whereClause.ToLower().Split('|');
			char[] splitter = {'='}; //the equals char for the split method below
			char[] splitter2 = {'\''}; //the apostrophe character for the split method below
			foreach(string item in items)
			{
				//handling the id (primary key)
				if (item.Trim().StartsWith("id ") || item.Trim().StartsWith("id="))
				{
					database.SetParameterValue(commandWrapper, "@Id", item.Trim().Remove(0,2).Trim().TrimStart(splitter).Trim().Trim(splitter2));
					continue;
				}
								
				//handling the idQuangCao (foreign key)
				if (item.Trim().StartsWith("idquangcao ") || item.Trim().StartsWith("idquangcao="))
				{
					database.SetParameterValue(commandWrapper, "@IdQuangCao", item.Trim().Remove(0,10).Trim().TrimStart(splitter).Trim().Trim(splitter2));
					continue;
				}
								
				//handling the anhDaiDien (image)
				if (item.Trim().StartsWith("anhdaidien ") || item.Trim().StartsWith("anhdaidien="))
				{
					database.SetParameterValue(commandWrapper, "@AnhDaiDien", item.Trim().Remove(0,10).Trim().TrimStart(splitter).Trim().Trim(splitter2));
					continue;
				}
								
				//handling the ten (varchar)
				if (item.Trim().StartsWith("ten ") || item.Trim().StartsWith("ten="))
				{
					database.SetParameterValue(commandWrapper, "@Ten", item.Trim().Remove(0,3).Trim().TrimStart(splitter).Trim().Trim(splitter2));
					continue;
				}
								
				//handling the maCode (varchar)
				if (item.Trim().StartsWith("macode ") || item.Trim().StartsWith("macode="))
				{
					database.SetParameterValue(commandWrapper, "@MaCode", item.Trim().Remove(0,6).Trim().TrimStart(splitter).Trim().Trim(splitter2));
					continue;
				}
								
				//handling the uuTien (Int)
				if (item.Trim().StartsWith("uutien ") || item.Trim().StartsWith("uutien="))
				{
					database.SetParameterValue(commandWrapper, "@UuTien", item.Trim().Remove(0,6).Trim().TrimStart(splitter).Trim().Trim(splitter2));
					continue;
				}
								
				//handling the trangThai (bit)
				if (item.Trim().StartsWith("trangthai ") || item.Trim().StartsWith("trangthai="))
				{
					database.SetParameterValue(commandWrapper, "@TrangThai", item.Trim().Remove(0,9).Trim().TrimStart(splitter).Trim().Trim(splitter2));
					continue;
				}
				
				throw new ArgumentException("Unable to use this part of the where clause in this version of Find: " + item);
			}
			IDataReader reader = null;
			TList<QuangCaoHome> tmp = new TList<QuangCaoHome>();
			try
			{
				this.OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", tmp));
				if(transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				QuangCaoHomeProviderBaseCore.Fill(reader, tmp, start, pageLength);

				if (reader.NextResult())
                {
					if (reader.Read())
					{
	                    count = reader.GetInt32(0);
                    }	
				}
					
				this.OnDataRequested(new CommandEventArgs(commandWrapper, "Find", tmp));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}

			return tmp;			
		}
		
		/// <summary>
		/// Gets all rows from the DataSource with paging.
		/// </summary>
        /// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="parameters">A list of filtering parameters. This parameter could be null.</param>
		/// <param name="orderBy">The textual SQL ORDER BY Clause.</param>
		/// <param name="start">Row number at which to start reading, Value must be greater than one; otherwise, Value is one based.</param>
        /// <param name="pageLength">Number of rows to return.</param>
        /// <param name="count">Number of rows in the DataSource.</param>
        /// <returns>A <see cref="TList{QuangCaoHome}"/> class containing <c>QuangCaoHome</c>'s.</returns>
		public override TList<QuangCaoHome> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy, int start, int pageLength, out int count)
		{
			SqlFilterParameterCollection filterParameters;
			
			// If the filter parameters collection is null, create a new "empty" list. Otherwise, cast to a concrete type
			//
			if (parameters == null)
				filterParameters = new SqlFilterParameterCollection();
			else
				filterParameters = parameters.GetParameters();
				
				
			// Open the connection
            SqlDatabase database = new SqlDatabase(_connectionString);

            // Create the stored procedure command
            DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.QuangCaoHome_Find_Dynamic", typeof(QuangCaoHomeColumn), filterParameters, orderBy, start, pageLength);

            // Add the parameters for the WHERE clause manually, because it is Dynamic SQL. 
            // the code generator cannot derive parameter info from the procedure itself. 
            //
            for (int i = 0; i < filterParameters.Count; i++)
                database.AddInParameter(commandWrapper, filterParameters[i].Name, filterParameters[i].DbType, filterParameters[i].GetValue());
				
			// Initialize Result List
			TList<QuangCaoHome> results = new TList<QuangCaoHome>();
			
			// Target Type List  
			IDataReader reader = null;
			try
			{
				this.OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", results)); 
				
				if(transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				QuangCaoHomeProviderBaseCore.Fill(reader, results, 0, Int32.MaxValue);

				// Retrieve the total count
				count = results.Count;

                if (reader.NextResult())
                {
					if (reader.Read())
					{
	                    count = reader.GetInt32(0);
                    }	
				}

                this.OnDataRequested(new CommandEventArgs(commandWrapper, "Find", results)); 
			}
			finally
			{
				if (reader != null) reader.Close();	
				commandWrapper = null;
			}
			
			return results;
		}
		
		#endregion Find Methods
		
		#region Get By Foreign Key Functions
		/// <summary>
		/// 	<para>Gets rows from the datasource based on the foreign key <c>FK_QuangCaoHome_QuangCao</c> key.</para>
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idQuangCao">.</param>
		/// <param name="start">Value must be greater than one; otherwise, value is one based.</param>
        /// <param name="pageLength">Number of rows to return.</param>
        /// <param name="count">Number of rows in the DataSource.</param>
		/// <returns>Returns a typed collection of QuangCaoHome objects.</returns>
		public override TList<QuangCaoHome> GetByIdQuangCao(TransactionManager transactionManager, int _idQuangCao, int start, int pageLength, out int count)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.QuangCaoHome_GetByIdQuangCao", this._useStoredProcedure);
			
			database.AddInParameter(commandWrapper, "@IdQuangCao", DbType.Int32, _idQuangCao);
			IDataReader reader = null;
			TList<QuangCaoHome> records = new TList<QuangCaoHome>();
			try
			{
				this.OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdQuangCao", records));
				
				if(transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				// Fill the collection
				QuangCaoHomeProviderBaseCore.Fill(reader, records, start, pageLength);

				count = -1;
                if (reader.NextResult())
                {
					if (reader.Read())
					{
	                    count = reader.GetInt32(0);
					}                    
				}
				
                this.OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdQuangCao", records));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			
			return records;
		}
		
		#endregion "Get By Foreign Key Functions"
		
		#region Get By Index Functions
		
		/// <summary>
		/// 	<para>Gets a row from the DataSource based on its primary key.</para>
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_id"></param>
		/// <param name="start">Value must be greater than one; otherwise, value is one based.</param>
        /// <param name="pageLength">Number of rows to return.</param>
        /// <param name="count">Number of rows in the DataSource.</param>
		/// <returns>Returns an instance of the <see cref="AlreDor.Entities.QuangCaoHome"/> class.</returns>
		public override QuangCaoHome GetById(TransactionManager transactionManager, int _id, int start, int pageLength, out int count)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.QuangCaoHome_GetById", this._useStoredProcedure);
            
			database.AddInParameter(commandWrapper, "@Id", DbType.Int32, _id);
			IDataReader reader = null;
			TList<QuangCaoHome> records = new TList<QuangCaoHome>();
			try
			{
                this.OnDataRequesting(new CommandEventArgs(commandWrapper, "GetById", records));
                
				if(transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				// Fill the collection
				QuangCaoHomeProviderBaseCore.Fill(reader, records, start, pageLength);

				count = -1;
                if (reader.NextResult())
                {
					if (reader.Read())
					{
	                    count = reader.GetInt32(0);
					}                    
				}
				
                this.OnDataRequested(new CommandEventArgs(commandWrapper, "GetById", records));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			if (records.Count == 1)
				return records[0];
			else if(records.Count == 0)
				return null;
			else
				throw new DataException("Cannot find the unique instance of the class.");
		}
		
		#endregion "Get By Index Functions"
		
		#region GetAll Methods

        /// <summary>
        /// 	<para>Gets All rows from the DataSource with paging support.</para>
        /// </summary>
        /// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
        /// <param name="start">Row number at which to start reading, Value must be greater than one; otherwise, Value is one based.</param>
        /// <param name="pageLength">Number of rows to return.</param>
        /// <param name="count">Number of rows in the DataSource.</param>
		/// <returns>Returns a typed collection of <c>QuangCaoHome</c> objects.</returns>
		public override TList<QuangCaoHome> GetAll(TransactionManager transactionManager, int start, int pageLength, out int count)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.QuangCaoHome_Get_List", this._useStoredProcedure);
			
			IDataReader reader = null;
			TList<QuangCaoHome> records = new TList<QuangCaoHome>();

			try
			{
                this.OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", records));
				
				if(transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}

				QuangCaoHomeProviderBaseCore.Fill(reader, records, start, pageLength);

				count = -1;
                if (reader.NextResult())
                {
					if (reader.Read())
					{
	                    count = reader.GetInt32(0);
                    }	
				}

                this.OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", records));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}

			return records;
		}

		/// <summary>
		/// 	<para>Gets All rows from the DataSource with paging support.</para>
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
        /// <param name="whereClause">For SQL Provider only. Pass in a valid "WHERE" clause, but without using the actual WHERE keyword. This parameter could be null.</param>
		/// <param name="orderBy">For SQL Provider only. Pass in a valid "ORDER BY" clause, but without using the actual ORDER BY keywords. This parameter could be null.</param>
		/// <param name="start">Row number at which to start reading, Value must be greater than one; otherwise, Value is one based.</param>
        /// <param name="pageLength">Number of rows to return.</param>
        /// <param name="count">Number of rows in the DataSource.</param>
		/// <returns>Returns a typed collection of <c>QuangCaoHome</c> objects.</returns>
		public override TList<QuangCaoHome> GetPaged(TransactionManager transactionManager, string whereClause, string orderBy, int start, int pageLength, out int count)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.QuangCaoHome_GetPaged", this._useStoredProcedure);

            // Append another bogus guid to the stored proc which prevents storing it in the cache
            if (commandWrapper.CommandType == CommandType.Text && commandWrapper.CommandText != null)
            {
                commandWrapper.CommandText = commandWrapper.CommandText.Replace(SqlUtil.PAGE_INDEX, SqlUtil.PAGE_INDEX + Guid.NewGuid().ToString("N").Substring(0, 8));
            }
            		
			database.AddInParameter(commandWrapper, "@WhereClause", DbType.String, whereClause);
			database.AddInParameter(commandWrapper, "@OrderBy", DbType.String, orderBy);
			database.AddInParameter(commandWrapper, "@PageIndex", DbType.Int32, start);
			database.AddInParameter(commandWrapper, "@PageSize", DbType.Int32, pageLength);
			
			IDataReader reader = null;
			TList<QuangCaoHome> records = new TList<QuangCaoHome>();
			
			try
			{
                this.OnDataRequesting(new CommandEventArgs(commandWrapper, "GetPaged", records));
				
				if(transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}

				QuangCaoHomeProviderBaseCore.Fill(reader, records, 0, int.MaxValue);
				
				// Retrieve the total records
				count = records.Count;

                if (reader.NextResult())
                {
					if (reader.Read())
					{
	                    count = reader.GetInt32(0);
					}                    
				}

                this.OnDataRequested(new CommandEventArgs(commandWrapper, "GetPaged", records));
			}
			catch(Exception) {throw;}
			finally
			{
				if (reader != null) reader.Close();	
				commandWrapper = null;
			}

			return records;
		}

        #endregion
        
		#region BulkInsert		
		/// <summary>
		/// Bulk Insert a list of <see cref="AlreDor.Entities.QuangCaoHome"/> objects using the current <see cref="BulkInsertOption"/>.
		/// </summary>
        /// <remarks>Bulk Copy has a performance advantage for large collections &gt; 1000 but a performance penalty for smaller collections.</remarks>
        /// <returns>The numbers of rows affected.</returns>
        /// <param name="entities">A List of AlreDor.Entities.QuangCaoHome objects</param>
        /// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		public override void BulkInsert(TransactionManager transactionManager, TList<QuangCaoHome> entities)
		{
			SqlBulkCopy sbc = null;

			if(transactionManager != null && transactionManager.IsOpen)
			{
				SqlConnection conn = transactionManager.TransactionObject.Connection as SqlConnection;
				SqlTransaction trans = transactionManager.TransactionObject as SqlTransaction;
				
				sbc = new SqlBulkCopy(conn, SqlBulkCopyOptions.CheckConstraints, trans);
			}
			else
			{
				sbc = new SqlBulkCopy(_connectionString, SqlBulkCopyOptions.CheckConstraints);
			}

			sbc.BulkCopyTimeout = 360;	
			sbc.DestinationTableName = "QuangCaoHome";
			
			DataTable dt = new DataTable();
			
			DataColumn dc;
			
			dc = dt.Columns.Add("Id", typeof(System.Int32));
            dc.AllowDBNull = false;
            dc = dt.Columns.Add("IdQuangCao", typeof(System.Int32));
            dc.AllowDBNull = false;
            dc = dt.Columns.Add("AnhDaiDien", typeof(System.String));
            dc.AllowDBNull = true;
            dc = dt.Columns.Add("Ten", typeof(System.String));
            dc.AllowDBNull = false;
            dc = dt.Columns.Add("MaCode", typeof(System.String));
            dc.AllowDBNull = false;
            dc = dt.Columns.Add("UuTien", typeof(System.Int32));
            dc.AllowDBNull = true;
            dc = dt.Columns.Add("TrangThai", typeof(System.Boolean));
            dc.AllowDBNull = false;
			
			sbc.ColumnMappings.Add("Id", "Id");
			sbc.ColumnMappings.Add("IdQuangCao", "IdQuangCao");
			sbc.ColumnMappings.Add("AnhDaiDien", "AnhDaiDien");
			sbc.ColumnMappings.Add("Ten", "Ten");
			sbc.ColumnMappings.Add("MaCode", "MaCode");
			sbc.ColumnMappings.Add("UuTien", "UuTien");
			sbc.ColumnMappings.Add("TrangThai", "TrangThai");
			
			foreach (QuangCaoHome entity in entities)
			{
			    if (entity.EntityState != EntityState.Added)
				{
					continue;
				}

				DataRow _dr = dt.NewRow();
				
				_dr["Id"] = entity.Id;
				_dr["IdQuangCao"] = entity.IdQuangCao;
				_dr["AnhDaiDien"] = entity.AnhDaiDien;
				_dr["Ten"] = entity.Ten;
				_dr["MaCode"] = entity.MaCode;
				_dr["UuTien"] = (entity.UuTien == null) ? System.Convert.DBNull : (object) entity.UuTien;
				_dr["TrangThai"] = entity.TrangThai;
				dt.Rows.Add(_dr);
			}
			
			try
			{
				sbc.WriteToServer(dt);
			}
			finally
			{
				sbc.Close();
			}
			
			foreach (QuangCaoHome entity in entities)
			{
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
		/// 	<para>Inserts a <see cref="AlreDor.Entities.QuangCaoHome"/> object into database based upon the SP 'QuangCaoHome_Insert'</para>
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The <c>QuangCaoHome</c> object.</param>
		/// <returns>Returns true if operation is successful.</returns>	
		
		
		public override bool Insert(TransactionManager transactionManager, QuangCaoHome entity)
		{

			SqlDatabase database = new SqlDatabase(this._connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.QuangCaoHome_Insert", this._useStoredProcedure);
    
			database.AddOutParameter(commandWrapper, "@Id", DbType.Int32, 4);
			database.AddInParameter(commandWrapper, "@IdQuangCao", DbType.Int32, entity.IdQuangCao);
			database.AddInParameter(commandWrapper, "@AnhDaiDien", DbType.String, entity.AnhDaiDien);
			database.AddInParameter(commandWrapper, "@Ten", DbType.String, entity.Ten);
			database.AddInParameter(commandWrapper, "@MaCode", DbType.String, entity.MaCode);
			database.AddInParameter(commandWrapper, "@UuTien", DbType.Int32, entity.UuTien == null ? System.Convert.DBNull : (object) entity.UuTien);
			database.AddInParameter(commandWrapper, "@TrangThai", DbType.Boolean, entity.TrangThai);
			
			
    
			// Execute the query
			int results = 0;
			
			this.OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));

			if(transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}

			// get the Id
			object resultId  = database.GetParameterValue(commandWrapper, "@Id");
			entity.Id = (int)resultId;

			// Mark entity is not dirty any more
			entity.AcceptChanges();
			this.OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));

			return Convert.ToBoolean(results);    
		}
		#endregion
		
		#region Update Methods
		
		/// <summary>
		/// Updates the values of a <see cref="AlreDor.Entities.QuangCaoHome"/> object using the SP <c>QuangCaoHome_Update</c>.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The <c>QuangCaoHome</c> object to update.</param>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool Update(TransactionManager transactionManager, QuangCaoHome entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.QuangCaoHome_Update", this._useStoredProcedure);
			
			database.AddInParameter(commandWrapper, "@Id", DbType.Int32, entity.Id);
			database.AddInParameter(commandWrapper, "@IdQuangCao", DbType.Int32, entity.IdQuangCao);
			database.AddInParameter(commandWrapper, "@AnhDaiDien", DbType.String, entity.AnhDaiDien);
			database.AddInParameter(commandWrapper, "@Ten", DbType.String, entity.Ten);
			database.AddInParameter(commandWrapper, "@MaCode", DbType.String, entity.MaCode);
			database.AddInParameter(commandWrapper, "@UuTien", DbType.Int32, entity.UuTien == null ? System.Convert.DBNull : (object) entity.UuTien);
			database.AddInParameter(commandWrapper, "@TrangThai", DbType.Boolean, entity.TrangThai);
			

			int results = 0;

			this.OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));

			if(transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}

			// Mark entity is not dirty any more
            if (DataRepository.Provider.EnableEntityTracking)
                EntityManager.StopTracking(entity.EntityTrackingKey);
			entity.AcceptChanges();

			this.OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));

			return Convert.ToBoolean(results);
		}
		#endregion
		
	}
}
