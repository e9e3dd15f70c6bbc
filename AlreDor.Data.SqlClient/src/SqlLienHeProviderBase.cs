/*
 * Holds SqlLienHeProviderBase, the SQL provider base for contact messages (table LienHe). Each
 * member calls a dbo.LienHe_* stored procedure through the data block and fills LienHe entities
 * with the Core's Fill. The Guid key is passed in on insert, and updates find the row by @OriginalId.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Collections.Generic;

using AlreDor.Data;
using AlreDor.Entities;
using AlreDor.Data.Bases;
using Microsoft.Practices.EnterpriseLibrary.Data.Sql;
namespace AlreDor.Data.SqlClient
{
	///<summary>
	///This class is the base class for any <see cref="LienHeProviderBase"/> implementation.
	///</summary>
	public abstract class SqlLienHeProviderBase : LienHeProviderBase
	{
		#region Private member for Connection Properties
		
		private string _connectionString;
		
		private bool _useStoredProcedure;
		
		private string _providerInvariantName;


		/// <summary>
		/// 	Constructs Sql Provider Base instance
		///	</summary>
		public SqlLienHeProviderBase()
		{
		}

		public SqlLienHeProviderBase(string connectionString, bool useStoredProcedure, string providerInvariantName)
		{
			this._connectionString = connectionString;
			this._useStoredProcedure = useStoredProcedure;
			this._providerInvariantName = providerInvariantName;
		}


		
		public string ConnectionString
		{
			set{ _connectionString = value; }
			get{ return _connectionString; }
		}
		
		public bool UseStoredProcedure
		{
			set{ _useStoredProcedure = value; }
			get{ return _useStoredProcedure; }
		}
		
		public string ProviderInvariantName
		{
			set{ _providerInvariantName = value; }
			get{ return _providerInvariantName; }
		}

		#endregion
		
		#region Delete Methods
		
		///<summary>
		///	Deletes a row from the DataSource.
		///  Use this override for transacted operations.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_id">. Primary Key.</param>
		/// <remarks>Deletes based on primary key(s).
		/// <remarks/>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Delete(TransactionManager transactionManager, System.Guid _id)
		{
			// Create instance of the Enterprise Library Database class using the Connection string
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			// Create command wrapper
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.LienHe_Delete", _useStoredProcedure);
			
			// Add parameters that are passed to the command wrapper
			database.AddInParameter(commandWrapper, "@Id", DbType.Guid, _id);

			// fire the OnDataRequesting event
			this.OnDataRequesting(new CommandEventArgs(commandWrapper, "Delete"));
						
			int retval = 0;
			if (transactionManager != null)
			{
				retval = Utility.ExecuteNonQuery( transactionManager, commandWrapper);
			}
			else
			{
				retval = Utility.ExecuteNonQuery(database, commandWrapper);
			}

			if ( DataRepository.Provider.EnableEntityTracking )
			{
				string key = EntityLocator.ConstructKeyFromPkItems(typeof(LienHe), _id);
				EntityManager.StopTracking(key);
			}
			// fire the OnDataRequested event
			this.OnDataRequested(new CommandEventArgs(commandWrapper, "Delete"));
			
			if ( retval == 0 )
			{
				// we didn't delete anything, did we really ?
				
				return false; // nope, so we return false
			}
			
			commandWrapper = null;
			
			return Convert.ToBoolean(retval);
		}
		
		#endregion Delete Methods
		
		#region Find Methods
		
		///<summary>
		///	Returns a typed collection of LienHe objects using a dynamic where clause.
		///  This method does contain paging and thus is not supported on every database.
		///  If you need a forward-only/read-only record set better performance, please consider using direct sql statement construct or sp.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="whereClause">Specifies the conditions that columns must meet to be included in the results. Do not include the keyword WHERE in this parameter. Specify null or an empty string ("") for this parameter if you do not want a subset of rows.</param>
		/// <param name="start">Gets the lower bound of rows to retrieve. Use 0 to start with the first row.</param>
		/// <param name="pageLength">The number of rows to return.</param>
		/// <param name="count">The number of total records. If a record set is not returned, the value can be -1 or undefined.</param>
		/// <remarks>
		///	Operators must be capitalized (OR, AND).  The following is a valid method parameter.
		///	<code>
		///	Find("CurrentBalance > '100' AND LastCompanyName LIKE 'A%'");
		///	Find("(CurrentBalance > '100' AND LastCompanyName LIKE 'A%') OR CompanyName = 'Coca Cola'");
		///	</code>
		/// </remarks>
		/// <returns>Returns LienHe objects matching the criteria.</returns>
		public override AlreDor.Entities.TList<LienHe> Find(TransactionManager transactionManager, string whereClause, int start, int pageLength, out int count)
		{
			count = -1;
			
			if( whereClause.IndexOf(";") > -1 )
				return new AlreDor.Entities.TList<LienHe>();
	
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.LienHe_Find", _useStoredProcedure);
			// we search using OR (instead of AND) if the clause contains an OR
			bool SearchUsingOr = false;
			if ( whereClause.IndexOf(" OR ") > 0 )
				SearchUsingOr = true;
			database.AddInParameter(commandWrapper, "@SearchUsingOR", DbType.Boolean, SearchUsingOr);
				
			// Add the SP parameters
			database.AddInParameter(commandWrapper, "@Id", DbType.Guid, DBNull.Value);
			database.AddInParameter(commandWrapper, "@HoTen", DbType.String, DBNull.Value);
			database.AddInParameter(commandWrapper, "@DienThoai", DbType.AnsiString, DBNull.Value);
			database.AddInParameter(commandWrapper, "@ThuDienTu", DbType.AnsiString, DBNull.Value);
			database.AddInParameter(commandWrapper, "@NoiDung", DbType.String, DBNull.Value);
			database.AddInParameter(commandWrapper, "@NgayCapNhat", DbType.DateTime, DBNull.Value);
			 
			
			whereClause = whereClause.Replace(" AND ", "|").Replace(" OR ", "|");
			foreach ( string clause in whereClause.ToLower().Split((char)'|') )
			{
				if ( clause.Trim().StartsWith("id ") || clause.Trim().StartsWith("id=") ) 
					database.SetParameterValue(commandWrapper, "@Id", clause.Trim().Remove(0, 2).Trim().TrimStart( (char) '=' ).Trim().Trim( (char)'\''));
				else if ( clause.Trim().StartsWith("hoten ") || clause.Trim().StartsWith("hoten=") ) 
					database.SetParameterValue(commandWrapper, "@HoTen", clause.Trim().Remove(0, 5).Trim().TrimStart( (char) '=' ).Trim().Trim( (char)'\''));
				else if ( clause.Trim().StartsWith("dienthoai ") || clause.Trim().StartsWith("dienthoai=") ) 
					database.SetParameterValue(commandWrapper, "@DienThoai", clause.Trim().Remove(0, 9).Trim().TrimStart( (char) '=' ).Trim().Trim( (char)'\''));
				else if ( clause.Trim().StartsWith("thudientu ") || clause.Trim().StartsWith("thudientu=") ) 
					database.SetParameterValue(commandWrapper, "@ThuDienTu", clause.Trim().Remove(0, 9).Trim().TrimStart( (char) '=' ).Trim().Trim( (char)'\''));
				else if ( clause.Trim().StartsWith("noidung ") || clause.Trim().StartsWith("noidung=") ) 
					database.SetParameterValue(commandWrapper, "@NoiDung", clause.Trim().Remove(0, 7).Trim().TrimStart( (char) '=' ).Trim().Trim( (char)'\''));
				else if ( clause.Trim().StartsWith("ngaycapnhat ") || clause.Trim().StartsWith("ngaycapnhat=") ) 
					database.SetParameterValue(commandWrapper, "@NgayCapNhat", clause.Trim().Remove(0, 11).Trim().TrimStart( (char) '=' ).Trim().Trim( (char)'\''));
				else
					throw new ArgumentException("Unable to use this part of the where clause in this version of Find: " + clause);
			}
			
			IDataReader reader = null;
			TList<LienHe> tmpCollection = new TList<LienHe>();
			
			try
			{
				// fire the OnDataRequesting event
				this.OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", tmpCollection));
						
				// Execute the stored procedure
				if ( transactionManager != null )
				{
					reader = Utility.ExecuteReader( transactionManager, commandWrapper );
				}
				else
				{
					reader = Utility.ExecuteReader( database, commandWrapper );
				}
				
				Fill(reader, tmpCollection, start, pageLength);
				
				if ( reader.NextResult() )
				{
					if ( reader.Read() )
					{
						count = reader.GetInt32(0);
					}
				}

				// fire the OnDataRequested event
				this.OnDataRequested(new CommandEventArgs(commandWrapper, "Find", tmpCollection));
	
			}
			finally
			{
				if ( reader != null )
				{
					reader.Close();
				}
				commandWrapper = null;
			}
			
			return tmpCollection;
		}

		
		///<summary>
		///	Returns a typed collection of LienHe objects using a dynamic where clause.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="parameters">Collection of <see cref="SqlFilterParameter"/>s used to filter the results.</param>
		/// <param name="orderBy">Specifies the sort criteria for the rows in the DataSource.  Format is "ColumnA [ASC|DESC], ColumnB [ASC|DESC]...". Specify null or an empty string ("") for this parameter if you do not want to sort the rows that belong to the DataSource.</param>
		/// <param name="start">Gets the lower bound of rows to retrieve. Use 0 to start with the first row.</param>
		/// <param name="pageLength">The number of rows to return.</param>
		/// <param name="count">The number of total records. If a record set is not returned, the value can be -1 or undefined.</param>
		/// <remarks>
		///	Operators must be capitalized (OR, AND).  The following is a valid method parameter.
		///	<code>
		///	Find(whereClause, string.Empty, 0, 25, out rogCount);
		///	</code>
		/// </remarks>
		/// <returns>Returns LienHe objects matching the criteria.</returns>
		public override AlreDor.Entities.TList<LienHe> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy, int start, int pageLength, out int count)
		{
			var filters = parameters == null ? new SqlFilterParameterCollection() : parameters.GetParameters();
			
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.LienHe_Find_Dynamic", typeof(LienHeColumn), filters, orderBy, start, pageLength);

			for (int i = 0; i < filters.Count; i++)
			{
				database.AddInParameter(commandWrapper, filters[i].Name, filters[i].DbType, filters[i].GetValue());
			}
			
			TList<LienHe> tmpCollection = new TList<LienHe>();
			IDataReader reader = null;
			
			try
			{
				// fire the OnDataRequesting event
				this.OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", tmpCollection));
						
				// Execute the stored procedure
				if ( transactionManager != null )
				{
					reader = Utility.ExecuteReader( transactionManager, commandWrapper );
				}
				else
				{
					reader = Utility.ExecuteReader( database, commandWrapper );
				}
				

				Fill(reader, tmpCollection, 0, Int32.MaxValue);
				// get the count out of the batch
				count = tmpCollection.Count;
				if (reader.NextResult())
				{
					if (reader.Read())
					{
						count = reader.GetInt32(0);
					}
				}

				// fire the OnDataRequested event
				this.OnDataRequested(new CommandEventArgs(commandWrapper, "Find", tmpCollection));
			}
			finally
			{
				if ( reader != null )
				{
					reader.Close();
				}
				commandWrapper = null;
			}
			
			return tmpCollection;
		}
		#endregion Find Methods
		
		#region GetAll Methods
		
		/// <summary>
		///  Gets All LienHe objects.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="start">Gets the lower bound of rows to retrieve. Use 0 to start with the first row.</param>
		/// <param name="pageLength">The number of rows to return.</param>
		/// <param name="count">The number of total records. If a record set is not returned, the value can be -1 or undefined.</param>
		/// <returns>Returns a typed collection of LienHe objects.</returns>
		public override AlreDor.Entities.TList<LienHe> GetAll(TransactionManager transactionManager, int start, int pageLength, out int count)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.LienHe_Get_List", _useStoredProcedure);
			
			IDataReader reader = null;
			TList<LienHe> tmpCollection = new TList<LienHe>();
			count = -1;
			
			try
			{
				// fire the OnDataRequesting event
				this.OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", tmpCollection));
						
				// Execute the stored procedure
				if ( transactionManager != null )
				{
					reader = Utility.ExecuteReader( transactionManager, commandWrapper );
				}
				else
				{
					reader = Utility.ExecuteReader( database, commandWrapper );
				}
				
				Fill( reader, tmpCollection, start, pageLength);
				
				if ( reader.NextResult() )
				{
					if ( reader.Read() )
					{
						count = reader.GetInt32(0);
					}
				}
					
				// fire the OnDataRequested event
				this.OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", tmpCollection));
			}
			finally
			{
				if ( reader != null )
				{
					reader.Close();
				}
				commandWrapper = null;
			}
			return tmpCollection;
		}
		
		#endregion GetAll
		
		#region GetPaged Methods
		
		/// <summary>
		///  Gets LienHe objects.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="whereClause">
		/// Specifies the conditions that columns must meet to be included in the results. 
		/// Do not include the keyword WHERE in this parameter. 
		/// Specify null or an empty string ("") for this parameter if you do not want a subset of rows.
		/// </param>
		/// <param name="orderBy">
		/// Specifies the sort criteria for the rows in the DataSource. 
		/// Format is "ColumnA [ASC|DESC], ColumnB [ASC|DESC]...". 
		/// Specify null or an empty string ("") for this parameter 
		/// if you do not want to sort the rows that belong to the DataSource.
		/// </param>
		/// <param name="pageLength">Number of rows in the DataSource.</param>
		/// <param name="start">Gets the starting row number.</param>
		/// <param name="count">The number of total records. If a record set is not returned, the value can be -1 or undefined.</param>
		/// <returns>Returns a typed collection of LienHe objects.</returns>
		public override AlreDor.Entities.TList<LienHe> GetPaged(TransactionManager transactionManager, string whereClause, string orderBy, int start, int pageLength, out int count)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.LienHe_GetPaged", _useStoredProcedure);
			

			if ( commandWrapper.CommandType == CommandType.Text && commandWrapper.CommandText != null )
			{
				commandWrapper.CommandText = commandWrapper.CommandText.Replace(SqlUtil.PAGE_INDEX, SqlUtil.PAGE_INDEX + System.Guid.NewGuid().ToString("N").Substring(0, 8));
			}
			
			
			database.AddInParameter(commandWrapper, "@WhereClause", DbType.String, whereClause);
			database.AddInParameter(commandWrapper, "@OrderBy", DbType.String, orderBy);
			database.AddInParameter(commandWrapper, "@PageIndex", DbType.Int32, start );
			database.AddInParameter(commandWrapper, "@PageSize", DbType.Int32, pageLength);
				
			IDataReader reader = null;
			TList<LienHe> tmpCollection = new TList<LienHe>();
			
			try
			{
				// fire the OnDataRequesting event
				this.OnDataRequesting(new CommandEventArgs(commandWrapper,"GetPaged", tmpCollection));
						
				// Execute the stored procedure
				if ( transactionManager != null )
				{
					reader = Utility.ExecuteReader( transactionManager, commandWrapper );
				}
				else
				{
					reader = Utility.ExecuteReader( database, commandWrapper );
				}
							
				Fill(reader, tmpCollection, 0, Int32.MaxValue);
				// get the count out of the batch
				count = tmpCollection.Count;
				if (reader.NextResult())
				{
					if (reader.Read())
					{
						count = reader.GetInt32(0);
					}
				}
	
				// fire the OnDataRequested event
				this.OnDataRequested(new CommandEventArgs(commandWrapper, "GetPaged", tmpCollection));
			} 
			catch(Exception)
			{
				throw;
			}
			finally
			{
				if ( reader != null ) 
				{
					reader.Close();
				}
				commandWrapper = null;
			}
			
			return tmpCollection;
		}

		#endregion GetPaged
		
		#region GetById Methods

		/// <summary>
		///  Gets LienHe object by its unique identifier.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_id"></param>
		/// <param name="start">Gets the lower bound of rows to retrieve. Use 0 to start with the first row.</param>
		/// <param name="pageLength">The number of rows to return.</param>
		/// <param name="count">The number of total records. If a record set is not returned, the value can be -1 or undefined.</param>
		/// <returns>Returns a typed LienHe object.</returns>
		public override AlreDor.Entities.LienHe GetById(TransactionManager transactionManager, System.Guid _id, int start, int pageLength, out int count)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);

			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.LienHe_GetById", _useStoredProcedure);
			database.AddInParameter(commandWrapper, "@Id", DbType.Guid, _id);
			
			IDataReader reader = null;
			TList<LienHe> tmpCollection = new TList<LienHe>();
			
			try
			{
				// fire the OnDataRequesting event
				this.OnDataRequesting(new CommandEventArgs(commandWrapper,"GetById", tmpCollection));
						
				// Execute the stored procedure
				if ( transactionManager != null )
				{
					reader = Utility.ExecuteReader( transactionManager, commandWrapper );
				}
				else
				{
					reader = Utility.ExecuteReader( database, commandWrapper );
				}
				

				Fill(reader, tmpCollection, start, pageLength);
				
				count = -1;

				if ( reader.NextResult() )
				{
					if ( reader.Read() )
					{
						count = reader.GetInt32(0);
					}
				}

				
				// fire the OnDataRequested event
				this.OnDataRequested(new CommandEventArgs(commandWrapper, "GetById", tmpCollection));
			}
			finally
			{
				if ( reader != null ) 
				{
					reader.Close();
				}
				commandWrapper = null;
			}
		
			if ((tmpCollection.Count == 1))
			{
				return tmpCollection[0];
			}
			else if (tmpCollection.Count == 0)
			{
				return null;
			}
			else
			{
				throw new DataException("Cannot find the unique instance of the class.");
			}
		}
		#endregion GetById Methods
		

		#region BulkInsert Method
		/// <summary>
		/// Commits all the LienHe objects to the database using x data adapter from a Typed collection.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entities">The collection of entities to insert.</param>
		/// <remarks>
		///   After insertion, <see cref="IEntity.AcceptChanges()"/> is invoked.
		/// </remarks>
		public override void BulkInsert(TransactionManager transactionManager, TList<AlreDor.Entities.LienHe> entities)
		{
			SqlBulkCopy bulkCopy = null;
			if (transactionManager != null && transactionManager.IsOpen)
			{
				var conn = transactionManager.TransactionObject.Connection as SqlConnection;
				var tran = transactionManager.TransactionObject as SqlTransaction;
				bulkCopy = new SqlBulkCopy(conn, SqlBulkCopyOptions.CheckConstraints, tran);
			}
			else
			{
				bulkCopy = new SqlBulkCopy(ConnectionString, SqlBulkCopyOptions.CheckConstraints);			
			}
					
			bulkCopy.BulkCopyTimeout = 360;
			bulkCopy.DestinationTableName = "LienHe";
			DataTable dataTable = new DataTable();
			DataColumn tableColumn;
							
			tableColumn = dataTable.Columns.Add("Id", typeof(Guid));
			tableColumn.AllowDBNull = false;
			tableColumn = dataTable.Columns.Add("HoTen", typeof(String));
			tableColumn.AllowDBNull = false;
			tableColumn = dataTable.Columns.Add("DienThoai", typeof(String));
			tableColumn.AllowDBNull = false;
			tableColumn = dataTable.Columns.Add("ThuDienTu", typeof(String));
			tableColumn.AllowDBNull = false;
			tableColumn = dataTable.Columns.Add("NoiDung", typeof(String));
			tableColumn.AllowDBNull = false;
			tableColumn = dataTable.Columns.Add("NgayCapNhat", typeof(DateTime));
			tableColumn.AllowDBNull = false;
				
			bulkCopy.ColumnMappings.Add("Id", "Id");
			bulkCopy.ColumnMappings.Add("HoTen", "HoTen");
			bulkCopy.ColumnMappings.Add("DienThoai", "DienThoai");
			bulkCopy.ColumnMappings.Add("ThuDienTu", "ThuDienTu");
			bulkCopy.ColumnMappings.Add("NoiDung", "NoiDung");
			bulkCopy.ColumnMappings.Add("NgayCapNhat", "NgayCapNhat");

			foreach (AlreDor.Entities.LienHe entity in entities)
			{
				if (entity.EntityState != EntityState.Added)
				{
					continue;
				}
				
				DataRow row = dataTable.NewRow();
				
				row["Id"] = entity.Id ;
				row["HoTen"] = entity.HoTen ;
				row["DienThoai"] = entity.DienThoai ;
				row["ThuDienTu"] = entity.ThuDienTu ;
				row["NoiDung"] = entity.NoiDung ;
				row["NgayCapNhat"] = entity.NgayCapNhat ;
				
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
			
			foreach (AlreDor.Entities.LienHe entity in entities)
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
		/// Inserts a LienHe object into database using a stored procedure.
		/// </summary>
		/// <remarks>After inserting the LienHe object, the <see cref="IEntity.AcceptChanges"/> method is called.</remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">AlreDor.Entities.LienHe object.</param>
		public override bool Insert(TransactionManager transactionManager, AlreDor.Entities.LienHe entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.LienHe_Insert", _useStoredProcedure);
			
			database.AddInParameter(commandWrapper, "@Id", DbType.Guid, entity.Id);
			database.AddInParameter(commandWrapper, "@HoTen", DbType.String, entity.HoTen);
			database.AddInParameter(commandWrapper, "@DienThoai", DbType.AnsiString, entity.DienThoai);
			database.AddInParameter(commandWrapper, "@ThuDienTu", DbType.AnsiString, entity.ThuDienTu);
			database.AddInParameter(commandWrapper, "@NoiDung", DbType.String, entity.NoiDung);
			database.AddInParameter(commandWrapper, "@NgayCapNhat", DbType.DateTime, entity.NgayCapNhat);
			
		
			int returnResult = 0;

			this.OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));
				
			if (transactionManager != null)
			{
				returnResult = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				returnResult = Utility.ExecuteNonQuery(database, commandWrapper);
			}

			entity.OriginalId = entity.Id;
					
			entity.AcceptChanges();
			
			this.OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
			return Convert.ToBoolean(returnResult);
		}
		
		#endregion Insert Methods
		
		#region Update Methods
		
		/// <summary>
		/// Updates a record in the 'LienHe' table. The entity that is passed in will be
		/// the values that will be updated in the TList.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">
		///  <br>Primary Key(s): Id</br>
		///  <br>Db Columns: Id, HoTen, DienThoai, ThuDienTu, NoiDung, NgayCapNhat </br>
		/// </param>
		public override bool Update(TransactionManager transactionManager, AlreDor.Entities.LienHe entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.LienHe_Update", _useStoredProcedure);
			
			database.AddInParameter(commandWrapper, "@Id", DbType.Guid, entity.Id);
			database.AddInParameter(commandWrapper, "@OriginalId", DbType.Guid, entity.OriginalId);
			database.AddInParameter(commandWrapper, "@HoTen", DbType.String, entity.HoTen);
			database.AddInParameter(commandWrapper, "@DienThoai", DbType.AnsiString, entity.DienThoai);
			database.AddInParameter(commandWrapper, "@ThuDienTu", DbType.AnsiString, entity.ThuDienTu);
			database.AddInParameter(commandWrapper, "@NoiDung", DbType.String, entity.NoiDung);
			database.AddInParameter(commandWrapper, "@NgayCapNhat", DbType.DateTime, entity.NgayCapNhat);
			
			int returnResult = 0;
			this.OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));				
			
			if (transactionManager != null)
			{
				returnResult = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				returnResult = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			
			if ( DataRepository.Provider.EnableEntityTracking )
				EntityManager.StopTracking(entity.EntityTrackingKey);
				
			entity.OriginalId = entity.Id;
			entity.AcceptChanges();
			this.OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
			return Convert.ToBoolean(returnResult);
		}
		
		#endregion Update Methods		
	}
}
