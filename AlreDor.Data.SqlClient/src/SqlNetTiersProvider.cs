using System;
using System.Data;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Configuration.Provider;

using System.Data.SqlClient;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Microsoft.Practices.EnterpriseLibrary.Data.Sql;

using AlreDor.Entities;
using AlreDor.Entities.Validation;


using AlreDor.Data;
using AlreDor.Data.Bases;

namespace AlreDor.Data.SqlClient
{
	/// <summary>
	/// You can use NetTiersProvider to connect to the Sql Data Source.
	/// </summary>
	public sealed class SqlNetTiersProvider : NetTiersProvider
	{
		private string _applicationName;
		private string _connectionString;
		private static object syncRoot = new object();
		private bool _useStoredProcedure;
		private string _providerInvariantName;

		#region Constructors

		/// <summary>
		/// Creates a new <see cref="SqlNetTiersProvider"/> instance.
		/// </summary>
		public SqlNetTiersProvider(){}
		#endregion // Constructors

		///<summary>
		/// Initialize values from web.config.
		///</summary>
		///<param name="name">Friendly name</param>
		///<param name="config">Configuration values for this instance</param>
		public override void Initialize(string name, NameValueCollection config)
		{
			if (config == null)
				throw new ArgumentNullException("config");

			if (String.IsNullOrEmpty(name))
				name = "SqlNetTiersProvider";
			if (String.IsNullOrEmpty(config["description"]))
			{
				config.Remove("description");
				config.Add("description", "NetTiers Sql provider");
			}

			// Initialize the abstract base class.
			base.Initialize(name, config);

			_applicationName = config["applicationName"];
			if (String.IsNullOrEmpty(_applicationName))
				_applicationName = "/";
			config.Remove("applicationName");
			
			string temp_useStoredProcedure = config["useStoredProcedure"];
			if (String.IsNullOrEmpty(temp_useStoredProcedure))
				throw new ProviderException("Empty or missing useStoredProcedure");
			_useStoredProcedure = Convert.ToBoolean(config["useStoredProcedure"]);
			config.Remove("useStoredProcedure");
			
			// ConnectionStringName must be added in the generatorConfiguration.xml file. 
			_connectionString = config["connectionString"];
			config.Remove("connectionString");

			string connect = config["connectionStringName"];
			config.Remove("connectionStringName");
			
			if (String.IsNullOrEmpty(_connectionString))
			{
				if (String.IsNullOrEmpty(connect))
					throw new ProviderException("Empty or missing connectionStringName");
				// Check if the connection string exists in the collection.
				if (DataRepository.ConnectionStrings[connect] == null)
					throw new ProviderException("Missing connection string");
				_connectionString = DataRepository.ConnectionStrings[connect].ConnectionString;
			}
			if (String.IsNullOrEmpty(_connectionString))
				throw new ProviderException("Empty connection string");

			_providerInvariantName = config["providerInvariantName"];            
			if (String.IsNullOrEmpty(_providerInvariantName))
                throw new ProviderException("Empty or missing providerInvariantName");
			
			config.Remove("providerInvariantName");
		}
		
		/// <summary>
		/// CreateTransaction
		/// </summary>
		/// <returns></returns>
		public override TransactionManager CreateTransaction()
		{
			return new TransactionManager(_connectionString);
		}
		
		/// <summary>
		/// UesStoredProcedure
		/// </summary>
		public bool UseStoredProcedure
		{
			get { return _useStoredProcedure; }
			set { _useStoredProcedure = value; }
		}
		
		/// <summary>
		/// ConnectionString for the SqlClient Provider.
		/// </summary>
		public string ConnectionString
		{
			get { return _connectionString; }
			set { _connectionString = value; }
		}
		
		/// <summary>
		/// ProviderInvariantName for SqlClient.
		/// </summary>
		public string ProviderInvariantName
		{
			get { return _providerInvariantName; }
			set { _providerInvariantName = value; }
		}

		#region Properties


		///<summary>
		/// Indicates whether this provider supports transactions.
		///</summary>
		public override bool IsTransactionSupported
		{
			get {return true;}
		}
		///<summary>
		/// Current SqlNetTiersProvider Instance.
		///</summary>
		public override QuanHuyenProviderBase QuanHuyenProvider
		{
			get 
			{
				if( innerSqlQuanHuyenProvider == null )
				{				
					lock ( syncRoot )
					{
						if( innerSqlQuanHuyenProvider == null )
						{
							innerSqlQuanHuyenProvider = new SqlQuanHuyenProvider(_connectionString, _useStoredProcedure, _providerInvariantName);
						}
					}
				}

				return innerSqlQuanHuyenProvider;
			}
		}

		private SqlQuanHuyenProvider innerSqlQuanHuyenProvider = null;
		/// <summary>
		/// Current SqlNetTiersProvider Instance.
		/// Be carefull if you change any _useStoredProcedure or any _providerInvariantName
		/// Make sure .IsInitialized == false before else it will not create it again
		/// </summary>
		public SqlQuanHuyenProvider SqlQuanHuyenProvider
		{
			get { return this.QuanHuyenProvider as SqlQuanHuyenProvider; }
		}		

