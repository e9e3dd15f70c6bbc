/*
 * Reads and writes visit statistics (table TB_ThongKe: MaTB identity, ThoiGian, SoTruyCap bigint)
 * through the dbo.TB_ThongKe_* stored procedures. The key property is MaTb, so the parameter is
 * @MaTb while the column is MaTB; there is no GetById, GetByMaTb returns one row or null.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;

using AlreDor.Data;
using AlreDor.Entities;
using AlreDor.Data.Bases;
using Microsoft.Practices.EnterpriseLibrary.Data.Sql;

namespace AlreDor.Data.SqlClient
{
	///<summary>
	///This class is the base class for any <see cref="SqlTbThongKeProvider"/> implementation.
	///It reads and writes the TB_ThongKe table through its stored procedures.
	///</summary>
	public abstract class SqlTbThongKeProviderBase : TbThongKeProviderBase
	{
		#region Private member for Connection Properties
		
		private string _connectionString;
		
		private bool _useStoredProcedure;
		
		private string _providerInvariantName;

		/// <summary>
		/// 	Constructs Sql Provider Base instance
		///	</summary>
		public SqlTbThongKeProviderBase()
		{
		}

		/// <summary>
		/// 	Constructs Sql Provider Base instance
		///	</summary>
		/// <param name="connectionString">The connection string to the database.</param>
		/// <param name="useStoredProcedure">A boolean value that indicates if stored procedures are used.</param>
		/// <param name="providerInvariantName">Name of the invariant provider use by the DbProviderFactory.</param>
		public SqlTbThongKeProviderBase(string connectionString, bool useStoredProcedure, string providerInvariantName)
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
		/// <param name="_maTb">. Primary Key.</param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Delete(TransactionManager transactionManager, System.Int32 _maTb)
		{
			// Create instance of the Enterprise Library Database class using the Connection string
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			// Create command wrapper
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TB_ThongKe_Delete", _useStoredProcedure);
			
			// Add parameters that are passed to the command wrapper
			database.AddInParameter(commandWrapper, "@MaTb", DbType.Int32, _maTb);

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
				string key = EntityLocator.ConstructKeyFromPkItems(typeof(TbThongKe), _maTb);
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
		///	Returns a typed collection of TbThongKe objects using a dynamic where clause.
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
		/// <returns>Returns TbThongKe objects matching the criteria.</returns>
		public override AlreDor.Entities.TList<TbThongKe> Find(TransactionManager transactionManager, string whereClause, int start, int pageLength, out int count)
		{
			count = -1;
			
			if( whereClause.IndexOf(";") > -1 )
				return new AlreDor.Entities.TList<TbThongKe>();
	
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TB_ThongKe_Find", _useStoredProcedure);
			// we search using OR (instead of AND) if the clause contains an OR
			bool SearchUsingOr = false;
			if ( whereClause.IndexOf(" OR ") > 0 )
				SearchUsingOr = true;
			database.AddInParameter(commandWrapper, "@SearchUsingOR", DbType.Boolean, SearchUsingOr);
				
			// Add the SP parameters
			database.AddInParameter(commandWrapper, "@MaTb", DbType.Int32, DBNull.Value);
			database.AddInParameter(commandWrapper, "@ThoiGian", DbType.DateTime, DBNull.Value);
			database.AddInParameter(commandWrapper, "@SoTruyCap", DbType.Int64, DBNull.Value);
			
			whereClause = whereClause.Replace(" AND ", "|").Replace(" OR ", "|");
			foreach ( string clause in whereClause.ToLower().Split((char)'|') )
			{
				if ( clause.Trim().StartsWith("matb ") || clause.Trim().StartsWith("matb=") ) 
					database.SetParameterValue(commandWrapper, "@MaTb", clause.Trim().Remove(0, 4).Trim().TrimStart( (char) '=' ).Trim().Trim( (char)'\''));
				else if ( clause.Trim().StartsWith("thoigian ") || clause.Trim().StartsWith("thoigian=") ) 
					database.SetParameterValue(commandWrapper, "@ThoiGian", clause.Trim().Remove(0, 8).Trim().TrimStart( (char) '=' ).Trim().Trim( (char)'\''));
				else if ( clause.Trim().StartsWith("sotruycap ") || clause.Trim().StartsWith("sotruycap=") ) 
					database.SetParameterValue(commandWrapper, "@SoTruyCap", clause.Trim().Remove(0, 9).Trim().TrimStart( (char) '=' ).Trim().Trim( (char)'\''));
				else
					throw new ArgumentException("Unable to use this part of the where clause in this version of Find: " + clause);
			}
			
			IDataReader reader = null;
			TList<TbThongKe> tmpCollection = new TList<TbThongKe>();
			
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
		///	Returns a typed collection of TbThongKe objects using a dynamic where clause.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="parameters">Collection of <see cref="SqlFilterParameter"/>s used to filter the results.</param>
		/// <param name="orderBy">Specifies the sort criteria for the rows in the DataSource.  Format is "ColumnA [ASC|DESC], ColumnB [ASC|DESC]...". Specify null or an empty string ("") for this parameter if you do not want to sort the rows that belong to the DataSource.</param>
		/// <param name="start">Gets the lower bound of rows to retrieve. Use 0 to start with the first row.</param>
		/// <param name="pageLength">The number of rows to return.</param>
		/// <param name="count">The number of total records. If a record set is not returned, the value can be -1 or undefined.</param>
		/// <returns>Returns TbThongKe objects matching the criteria.</returns>
		public override AlreDor.Entities.TList<TbThongKe> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy, int start, int pageLength, out int count)
		{
			var filters = parameters == null ? new SqlFilterParameterCollection() : parameters.GetParameters();
			
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TB_ThongKe_Find_Dynamic", typeof(TbThongKeColumn), filters, orderBy, start, pageLength);

			for (int i = 0; i < filters.Count; i++)
			{
				database.AddInParameter(commandWrapper, filters[i].Name, filters[i].DbType, filters[i].GetValue());
			}
			
			TList<TbThongKe> tmpCollection = new TList<TbThongKe>();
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
		#endregion Find Methods
		
		#region GetAll Methods
		
		/// <summary>
		///  Gets All TbThongKe objects.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="start">Gets the lower bound of rows to retrieve. Use 0 to start with the first row.</param>
		/// <param name="pageLength">The number of rows to return.</param>
		/// <param name="count">The number of total records. If a record set is not returned, the value can be -1 or undefined.</param>
		/// <returns>Returns a typed collection of TbThongKe objects.</returns>
		public override AlreDor.Entities.TList<TbThongKe> GetAll(TransactionManager transactionManager, int start, int pageLength, out int count)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TB_ThongKe_Get_List", _useStoredProcedure);
			
			IDataReader reader = null;
			TList<TbThongKe> tmpCollection = new TList<TbThongKe>();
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
				
				Fill(reader, tmpCollection, start, pageLength);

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
		///  Gets TbThongKe objects.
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
		/// <returns>Returns a typed collection of TbThongKe objects.</returns>
		public override AlreDor.Entities.TList<TbThongKe> GetPaged(TransactionManager transactionManager, string whereClause, string orderBy, int start, int pageLength, out int count)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TB_ThongKe_GetPaged", _useStoredProcedure);
			
			if ( commandWrapper.CommandType == CommandType.Text && commandWrapper.CommandText != null )
			{
				commandWrapper.CommandText = commandWrapper.CommandText.Replace(SqlUtil.PAGE_INDEX, SqlUtil.PAGE_INDEX + System.Guid.NewGuid().ToString("N").Substring(0, 8));
			}
			
			database.AddInParameter(commandWrapper, "@WhereClause", DbType.String, whereClause);
			database.AddInParameter(commandWrapper, "@OrderBy", DbType.String, orderBy);
			database.AddInParameter(commandWrapper, "@PageIndex", DbType.Int32, start );
			database.AddInParameter(commandWrapper, "@PageSize", DbType.Int32, pageLength);
			
			IDataReader reader = null;
			TList<TbThongKe> tmpCollection = new TList<TbThongKe>();
			
			try
			{
				// fire the OnDataRequesting event
				this.OnDataRequesting(new CommandEventArgs(commandWrapper, "GetPaged", tmpCollection));
				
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

				if ( reader.NextResult() )
				{
					if ( reader.Read() )
					{
						count = reader.GetInt32(0);
					}
				}

				// fire the OnDataRequested event
				this.OnDataRequested(new CommandEventArgs(commandWrapper, "GetPaged", tmpCollection));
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
		
		#region GetByMaTb Methods

		/// <summary>
		///  Gets TbThongKe object by its unique MaTb.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_maTb"></param>
		/// <param name="start">Gets the lower bound of rows to retrieve. Use 0 to start with the first row.</param>
		/// <param name="pageLength">The number of rows to return.</param>
		/// <param name="count">The number of total records. If a record set is not returned, the value can be -1 or undefined.</param>
		/// <returns>Returns a typed TbThongKe object.</returns>
		public override AlreDor.Entities.TbThongKe GetByMaTb(TransactionManager transactionManager, System.Int32 _maTb, int start, int pageLength, out int count)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);

			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TB_ThongKe_GetByMaTb", _useStoredProcedure);
			database.AddInParameter(commandWrapper, "@MaTb", DbType.Int32, _maTb);
			
			IDataReader reader = null;
			TList<TbThongKe> tmpCollection = new TList<TbThongKe>();
			
			try
			{
				// fire the OnDataRequesting event
				this.OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByMaTb", tmpCollection));
				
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
				this.OnDataRequested(new CommandEventArgs(commandWrapper, "GetByMaTb", tmpCollection));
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
		#endregion GetByMaTb Methods

		#region BulkInsert Method
		/// <summary>
		/// Commits all the TbThongKe objects to the database using x data adapter from a Typed collection.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entities">The collection of entities to insert.</param>
		/// <remarks>
		///   After insertion, <see cref="IEntity.AcceptChanges()"/> is invoked.
		/// </remarks>
		public override void BulkInsert(TransactionManager transactionManager, TList<AlreDor.Entities.TbThongKe> entities)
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
				bulkCopy = new SqlBulkCopy(_connectionString, SqlBulkCopyOptions.CheckConstraints);
			}
			
			bulkCopy.BulkCopyTimeout = 360;
			bulkCopy.DestinationTableName = "TB_ThongKe";
			DataTable dataTable = new DataTable();
			DataColumn tableColumn;
			
			tableColumn = dataTable.Columns.Add("MaTB", typeof(Int32));
			tableColumn.AllowDBNull = false;
			tableColumn = dataTable.Columns.Add("ThoiGian", typeof(DateTime));
			tableColumn.AllowDBNull = false;
			tableColumn = dataTable.Columns.Add("SoTruyCap", typeof(Int64));
			tableColumn.AllowDBNull = false;
			
			bulkCopy.ColumnMappings.Add("MaTB", "MaTB");
			bulkCopy.ColumnMappings.Add("ThoiGian", "ThoiGian");
			bulkCopy.ColumnMappings.Add("SoTruyCap", "SoTruyCap");

			foreach (AlreDor.Entities.TbThongKe entity in entities)
			{
				if (entity.EntityState != EntityState.Added)
				{
					continue;
				}
				
				DataRow row = dataTable.NewRow();
				
				row["MaTB"] = entity.MaTb;
				row["ThoiGian"] = entity.ThoiGian;
				row["SoTruyCap"] = entity.SoTruyCap;
				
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
			
			foreach (AlreDor.Entities.TbThongKe entity in entities)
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
		/// Inserts a TbThongKe object into database using a stored procedure.
		/// </summary>
		/// <remarks>After inserting the TbThongKe object, the <see cref="IEntity.AcceptChanges"/> method is called.</remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">AlreDor.Entities.TbThongKe object.</param>
		public override bool Insert(TransactionManager transactionManager, AlreDor.Entities.TbThongKe entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TB_ThongKe_Insert", _useStoredProcedure);
			
			database.AddOutParameter(commandWrapper, "@MaTb", DbType.Int32, 4);
			database.AddInParameter(commandWrapper, "@ThoiGian", DbType.DateTime, entity.ThoiGian);
			database.AddInParameter(commandWrapper, "@SoTruyCap", DbType.Int64, entity.SoTruyCap);
			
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

			object resultParameter = database.GetParameterValue(commandWrapper, "@MaTb");
			entity.MaTb = (int) resultParameter;
			
			entity.AcceptChanges();
			
			this.OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
			return Convert.ToBoolean(returnResult);
		}
		
		#endregion Insert Methods
		
		#region Update Methods
		
		/// <summary>
		/// Updates a record in the 'TB_ThongKe' table. The entity that is passed in will be
		/// the values that will be updated in the TList.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">
		///  <br>Primary Key(s): MaTB</br>
		///  <br>Db Columns: MaTB, ThoiGian, SoTruyCap </br>
		/// </param>
		public override bool Update(TransactionManager transactionManager, AlreDor.Entities.TbThongKe entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.TB_ThongKe_Update", _useStoredProcedure);
			
			database.AddInParameter(commandWrapper, "@MaTb", DbType.Int32, entity.MaTb);
			database.AddInParameter(commandWrapper, "@ThoiGian", DbType.DateTime, entity.ThoiGian);
			database.AddInParameter(commandWrapper, "@SoTruyCap", DbType.Int64, entity.SoTruyCap);
			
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
			
			entity.AcceptChanges();
			this.OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
			return Convert.ToBoolean(returnResult);
		}
		
		#endregion Update Methods
	}
}
