using System;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Microsoft.Practices.EnterpriseLibrary.Data.Sql;
using AlreDor.Data;
using AlreDor.Data.Bases;
using AlreDor.Entities;
namespace AlreDor.Data.SqlClient
{
	#region SqlMaTheHvProviderBase
	
	/// <summary>
	/// This class is the base class for any <see cref="SqlMaTheHvProviderBase"/> implementation.
	/// It exposes methods to retrieve and persist data through the MaTheHv class.
	/// </summary>
	public abstract class SqlMaTheHvProviderBase : MaTheHvProviderBase
	{
	
		#region Constructors
		
		/// <summary>
		/// Creates a new <see cref="SqlMaTheHvProviderBase"/> instance.
		/// </summary>
		public SqlMaTheHvProviderBase() : base () { }
		
		/// <summary>
		/// Creates a new <see cref="SqlMaTheHvProviderBase"/> instance.
		/// </summary>
		public SqlMaTheHvProviderBase(string connectionString, bool useStoredProcedure, string providerInvariantName)
		{
			_connectionString = connectionString;
			_useStoredProcedure = useStoredProcedure;
			_providerInvariantName = providerInvariantName;
		}
		#endregion
		
		#region Properties
		
		private string _connectionString = null;
		/// <summary>
		/// Gets the ConnectionString.
		/// </summary>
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
		
		private bool _useStoredProcedure = false;
		/// <summary>
		/// Gets a value indicating if Stored Procedures are used.
		/// </summary>
		public bool UseStoredProcedure
		{
			get
			{
				return _useStoredProcedure;
			}
			set
			{
				_useStoredProcedure = value;
			}
		}
		
		private string _providerInvariantName = null;
		/// <summary>
		/// Gets or sets the ProviderInvariantName.
		/// </summary>
		public string ProviderInvariantName
		{
			get
			{
				return _providerInvariantName;
			}
			set
			{
				_providerInvariantName = value;
			}
		}

		#endregion
		
		#region Delete Methods

		/// <summary>
		/// Deletes a row from the <c>MaTheHV</c> table.
		/// </summary>
		/// <param name="transactionManager">enterprise library transaction</param>
		/// <param name="_id"> A <c>Int32</c> instance. </param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <returns>Returns  true if the row was successfully deleted, else false.</returns>
		public override bool Delete(TransactionManager transactionManager, System.Int32 _id)
		{
			
			// Create instance of the database object via the EntLib factory
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand CommandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.MaTheHV_Delete", _useStoredProcedure);
			database.AddInParameter(CommandWrapper, "@Id", DbType.Int32, _id);
			
////Exec event throw
OnDataRequesting(new CommandEventArgs(CommandWrapper, "Delete"));
////Exec event throw

			// Execution type for the Delete operations is ExecuteNonQuery

			int results = 0;
						
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, CommandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, CommandWrapper);
			}

			
			//remove the item from the cache if EnableEntityTracking is true
			