		///<summary>
		/// Current SqlNetTiersProvider Instance.
		///</summary>
		public override CauHinhMailProviderBase CauHinhMailProvider
		{
			get 
			{
				if( innerSqlCauHinhMailProvider == null )
				{				
					lock ( syncRoot )
					{
						if( innerSqlCauHinhMailProvider == null )
						{
							innerSqlCauHinhMailProvider = new SqlCauHinhMailProvider(_connectionString, _useStoredProcedure, _providerInvariantName);
						}
					}
				}

				return innerSqlCauHinhMailProvider;
			}
		}

		private SqlCauHinhMailProvider innerSqlCauHinhMailProvider = null;
		/// <summary>
		/// Current SqlNetTiersProvider Instance.
		/// Be carefull if you change any _useStoredProcedure or any _providerInvariantName
		/// Make sure .IsInitialized == false before else it will not create it again
		/// </summary>
		public SqlCauHinhMailProvider SqlCauHinhMailProvider
		{
			get { return this.CauHinhMailProvider as SqlCauHinhMailProvider; }
		}		

		///<summary>
		/// Current SqlNetTiersProvider Instance.
		///</summary>
		public override QuangCaoHomeProviderBase QuangCaoHomeProvider
		{
			get 
			{
				if( innerSqlQuangCaoHomeProvider == null )
				{				
					lock ( syncRoot )
					{
						if( innerSqlQuangCaoHomeProvider == null )
						{
							innerSqlQuangCaoHomeProvider = new SqlQuangCaoHomeProvider(_connectionString, _useStoredProcedure, _providerInvariantName);
						}
					}
				}

				return innerSqlQuangCaoHomeProvider;
			}
		}

		private SqlQuangCaoHomeProvider innerSqlQuangCaoHomeProvider = null;
		/// <summary>
		/// Current SqlNetTiersProvider Instance.
		/// Be carefull if you change any _useStoredProcedure or any _providerInvariantName
		/// Make sure .IsInitialized == false before else it will not create it again
		/// </summary>
		public SqlQuangCaoHomeProvider SqlQuangCaoHomeProvider
		{
			get { return this.QuangCaoHomeProvider as SqlQuangCaoHomeProvider; }
		}		

		///<summary>
		/// Current SqlNetTiersProvider Instance.
		///</summary>
		public override SlideShowProviderBase SlideShowProvider
		{
			get 
			{
				if( innerSqlSlideShowProvider == null )
				{				
					lock ( syncRoot )
					{
						if( innerSqlSlideShowProvider == null )
						{
							innerSqlSlideShowProvider = new SqlSlideShowProvider(_connectionString, _useStoredProcedure, _providerInvariantName);
						}
					}
				}

				return innerSqlSlideShowProvider;
			}
		}

		private SqlSlideShowProvider innerSqlSlideShowProvider = null;
		/// <summary>
		/// Current SqlNetTiersProvider Instance.
		/// Be carefull if you change any _useStoredProcedure or any _providerInvariantName
		/// Make sure .IsInitialized == false before else it will not create it again
		/// </summary>
		public SqlSlideShowProvider SqlSlideShowProvider
		{
			get { return this.SlideShowProvider as SqlSlideShowProvider; }
		}		

		///<summary>
		/// Current SqlNetTiersProvider Instance.
		///</summary>
		public override NhomTinTucProviderBase NhomTinTucProvider
		{
			get 
			{
				if( innerSqlNhomTinTucProvider == null )
				{				
					lock ( syncRoot )
					{
						if( innerSqlNhomTinTucProvider == null )
						{
							innerSqlNhomTinTucProvider = new SqlNhomTinTucProvider(_connectionString, _useStoredProcedure, _providerInvariantName);
						}
					}
				}

				return innerSqlNhomTinTucProvider;
			}
		}

		private SqlNhomTinTucProvider innerSqlNhomTinTucProvider = null;
		/// <summary>
		/// Current SqlNetTiersProvider Instance.
		/// Be carefull if you change any _useStoredProcedure or any _providerInvariantName
		/// Make sure .IsInitialized == false before else it will not create it again
		/// </summary>
		public SqlNhomTinTucProvider SqlNhomTinTucProvider
		{
			get { return this.NhomTinTucProvider as SqlNhomTinTucProvider; }
		}		

		///<summary>
		/// Current SqlNetTiersProvider Instance.
		///</summary>
		public override TheHoiVienProviderBase TheHoiVienProvider
		{
			get 
			{
				if( innerSqlTheHoiVienProvider == null )
				{				
					lock ( syncRoot )
					{
						if( innerSqlTheHoiVienProvider == null )
						{
							innerSqlTheHoiVienProvider = new SqlTheHoiVienProvider(_connectionString, _useStoredProcedure, _providerInvariantName);
						}
					}
				}

				return innerSqlTheHoiVienProvider;
			}
		}

		private SqlTheHoiVienProvider innerSqlTheHoiVienProvider = null;
		/// <summary>
		/// Current SqlNetTiersProvider Instance.
		/// Be carefull if you change any _useStoredProcedure or any _providerInvariantName
		/// Make sure .IsInitialized == false before else it will not create it again
		/// </summary>
		public SqlTheHoiVienProvider SqlTheHoiVienProvider
		{
			get { return this.TheHoiVienProvider as SqlTheHoiVienProvider; }
		}		

