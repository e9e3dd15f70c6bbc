/*
 * The base of the data providers that DataRepository creates from the configuration: the settings
 * every provider shares (entity tracking, the entity factory, the load policy), transactions, one
 * entity provider per table, and the Execute forms that run a procedure, a command or SQL text.
 */
#region Using Directives
using System;
using System.Collections.Specialized;
using System.Configuration.Provider;
using System.Data;
using System.Data.Common;
using AlreDor.Entities;
#endregion

namespace AlreDor.Data.Bases
{
	/// <summary>
	/// The base class of the data providers.
	/// </summary>
	public abstract class NetTiersProviderBase : ProviderBase
	{
		#region Settings
		private bool _enableEntityTracking;
		private bool _useEntityFactory = true;
		private Type _entityCreationalFactoryType = typeof(EntityFactory);
		private LoadPolicy _currentLoadPolicy = LoadPolicy.PreserveChanges;

		/// <summary>
		/// Initializes the provider from its settings: enableEntityTracking (default false), useEntityFactory
		/// (default true), entityFactoryType (a type name; default <see cref="EntityFactory"/>) and loadPolicy
		/// (PreserveChanges or DiscardChanges; default PreserveChanges).
		/// </summary>
		/// <param name="name">The name of the provider.</param>
		/// <param name="config">The settings.</param>
		public override void Initialize(string name, NameValueCollection config)
		{
			base.Initialize(name, config);

			if (!String.IsNullOrEmpty(config["enableEntityTracking"]))
				_enableEntityTracking = Convert.ToBoolean(config["enableEntityTracking"]);
			if (!String.IsNullOrEmpty(config["useEntityFactory"]))
				_useEntityFactory = Convert.ToBoolean(config["useEntityFactory"]);
			if (!String.IsNullOrEmpty(config["entityFactoryType"]))
				_entityCreationalFactoryType = Type.GetType(config["entityFactoryType"], true);
			if (!String.IsNullOrEmpty(config["loadPolicy"]))
				_currentLoadPolicy = (LoadPolicy)Enum.Parse(typeof(LoadPolicy), config["loadPolicy"]);
			config.Remove("enableEntityTracking");
			config.Remove("useEntityFactory");
			config.Remove("entityFactoryType");
			config.Remove("loadPolicy");
		}

		/// <summary>
		/// Gets a value indicating whether a row read twice is one entity instance.
		/// </summary>
		public bool EnableEntityTracking
		{
			get { return _enableEntityTracking; }
		}

		/// <summary>
		/// Gets a value indicating whether the entities are created through the entity factory.
		/// </summary>
		public bool UseEntityFactory
		{
			get { return _useEntityFactory; }
		}

		/// <summary>
		/// Gets the type of the entity factory.
		/// </summary>
		public Type EntityCreationalFactoryType
		{
			get { return _entityCreationalFactoryType; }
		}

		/// <summary>
		/// Gets how loading treats the values of a tracked entity.
		/// </summary>
		public LoadPolicy CurrentLoadPolicy
		{
			get { return _currentLoadPolicy; }
		}
		#endregion

		#region Transactions
		/// <summary>
		/// Creates a transaction manager on the provider's database.
		/// </summary>
		public abstract TransactionManager CreateTransaction();

		/// <summary>
		/// Gets a value indicating whether the provider supports transactions.
		/// </summary>
		public abstract bool IsTransactionSupported { get; }
		#endregion

		#region Entity Providers
		/// <summary>
		/// Gets the provider of the <see cref="AlreDor.Entities.CauHinhMail"/> entities.
		/// </summary>
		public abstract CauHinhMailProviderBase CauHinhMailProvider { get; }

		/// <summary>
		/// Gets the provider of the <see cref="AlreDor.Entities.ConfigHome"/> entities.
		/// </summary>
		public abstract ConfigHomeProviderBase ConfigHomeProvider { get; }

		/// <summary>
		/// Gets the provider of the <see cref="AlreDor.Entities.DiaDiem"/> entities.
		/// </summary>
		public abstract DiaDiemProviderBase DiaDiemProvider { get; }

		/// <summary>
		/// Gets the provider of the <see cref="AlreDor.Entities.LienHe"/> entities.
		/// </summary>
		public abstract LienHeProviderBase LienHeProvider { get; }

