/*
 * Makes the commands of the SQL providers: the stored-procedure command of a name, and for
 * X_Find_Dynamic, which is no procedure, a statement built from the column enum: the columns in
 * enum order from the table, where the filter expression holds (its values stay parameters), in
 * the given order (by the first column when none is given), one page of it (start counts pages
 * from 0), then the count of the matching rows.
 */
#region Using Directives
using System;
using System.Data;
using System.Data.Common;
using System.Text;
using AlreDor.Entities;
using Microsoft.Practices.EnterpriseLibrary.Data;
#endregion

namespace AlreDor.Data.SqlClient
{
	/// <summary>
	/// Makes the commands of the SQL providers.
	/// </summary>
	public static class StoredProcedureProvider
	{
		/// <summary>
		/// Returns the command that calls the stored procedure. The procedures serve both settings of
		/// useStoredProcedure: there are no statement texts of their own.
		/// </summary>
		/// <param name="database">The database.</param>
		/// <param name="commandName">The procedure name, as "dbo.Table_Operation".</param>
		/// <param name="useStoredProcedure">The provider's setting.</param>
		public static DbCommand GetCommandWrapper(Database database, string commandName, bool useStoredProcedure)
		{
			return database.GetStoredProcCommand(commandName);
		}

		/// <summary>
		/// Returns the command of "dbo.Table_Find_Dynamic": one page of the rows of the table matching the filter, then their count.
		/// </summary>
		/// <param name="database">The database.</param>
		/// <param name="commandName">"dbo.Table_Find_Dynamic".</param>
		/// <param name="columnEnum">The column enum of the table.</param>
		/// <param name="filters">The filter parameters and their expression; the caller adds the parameters.</param>
		/// <param name="orderBy">The order by, or empty.</param>
		/// <param name="start">The page, from 0.</param>
		/// <param name="pageLength">The rows of a page.</param>
		public static DbCommand GetCommandWrapper(Database database, string commandName, Type columnEnum, SqlFilterParameterCollection filters, string orderBy, int start, int pageLength)
		{
			string table = commandName.Substring(0, commandName.LastIndexOf("_Find_Dynamic"));

			Array values = Enum.GetValues(columnEnum);
			StringBuilder columns = new StringBuilder();
			foreach (Enum column in values)
			{
				if (columns.Length > 0)
					columns.Append(", ");
				columns.Append(ColumnEnumAttribute.Get(column).Name);
			}

			string where = String.IsNullOrEmpty(filters.FilterExpression) ? String.Empty : " WHERE " + filters.FilterExpression;
			if (String.IsNullOrEmpty(orderBy))
				orderBy = ColumnEnumAttribute.Get((Enum)values.GetValue(0)).Name;

			DbCommand command = database.GetSqlStringCommand(String.Format(
				"SELECT {0} FROM {1}{2} ORDER BY {3} OFFSET @PageOffset ROWS FETCH NEXT @PageLength ROWS ONLY; SELECT COUNT(*) FROM {1}{2}",
				columns, table, where, orderBy));
			database.AddInParameter(command, "@PageOffset", DbType.Int64, (long)start * pageLength);
			database.AddInParameter(command, "@PageLength", DbType.Int32, pageLength);
			return command;
		}
	}
}