		///<summary>
		/// Current SqlNetTiersProvider Instance.
		///</summary>
		public override SubTinTucProviderBase SubTinTucProvider
		{
			get 
			{
				if( innerSqlSubTinTucProvider == null )
				{				
					lock ( syncRoot )
					{
						if( innerSqlSubTinTucProvider == null )
						{
							innerSqlSubTinTucProvider = new SqlSubTinTucProvider(_connectionString, _useStoredProcedure, _providerInvariantName);
						}
					}
				}

				return innerSqlSubTinTucProvider;
			}
		}

		private SqlSubTinTucProvider innerSqlSubTinTucProvider = null;
		/// <summary>
		/// Current SqlNetTiersProvider Instance.
		/// Be carefull if you change any _useStoredProcedure or any _providerInvariantName
		/// Make sure .IsInitialized == false before else it will not create it again
		/// </summary>
		public SqlSubTinTucProvider SqlSubTinTucProvider
		{
			get { return this.SubTinTucProvider as SqlSubTinTucProvider; }
		}		

		///<summary>
		/// Current SqlNetTiersProvider Instance.
		///</summary>
		public override ThanhPhoProviderBase ThanhPhoProvider
		{
			get 
			{
				if( innerSqlThanhPhoProvider == null )
				{				
					lock ( syncRoot )
					{
						if( innerSqlThanhPhoProvider == null )
						{
							innerSqlThanhPhoProvider = new SqlThanhPhoProvider(_connectionString, _useStoredProcedure, _providerInvariantName);
						}
					}
				}

				return innerSqlThanhPhoProvider;
			}
		}

		private SqlThanhPhoProvider innerSqlThanhPhoProvider = null;
		/// <summary>
		/// Current SqlNetTiersProvider Instance.
		/// Be carefull if you change any _useStoredProcedure or any _providerInvariantName
		/// Make sure .IsInitialized == false before else it will not create it again
		/// </summary>
		public SqlThanhPhoProvider SqlThanhPhoProvider
		{
			get { return this.ThanhPhoProvider as SqlThanhPhoProvider; }
		}		

		///<summary>
		/// Current SqlNetTiersProvider Instance.
		///</summary>
		public override NhomQuangCaoProviderBase NhomQuangCaoProvider
		{
			get 
			{
				if( innerSqlNhomQuangCaoProvider == null )
				{				
					lock ( syncRoot )
					{
						if( innerSqlNhomQuangCaoProvider == null )
						{
							innerSqlNhomQuangCaoProvider = new SqlNhomQuangCaoProvider(_connectionString, _useStoredProcedure, _providerInvariantName);
						}
					}
				}

				return innerSqlNhomQuangCaoProvider;
			}
		}

		private SqlNhomQuangCaoProvider innerSqlNhomQuangCaoProvider = null;
		/// <summary>
		/// Current SqlNetTiersProvider Instance.
		/// Be carefull if you change any _useStoredProcedure or any _providerInvariantName
		/// Make sure .IsInitialized == false before else it will not create it again
		/// </summary>
		public SqlNhomQuangCaoProvider SqlNhomQuangCaoProvider
		{
			get { return this.NhomQuangCaoProvider as SqlNhomQuangCaoProvider; }
		}		

		///<summary>
		/// Current SqlNetTiersProvider Instance.
		///</summary>
		public override TbThongKeProviderBase TbThongKeProvider
		{
			get 
			{
				if( innerSqlTbThongKeProvider == null )
				{				
					lock ( syncRoot )
					{
						if( innerSqlTbThongKeProvider == null )
						{
							innerSqlTbThongKeProvider = new SqlTbThongKeProvider(_connectionString, _useStoredProcedure, _providerInvariantName);
						}
					}
				}

				return innerSqlTbThongKeProvider;
			}
		}

		private SqlTbThongKeProvider innerSqlTbThongKeProvider = null;
		/// <summary>
		/// Current SqlNetTiersProvider Instance.
		/// Be carefull if you change any _useStoredProcedure or any _providerInvariantName
		/// Make sure .IsInitialized == false before else it will not create it again
		/// </summary>
		public SqlTbThongKeProvider SqlTbThongKeProvider
		{
			get { return this.TbThongKeProvider as SqlTbThongKeProvider; }
		}		

		///<summary>
		/// Current SqlNetTiersProvider Instance.
		///</summary>
		public override NhomChuyenMucProviderBase NhomChuyenMucProvider
		{
			get 
			{
				if( innerSqlNhomChuyenMucProvider == null )
				{				
					lock ( syncRoot )
					{
						if( innerSqlNhomChuyenMucProvider == null )
						{
							innerSqlNhomChuyenMucProvider = new SqlNhomChuyenMucProvider(_connectionString, _useStoredProcedure, _providerInvariantName);
						}
					}
				}

				return innerSqlNhomChuyenMucProvider;
			}
		}

		private SqlNhomChuyenMucProvider innerSqlNhomChuyenMucProvider = null;
		/// <summary>
		/// Current SqlNetTiersProvider Instance.
		/// Be carefull if you change any _useStoredProcedure or any _providerInvariantName
		/// Make sure .IsInitialized == false before else it will not create it again
		/// </summary>
		public SqlNhomChuyenMucProvider SqlNhomChuyenMucProvider
		{
			get { return this.NhomChuyenMucProvider as SqlNhomChuyenMucProvider; }
		}		

