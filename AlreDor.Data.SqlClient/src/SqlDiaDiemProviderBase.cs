using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using AlreDor.Entities;
using AlreDor.Data;
using AlreDor.Data.Bases;

namespace AlreDor.Data.SqlClient
{
	/// <summary>
	/// This class is the base class for any <see cref="DiaDiemProviderBase"/> implementation.	
	/// It is a abstract class that implements the <see cref="AlreDor.Data.Bases.IProviderBase"/> interface.
	/// </summary>
	public abstract class SqlDiaDiemProviderBase : DiaDiemProviderBase
	{
		#region Declarations
		
		private string _connectionString;
		private bool _useStoredProcedure;
		private string _providerInvariantName;

		#endregion
		
		#region Constructors
		
		/// <summary>	
		/// Initializes a new instance of the <see cref="SqlDiaDiemProviderBase"/> class.
		/// </summary>
		public SqlDiaDiemProviderBase() : base()
		{
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="SqlDiaDiemProviderBase"/> class.
		/// </summary>
		/// <param name="connectionString">The database connection string.</param>
		/// <param name="useStoredProcedure">A value indicating if we want to use stored procedure or direct sql queries.</param>
		/// <param name="providerInvariantName">The database provider invariant name.</param>		
		public SqlDiaDiemProviderBase(string connectionString, bool useStoredProcedure, string providerInvariantName) : base()
		{
			_connectionString = connectionString;
			_useStoredProcedure = useStoredProcedure;
			_providerInvariantName = providerInvariantName;
		}
		
		#endregion
		
		#region Properties

		/// <summary>
		/// The database connection string.
		/// </summary>
		public string ConnectionString
		{
			get{ return _connectionString; }
			set{ _connectionString = value; }
		}
	
		/// <summary>
		/// A value indicating if we want to use stored procedure or direct sql queries.
		/// </summary>
		public bool UseStoredProcedure
		{
			get{ return _useStoredProcedure; }
			set{ _useStoredProcedure = value; }
		}
	
		/// <summary>
		/// The database provider invariant name.
		/// </summary>
		public string ProviderInvariantName
		{
			get{ return _providerInvariantName; }
			set{ _providerInvariantName = value; }
		}
		#endregion		
	
		#region DiaDiem Methods

		#region Delete

		/// <summary>
		///  Deletes a <see cref="DiaDiem"/> instance.
		/// </summary>
		/// <param name="_id">Unique id.</param>
		/// <remarks>
		/// Deletes based on primary key(s).
		/// </remarks>
		/// <param name="transactionManager">A <see cref="AlreDor.Data.TransactionManager"/> object.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		/// <remarks>
		/// This method is generated from the stored procedure named DiaDiem_Delete, and 
		/// overrides the base method DeleteDiaDiem
		/// </remarks>
		public override bool Delete(TransactionManager transactionManager, int _id)
		{
			
			Microsoft.Practices.EnterpriseLibrary.Data.Sql.SqlDatabase database = new Microsoft.Practices.EnterpriseLibrary.Data.Sql.SqlDatabase(_connectionString);

			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.DiaDiem_Delete", _useStoredProcedure);
			database.AddInParameter(commandWrapper, "@Id", DbType.Int32, _id);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Delete"));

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
                string __id = Entities.EntityLocator.ConstructKeyFromPkItems(typeof(DiaDiem), _id);

                EntityManager.StopTracking(__id);
            }

			OnDataRequested(new CommandEventArgs(commandWrapper, "Delete"));
			
			if (results == 0) { return false; }
			commandWrapper = null;
			return Convert.ToBoolean(results);
		}
		
		#endregion

		#region Find
		
