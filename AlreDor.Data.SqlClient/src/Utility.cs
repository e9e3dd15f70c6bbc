/*
 * Runs a provider's command on a database, or inside the open transaction of a transaction
 * manager (on its database when no transaction is open).
 */
#region Using Directives
using System.Data;
using System.Data.Common;
using Microsoft.Practices.EnterpriseLibrary.Data;
#endregion

namespace AlreDor.Data.SqlClient
{
	/// <summary>
	/// Runs commands.
	/// </summary>
	public static class Utility
	{
		/// <summary>
		/// Runs the command on the database and returns its reader.
		/// </summary>
		public static IDataReader ExecuteReader(Database database, DbCommand command)
		{
			return database.ExecuteReader(command);
		}

		/// <summary>
		/// Runs the command in the transaction and returns its reader.
		/// </summary>
		public static IDataReader ExecuteReader(TransactionManager transactionManager, DbCommand command)
		{
			if (!transactionManager.IsOpen)
				return transactionManager.Database.ExecuteReader(command);
			return transactionManager.Database.ExecuteReader(command, transactionManager.TransactionObject);
		}

		/// <summary>
		/// Runs the command on the database and returns the rows affected.
		/// </summary>
		public static int ExecuteNonQuery(Database database, DbCommand command)
		{
			return database.ExecuteNonQuery(command);
		}

		/// <summary>
		/// Runs the command in the transaction and returns the rows affected.
		/// </summary>
		public static int ExecuteNonQuery(TransactionManager transactionManager, DbCommand command)
		{
			if (!transactionManager.IsOpen)
				return transactionManager.Database.ExecuteNonQuery(command);
			return transactionManager.Database.ExecuteNonQuery(command, transactionManager.TransactionObject);
		}
	}
}