		///<summary>
		/// Current SqlNetTiersProvider Instance.
		///</summary>
		public override LienHeProviderBase LienHeProvider
		{
			get 
			{
				if( innerSqlLienHeProvider == null )
				{				
					lock ( syncRoot )
					{
						if( innerSqlLienHeProvider == null )
						{
							innerSqlLienHeProvider = new SqlLienHeProvider(_connectionString, _useStoredProcedure, _providerInvariantName);
						}
					}
				}

				return innerSqlLienHeProvider;
			}
		}

		private SqlLienHeProvider innerSqlLienHeProvider = null;
		/// <summary>
		/// Current SqlNetTiersProvider Instance.
		/// Be carefull if you change any _useStoredProcedure or any _providerInvariantName
		/// Make sure .IsInitialized == false before else it will not create it again
		/// </summary>
		public SqlLienHeProvider SqlLienHeProvider
		{
			get { return this.LienHeProvider as SqlLienHeProvider; }
		}		

		///<summary>
		/// Current SqlNetTiersProvider Instance.
		///</summary>
		public override ConfigHomeProviderBase ConfigHomeProvider
		{
			get 
			{
				if( innerSqlConfigHomeProvider == null )
				{				
					lock ( syncRoot )
					{
						if( innerSqlConfigHomeProvider == null )
						{
							innerSqlConfigHomeProvider = new SqlConfigHomeProvider(_connectionString, _useStoredProcedure, _providerInvariantName);
						}
					}
				}

				return innerSqlConfigHomeProvider;
			}
		}

		private SqlConfigHomeProvider innerSqlConfigHomeProvider = null;
		/// <summary>
		/// Current SqlNetTiersProvider Instance.
		/// Be carefull if you change any _useStoredProcedure or any _providerInvariantName
		/// Make sure .IsInitialized == false before else it will not create it again
		/// </summary>
		public SqlConfigHomeProvider SqlConfigHomeProvider
		{
			get { return this.ConfigHomeProvider as SqlConfigHomeProvider; }
		}		

		///<summary>
		/// Current SqlNetTiersProvider Instance.
		///</summary>
		public override LienLacProviderBase LienLacProvider
		{
			get 
			{
				if( innerSqlLienLacProvider == null )
				{				
					lock ( syncRoot )
					{
						if( innerSqlLienLacProvider == null )
						{
							innerSqlLienLacProvider = new SqlLienLacProvider(_connectionString, _useStoredProcedure, _providerInvariantName);
						}
					}
				}

				return innerSqlLienLacProvider;
			}
		}

		private SqlLienLacProvider innerSqlLienLacProvider = null;
		/// <summary>
		/// Current SqlNetTiersProvider Instance.
		/// Be carefull if you change any _useStoredProcedure or any _providerInvariantName
		/// Make sure .IsInitialized == false before else it will not create it again
		/// </summary>
		public SqlLienLacProvider SqlLienLacProvider
		{
			get { return this.LienLacProvider as SqlLienLacProvider; }
		}		

		///<summary>
		/// Current SqlNetTiersProvider Instance.
		///</summary>
		public override DiaDiemProviderBase DiaDiemProvider
		{
			get 
			{
				if( innerSqlDiaDiemProvider == null )
				{				
					lock ( syncRoot )
					{
						if( innerSqlDiaDiemProvider == null )
						{
							innerSqlDiaDiemProvider = new SqlDiaDiemProvider(_connectionString, _useStoredProcedure, _providerInvariantName);
						}
					}
				}

				return innerSqlDiaDiemProvider;
			}
		}

		private SqlDiaDiemProvider innerSqlDiaDiemProvider = null;
		/// <summary>
		/// Current SqlNetTiersProvider Instance.
		/// Be carefull if you change any _useStoredProcedure or any _providerInvariantName
		/// Make sure .IsInitialized == false before else it will not create it again
		/// </summary>
		public SqlDiaDiemProvider SqlDiaDiemProvider
		{
			get { return this.DiaDiemProvider as SqlDiaDiemProvider; }
		}		

		///<summary>
		/// Current SqlNetTiersProvider Instance.
		///</summary>
		public override LoaiTheProviderBase LoaiTheProvider
		{
			get 
			{
				if( innerSqlLoaiTheProvider == null )
				{				
					lock ( syncRoot )
					{
						if( innerSqlLoaiTheProvider == null )
						{
							innerSqlLoaiTheProvider = new SqlLoaiTheProvider(_connectionString, _useStoredProcedure, _providerInvariantName);
						}
					}
				}

				return innerSqlLoaiTheProvider;
			}
		}

		private SqlLoaiTheProvider innerSqlLoaiTheProvider = null;
		/// <summary>
		/// Current SqlNetTiersProvider Instance.
		/// Be carefull if you change any _useStoredProcedure or any _providerInvariantName
		/// Make sure .IsInitialized == false before else it will not create it again
		/// </summary>
		public SqlLoaiTheProvider SqlLoaiTheProvider
		{
			get { return this.LoaiTheProvider as SqlLoaiTheProvider; }
		}		