		/// <summary>
		///  Returns a typed collection of DiaDiem objects.
		/// </summary>
		/// <param name="whereClause">A <see cref="String"/> representing the WHERE parameter of the SQL Find Statement.</param>
		/// <param name="transactionManager">The <see cref="TransactionManager"/> object.</param>
		/// <param name="start">Retrieve from start index.</param>
		///	<param name="pageLength">Number of rows to retrieve.</param>
		/// <param name="count">out parameter that returns total number of records that match the specified criteria. The actual records returned could be be less.</param>
		/// <returns>Returns a typed collection of DiaDiem objects.</returns>
		/// <remarks>
		/// Use this method when you want to reuse an existing transaction and you want to use the command.
		/// </remarks>
		public override AlreDor.Entities.TList<DiaDiem> Find(TransactionManager transactionManager, string whereClause, int start, int pageLength, out int count)
		{
			count = -1;
			if( whereClause.IndexOf(";") > -1)return new TList<DiaDiem>();
		
			Microsoft.Practices.EnterpriseLibrary.Data.Sql.SqlDatabase database = new Microsoft.Practices.EnterpriseLibrary.Data.Sql.SqlDatabase(_connectionString);

			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.DiaDiem_Find", _useStoredProcedure);
			
			bool searchUsingOR = false;
			if(whereClause.IndexOf(" OR ") > 0)
				searchUsingOR = true;

			database.AddInParameter(commandWrapper, "@SearchUsingOR", DbType.Boolean, searchUsingOR);
			database.AddInParameter(commandWrapper, "@Id", DbType.Int32, (object)System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdChuyenMuc", DbType.Int32, (object)System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@TenDiaDiem", DbType.String, (object)System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@TomTat", DbType.String, (object)System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@NoiDung", DbType.String, (object)System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@DiaChi", DbType.String, (object)System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@HoaDon", DbType.String, (object)System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@PhanTram", DbType.Int32, (object)System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdThanhPho", DbType.Int32, (object)System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdQuanHuyen", DbType.Int32, (object)System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@DiemNoiBat", DbType.String, (object)System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@DieuKienSuDung", DbType.String, (object)System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@AnhDaiDien", DbType.AnsiString, (object)System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@TacGia", DbType.String, (object)System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@NgayBatDau", DbType.DateTime, (object)System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@NgayKetThuc", DbType.DateTime, (object)System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@NgayCapNhat", DbType.DateTime, (object)System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@UuTien", DbType.Int32, (object)System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@TrangThai", DbType.Boolean, (object)System.DBNull.Value);

			whereClause = whereClause.Replace(" AND ", "|").Replace(" OR ", "|");
			string[] keys = whereClause.ToLower().Split(new char[]{'|'});
			char[] delimiterChars = {'='};
			char[] delChars = { '\''};

			foreach (string s in keys)
			{
				// id
				if ( s.Trim().StartsWith("id ") || s.Trim().StartsWith("id="))
				{
					database.SetParameterValue(commandWrapper, "@Id", (object)s.Trim().Remove(0, 2).Trim().TrimStart(delimiterChars).Trim().Trim(delChars));	
					continue;
				}
				// idchuyenmuc
				if ( s.Trim().StartsWith("idchuyenmuc ") || s.Trim().StartsWith("idchuyenmuc="))
				{
					database.SetParameterValue(commandWrapper, "@IdChuyenMuc", (object)s.Trim().Remove(0, 11).Trim().TrimStart(delimiterChars).Trim().Trim(delChars));	
					continue;
				}
				// tendiadiem
				if ( s.Trim().StartsWith("tendiadiem ") || s.Trim().StartsWith("tendiadiem="))
				{
					database.SetParameterValue(commandWrapper, "@TenDiaDiem", (object)s.Trim().Remove(0, 10).Trim().TrimStart(delimiterChars).Trim().Trim(delChars));	
					continue;
				}
				// tomtat
				if ( s.Trim().StartsWith("tomtat ") || s.Trim().StartsWith("tomtat="))
				{
					database.SetParameterValue(commandWrapper, "@TomTat", (object)s.Trim().Remove(0, 6).Trim().TrimStart(delimiterChars).Trim().Trim(delChars));	
					continue;
				}
				// noidung
				if ( s.Trim().StartsWith("noidung ") || s.Trim().StartsWith("noidung="))
				{
					database.SetParameterValue(commandWrapper, "@NoiDung", (object)s.Trim().Remove(0, 7).Trim().TrimStart(delimiterChars).Trim().Trim(delChars));	
					continue;
				}
				// diachi
				if ( s.Trim().StartsWith("diachi ") || s.Trim().StartsWith("diachi="))
				{
					database.SetParameterValue(commandWrapper, "@DiaChi", (object)s.Trim().Remove(0, 6).Trim().TrimStart(delimiterChars).Trim().Trim(delChars));	
					continue;
				}
				// hoadon
				if ( s.Trim().StartsWith("hoadon ") || s.Trim().StartsWith("hoadon="))
				{
					database.SetParameterValue(commandWrapper, "@HoaDon", (object)s.Trim().Remove(0, 6).Trim().TrimStart(delimiterChars).Trim().Trim(delChars));	
					continue;
				}
				// phantram
				if ( s.Trim().StartsWith("phantram ") || s.Trim().StartsWith("phantram="))
				{
					database.SetParameterValue(commandWrapper, "@PhanTram", (object)s.Trim().Remove(0, 8).Trim().TrimStart(delimiterChars).Trim().Trim(delChars));	
					continue;
				}
				// idthanhpho
				if ( s.Trim().StartsWith("idthanhpho ") || s.Trim().StartsWith("idthanhpho="))
				{
					database.SetParameterValue(commandWrapper, "@IdThanhPho", (object)s.Trim().Remove(0, 10).Trim().TrimStart(delimiterChars).Trim().Trim(delChars));	
					continue;
				}
				// idquanhuyen
				if ( s.Trim().StartsWith("idquanhuyen ") || s.Trim().StartsWith("idquanhuyen="))
				{
					database.SetParameterValue(commandWrapper, "@IdQuanHuyen", (object)s.Trim().Remove(0, 11).Trim().TrimStart(delimiterChars).Trim().Trim(delChars));	
					continue;
				}
				// diemnoibat
				if ( s.Trim().StartsWith("diemnoibat ") || s.Trim().StartsWith("diemnoibat="))
				{
					database.SetParameterValue(commandWrapper, "@DiemNoiBat", (object)s.Trim().Remove(0, 10).Trim().TrimStart(delimiterChars).Trim().Trim(delChars));	
					continue;
				}
				// dieukiensudung
				if ( s.Trim().StartsWith("dieukiensudung ") || s.Trim().StartsWith("dieukiensudung="))
				{
					database.SetParameterValue(commandWrapper, "@DieuKienSuDung", (object)s.Trim().Remove(0, 14).Trim().TrimStart(delimiterChars).Trim().Trim(delChars));	
					continue;
				}
				// anhdaidien
				if ( s.Trim().StartsWith("anhdaidien ") || s.Trim().StartsWith("anhdaidien="))
				{
					database.SetParameterValue(commandWrapper, "@AnhDaiDien", (object)s.Trim().Remove(0, 10).Trim().TrimStart(delimiterChars).Trim().Trim(delChars));	
					continue;
				}
				// tacgia
				if ( s.Trim().StartsWith("tacgia ") || s.Trim().StartsWith("tacgia="))
				{
					database.SetParameterValue(commandWrapper, "@TacGia", (object)s.Trim().Remove(0, 6).Trim().TrimStart(delimiterChars).Trim().Trim(delChars));	
					continue;
				}
				// ngaybatdau
				if ( s.Trim().StartsWith("ngaybatdau ") || s.Trim().StartsWith("ngaybatdau="))
				{
					database.SetParameterValue(commandWrapper, "@NgayBatDau", (object)s.Trim().Remove(0, 10).Trim().TrimStart(delimiterChars).Trim().Trim(delChars));	
					continue;
				}
				// ngayketthuc
				if ( s.Trim().StartsWith("ngayketthuc ") || s.Trim().StartsWith("ngayketthuc="))
				{
					database.SetParameterValue(commandWrapper, "@NgayKetThuc", (object)s.Trim().Remove(0, 11).Trim().TrimStart(delimiterChars).Trim().Trim(delChars));	
					continue;
				}
				// ngaycapnhat
				if ( s.Trim().StartsWith("ngaycapnhat ") || s.Trim().StartsWith("ngaycapnhat="))
				{
					database.SetParameterValue(commandWrapper, "@NgayCapNhat", (object)s.Trim().Remove(0, 11).Trim().TrimStart(delimiterChars).Trim().Trim(delChars));	
					continue;
				}
				// uutien
				if ( s.Trim().StartsWith("uutien ") || s.Trim().StartsWith("uutien="))
				{
					database.SetParameterValue(commandWrapper, "@UuTien", (object)s.Trim().Remove(0, 6).Trim().TrimStart(delimiterChars).Trim().Trim(delChars));	
					continue;
				}
				// trangthai
				if ( s.Trim().StartsWith("trangthai ") || s.Trim().StartsWith("trangthai="))
				{
					database.SetParameterValue(commandWrapper, "@TrangThai", (object)s.Trim().Remove(0, 9).Trim().TrimStart(delimiterChars).Trim().Trim(delChars));	
					continue;
				}
				throw new ArgumentException("Unable to use this part of the where clause in this version of Find: " + s);
			}
			IDataReader reader = null;
			TList<DiaDiem> rows = new TList<DiaDiem>();

			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", rows));

				if(transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				DiaDiemProviderBaseCore.Fill(reader, rows, start, pageLength);
				if(reader.NextResult())
				{
					if(reader.Read())
					{
						count = (int)reader.GetInt32(0);
					}
				}
				OnDataRequested(new CommandEventArgs(commandWrapper, "Find", rows));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			
			return rows;
		}

        /// <summary>
		///  Returns a typed collection of DiaDiem objects.
		/// </summary>
		/// <param name="parameters">A collection of <see cref="QueryParameter"/> objects used to build the WHERE clause.</param>
		/// <param name="transactionManager">The <see cref="TransactionManager"/> object.</param>
		/// <param name="start">Retrieve from start index.</param>
		///	<param name="pageLength">Number of rows to retrieve.</param>
		/// <param name="count">out parameter that returns total number of records that match the specified criteria. The actual records returned could be be less.</param>
		/// <returns>Returns a typed collection of DiaDiem objects.</returns>
		/// <remarks>
		/// Use this method when you want to reuse an existing transaction and you want to use the command.
		/// </remarks>
		public override AlreDor.Entities.TList<DiaDiem> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy, int start, int pageLength, out int count)
		{
			SqlFilterParameterCollection parms = null;
			
			//Make sure the parameters are SQL parameters
			if(parameters == null)
				parms = new SqlFilterParameterCollection();
			else
				parms = parameters.GetParameters();
		
			//Get the actual Sql command object being used
			Microsoft.Practices.EnterpriseLibrary.Data.Sql.SqlDatabase database = new Microsoft.Practices.EnterpriseLibrary.Data.Sql.SqlDatabase(_connectionString);
			
			//Get the command wrapper
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.DiaDiem_Find_Dynamic", typeof(AlreDor.Entities.DiaDiemColumn), parms, orderBy, start, pageLength);
			
			//Set the filter parameters indivdually.  This is done because the 
			//Filter method is ambiguous without using named column collections
			//and we don't want to include all the column names in the where part of the query.
			for (int i=0; i < parms.Count; i++)
				database.AddInParameter(commandWrapper, parms[i].Name, parms[i].DbType, parms[i].GetValue());

			TList<DiaDiem> rows = new TList<DiaDiem>();
			IDataReader reader = null;

			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", rows));

				if(transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				AlreDor.Data.Bases.DiaDiemProviderBaseCore.Fill(reader, rows, 0, int.MaxValue); 
				count = rows.Count;
					
				if(reader.NextResult())
				{
					if(reader.Read())
					{
						count = (int)reader.GetInt32(0);
					}
				}
				
				OnDataRequested(new CommandEventArgs(commandWrapper, "Find", rows));
			}
			finally
			{
				if (reader != null) reader.Close();

				commandWrapper = null;
			}

			return rows;
		}
		#endregion
		