		/// <summary>
		/// Gets the provider of the <see cref="AlreDor.Entities.LienLac"/> entities.
		/// </summary>
		public abstract LienLacProviderBase LienLacProvider { get; }

		/// <summary>
		/// Gets the provider of the <see cref="AlreDor.Entities.LoaiThe"/> entities.
		/// </summary>
		public abstract LoaiTheProviderBase LoaiTheProvider { get; }

		/// <summary>
		/// Gets the provider of the <see cref="AlreDor.Entities.MaTheHv"/> entities.
		/// </summary>
		public abstract MaTheHvProviderBase MaTheHvProvider { get; }

		/// <summary>
		/// Gets the provider of the <see cref="AlreDor.Entities.MuaThe"/> entities.
		/// </summary>
		public abstract MuaTheProviderBase MuaTheProvider { get; }

		/// <summary>
		/// Gets the provider of the <see cref="AlreDor.Entities.NguoiDung"/> entities.
		/// </summary>
		public abstract NguoiDungProviderBase NguoiDungProvider { get; }

		/// <summary>
		/// Gets the provider of the <see cref="AlreDor.Entities.NhomChuyenMuc"/> entities.
		/// </summary>
		public abstract NhomChuyenMucProviderBase NhomChuyenMucProvider { get; }

		/// <summary>
		/// Gets the provider of the <see cref="AlreDor.Entities.NhomQuangCao"/> entities.
		/// </summary>
		public abstract NhomQuangCaoProviderBase NhomQuangCaoProvider { get; }

		/// <summary>
		/// Gets the provider of the <see cref="AlreDor.Entities.NhomTinTuc"/> entities.
		/// </summary>
		public abstract NhomTinTucProviderBase NhomTinTucProvider { get; }

		/// <summary>
		/// Gets the provider of the <see cref="AlreDor.Entities.QuanHuyen"/> entities.
		/// </summary>
		public abstract QuanHuyenProviderBase QuanHuyenProvider { get; }

		/// <summary>
		/// Gets the provider of the <see cref="AlreDor.Entities.QuangCaoHome"/> entities.
		/// </summary>
		public abstract QuangCaoHomeProviderBase QuangCaoHomeProvider { get; }

		/// <summary>
		/// Gets the provider of the <see cref="AlreDor.Entities.SlideShow"/> entities.
		/// </summary>
		public abstract SlideShowProviderBase SlideShowProvider { get; }

		/// <summary>
		/// Gets the provider of the <see cref="AlreDor.Entities.SubTinTuc"/> entities.
		/// </summary>
		public abstract SubTinTucProviderBase SubTinTucProvider { get; }

		/// <summary>
		/// Gets the provider of the <see cref="AlreDor.Entities.TbThongKe"/> entities.
		/// </summary>
		public abstract TbThongKeProviderBase TbThongKeProvider { get; }

		/// <summary>
		/// Gets the provider of the <see cref="AlreDor.Entities.ThanhPho"/> entities.
		/// </summary>
		public abstract ThanhPhoProviderBase ThanhPhoProvider { get; }

		/// <summary>
		/// Gets the provider of the <see cref="AlreDor.Entities.TheHoiVien"/> entities.
		/// </summary>
		public abstract TheHoiVienProviderBase TheHoiVienProvider { get; }

		/// <summary>
		/// Gets the provider of the <see cref="AlreDor.Entities.TinTuc"/> entities.
		/// </summary>
		public abstract TinTucProviderBase TinTucProvider { get; }
		#endregion

