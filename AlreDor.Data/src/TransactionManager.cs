/*
 * A transaction across provider calls: made from a connection string, it opens a connection of
 * its own and begins a transaction on it; the providers run their commands inside it until
 * Commit or Rollback ends it.
 */
#region Using Directives
using System;
using System.Data.Common;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Microsoft.Practices.EnterpriseLibrary.Data.Sql;
#endregion

namespace AlreDor.Data
{
	/// <summary>
	/// Runs provider calls in one database transaction.
	/// </summary>
	public class TransactionManager
	{
		private readonly Database _database;
		private DbConnection _connection;
		private DbTransaction _transaction;

		/// <summary>
		/// Initializes a new instance of the <see cref="TransactionManager"/> class.
		/// </summary>
		/// <param name="connectionString">The connection string of the database.</param>
		public TransactionManager(string connectionString)
		{
			_database = new SqlDatabase(connectionString);
		}

		/// <summary>
		/// Gets the database.
		/// </summary>
		public Database Database
		{
			get { return _database; }
		}

		/// <summary>
		/// Gets the open transaction, or null.
		/// </summary>
		public DbTransaction TransactionObject
		{
			get { return _transaction; }
		}

		/// <summary>
		/// Gets a value indicating whether a transaction is open.
		/// </summary>
		public bool IsOpen
		{
			get { return _transaction != null; }
		}

		/// <summary>
		/// Opens a connection and begins a transaction on it.
		/// </summary>
		public void BeginTransaction()
		{
			if (IsOpen)
				throw new InvalidOperationException("A transaction is already open.");
			_connection = _database.CreateConnection();
			_connection.Open();
			_transaction = _connection.BeginTransaction();
		}

		/// <summary>
		/// Commits the transaction and closes its connection.
		/// </summary>
		public void Commit()
		{
			if (!IsOpen)
				throw new InvalidOperationException("No transaction is open.");
			_transaction.Commit();
			Close();
		}

		/// <summary>
		/// Rolls the transaction back and closes its connection.
		/// </summary>
		public void Rollback()
		{
			if (!IsOpen)
				throw new InvalidOperationException("No transaction is open.");
			_transaction.Rollback();
			Close();
		}

		private void Close()
		{
			_connection.Close();
			_transaction = null;
			_connection = null;
		}
	}
}