			if (DataRepository.Provider.EnableEntityTracking)
			{
				string entityKey = EntityLocator.ConstructKeyFromPkItems(typeof(MaTheHv),_id);
				EntityManager.StopTracking(entityKey);
				
			}
////Exec event throw
OnDataRequested(new CommandEventArgs(CommandWrapper, "Delete"));
////Exec event throw
			if ( results == 0)
			{
				return false; // we are not throwing any exception here regardless the scenario.
			}
			// get rid of the Command Object
			CommandWrapper = null;
			return Convert.ToBoolean(results);
		}

		#endregion  Delete Methods
		
		#region Find/Get Methods
		
		#region Custom Find Methods
		
		/// <summary>
		/// Gets a <see cref="AlreDor.Entities.TList&lt;MaTheHv&gt;"/> instance from the database.
		/// </summary>
		/// <param name="transactionManager">enterprise library transaction</param>
		/// <param name="whereClause">A string representing the <see cref="System.Data.SqlClient.SqlCommand.CommandText">CommandText</see> property of a <see cref="AlreDor.Entities.TList&lt;MaTheHv&gt;"/> object.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">Number of rows in the DataSet.</param>
		/// <returns>Returns a typed collection of MaTheHv objects. </returns>
		public override AlreDor.Entities.TList<MaTheHv> Find(TransactionManager transactionManager, string whereClause, int start, int pageLength, out int count)
		{
			count = -1;
			
			if (whereClause.IndexOf(";") > -1) return new TList<MaTheHv>();

			// Create instance of the database object via the EntLib factory
			SqlDatabase database = new SqlDatabase(_connectionString);
						
			// Create command wrapper based on settings
			DbCommand CommandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.MaTheHV_Find", _useStoredProcedure);
			bool SearchUsingOR = false;
				
			// Determine of OR statement was passed
			if( whereClause.IndexOf(" OR ") > 0 ) SearchUsingOR = true;

			database.AddInParameter(CommandWrapper, "@SearchUsingOR", DbType.Boolean, SearchUsingOR);
			database.AddInParameter(CommandWrapper, "@Id", DbType.Int32, DBNull.Value);
			database.AddInParameter(CommandWrapper, "@MaThe", DbType.AnsiString, DBNull.Value);
			
			whereClause = whereClause.Replace(" AND ", "|").Replace(" OR ", "|");

			foreach (string parStatement in whereClause.ToLower().Split("|".ToCharArray()))
			{
				if( parStatement.Trim().StartsWith("id ") || parStatement.Trim().StartsWith("id=") )
				{
					database.SetParameterValue(CommandWrapper, "@Id", parStatement.Trim().Remove(0, 2).Trim().TrimStart("=".ToCharArray()).Trim().Trim("'".ToCharArray()));
					continue;
				}

				if( parStatement.Trim().StartsWith("mathe ") || parStatement.Trim().StartsWith("mathe=") )
				{
					database.SetParameterValue(CommandWrapper, "@MaThe", parStatement.Trim().Remove(0, 5).Trim().TrimStart("=".ToCharArray()).Trim().Trim("'".ToCharArray()));
					continue;
				}
				throw new ArgumentException("Unable to use this part of the where clause in this version of Find: " + parStatement);
			}

			IDataReader reader = null;
			TList<MaTheHv> rows = new TList<MaTheHv>();

			try
			{

			
////Exec event throw
OnDataRequesting(new CommandEventArgs(CommandWrapper, "Find", rows));
////Exec event throw
				// Read all records
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, CommandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, CommandWrapper);
				}
				Fill(reader, rows, start, pageLength);

				// advance to the next result set
				if (reader.NextResult())
				{
					// get row count
					if (reader.Read())
					{
						count = (int) reader.GetInt32(0);
					}
				}
				// fire event
				OnDataRequested(new CommandEventArgs(CommandWrapper, "Find", rows));

			}
			finally
			{
				if (reader != null) reader.Close();
				
				// and get rid of the Command Object."
				CommandWrapper = null;
			}
			
			return rows;
		}


		/// <summary>
		/// Gets a <see cref="AlreDor.Entities.TList&lt;MaTheHv&gt;"/> instance from the database.
		/// </summary>
		/// <param name="parameters">A <see cref="AlreDor.Entities.MaTheHvFilterParameterCollection"/> containing the parameters to filter by. This validates your input and prevents SQL Injection. Use this over the other Find() method.</param>
		/// <param name="orderBy">A string representing the <see cref="System.Data.SqlClient.SqlCommand.CommandText"/> ORDER BY clause.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">out. The resulting number of rows to return.</param>
		/// <param name="transactionManager">Transaction Manager.</param>
		/// <returns>Returns a typed collection of MaTheHv objects.</returns>
		public override TList<MaTheHv> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy, int start, int pageLength, out int count)
		{
			SqlFilterParameterCollection filters = null;
			if (parameters == null)
				filters = new SqlFilterParameterCollection();
			else
				filters = parameters.GetParameters();
			// Create instance of the database object via the EntLib factory
			SqlDatabase database = new SqlDatabase(_connectionString);
						
			DbCommand CommandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.MaTheHV_Find_Dynamic", typeof(MaTheHvColumn), filters, orderBy, start, pageLength);
			
			for (int index = 0; index < filters.Count; index++)
				database.AddInParameter(CommandWrapper, filters[index].Name, filters[index].DbType, filters[index].GetValue());
			
			TList<MaTheHv> rows = new TList<MaTheHv>();
			IDataReader reader = null;
			
			try
			{
////Exec event throw
OnDataRequesting(new CommandEventArgs(CommandWrapper, "Find", rows));
////Exec event throw
				// Read all records
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, CommandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, CommandWrapper);
				}
				Fill(reader, rows, 0, int.MaxValue);
				count = rows.Count;

				// advance to the next result set
				if (reader.NextResult())
				{
					// get row count
					if (reader.Read())
					{
						count = (int) reader.GetInt32(0);
					}
				}
				// fire event
				OnDataRequested(new CommandEventArgs(CommandWrapper, "Find", rows));
			}
			finally
			{
				if (reader != null) reader.Close();
				
				
				// and get rid of the Command Object."
				CommandWrapper = null;
			}
			
			return rows;
		}
		#endregion Find

		#region Get

		/// <summary>
		///	Gets all rows from the <c>MaTheHV</c> table.
		/// </summary>
		/// <param name="transactionManager">enterprise library transaction</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">out. The resulting number of rows to return.</param>
		/// <returns>Returns a typed collection of AlreDor.Entities.MaTheHv objects.</returns>
		/// <remarks>Use this method with caution as you could potentially pull back thousands and thousands records.</remarks>
		public override TList<MaTheHv> GetAll(TransactionManager transactionManager, int start, int pageLength, out int count)
		{
			// Create instance of the database object via the EntLib factory
			SqlDatabase database = new SqlDatabase(_connectionString);
						
			// Create command wrapper based on settings
			DbCommand CommandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.MaTheHV_Get_List", _useStoredProcedure);
			IDataReader reader = null;
			TList<MaTheHv> rows = new TList<MaTheHv>();
			
			try
			{

			
////Exec event throw
OnDataRequesting(new CommandEventArgs(CommandWrapper, "GetAll", rows));
////Exec event throw
				// Read all records
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, CommandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, CommandWrapper);
				}
				Fill(reader, rows, start, pageLength);

				// advance to the next result set
				count = -1;
				if (reader.NextResult())
				{
					// get row count
					if (reader.Read())
					{
						count = (int) reader.GetInt32(0);
					}
				}

				// fire event
				OnDataRequested(new CommandEventArgs(CommandWrapper, "GetAll", rows));

			}
			finally
			{
				if (reader != null) reader.Close();
				
				// and get rid of the Command Object."
				CommandWrapper = null;
			}
			
			return rows;
		}
		
		/// <summary>
		/// Get rows from the datasource using a <see cref="System.Data.SqlClient.SqlCommand.CommandText">CommandText</see> containing a <c>WHERE</c> clause.
		/// </summary>
		/// <param name="whereClause">The SQL WHERE clause to use to select every n-th row. (i.e. WHERE  column operator value operator column operator value).
		/// No validation is performed on the whereClause parameter.</param>
		/// <param name="transactionManager">enterprise library transaction</param>
		/// <param name="orderBy">A string representing <see cref="System.Data.SqlClient.SqlCommand.CommandText">CommandText</see> ORDER BY clause.
		/// No validation is performed on the <i>orderBy</i> parameter.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">The total number of rows.</param>
		/// <returns>Returns a typed collection of MaTheHv objects, filtered by where and ordered by order.</returns>
		public override TList<MaTheHv> GetPaged(TransactionManager transactionManager, string whereClause, string orderBy, int start, int pageLength, out int count)
		{
			// Create instance of the database object via the EntLib factory
			SqlDatabase database = new SqlDatabase(_connectionString);
						
			// Create command wrapper based on settings
			DbCommand CommandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.MaTheHV_GetPaged", _useStoredProcedure);
			
			if (CommandWrapper.CommandType == CommandType.Text && CommandWrapper.CommandText != null)
			{
				CommandWrapper.CommandText = CommandWrapper.CommandText.Replace(SqlUtil.PAGE_INDEX, SqlUtil.PAGE_INDEX + Guid.NewGuid().ToString("N").Substring(0, 8));
			}
			database.AddInParameter(CommandWrapper, "@WhereClause", DbType.String, whereClause);
			database.AddInParameter(CommandWrapper, "@OrderBy", DbType.String, orderBy);
			database.AddInParameter(CommandWrapper, "@PageIndex", DbType.Int32, start);
			database.AddInParameter(CommandWrapper, "@PageSize", DbType.Int32, pageLength);


			IDataReader reader = null;
			TList<MaTheHv> rows = new TList<MaTheHv>();			
			try
			{                
////Exec event throw
OnDataRequesting(new CommandEventArgs(CommandWrapper, "GetPaged", rows));
////Exec event throw
				// Read all records
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, CommandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, CommandWrapper);
				}
                
				Fill(reader, rows, 0, Int32.MaxValue);
				count = rows.Count;

				// advance to the next result set
				if (reader.NextResult())
				{
					// get row count
					if (reader.Read())
					{
						count = (int) reader.GetInt32(0);
					}
				}

				// fire event
				OnDataRequested(new CommandEventArgs(CommandWrapper, "GetPaged", rows));
			}
			catch(Exception)
			{
			    throw;
			}
			
			finally
			{
				if (reader != null) reader.Close();
				// and get rid of the Command Object."
				CommandWrapper = null;
			}
						
			return rows;
		}

		/// <summary>
		///    Gets rows from the datasource based on the <c>MaThe</c> index.
		/// </summary>
		/// <param name="transactionManager">enterprise library transaction.</param>
		/// <param name="_maThe"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">out. The number of rows to return.</param>
		/// <returns>Returns an instance of the <see cref="MaTheHv"/> class.</returns>
		public override AlreDor.Entities.MaTheHv GetByMaThe(TransactionManager transactionManager, System.String _maThe, int start, int pageLength, out int count)
		{
			// Create instance of the database object via the EntLib factory
			SqlDatabase database = new SqlDatabase(_connectionString);
						
			// Create command wrapper based on settings
			DbCommand CommandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.MaTheHV_GetByMaThe", _useStoredProcedure);
			database.AddInParameter(CommandWrapper, "@MaThe", DbType.AnsiString, _maThe);
			IDataReader reader = null;
			TList<MaTheHv> rows = new TList<MaTheHv>();
			
			try
			{

			
////Exec event throw
OnDataRequesting(new CommandEventArgs(CommandWrapper, "GetByMaThe", rows));
////Exec event throw
				// Read all records
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, CommandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, CommandWrapper);
				}
				Fill(reader, rows, start, pageLength);

				// advance to the next result set
				count = -1;
				if (reader.NextResult())
				{
					// get row count
					if (reader.Read())
					{
						count = (int) reader.GetInt32(0);
					}
				}

				// fire event
				OnDataRequested(new CommandEventArgs(CommandWrapper, "GetByMaThe", rows));

			}
			finally
			{
				if (reader != null) reader.Close();
				// and get rid of the Command Object."
				CommandWrapper = null;
			}

			// Get row from collection. 
			
			if( rows.Count == 1 )
			{	
				return rows[0];
			}
			else
			{
				if( rows.Count == 0 )
				{
					return null;
				}

				throw new DataException("Cannot find the unique instance of the class.");
			}			
		}
		
		/// <summary>
		///    Gets rows from the datasource based on the <c>Id</c> index.
		/// </summary>
		/// <param name="transactionManager">enterprise library transaction.</param>
		/// <param name="_id"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">out. The number of rows to return.</param>
		/// <returns>Returns an instance of the <see cref="MaTheHv"/> class.</returns>
		public override AlreDor.Entities.MaTheHv GetById(TransactionManager transactionManager, System.Int32 _id, int start, int pageLength, out int count)
		{
			// Create instance of the database object via the EntLib factory
			SqlDatabase database = new SqlDatabase(_connectionString);
						
			// Create command wrapper based on settings
			DbCommand CommandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.MaTheHV_GetById", _useStoredProcedure);
			database.AddInParameter(CommandWrapper, "@Id", DbType.Int32, _id);
			IDataReader reader = null;
			TList<MaTheHv> rows = new TList<MaTheHv>();
			
			try
			{

			
////Exec event throw
OnDataRequesting(new CommandEventArgs(CommandWrapper, "GetById", rows));
////Exec event throw
				// Read all records
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, CommandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, CommandWrapper);
				}
				Fill(reader, rows, start, pageLength);

				// advance to the next result set
				count = -1;
				if (reader.NextResult())
				{
					// get row count
					if (reader.Read())
					{
						count = (int) reader.GetInt32(0);
					}
				}

				// fire event
				OnDataRequested(new CommandEventArgs(CommandWrapper, "GetById", rows));

			}
			finally
			{
				if (reader != null) reader.Close();
				// and get rid of the Command Object."
				CommandWrapper = null;
			}

			// Get row from collection. 
			
			if( rows.Count == 1 )
			{	
				return rows[0];
			}
			else
			{
				if( rows.Count == 0 )
				{
					return null;
				}

				throw new DataException("Cannot find the unique instance of the class.");
			}			
		}
		
		#endregion
		
		#endregion
		
		#region Insert Methods
		
		/// <summary>
		///	Insert all newly added rows from a <see cref="AlreDor.Entities.TList&lt;MaTheHv&gt;"/> instance into the <c>MaTheHV</c> table.
		/// </summary>
		/// <param name="transactionManager">enterprise library transaction.</param>
		/// <param name="entities">A list of MaTheHv entities.</param>
		public override void BulkInsert(TransactionManager transactionManager, AlreDor.Entities.TList<MaTheHv> entities)
		{
		    
			SqlBulkCopy bulkCopy = null;
			if (transactionManager != null && transactionManager.IsOpen)
			{
				SqlConnection _internalConnection = transactionManager.TransactionObject.Connection as SqlConnection;
				SqlTransaction _internalTransaction = transactionManager.TransactionObject as SqlTransaction;
				bulkCopy = new SqlBulkCopy(_internalConnection, SqlBulkCopyOptions.CheckConstraints, _internalTransaction);
			}
			else
			{
				bulkCopy = new SqlBulkCopy(_connectionString, SqlBulkCopyOptions.CheckConstraints);
			}
			
            bulkCopy.BulkCopyTimeout = 360;
			bulkCopy.DestinationTableName = "MaTheHV";

			DataTable dataTable = new DataTable();

			DataColumn colId = dataTable.Columns.Add("Id", typeof(System.Int32)); 
			DataColumn colMaThe = dataTable.Columns.Add("MaThe", typeof(System.String)); 
			
			colId.AllowDBNull = false; 
			colMaThe.AllowDBNull = false; 
			
			bulkCopy.ColumnMappings.Add("Id", "Id"); 
			bulkCopy.ColumnMappings.Add("MaThe", "MaThe"); 
			
			foreach (MaTheHv entity in entities)
			{

				if (entity.EntityState != EntityState.Added)
				{
					continue;
				}
				
				DataRow row = dataTable.NewRow();


				row["Id"] = entity.Id; // int - Size=0 - 
				row["MaThe"] = entity.MaThe; // varchar - Size=50 - 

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
			
			foreach (MaTheHv entity in entities )
			{
				// The item is no longer new.  It has been saved to the database.
				if (entity.EntityState != EntityState.Added)
				{
					continue;
				}
				entity.AcceptChanges();
			}
		}
		
		/// <summary>
		///	Inserts a <see cref="AlreDor.Entities.MaTheHv"/> object into the database using a transaction.
		/// </summary>
		/// <param name="transactionManager">enterprise library transaction.</param>
		/// <param name="entity">The <see cref="AlreDor.Entities.MaTheHv"/> object to insert.</param>
		/// <remarks>
		/// After inserting into the datasource, the <see cref="AlreDor.Entities.MaTheHv"/> object gets updated with the identity (or auto
		/// generated) column values.
		/// </remarks>
		/// <returns>True if the operation is successful.</returns>
		public override bool Insert(TransactionManager transactionManager, AlreDor.Entities.MaTheHv entity)
		{
			// Create instance of the database object via the EntLib factory
			SqlDatabase database = new SqlDatabase(_connectionString);
						
			// Create command wrapper based on settings
			DbCommand CommandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.MaTheHV_Insert", _useStoredProcedure);
			database.AddOutParameter(CommandWrapper, "@Id", DbType.Int32, 4);
			database.AddInParameter(CommandWrapper, "@MaThe", DbType.AnsiString, entity.MaThe);
			
			int results = 0;
			
////Exec event throw
OnDataRequesting(new CommandEventArgs(CommandWrapper, "Insert", entity));
////Exec event throw


			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, CommandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, CommandWrapper);
			}


			object pkValue;
			pkValue = database.GetParameterValue(CommandWrapper, "@Id");
			entity.Id = (System.Int32)pkValue;
			
			
			entity.AcceptChanges();
			