		#region GetAll
		
		/// <summary>
		///  Retrieves all rows from the database using a stored procedure, and returns them as a strong-typed collection (<see cref="AlreDor.Entities.TList{DiaDiem}"/>)
		/// </summary>
		/// <param name="transactionManager">A <see cref="AlreDor.Data.TransactionManager"/> object.</param>
		/// <param name="start">Retrieve from start index.</param>
		///	<param name="pageLength">Number of rows to retrieve.</param>
		/// <param name="count">out parameter that returns total number of records in the datasource.</param>
		/// <returns>Returns a typed collection of DiaDiem objects.</returns>
        public override AlreDor.Entities.TList<DiaDiem> GetAll(TransactionManager transactionManager, int start, int pageLength, out int count)
		{
			Microsoft.Practices.EnterpriseLibrary.Data.Sql.SqlDatabase database = new Microsoft.Practices.EnterpriseLibrary.Data.Sql.SqlDatabase(_connectionString);

			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.DiaDiem_Get_List", _useStoredProcedure);
			IDataReader reader = null;

			TList<DiaDiem> rows = new TList<DiaDiem>();

			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", rows));

				if(transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}

				AlreDor.Data.Bases.DiaDiemProviderBaseCore.Fill(reader, rows, start, pageLength);
				
				count = -1;

					
				if(reader.NextResult())
				{
					if(reader.Read())
					{
						count = (int)reader.GetInt32(0);
					}
				}
				
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", rows));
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
		///  Retrieves a page of rows from the database.
		/// </summary>
		/// <param name="whereClause">Specifies the criteria to filter by.</param>
		/// <param name="orderBy">Specifies the sort criteria for the rows in the DataTable.</param>
		/// <param name="transactionManager">A <see cref="AlreDor.Data.TransactionManager"/> object.</param>
		/// <param name="start">Index of first row to get.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">Number of rows in the DataTable.</param>
		/// <returns>Returns a typed collection of DiaDiem objects.</returns>
		/// <remarks>This method is generated from the stored procedure named DiaDiem_GetPaged,
		/// overrides the base method GetPagedDiaDiem</remarks>
        public override AlreDor.Entities.TList<DiaDiem> GetPaged(TransactionManager transactionManager, string whereClause, string orderBy, int start, int pageLength, out int count)
		{
			Microsoft.Practices.EnterpriseLibrary.Data.Sql.SqlDatabase database = new Microsoft.Practices.EnterpriseLibrary.Data.Sql.SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.DiaDiem_GetPaged", _useStoredProcedure);

			if (commandWrapper.CommandType == CommandType.Text && commandWrapper.CommandText != null)
			{
				commandWrapper.CommandText = commandWrapper.CommandText.Replace(SqlUtil.PAGE_INDEX, SqlUtil.PAGE_INDEX + Guid.NewGuid().ToString("N").Substring(0, 8));
			}
			
			database.AddInParameter(commandWrapper, "@WhereClause", DbType.String, whereClause);
			database.AddInParameter(commandWrapper, "@OrderBy", DbType.String, orderBy);
			database.AddInParameter(commandWrapper, "@PageIndex", DbType.Int32, start);
			database.AddInParameter(commandWrapper, "@PageSize", DbType.Int32, pageLength);

			IDataReader reader = null;				
			
			TList<DiaDiem> rows = new TList<DiaDiem>();
			
			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetPaged", rows));

				if(transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				AlreDor.Data.Bases.DiaDiemProviderBaseCore.Fill(reader, rows, 0, int.MaxValue); 
				count = rows.Count;
					
				if(reader.NextResult())
				{
					if(reader.Read())
					{
						count = (int)reader.GetInt32(0);
					}
				}
				
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetPaged", rows));

			}
			catch(Exception)
			{
				throw;
			}
			finally
			{
				// close the reader
				if (reader != null) reader.Close();

				commandWrapper = null;
			}
			
			return rows;
		}
		#endregion
		
		#region GetByIdChuyenMuc
		
		/// <summary>
		///  Retrieves a page of rows from the database.
		/// </summary>
		/// <param name="_idChuyenMuc">Foreign key to ChuyenMuc table.</param>
		/// <param name="start">Index of first row to get.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">Number of rows in the DataTable.</param>
		/// <returns>Returns a typed collection of DiaDiem objects.</returns>
		/// <remarks>This method is generated from the stored procedure named DiaDiem_GetByIdChuyenMuc,
		/// overrides the base method GetByIdChuyenMucDiaDiem</remarks>
        public override AlreDor.Entities.TList<DiaDiem> GetByIdChuyenMuc(TransactionManager transactionManager, int _idChuyenMuc, int start, int pageLength, out int count)
		{
			Microsoft.Practices.EnterpriseLibrary.Data.Sql.SqlDatabase database = new Microsoft.Practices.EnterpriseLibrary.Data.Sql.SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.DiaDiem_GetByIdChuyenMuc", _useStoredProcedure);

			database.AddInParameter(commandWrapper, "@IdChuyenMuc", DbType.Int32, _idChuyenMuc);

			IDataReader reader = null;				
			
			TList<DiaDiem> rows = new TList<DiaDiem>();
			
			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdChuyenMuc", rows));

				if(transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}

				AlreDor.Data.Bases.DiaDiemProviderBaseCore.Fill(reader, rows, start, pageLength);
				
				count = -1;

					
				if(reader.NextResult())
				{
					if(reader.Read())
					{
						count = (int)reader.GetInt32(0);
					}
				}
				
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdChuyenMuc", rows));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			
			return rows;
		}
		#endregion
		
		#region GetByIdQuanHuyen
		
		/// <summary>
		///  Retrieves a page of rows from the database.
		/// </summary>
		/// <param name="_idQuanHuyen">Foreign key to QuanHuyen</param>
		/// <param name="start">Index of first row to get.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">Number of rows in the DataTable.</param>
		/// <returns>Returns a typed collection of DiaDiem objects.</returns>
		/// <remarks>This method is generated from the stored procedure named DiaDiem_GetByIdQuanHuyen,
		/// overrides the base method GetByIdQuanHuyenDiaDiem</remarks>
        public override AlreDor.Entities.TList<DiaDiem> GetByIdQuanHuyen(TransactionManager transactionManager, int _idQuanHuyen, int start, int pageLength, out int count)
		{
			Microsoft.Practices.EnterpriseLibrary.Data.Sql.SqlDatabase database = new Microsoft.Practices.EnterpriseLibrary.Data.Sql.SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.DiaDiem_GetByIdQuanHuyen", _useStoredProcedure);

			database.AddInParameter(commandWrapper, "@IdQuanHuyen", DbType.Int32, _idQuanHuyen);

			IDataReader reader = null;				
			
			TList<DiaDiem> rows = new TList<DiaDiem>();
			
			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdQuanHuyen", rows));

				if(transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}

				AlreDor.Data.Bases.DiaDiemProviderBaseCore.Fill(reader, rows, start, pageLength);
				
				count = -1;

					
				if(reader.NextResult())
				{
					if(reader.Read())
					{
						count = (int)reader.GetInt32(0);
					}
				}
				
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdQuanHuyen", rows));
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
		///  Retrieves a page of rows from the database.
		/// </summary>
		/// <param name="_idThanhPho">Foreign key to ThanhPho table.</param>
		/// <param name="start">Index of first row to get.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">Number of rows in the DataTable.</param>
		/// <returns>Returns a typed collection of DiaDiem objects.</returns>
		/// <remarks>This method is generated from the stored procedure named DiaDiem_GetByIdThanhPho,
		/// overrides the base method GetByIdThanhPhoDiaDiem</remarks>
        public override AlreDor.Entities.TList<DiaDiem> GetByIdThanhPho(TransactionManager transactionManager, int _idThanhPho, int start, int pageLength, out int count)
		{
			Microsoft.Practices.EnterpriseLibrary.Data.Sql.SqlDatabase database = new Microsoft.Practices.EnterpriseLibrary.Data.Sql.SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.DiaDiem_GetByIdThanhPho", _useStoredProcedure);

			database.AddInParameter(commandWrapper, "@IdThanhPho", DbType.Int32, _idThanhPho);

			IDataReader reader = null;				
			
			TList<DiaDiem> rows = new TList<DiaDiem>();
			
			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdThanhPho", rows));

				if(transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}

				AlreDor.Data.Bases.DiaDiemProviderBaseCore.Fill(reader, rows, start, pageLength);
				
				count = -1;

					
				if(reader.NextResult())
				{
					if(reader.Read())
					{
						count = (int)reader.GetInt32(0);
					}
				}
				
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdThanhPho", rows));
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
		///  Returns an instance of the <see cref="AlreDor.Entities.DiaDiem"/> class.
		/// </summary>
		/// <param name="transactionManager">A <see cref="AlreDor.Data.TransactionManager"/> object.</param>
		/// <param name="start">Index of first row to get.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">Number of rows in the DataTable.</param>
		/// <returns>A <see cref="AlreDor.Entities.DiaDiem"/> instance.</returns>
		/// <remarks>This method is generated from the stored procedure named DiaDiem_Get,
		/// overrides the base method GetByIdDiaDiem</remarks>
        public override AlreDor.Entities.DiaDiem GetById(TransactionManager transactionManager, int _id, int start, int pageLength, out int count)
		{
			Microsoft.Practices.EnterpriseLibrary.Data.Sql.SqlDatabase database = new Microsoft.Practices.EnterpriseLibrary.Data.Sql.SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.DiaDiem_GetById", _useStoredProcedure);

			database.AddInParameter(commandWrapper, "@Id", DbType.Int32, _id);

			IDataReader reader = null;				
			
			TList<DiaDiem> rows = new TList<DiaDiem>();
			
			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetById", rows));

				if(transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				AlreDor.Data.Bases.DiaDiemProviderBaseCore.Fill(reader, rows, start, pageLength); 
				count = -1;	
				if(reader.NextResult())
				{
					if(reader.Read())
					{
						count = (int)reader.GetInt32(0);
					}
				}
				
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetById", rows));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			
			if( rows.Count == 1 )
			{
				return rows[0];
			}
			else if( rows.Count == 0 )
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
		
		/// <summary>
		/// Bulk insert many rows into the database using <see cref="SqlBulkCopy"/>.
		/// If a <see cref="TransactionManager"/> is used then the operation will enlist in the transaction, otherwise
		/// a new SqlConnection will be opened for the life of the operation.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entities">A <see cref="TList{DiaDiem}"/> of rows to insert.</param>
		public override void BulkInsert(TransactionManager transactionManager, AlreDor.Entities.TList<DiaDiem> entities)
		{
			SqlBulkCopy bulkCopy = null;
			
			if(transactionManager != null && transactionManager.IsOpen)
			{
				System.Data.SqlClient.SqlConnection sqlConnection = transactionManager.TransactionObject.Connection as SqlConnection;
				System.Data.SqlClient.SqlTransaction sqlTransaction = transactionManager.TransactionObject as SqlTransaction;
				
				bulkCopy = new System.Data.SqlClient.SqlBulkCopy(sqlConnection, SqlBulkCopyOptions.CheckConstraints, sqlTransaction);
			}
			else
			{
				bulkCopy = new System.Data.SqlClient.SqlBulkCopy(_connectionString, SqlBulkCopyOptions.CheckConstraints);
			}
			
			// The default is 30 seconds.  I am setting it to 360 seconds.
			bulkCopy.BulkCopyTimeout = 360;
			
			// Set up the destination table name
			bulkCopy.DestinationTableName = "DiaDiem";

			// Setup the data to write.
			DataTable bulkData = new DataTable();

			// setup the columns.
			DataColumn Id = bulkData.Columns.Add("Id", typeof(int));
			Id.AllowDBNull = false;
			DataColumn IdChuyenMuc = bulkData.Columns.Add("IdChuyenMuc", typeof(int));
			IdChuyenMuc.AllowDBNull = false;
			DataColumn TenDiaDiem = bulkData.Columns.Add("TenDiaDiem", typeof(string));
			TenDiaDiem.AllowDBNull = false;
			DataColumn TomTat = bulkData.Columns.Add("TomTat", typeof(string));
			TomTat.AllowDBNull = false;
			DataColumn NoiDung = bulkData.Columns.Add("NoiDung", typeof(string));
			NoiDung.AllowDBNull = false;
			DataColumn DiaChi = bulkData.Columns.Add("DiaChi", typeof(string));
			DiaChi.AllowDBNull = false;
			DataColumn HoaDon = bulkData.Columns.Add("HoaDon", typeof(string));
			HoaDon.AllowDBNull = false;
			DataColumn PhanTram = bulkData.Columns.Add("PhanTram", typeof(int));
			PhanTram.AllowDBNull = false;
			DataColumn IdThanhPho = bulkData.Columns.Add("IdThanhPho", typeof(int));
			IdThanhPho.AllowDBNull = false;
			DataColumn IdQuanHuyen = bulkData.Columns.Add("IdQuanHuyen", typeof(int));
			IdQuanHuyen.AllowDBNull = false;
			DataColumn DiemNoiBat = bulkData.Columns.Add("DiemNoiBat", typeof(string));
			DiemNoiBat.AllowDBNull = true;
			DataColumn DieuKienSuDung = bulkData.Columns.Add("DieuKienSuDung", typeof(string));
			DieuKienSuDung.AllowDBNull = true;
			DataColumn AnhDaiDien = bulkData.Columns.Add("AnhDaiDien", typeof(string));
			AnhDaiDien.AllowDBNull = true;
			DataColumn TacGia = bulkData.Columns.Add("TacGia", typeof(string));
			TacGia.AllowDBNull = false;
			DataColumn NgayBatDau = bulkData.Columns.Add("NgayBatDau", typeof(DateTime));
			NgayBatDau.AllowDBNull = false;
			DataColumn NgayKetThuc = bulkData.Columns.Add("NgayKetThuc", typeof(DateTime));
			NgayKetThuc.AllowDBNull = false;
			DataColumn NgayCapNhat = bulkData.Columns.Add("NgayCapNhat", typeof(DateTime));
			NgayCapNhat.AllowDBNull = false;
			DataColumn UuTien = bulkData.Columns.Add("UuTien", typeof(int));
			UuTien.AllowDBNull = true;
			DataColumn TrangThai = bulkData.Columns.Add("TrangThai", typeof(bool));
			TrangThai.AllowDBNull = false;
			
			// Setup the column mappings, anytime where the source column name
			// does not match the destination.
			bulkCopy.ColumnMappings.Add("Id", "Id");
			bulkCopy.ColumnMappings.Add("IdChuyenMuc", "IdChuyenMuc");
			bulkCopy.ColumnMappings.Add("TenDiaDiem", "TenDiaDiem");
			bulkCopy.ColumnMappings.Add("TomTat", "TomTat");
			bulkCopy.ColumnMappings.Add("NoiDung", "NoiDung");
			bulkCopy.ColumnMappings.Add("DiaChi", "DiaChi");
			bulkCopy.ColumnMappings.Add("HoaDon", "HoaDon");
			bulkCopy.ColumnMappings.Add("PhanTram", "PhanTram");
			bulkCopy.ColumnMappings.Add("IdThanhPho", "IdThanhPho");
			bulkCopy.ColumnMappings.Add("IdQuanHuyen", "IdQuanHuyen");
			bulkCopy.ColumnMappings.Add("DiemNoiBat", "DiemNoiBat");
			bulkCopy.ColumnMappings.Add("DieuKienSuDung", "DieuKienSuDung");
			bulkCopy.ColumnMappings.Add("AnhDaiDien", "AnhDaiDien");
			bulkCopy.ColumnMappings.Add("TacGia", "TacGia");
			bulkCopy.ColumnMappings.Add("NgayBatDau", "NgayBatDau");
			bulkCopy.ColumnMappings.Add("NgayKetThuc", "NgayKetThuc");
			bulkCopy.ColumnMappings.Add("NgayCapNhat", "NgayCapNhat");
			bulkCopy.ColumnMappings.Add("UuTien", "UuTien");
			bulkCopy.ColumnMappings.Add("TrangThai", "TrangThai");
			
			// Write from the source to the destination.
			foreach (DiaDiem entity in entities)
			{
				if (entity.EntityState != EntityState.Added) { continue; }
				DataRow row = bulkData.NewRow();
				
				row["Id"] = entity.Id;
				row["IdChuyenMuc"] = entity.IdChuyenMuc;
				row["TenDiaDiem"] = entity.TenDiaDiem;
				row["TomTat"] = entity.TomTat;
				row["NoiDung"] = entity.NoiDung;
				row["DiaChi"] = entity.DiaChi;
				row["HoaDon"] = entity.HoaDon;
				row["PhanTram"] = entity.PhanTram;
				row["IdThanhPho"] = entity.IdThanhPho;
				row["IdQuanHuyen"] = entity.IdQuanHuyen;
				row["DiemNoiBat"] = entity.DiemNoiBat;
				row["DieuKienSuDung"] = entity.DieuKienSuDung;
				row["AnhDaiDien"] = entity.AnhDaiDien;
				row["TacGia"] = entity.TacGia;
				row["NgayBatDau"] = entity.NgayBatDau;
				row["NgayKetThuc"] = entity.NgayKetThuc;
				row["NgayCapNhat"] = entity.NgayCapNhat;
				row["UuTien"] = (entity.UuTien == null) ? System.DBNull.Value : (object)entity.UuTien;
				row["TrangThai"] = entity.TrangThai;
				
				bulkData.Rows.Add(row);
			}
			
			try
			{
				bulkCopy.WriteToServer(bulkData);
			}
			finally
			{
				bulkCopy.Close();
			}

			// Make sure to call AcceptChanges so the EntityState is set to Unchanged.
			foreach (DiaDiem entity in entities)
			{
				if (entity.EntityState != EntityState.Added) { continue; }
				entity.AcceptChanges();
			}
		}
		#endregion
		
		#region Insert
		
		/// <summary>
		/// Inserts a <see cref="DiaDiem"/> instance.
		/// </summary>
		/// <param name="entity">A <see cref="DiaDiem"/> instance.</param>
		/// <param name="transactionManager">A <see cref="AlreDor.Data.TransactionManager"/> object.</param>
		/// <returns>Returns <c>True</c> if operation suceeded.</returns>
		/// <remarks>
		/// This method is generated from the stored procedure named DiaDiem_Insert,
		/// and overrides the base method InsertDiaDiem
		/// </remarks>
		public override bool Insert(TransactionManager transactionManager, AlreDor.Entities.DiaDiem entity)
		{
			Microsoft.Practices.EnterpriseLibrary.Data.Sql.SqlDatabase database = new Microsoft.Practices.EnterpriseLibrary.Data.Sql.SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.DiaDiem_Insert", _useStoredProcedure);
			
			database.AddInParameter(commandWrapper, "@Id", DbType.Int32, entity.Id);
			database.AddInParameter(commandWrapper, "@IdChuyenMuc", DbType.Int32, entity.IdChuyenMuc);
			database.AddInParameter(commandWrapper, "@TenDiaDiem", DbType.String, entity.TenDiaDiem);
			database.AddInParameter(commandWrapper, "@TomTat", DbType.String, entity.TomTat);
			database.AddInParameter(commandWrapper, "@NoiDung", DbType.String, entity.NoiDung);
			database.AddInParameter(commandWrapper, "@DiaChi", DbType.String, entity.DiaChi);
			database.AddInParameter(commandWrapper, "@HoaDon", DbType.String, entity.HoaDon);
			database.AddInParameter(commandWrapper, "@PhanTram", DbType.Int32, entity.PhanTram);
			database.AddInParameter(commandWrapper, "@IdThanhPho", DbType.Int32, entity.IdThanhPho);
			database.AddInParameter(commandWrapper, "@IdQuanHuyen", DbType.Int32, entity.IdQuanHuyen);
			database.AddInParameter(commandWrapper, "@DiemNoiBat", DbType.String, entity.DiemNoiBat);
			database.AddInParameter(commandWrapper, "@DieuKienSuDung", DbType.String, entity.DieuKienSuDung);
			database.AddInParameter(commandWrapper, "@AnhDaiDien", DbType.AnsiString, entity.AnhDaiDien);
			database.AddInParameter(commandWrapper, "@TacGia", DbType.String, entity.TacGia);
			database.AddInParameter(commandWrapper, "@NgayBatDau", DbType.DateTime, entity.NgayBatDau);
			database.AddInParameter(commandWrapper, "@NgayKetThuc", DbType.DateTime, entity.NgayKetThuc);
			database.AddInParameter(commandWrapper, "@NgayCapNhat", DbType.DateTime, entity.NgayCapNhat);
			database.AddInParameter(commandWrapper, "@UuTien", DbType.Int32, (entity.UuTien == null) ? System.DBNull.Value : (object)entity.UuTien);
			database.AddInParameter(commandWrapper, "@TrangThai", DbType.Boolean, entity.TrangThai);
			
			int results = 0;			
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));

			if(transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}

			entity.OriginalId = entity.Id;
			entity.AcceptChanges();
			
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));

			return Convert.ToBoolean(results);
		}
		#endregion
		
		#region Update
		
		/// <summary>
		/// Update an existing <see cref="DiaDiem"/> instance.
		/// </summary>
		/// <param name="transactionManager">A <see cref="AlreDor.Data.TransactionManager"/> object.</param>
		/// <param name="entity">A <see cref="DiaDiem"/> instance.</param>
		/// <returns>Returns <c>True</c> if operation suceeded.</returns>
		/// <remarks>
		/// This method is generated from the stored procedure named DiaDiem_Update,
		/// overrides the base method UpdateDiaDiem
		/// </remarks>
		public override bool Update(TransactionManager transactionManager, AlreDor.Entities.DiaDiem entity)
		{
			Microsoft.Practices.EnterpriseLibrary.Data.Sql.SqlDatabase database = new Microsoft.Practices.EnterpriseLibrary.Data.Sql.SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "dbo.DiaDiem_Update", _useStoredProcedure);
			
			database.AddInParameter(commandWrapper, "@Id", DbType.Int32, entity.Id);
			database.AddInParameter(commandWrapper, "@OriginalId", DbType.Int32, entity.OriginalId);
			database.AddInParameter(commandWrapper, "@IdChuyenMuc", DbType.Int32, entity.IdChuyenMuc);
			database.AddInParameter(commandWrapper, "@TenDiaDiem", DbType.String, entity.TenDiaDiem);
			database.AddInParameter(commandWrapper, "@TomTat", DbType.String, entity.TomTat);
			database.AddInParameter(commandWrapper, "@NoiDung", DbType.String, entity.NoiDung);
			database.AddInParameter(commandWrapper, "@DiaChi", DbType.String, entity.DiaChi);
			database.AddInParameter(commandWrapper, "@HoaDon", DbType.String, entity.HoaDon);
			database.AddInParameter(commandWrapper, "@PhanTram", DbType.Int32, entity.PhanTram);
			database.AddInParameter(commandWrapper, "@IdThanhPho", DbType.Int32, entity.IdThanhPho);
			database.AddInParameter(commandWrapper, "@IdQuanHuyen", DbType.Int32, entity.IdQuanHuyen);
			database.AddInParameter(commandWrapper, "@DiemNoiBat", DbType.String, entity.DiemNoiBat);
			database.AddInParameter(commandWrapper, "@DieuKienSuDung", DbType.String, entity.DieuKienSuDung);
			database.AddInParameter(commandWrapper, "@AnhDaiDien", DbType.AnsiString, entity.AnhDaiDien);
			database.AddInParameter(commandWrapper, "@TacGia", DbType.String, entity.TacGia);
			database.AddInParameter(commandWrapper, "@NgayBatDau", DbType.DateTime, entity.NgayBatDau);
			database.AddInParameter(commandWrapper, "@NgayKetThuc", DbType.DateTime, entity.NgayKetThuc);
			database.AddInParameter(commandWrapper, "@NgayCapNhat", DbType.DateTime, entity.NgayCapNhat);
			database.AddInParameter(commandWrapper, "@UuTien", DbType.Int32, (entity.UuTien == null) ? System.DBNull.Value : (object)entity.UuTien);
			database.AddInParameter(commandWrapper, "@TrangThai", DbType.Boolean, entity.TrangThai);
			
			int results = 0;

			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));

			if(transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}

            if (DataRepository.Provider.EnableEntityTracking)
                EntityManager.StopTracking(entity.EntityTrackingKey);
            
            entity.OriginalId = entity.Id;
            entity.AcceptChanges();
			
			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));

			return Convert.ToBoolean(results);
		}
		#endregion

		#endregion

	} // end class
} // end namespace
