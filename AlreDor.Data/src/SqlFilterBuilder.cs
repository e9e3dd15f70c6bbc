/*
 * Builds a where clause (without WHERE) from columns and values: each appended column must equal
 * its value, the conditions joined by AND or by OR, the comparison ignoring case when asked. A
 * value is written as a string literal with its quotes doubled. The XxxFilterBuilder classes
 * derive from it; the clause goes to GetPaged.
 */
#region Using Directives
using System;
using System.Text;
using AlreDor.Entities;
#endregion

namespace AlreDor.Data
{
	/// <summary>
	/// Builds a where clause on the columns of <typeparamref name="T"/>.
	/// </summary>
	/// <typeparam name="T">The column enum.</typeparam>
	public class SqlFilterBuilder<T> where T : struct
	{
		private readonly bool _ignoreCase;
		private readonly bool _useAnd;
		private readonly StringBuilder _filter = new StringBuilder();

		#region Constructors
		/// <summary>
		/// Initializes a new instance that compares with case and joins with AND.
		/// </summary>
		public SqlFilterBuilder() : this(false, true)
		{
		}

		/// <summary>
		/// Initializes a new instance that joins with AND.
		/// </summary>
		/// <param name="ignoreCase">Whether comparisons ignore case.</param>
		public SqlFilterBuilder(bool ignoreCase) : this(ignoreCase, true)
		{
		}

		/// <summary>
		/// Initializes a new instance.
		/// </summary>
		/// <param name="ignoreCase">Whether comparisons ignore case.</param>
		/// <param name="useAnd">Whether conditions are joined with AND (true) or OR (false).</param>
		public SqlFilterBuilder(bool ignoreCase, bool useAnd)
		{
			_ignoreCase = ignoreCase;
			_useAnd = useAnd;
		}
		#endregion

		#region Methods
		/// <summary>
		/// Appends the condition that the column equals the value.
		/// </summary>
		public void Append(T column, string value)
		{
			if (_filter.Length > 0)
				_filter.Append(_useAnd ? " AND " : " OR ");
			string name = ColumnEnumAttribute.Get((Enum)(object)column).Name;
			string valueExpression = GetValueExpression(column, value);
			if (_ignoreCase)
				_filter.AppendFormat("UPPER({0}) = UPPER({1})", name, valueExpression);
			else
				_filter.AppendFormat("{0} = {1}", name, valueExpression);
		}

		/// <summary>
		/// Returns how the value is written in the clause: a string literal with its quotes doubled.
		/// </summary>
		protected virtual string GetValueExpression(T column, string value)
		{
			return "'" + value.Replace("'", "''") + "'";
		}

		/// <summary>
		/// Returns the where clause.
		/// </summary>
		public override string ToString()
		{
			return _filter.ToString();
		}
		#endregion
	}
}