		///<summary>
		/// Current SqlNetTiersProvider Instance.
		///</summary>
		public override NguoiDungProviderBase NguoiDungProvider
		{
			get 
			{
				if( innerSqlNguoiDungProvider == null )
				{				
					lock ( syncRoot )
					{
						if( innerSqlNguoiDungProvider == null )
						{
							innerSqlNguoiDungProvider = new SqlNguoiDungProvider(_connectionString, _useStoredProcedure, _providerInvariantName);
						}
					}
				}

				return innerSqlNguoiDungProvider;
			}
		}

		private SqlNguoiDungProvider innerSqlNguoiDungProvider = null;
		/// <summary>
		/// Current SqlNetTiersProvider Instance.
		/// Be carefull if you change any _useStoredProcedure or any _providerInvariantName
		/// Make sure .IsInitialized == false before else it will not create it again
		/// </summary>
		public SqlNguoiDungProvider SqlNguoiDungProvider
		{
			get { return this.NguoiDungProvider as SqlNguoiDungProvider; }
		}		

		///<summary>
		/// Current SqlNetTiersProvider Instance.
		///</summary>
		public override MaTheHvProviderBase MaTheHvProvider
		{
			get 
			{
				if( innerSqlMaTheHvProvider == null )
				{				
					lock ( syncRoot )
					{
						if( innerSqlMaTheHvProvider == null )
						{
							innerSqlMaTheHvProvider = new SqlMaTheHvProvider(_connectionString, _useStoredProcedure, _providerInvariantName);
						}
					}
				}

				return innerSqlMaTheHvProvider;
			}
		}

		private SqlMaTheHvProvider innerSqlMaTheHvProvider = null;
		/// <summary>
		/// Current SqlNetTiersProvider Instance.
		/// Be carefull if you change any _useStoredProcedure or any _providerInvariantName
		/// Make sure .IsInitialized == false before else it will not create it again
		/// </summary>
		public SqlMaTheHvProvider SqlMaTheHvProvider
		{
			get { return this.MaTheHvProvider as SqlMaTheHvProvider; }
		}		

		///<summary>
		/// Current SqlNetTiersProvider Instance.
		///</summary>
		public override TinTucProviderBase TinTucProvider
		{
			get 
			{
				if( innerSqlTinTucProvider == null )
				{				
					lock ( syncRoot )
					{
						if( innerSqlTinTucProvider == null )
						{
							innerSqlTinTucProvider = new SqlTinTucProvider(_connectionString, _useStoredProcedure, _providerInvariantName);
						}
					}
				}

				return innerSqlTinTucProvider;
			}
		}

		private SqlTinTucProvider innerSqlTinTucProvider = null;
		/// <summary>
		/// Current SqlNetTiersProvider Instance.
		/// Be carefull if you change any _useStoredProcedure or any _providerInvariantName
		/// Make sure .IsInitialized == false before else it will not create it again
		/// </summary>
		public SqlTinTucProvider SqlTinTucProvider
		{
			get { return this.TinTucProvider as SqlTinTucProvider; }
		}		

		///<summary>
		/// Current SqlNetTiersProvider Instance.
		///</summary>
		public override MuaTheProviderBase MuaTheProvider
		{
			get 
			{
				if( innerSqlMuaTheProvider == null )
				{				
					lock ( syncRoot )
					{
						if( innerSqlMuaTheProvider == null )
						{
							innerSqlMuaTheProvider = new SqlMuaTheProvider(_connectionString, _useStoredProcedure, _providerInvariantName);
						}
					}
				}

				return innerSqlMuaTheProvider;
			}
		}

		private SqlMuaTheProvider innerSqlMuaTheProvider = null;
		/// <summary>
		/// Current SqlNetTiersProvider Instance.
		/// Be carefull if you change any _useStoredProcedure or any _providerInvariantName
		/// Make sure .IsInitialized == false before else it will not create it again
		/// </summary>
		public SqlMuaTheProvider SqlMuaTheProvider
		{
			get { return this.MuaTheProvider as SqlMuaTheProvider; }
		}		

		#endregion // Properties

		#region Shared Base No Transaction Methods
		/// <summary>
		/// Sends the procedure command to the server, for command types that do not return results.
		/// </summary>
		/// <param name="storedProcedureName">The name of the stored procedure.</param>
		/// <param name="parameterValues">The parameter values.</param>
		/// <returns></returns>
        public override int ExecuteNonQuery(string storedProcedureName, params object[] parameterValues)
        {
			SqlDatabase database = new SqlDatabase(_connectionString);	
			
            return database.ExecuteNonQuery(storedProcedureName, parameterValues);
        }
		
		#endregion

		#region Shared Base Transaction Methods
        public override int ExecuteNonQuery(TransactionManager transactionManager, string storedProcedureName, params object[] parameterValues)
        {
			SqlDatabase database = new SqlDatabase(_connectionString);	
			
            return database.ExecuteNonQuery(transactionManager.TransactionObject, storedProcedureName, parameterValues);
        }
		
		#endregion

