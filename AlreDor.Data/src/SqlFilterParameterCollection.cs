/*
 * The parameters of a parameterized filter and the filter expression (the where clause, without
 * WHERE) that names them.
 */
using System.Collections.Generic;

namespace AlreDor.Data
{
	/// <summary>
	/// The parameters of a filter.
	/// </summary>
	public class SqlFilterParameterCollection : List<SqlFilterParameter>
	{
		/// <summary>
		/// Gets or sets the filter expression, which names the parameters.
		/// </summary>
		public string FilterExpression { get; set; }
	}
}
