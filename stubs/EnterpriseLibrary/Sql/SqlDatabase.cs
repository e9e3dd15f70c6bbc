/*
 * Stand-in for the Enterprise Library Data block's SqlDatabase class (Microsoft.Practices.EnterpriseLibrary.Data.Sql),
 * which no package registry here serves. It hands its work to MySqlConnector, which talks to the MariaDB stand-in
 * for SQL Server: a procedure "dbo.X" is procedure X in database dbo, parameter "@Name" is its parameter Name.
 */
using System.Data.Common;
using MySqlConnector;

namespace Microsoft.Practices.EnterpriseLibrary.Data.Sql
{
	/// <summary>
	/// A <see cref="Database"/> reached through MySqlConnector.
	/// </summary>
	public class SqlDatabase : Database
	{
		#region Constructor

		/// <summary>
		/// Creates a database for the connection string.
		/// </summary>
		public SqlDatabase(string connectionString)
			: base(connectionString, MySqlConnectorFactory.Instance)
		{
		}

		#endregion

		#region Helpers

		/// <summary>
		/// Fills the command's parameters with the stored procedure's own, as the server lists them.
		/// </summary>
		protected override void DeriveParameters(DbCommand command)
		{
			MySqlCommandBuilder.DeriveParameters((MySqlCommand) command);
		}

		#endregion
	}
}
