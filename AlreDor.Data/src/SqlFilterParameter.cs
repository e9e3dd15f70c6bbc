/*
 * One value of a parameterized filter: the parameter name the filter expression uses, the
 * database type of its column and the value.
 */
using System.Data;

namespace AlreDor.Data
{
	/// <summary>
	/// A parameter of a filter.
	/// </summary>
	public class SqlFilterParameter
	{
		private readonly object _value;

		/// <summary>
		/// Initializes a new instance of the <see cref="SqlFilterParameter"/> class.
		/// </summary>
		/// <param name="name">The parameter name, with its "@".</param>
		/// <param name="dbType">The database type of the column.</param>
		/// <param name="value">The value.</param>
		public SqlFilterParameter(string name, DbType dbType, object value)
		{
			Name = name;
			DbType = dbType;
			_value = value;
		}

		/// <summary>Gets the parameter name.</summary>
		public string Name { get; private set; }

		/// <summary>Gets the database type of the column.</summary>
		public DbType DbType { get; private set; }

		/// <summary>
		/// Returns the value.
		/// </summary>
		public object GetValue()
		{
			return _value;
		}
	}
}