		#region Shared Base No Transaction Methods
		/// <summary>
		/// Executes the command.
		/// </summary>
		/// <param name="commandWrapper">The command wrapper.</param>
        public override void ExecuteNonQuery(System.Data.Common.DbCommand commandWrapper)
        {
			SqlDatabase database = new SqlDatabase(_connectionString);	
			
            database.ExecuteNonQuery(commandWrapper);
        }
		
		#endregion

		#region Shared Base Transaction Methods
		/// <summary>
		/// Executes the command.
		/// </summary>
		/// <param name="transactionManager">The transaction manager.</param>
		/// <param name="commandWrapper">The command wrapper.</param>
        public override void ExecuteNonQuery(TransactionManager transactionManager, System.Data.Common.DbCommand commandWrapper)
        {
			SqlDatabase database = new SqlDatabase(_connectionString);			
			
            database.ExecuteNonQuery(commandWrapper,transactionManager.TransactionObject);
        }
		
		#endregion

		#region Shared Base No Transaction Methods
		/// <summary>
		/// Executes the specified query and returns the number of rows affected.
		/// </summary>
		/// <param name="commandType">Command type, either stored procedure or a text query</param>
		/// <param name="commandText">
		/// <para>The stored procedure name or T-SQL command.</para>
		/// <para>e.g. CommandType.StoredProcedure, "sp_executesql" for stored procedure.</para>
		/// <para>e.g. CommandType.Text, "SELECT FirstName, LastName FROM Customers" for T-SQL command.</para>
		/// </param>
		/// <returns>A Null reference (Nothing in Visual Basic) if no rows are affected; otherwise the number of rows affected.</returns>
		public override int ExecuteNonQuery(System.Data.CommandType commandType, string commandText)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);	
			
