/*
 * SQL helpers of the SQL client provider: the token for the page-index table in a paging
 * statement, which GetPaged makes unique in statement text.
 */
namespace AlreDor.Data.SqlClient
{
	/// <summary>
	/// SQL helpers.
	/// </summary>
	public static class SqlUtil
	{
		/// <summary>
		/// The name of the page-index table in a paging statement.
		/// </summary>
		public const string PAGE_INDEX = "#PageIndex";
	}
}