		#region Execute Methods
		/// <summary>
		/// Runs the stored procedure with the parameter values in order; returns the rows affected.
		/// </summary>
		public abstract int ExecuteNonQuery(string storedProcedureName, params object[] parameterValues);
		/// <summary>
		/// Runs the command.
		/// </summary>
		public abstract void ExecuteNonQuery(DbCommand commandWrapper);
		/// <summary>
		/// Runs the statement text or procedure name of the command type; returns the rows affected.
		/// </summary>
		public abstract int ExecuteNonQuery(CommandType commandType, string commandText);
		/// <summary>
		/// Runs the stored procedure with the parameter values in order inside the transaction; returns the rows affected.
		/// </summary>
		public abstract int ExecuteNonQuery(TransactionManager transactionManager, string storedProcedureName, params object[] parameterValues);
		/// <summary>
		/// Runs the command inside the transaction.
		/// </summary>
		public abstract void ExecuteNonQuery(TransactionManager transactionManager, DbCommand commandWrapper);
		/// <summary>
		/// Runs the statement text or procedure name of the command type inside the transaction; returns the rows affected.
		/// </summary>
		public abstract int ExecuteNonQuery(TransactionManager transactionManager, CommandType commandType, string commandText);
		/// <summary>
		/// Runs the stored procedure with the parameter values in order; returns a reader of its rows.
		/// </summary>
		public abstract IDataReader ExecuteReader(string storedProcedureName, params object[] parameterValues);
		/// <summary>
		/// Runs the command; returns a reader of its rows.
		/// </summary>
		public abstract IDataReader ExecuteReader(DbCommand commandWrapper);
		/// <summary>
		/// Runs the statement text or procedure name of the command type; returns a reader of its rows.
		/// </summary>
		public abstract IDataReader ExecuteReader(CommandType commandType, string commandText);
		/// <summary>
		/// Runs the stored procedure with the parameter values in order inside the transaction; returns a reader of its rows.
		/// </summary>
		public abstract IDataReader ExecuteReader(TransactionManager transactionManager, string storedProcedureName, params object[] parameterValues);
		/// <summary>
		/// Runs the command inside the transaction; returns a reader of its rows.
		/// </summary>
		public abstract IDataReader ExecuteReader(TransactionManager transactionManager, DbCommand commandWrapper);
		/// <summary>
		/// Runs the statement text or procedure name of the command type inside the transaction; returns a reader of its rows.
		/// </summary>
		public abstract IDataReader ExecuteReader(TransactionManager transactionManager, CommandType commandType, string commandText);
		/// <summary>
		/// Runs the stored procedure with the parameter values in order; returns its rows as a data set.
		/// </summary>
		public abstract DataSet ExecuteDataSet(string storedProcedureName, params object[] parameterValues);
		/// <summary>
		/// Runs the command; returns its rows as a data set.
		/// </summary>
		public abstract DataSet ExecuteDataSet(DbCommand commandWrapper);
		/// <summary>
		/// Runs the statement text or procedure name of the command type; returns its rows as a data set.
		/// </summary>
		public abstract DataSet ExecuteDataSet(CommandType commandType, string commandText);
		/// <summary>
		/// Runs the stored procedure with the parameter values in order inside the transaction; returns its rows as a data set.
		/// </summary>
		public abstract DataSet ExecuteDataSet(TransactionManager transactionManager, string storedProcedureName, params object[] parameterValues);
		/// <summary>
		/// Runs the command inside the transaction; returns its rows as a data set.
		/// </summary>
		public abstract DataSet ExecuteDataSet(TransactionManager transactionManager, DbCommand commandWrapper);
		/// <summary>
		/// Runs the statement text or procedure name of the command type inside the transaction; returns its rows as a data set.
		/// </summary>
		public abstract DataSet ExecuteDataSet(TransactionManager transactionManager, CommandType commandType, string commandText);
		/// <summary>
		/// Runs the stored procedure with the parameter values in order; returns the first column of its first row.
		/// </summary>
		public abstract object ExecuteScalar(string storedProcedureName, params object[] parameterValues);
		/// <summary>
		/// Runs the command; returns the first column of its first row.
		/// </summary>
		public abstract object ExecuteScalar(DbCommand commandWrapper);
		/// <summary>
		/// Runs the statement text or procedure name of the command type; returns the first column of its first row.
		/// </summary>
		public abstract object ExecuteScalar(CommandType commandType, string commandText);
		/// <summary>
		/// Runs the stored procedure with the parameter values in order inside the transaction; returns the first column of its first row.
		/// </summary>
		public abstract object ExecuteScalar(TransactionManager transactionManager, string storedProcedureName, params object[] parameterValues);
		/// <summary>
		/// Runs the command inside the transaction; returns the first column of its first row.
		/// </summary>
		public abstract object ExecuteScalar(TransactionManager transactionManager, DbCommand commandWrapper);
		/// <summary>
		/// Runs the statement text or procedure name of the command type inside the transaction; returns the first column of its first row.
		/// </summary>
		public abstract object ExecuteScalar(TransactionManager transactionManager, CommandType commandType, string commandText);
		#endregion
	}
}