			return database.ExecuteNonQuery(commandType, commandText);
		}
		
		#endregion

		#region Shared Base Transaction Methods		
		/// <summary>
		/// Executes the specified query and returns the number of rows affected.
		/// </summary>
		/// <param name="transactionManager">A TransactionManager object.</param>
		/// <param name="commandType">Command type, either stored procedure or a text query</param>
		/// <param name="commandText">
		/// <para>The stored procedure name or T-SQL command.</para>
		/// <para>e.g. CommandType.StoredProcedure, "sp_executesql" for stored procedure.</para>
		/// <para>e.g. CommandType.Text, "SELECT FirstName, LastName FROM Customers" for T-SQL command.</para>
		/// </param>
		/// <returns>A Null reference (Nothing in Visual Basic) if no rows are affected; otherwise the number of rows affected.</returns>
        public override int ExecuteNonQuery(TransactionManager transactionManager, System.Data.CommandType commandType, string commandText)
		{
			Database database = transactionManager.Database;			
			return database.ExecuteNonQuery(transactionManager.TransactionObject, commandType, commandText);
		}		
		#endregion

		#region Shared Base No Transaction Methods
		
        /// <summary>
		/// Executes the specified query and returns the number of rows affected.
		/// </summary>
		/// <param name="storedProcedureName">The stored procedure name.</param>
		/// <param name="parameterValues">
		/// <para>An array of paramterValues to associate with the stored procedure.</para>
		/// <para>If parameterValues = null, the parameter set is discovered at runtime.</para>
		/// <para>If parameterValues is an empty array, the stored procedure has no paramters.</para>
		/// <para>If parameterValues is an populated array, the stored procedure has paramters.</para>
		/// </param>
		/// <returns>A data reader that contains one result set. The data reader is populated by the database physical provider. </returns>
        public override System.Data.IDataReader ExecuteReader(string storedProcedureName, params object[] parameterValues)
        {
			SqlDatabase database = new SqlDatabase(_connectionString);	
			
            return database.ExecuteReader(storedProcedureName, parameterValues);
        }
		
		#endregion

		#region Shared Base Transaction Methods
        public override System.Data.IDataReader ExecuteReader(TransactionManager transactionManager, string storedProcedureName, params object[] parameterValues)
        {
			Database database = transactionManager.Database;	
			
            return database.ExecuteReader(transactionManager.TransactionObject, storedProcedureName, parameterValues);
        }
		
		#endregion

		#region Shared Base No Transaction Methods
		
		/// <summary>
		/// Executes the command.
		/// </summary>
		/// <param name="commandWrapper">The command wrapper.</param>
		public override System.Data.IDataReader ExecuteReader(System.Data.Common.DbCommand commandWrapper)
        {
			SqlDatabase database = new SqlDatabase(_connectionString);	
			
            return database.ExecuteReader(commandWrapper);
        }
		
		#endregion

		#region Shared Base Transaction Methods
		/// <summary>
		/// Executes the command.
		/// </summary>
		/// <param name="transactionManager">The transaction manager.</param>
		/// <param name="commandWrapper">The command wrapper.</param>
        public override System.Data.IDataReader ExecuteReader(TransactionManager transactionManager, System.Data.Common.DbCommand commandWrapper)
        {
			Database database = transactionManager.Database;			
			
            return database.ExecuteReader(commandWrapper, transactionManager.TransactionObject);
        }
		
		#endregion

		#region Shared Base No Transaction Methods
		
		/// <summary>
		/// Executes the specified query and returns a <see cref="DBDataReader"/> object.
		/// </summary>
		/// <param name="commandType">Command type, either stored procedure or a text query</param>
		/// <param name="commandText">
		/// <para>The stored procedure name or T-SQL command.</para>
		/// <para>e.g. CommandType.StoredProcedure, "sp_executesql" for stored procedure.</para>
		/// <para>e.g. CommandType.Text, "SELECT FirstName, LastName FROM Customers" for T-SQL command.</para>
		/// </param>
		/// <returns>A <see cref="DBDataReader"/> object that can be used to retrieve the rows returned by the query.</returns>
		public override System.Data.IDataReader ExecuteReader(System.Data.CommandType commandType, string commandText)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);	
			
			return database.ExecuteReader(commandType, commandText);
		}
		
		#endregion

		#region Shared Base Transaction Methods
		/// <summary>
		/// Executes the specified query and returns a <see cref="DBDataReader"/> object.
		/// </summary>
		/// <param name="transactionManager">A TransactionManager object.</param>
		/// <param name="commandType">Command type, either stored procedure or a text query</param>
		/// <param name="commandText">
		/// <para>The stored procedure name or T-SQL command.</para>
		/// <para>e.g. CommandType.StoredProcedure, "sp_executesql" for stored procedure.</para>
		/// <para>e.g. CommandType.Text, "SELECT FirstName, LastName FROM Customers" for T-SQL command.</para>
		/// </param>
		/// <returns>A <see cref="DBDataReader"/> object that can be used to retrieve the rows returned by the query.</returns>
        public override System.Data.IDataReader ExecuteReader(TransactionManager transactionManager, System.Data.CommandType commandType, string commandText)
		{
			Database database = transactionManager.Database;			
			return database.ExecuteReader(transactionManager.TransactionObject, commandType, commandText);
		}		
		#endregion

		#region Shared Base No Transaction Methods
		/// <summary>
		/// Executes the stored procedure and returns a DataSet.
		/// </summary>
		/// <param name="storedProcedureName">The name of the stored procedure to execute.</param>
		/// <param name="parameterValues">>An array of paramterValues to associate with the stored procedure.</param>
		/// <returns>A DataSet containing the results.</returns>
        public override System.Data.DataSet ExecuteDataSet(string storedProcedureName, params object[] parameterValues)
        {
			SqlDatabase database = new SqlDatabase(_connectionString);	
			
            return database.ExecuteDataSet(storedProcedureName, parameterValues);
        }
		
		#endregion

		#region Shared Base Transaction Methods
        public override System.Data.DataSet ExecuteDataSet(TransactionManager transactionManager, string storedProcedureName, params object[] parameterValues)
        {
			Database database = transactionManager.Database;	
			
            return database.ExecuteDataSet(transactionManager.TransactionObject, storedProcedureName, parameterValues);
        }
		
		#endregion

		#region Shared Base No Transaction Methods

		/// <summary>
		/// Executes the <see cref="DbCommand"/> wrapper command and returns a <see cref="DataSet"/> .
		/// </summary>
		/// <param name="commandWrapper">The command wrapper.</param>
		/// <returns>A <see cref="DataSet"/> object that can be used to retrieve the rows returned by the query.</returns>
		public override System.Data.DataSet ExecuteDataSet(System.Data.Common.DbCommand commandWrapper)
        {
			SqlDatabase database = new SqlDatabase(_connectionString);	
			
            return database.ExecuteDataSet(commandWrapper);
        }
		
		#endregion

		#region Shared Base Transaction Methods
		/// <summary>
		/// Executes the <see cref="DbCommand"/> wrapper command and returns a <see cref="DataSet"/> .
		/// </summary>
		/// <param name="transactionManager">The transaction manager.</param>
		/// <param name="commandWrapper">The command wrapper.</param>
		/// <returns>A <see cref="DataSet"/> object that can be used to retrieve the rows returned by the query.</returns>
        public override System.Data.DataSet ExecuteDataSet(TransactionManager transactionManager, System.Data.Common.DbCommand commandWrapper)
        {
			Database database = transactionManager.Database;			
			
            return database.ExecuteDataSet(commandWrapper, transactionManager.TransactionObject);
        }
		
		#endregion

		#region Shared Base No Transaction Methods
		
		/// <summary>
		/// Executes the specified query and returns a <see cref="DBDataReader"/> object.
		/// </summary>
		/// <param name="commandType">Command type, either stored procedure or a text query</param>
		/// <param name="commandText">
		/// <para>The stored procedure name or T-SQL command.</para>
		/// <para>e.g. CommandType.StoredProcedure, "sp_executesql" for stored procedure.</para>
		/// <para>e.g. CommandType.Text, "SELECT FirstName, LastName FROM Customers" for T-SQL command.</para>
		/// </param>
		/// <returns>A <see cref="DataSet"/> object that can be used to retrieve the rows returned by the query.</returns>
		public override System.Data.DataSet ExecuteDataSet(System.Data.CommandType commandType, string commandText)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);	
			
			return database.ExecuteDataSet(commandType, commandText);
		}
		
		#endregion

		#region Shared Base Transaction Methods
		/// <summary>
		/// Executes the specified query and returns a <see cref="DataSet"/> object.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="commandType">Command type, either stored procedure or a text query</param>
		/// <param name="commandText">
		/// <para>The stored procedure name or T-SQL command.</para>
		/// <para>e.g. CommandType.StoredProcedure, "sp_executesql" for stored procedure.</para>
		/// <para>e.g. CommandType.Text, "SELECT FirstName, LastName FROM Customers" for T-SQL command.</para>
		/// </param>
		/// <returns>A <see cref="DataSet"/> object that can be used to retrieve the rows returned by the query.</returns>
        public override System.Data.DataSet ExecuteDataSet(TransactionManager transactionManager, System.Data.CommandType commandType, string commandText)
		{
			Database database = transactionManager.Database;			
			return database.ExecuteDataSet(transactionManager.TransactionObject, commandType, commandText);
		}		
		#endregion
		#region Shared Base No Transaction Methods
		/// <summary>
		/// Executes the specified query and returns the first column of the first row
		/// in the resultset returned by the query. Extra columns or rows are ignored.
		/// </summary>
		/// <param name="storedProcedureName">The stored procedure name.</param>
		/// <param name="parameterValues">
		/// <para>An array of paramterValues to associate with the stored procedure.</para>
		/// <para>If parameterValues = null, the parameter set is discovered at runtime.</para>
		/// <para>If parameterValues is an empty array, the stored procedure has no paramters.</para>
		/// <para>If parameterValues is an populated array, the stored procedure has paramters.</para>
		/// </param>
		/// <returns>A columns value from the first row of the <see cref="DataSet"/></returns>
        public override object ExecuteScalar(string storedProcedureName, params object[] parameterValues)
        {
			SqlDatabase database = new SqlDatabase(_connectionString);	
			
            return database.ExecuteScalar(storedProcedureName, parameterValues);
        }
		
		#endregion
		#region Shared Base Transaction Methods
        public override object ExecuteScalar(TransactionManager transactionManager, string storedProcedureName, params object[] parameterValues)
        {
			Database database = transactionManager.Database;	
			
            return database.ExecuteScalar(transactionManager.TransactionObject, storedProcedureName, parameterValues);
        }
		
		#endregion

		#region Shared Base No Transaction Methods
		
		/// <summary>
		/// Executes the <see cref="DbCommand"/> wrapper command and returns a <see cref="DataSet"/> .
		/// </summary>
		/// <param name="commandWrapper">The command wrapper.</param>
		/// <returns>A columns value from the first row of the <see cref="DataSet"/></returns>
		public override object ExecuteScalar(System.Data.Common.DbCommand commandWrapper)
        {
			SqlDatabase database = new SqlDatabase(_connectionString);	
			
            return database.ExecuteScalar(commandWrapper);
        }
		
		#endregion
		#region Shared Base Transaction Methods
		/// <summary>
		/// Executes the <see cref="DbCommand"/> wrapper command and returns a <see cref="DataSet"/> .
		/// </summary>
		/// <param name="transactionManager">The transaction manager.</param>
		/// <param name="commandWrapper">The command wrapper.</param>
		/// <returns>A columns value from the first row of the <see cref="DataSet"/></returns>
        public override object ExecuteScalar(TransactionManager transactionManager, System.Data.Common.DbCommand commandWrapper)
        {
			Database database = transactionManager.Database;			
			
            return database.ExecuteScalar(commandWrapper, transactionManager.TransactionObject);
        }
		
		#endregion

		#region Shared Base No Transaction Methods
		/// <summary>
		/// Executes the specified query and returns the first column of the first row
		/// in the resultset returned by the query. Extra columns or rows are ignored.
		/// </summary>
		/// <param name="commandType">Command type, either stored procedure or a text query</param>
		/// <param name="commandText">
		/// <para>The stored procedure name or T-SQL command.</para>
		/// <para>e.g. CommandType.StoredProcedure, "sp_executesql" for stored procedure.</para>
		/// <para>e.g. CommandType.Text, "SELECT FirstName, LastName FROM Customers" for T-SQL command.</para>
		/// </param>
		/// <returns>A columns value from the first row of the <see cref="DataSet"/></returns>
        public override object ExecuteScalar(System.Data.CommandType commandType, string commandText)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);	
			
			return database.ExecuteScalar(commandType, commandText);
		}
		
		#endregion

		#region Shared Base Transaction Methods		
		/// <summary>
		/// Executes the specified query and returns the first column of the first row
		/// in the resultset returned by the query. Extra columns or rows are ignored.
		/// </summary>
		/// <param name="transactionManager">A TransactionManager object.</param>
		/// <param name="commandType">Command type, either stored procedure or a text query</param>
		/// <param name="commandText">
		/// <para>The stored procedure name or T-SQL command.</para>
		/// <para>e.g. CommandType.StoredProcedure, "sp_executesql" for stored procedure.</para>
		/// <para>e.g. CommandType.Text, "SELECT FirstName, LastName FROM Customers" for T-SQL command.</para>
		/// </param>
		/// <returns>A columns value from the first row of the <see cref="DataSet"/></returns>
        public override object ExecuteScalar(TransactionManager transactionManager, System.Data.CommandType commandType, string commandText)
		{
			Database database = transactionManager.Database;			
			return database.ExecuteScalar(transactionManager.TransactionObject, commandType, commandText);
		}		
		#endregion
	}
}