////Exec event throw
OnDataRequested(new CommandEventArgs(CommandWrapper, "Insert", entity));
////Exec event throw
			
			return Convert.ToBoolean(results);
		}
		#endregion 
		
		#region Update Methods
	
		/// <summary>
		///	Updates an existing row in the <c>MaTheHV</c> table.
		/// </summary>
		/// <param name="transactionManager">enterprise library transaction.</param>
		/// <param name="entity">The <see cref="AlreDor.Entities.MaTheHv"/> object to update.</param>
		/// <returns>True if operation is successful.</returns>
		public override bool Update(TransactionManager transactionManager, AlreDor.Entities.MaTheHv entity)
		{
		
			// Create instance of the database object via the EntLib factory
			SqlDatabase database = new SqlDatabase(_connectionString);
						
			// Create command wrapper based on settings
			DbCommand CommandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.MaTheHV_Update", _useStoredProcedure);
			database.AddInParameter(CommandWrapper, "@Id", DbType.Int32, entity.Id);
			database.AddInParameter(CommandWrapper, "@MaThe", DbType.AnsiString, entity.MaThe);

			int results = 0;

////Exec event throw
OnDataRequesting(new CommandEventArgs(CommandWrapper, "Update", entity));
////Exec event throw
			
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, CommandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, CommandWrapper);
			}
			
			//remove the item from the cache if EnableEntityTracking is true
			
			if (DataRepository.Provider.EnableEntityTracking)
			EntityManager.StopTracking(entity.EntityTrackingKey);
			

			entity.AcceptChanges();
			
////Exec event throw
OnDataRequested(new CommandEventArgs(CommandWrapper, "Update", entity));
////Exec event throw
			
			return Convert.ToBoolean(results);
		}
		
		#endregion 
	}
	#endregion

	#region SqlMaTheHvProvider
	
	/// <summary>
	/// This class is the Sql implementation of the MaTheHvProviderBase class.
	/// It exposes methods to retrieve and persist data through the MaTheHv class.
	/// </summary>
	///
	[DataObject, CLSCompliant(true)]
	public class SqlMaTheHvProvider : SqlMaTheHvProviderBase
	{
		#region Constructors
		
		/// <summary>
		/// Creates a new <see cref="SqlMaTheHvProvider"/> instance.
		/// </summary>
		public SqlMaTheHvProvider(string connectionString, bool useStoredProcedure, string providerInvariantName) : base (connectionString, useStoredProcedure, providerInvariantName)
		{}
		#endregion
	}
	#endregion
}
