/*
 * Stand-in for the Enterprise Library Data block's Database class (Microsoft.Practices.EnterpriseLibrary.Data),
 * which no package registry here serves. It holds only the members the project calls, and hands its work to the
 * ADO.NET provider its subclass names: SqlDatabase names MySqlConnector, which talks to the MariaDB stand-in
 * for SQL Server.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Globalization;

namespace Microsoft.Practices.EnterpriseLibrary.Data
{
	/// <summary>
	/// Makes commands and parameters, and runs commands on a connection of their own or inside a given transaction.
	/// </summary>
	public abstract class Database
	{
		#region Fields

		private readonly string connectionString;
		private readonly DbProviderFactory dbProviderFactory;

		#endregion

		#region Constructor

		/// <summary>
		/// Creates a database for the connection string, whose connections, commands and parameters the factory makes.
		/// </summary>
		protected Database(string connectionString, DbProviderFactory dbProviderFactory)
		{
			this.connectionString = connectionString;
			this.dbProviderFactory = dbProviderFactory;
		}

		#endregion

		#region Properties

		/// <summary>
		/// The connection string.
		/// </summary>
		public string ConnectionString
		{
			get { return connectionString; }
		}

		#endregion

		#region Commands and parameters

		/// <summary>
		/// A new connection on the connection string, not opened.
		/// </summary>
		public DbConnection CreateConnection()
		{
			DbConnection connection = dbProviderFactory.CreateConnection();
			connection.ConnectionString = connectionString;
			return connection;
		}

		/// <summary>
		/// A command that calls the stored procedure.
		/// </summary>
		public DbCommand GetStoredProcCommand(string storedProcedureName)
		{
			return CreateCommand(CommandType.StoredProcedure, storedProcedureName);
		}

		/// <summary>
		/// A command that runs the statement text.
		/// </summary>
		public DbCommand GetSqlStringCommand(string query)
		{
			return CreateCommand(CommandType.Text, query);
		}

		/// <summary>
		/// Adds an input parameter (name with its "@"); null stands for DBNull.
		/// </summary>
		public void AddInParameter(DbCommand command, string name, DbType dbType, object value)
		{
			DbParameter parameter = command.CreateParameter();
			parameter.ParameterName = name;
			parameter.DbType = dbType;
			parameter.Direction = ParameterDirection.Input;
			parameter.Value = value ?? DBNull.Value;
			command.Parameters.Add(parameter);
		}

		/// <summary>
		/// Adds an output parameter (name with its "@").
		/// </summary>
		public void AddOutParameter(DbCommand command, string name, DbType dbType, int size)
		{
			DbParameter parameter = command.CreateParameter();
			parameter.ParameterName = name;
			parameter.DbType = dbType;
			parameter.Size = size;
			parameter.Direction = ParameterDirection.Output;
			parameter.Value = DBNull.Value;
			command.Parameters.Add(parameter);
		}

		/// <summary>
		/// The value of the named parameter (after execution, an output parameter's value).
		/// </summary>
		public object GetParameterValue(DbCommand command, string name)
		{
			return command.Parameters[name].Value;
		}

		/// <summary>
		/// Sets the value of the named parameter; null stands for DBNull.
		/// </summary>
		public void SetParameterValue(DbCommand command, string name, object value)
		{
			command.Parameters[name].Value = value ?? DBNull.Value;
		}

		#endregion

		#region ExecuteNonQuery

		/// <summary>
		/// Runs the command on a connection of its own; returns the rows affected.
		/// </summary>
		public int ExecuteNonQuery(DbCommand command)
		{
			using (DbConnection connection = OpenConnection(command))
			{
				return command.ExecuteNonQuery();
			}
		}

		/// <summary>
		/// Runs the command inside the transaction; returns the rows affected.
		/// </summary>
		public int ExecuteNonQuery(DbCommand command, DbTransaction transaction)
		{
			Enlist(command, transaction);
			return command.ExecuteNonQuery();
		}

		public int ExecuteNonQuery(string storedProcedureName, params object[] parameterValues)
		{
			return ExecuteNonQuery(GetStoredProcCommand(storedProcedureName, parameterValues));
		}

		public int ExecuteNonQuery(DbTransaction transaction, string storedProcedureName, params object[] parameterValues)
		{
			return ExecuteNonQuery(GetStoredProcCommand(storedProcedureName, parameterValues), transaction);
		}

		public int ExecuteNonQuery(CommandType commandType, string commandText)
		{
			return ExecuteNonQuery(CreateCommand(commandType, commandText));
		}

		public int ExecuteNonQuery(DbTransaction transaction, CommandType commandType, string commandText)
		{
			return ExecuteNonQuery(CreateCommand(commandType, commandText), transaction);
		}

		#endregion

		#region ExecuteReader

		/// <summary>
		/// Runs the command on a connection of its own, which closes when the reader closes.
		/// </summary>
		public IDataReader ExecuteReader(DbCommand command)
		{
			DbConnection connection = OpenConnection(command);
			try
			{
				return command.ExecuteReader(CommandBehavior.CloseConnection);
			}
			catch
			{
				connection.Close();
				throw;
			}
		}

		/// <summary>
		/// Runs the command inside the transaction.
		/// </summary>
		public IDataReader ExecuteReader(DbCommand command, DbTransaction transaction)
		{
			Enlist(command, transaction);
			return command.ExecuteReader();
		}

		public IDataReader ExecuteReader(string storedProcedureName, params object[] parameterValues)
		{
			return ExecuteReader(GetStoredProcCommand(storedProcedureName, parameterValues));
		}

		public IDataReader ExecuteReader(DbTransaction transaction, string storedProcedureName, params object[] parameterValues)
		{
			return ExecuteReader(GetStoredProcCommand(storedProcedureName, parameterValues), transaction);
		}

		public IDataReader ExecuteReader(CommandType commandType, string commandText)
		{
			return ExecuteReader(CreateCommand(commandType, commandText));
		}

		public IDataReader ExecuteReader(DbTransaction transaction, CommandType commandType, string commandText)
		{
			return ExecuteReader(CreateCommand(commandType, commandText), transaction);
		}

		#endregion

		#region ExecuteDataSet

		/// <summary>
		/// Runs the command on a connection of its own; one table per result set.
		/// </summary>
		public DataSet ExecuteDataSet(DbCommand command)
		{
			using (DbConnection connection = OpenConnection(command))
			{
				return Fill(command);
			}
		}

		/// <summary>
		/// Runs the command inside the transaction; one table per result set.
		/// </summary>
		public DataSet ExecuteDataSet(DbCommand command, DbTransaction transaction)
		{
			Enlist(command, transaction);
			return Fill(command);
		}

		public DataSet ExecuteDataSet(string storedProcedureName, params object[] parameterValues)
		{
			return ExecuteDataSet(GetStoredProcCommand(storedProcedureName, parameterValues));
		}

		public DataSet ExecuteDataSet(DbTransaction transaction, string storedProcedureName, params object[] parameterValues)
		{
			return ExecuteDataSet(GetStoredProcCommand(storedProcedureName, parameterValues), transaction);
		}

		public DataSet ExecuteDataSet(CommandType commandType, string commandText)
		{
			return ExecuteDataSet(CreateCommand(commandType, commandText));
		}

		public DataSet ExecuteDataSet(DbTransaction transaction, CommandType commandType, string commandText)
		{
			return ExecuteDataSet(CreateCommand(commandType, commandText), transaction);
		}

		#endregion

		#region ExecuteScalar

		/// <summary>
		/// Runs the command on a connection of its own; returns the first column of the first row.
		/// </summary>
		public object ExecuteScalar(DbCommand command)
		{
			using (DbConnection connection = OpenConnection(command))
			{
				return command.ExecuteScalar();
			}
		}

		/// <summary>
		/// Runs the command inside the transaction; returns the first column of the first row.
		/// </summary>
		public object ExecuteScalar(DbCommand command, DbTransaction transaction)
		{
			Enlist(command, transaction);
			return command.ExecuteScalar();
		}

		public object ExecuteScalar(string storedProcedureName, params object[] parameterValues)
		{
			return ExecuteScalar(GetStoredProcCommand(storedProcedureName, parameterValues));
		}

		public object ExecuteScalar(DbTransaction transaction, string storedProcedureName, params object[] parameterValues)
		{
			return ExecuteScalar(GetStoredProcCommand(storedProcedureName, parameterValues), transaction);
		}

		public object ExecuteScalar(CommandType commandType, string commandText)
		{
			return ExecuteScalar(CreateCommand(commandType, commandText));
		}

		public object ExecuteScalar(DbTransaction transaction, CommandType commandType, string commandText)
		{
			return ExecuteScalar(CreateCommand(commandType, commandText), transaction);
		}

		#endregion

		#region Helpers

		/// <summary>
		/// Fills the command's parameters with the stored procedure's own, as the provider finds them
		/// on the open connection.
		/// </summary>
		protected abstract void DeriveParameters(DbCommand command);

		private DbCommand CreateCommand(CommandType commandType, string commandText)
		{
			DbCommand command = dbProviderFactory.CreateCommand();
			command.CommandType = commandType;
			command.CommandText = commandText;
			return command;
		}

		/// <summary>
		/// A command for the stored procedure whose parameters, found on the server, take the values in order.
		/// </summary>
		private DbCommand GetStoredProcCommand(string storedProcedureName, object[] parameterValues)
		{
			DbCommand command = GetStoredProcCommand(storedProcedureName);
			using (DbConnection connection = OpenConnection(command))
			{
				DeriveParameters(command);
			}
			if (command.Parameters.Count != parameterValues.Length)
				throw new ArgumentException("Procedure " + storedProcedureName + " takes " + command.Parameters.Count + " parameters, not " + parameterValues.Length + ".");
			for (int i = 0; i < parameterValues.Length; i++)
				command.Parameters[i].Value = parameterValues[i] ?? DBNull.Value;
			return command;
		}

		/// <summary>
		/// Puts the command on a new connection, opened; the caller closes it.
		/// </summary>
		private DbConnection OpenConnection(DbCommand command)
		{
			DbConnection connection = CreateConnection();
			connection.Open();
			command.Connection = connection;
			command.Transaction = null;
			ConvertValues(command);
			return connection;
		}

		/// <summary>
		/// Puts the command on the transaction's connection, inside the transaction.
		/// </summary>
		private static void Enlist(DbCommand command, DbTransaction transaction)
		{
			command.Connection = transaction.Connection;
			command.Transaction = transaction;
			ConvertValues(command);
		}

		private DataSet Fill(DbCommand command)
		{
			DbDataAdapter adapter = dbProviderFactory.CreateDataAdapter();
			adapter.SelectCommand = command;
			DataSet dataSet = new DataSet();
			adapter.Fill(dataSet);
			return dataSet;
		}

		/// <summary>
		/// Converts each input value to its parameter's DbType where it is of another type (a string "5" set into
		/// an Int32 parameter), as SQL Server's client does when it runs a command.
		/// </summary>
		private static void ConvertValues(DbCommand command)
		{
			foreach (DbParameter parameter in command.Parameters)
			{
				if (parameter.Direction != ParameterDirection.Input && parameter.Direction != ParameterDirection.InputOutput)
					continue;
				Type type = ClrType(parameter.DbType);
				object value = parameter.Value;
				if (type != null && value != null && value != DBNull.Value && value.GetType() != type)
					parameter.Value = Convert.ChangeType(value, type, CultureInfo.InvariantCulture);
			}
		}

		/// <summary>
		/// The .NET type of the DbTypes the project uses; null for the others.
		/// </summary>
		private static Type ClrType(DbType dbType)
		{
			switch (dbType)
			{
				case DbType.Int32: return typeof(int);
				case DbType.Int64: return typeof(long);
				case DbType.Boolean: return typeof(bool);
				case DbType.Date:
				case DbType.DateTime: return typeof(DateTime);
				case DbType.String:
				case DbType.AnsiString: return typeof(string);
				default: return null;
			}
		}

		#endregion
	}
}
