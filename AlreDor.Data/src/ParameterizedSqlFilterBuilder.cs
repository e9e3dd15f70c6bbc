/*
 * Builds a filter whose values are parameters: the expression names "@Param0", "@Param1", ...
 * and the parameters carry the values with their columns' database types. The XxxParameterBuilder
 * and XxxQuery classes derive from it; a provider's Find takes it.
 */
#region Using Directives
using System;
using AlreDor.Entities;
#endregion

namespace AlreDor.Data
{
	/// <summary>
	/// Builds a parameterized filter on the columns of <typeparamref name="T"/>.
	/// </summary>
	/// <typeparam name="T">The column enum.</typeparam>
	public class ParameterizedSqlFilterBuilder<T> : SqlFilterBuilder<T>, IFilterParameterCollection where T : struct
	{
		private readonly SqlFilterParameterCollection _parameters = new SqlFilterParameterCollection();

		#region Constructors
		/// <summary>
		/// Initializes a new instance that compares with case and joins with AND.
		/// </summary>
		public ParameterizedSqlFilterBuilder() : base()
		{
		}

		/// <summary>
		/// Initializes a new instance that joins with AND.
		/// </summary>
		/// <param name="ignoreCase">Whether comparisons ignore case.</param>
		public ParameterizedSqlFilterBuilder(bool ignoreCase) : base(ignoreCase)
		{
		}

		/// <summary>
		/// Initializes a new instance.
		/// </summary>
		/// <param name="ignoreCase">Whether comparisons ignore case.</param>
		/// <param name="useAnd">Whether conditions are joined with AND (true) or OR (false).</param>
		public ParameterizedSqlFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd)
		{
		}
		#endregion

		#region Methods
		/// <summary>
		/// Adds the value as a parameter and returns the parameter's name.
		/// </summary>
		protected override string GetValueExpression(T column, string value)
		{
			SqlFilterParameter parameter = new SqlFilterParameter("@Param" + _parameters.Count, ColumnEnumAttribute.Get((Enum)(object)column).DbType, value);
			_parameters.Add(parameter);
			return parameter.Name;
		}

		/// <summary>
		/// Returns the parameters with the filter expression that names them.
		/// </summary>
		public SqlFilterParameterCollection GetParameters()
		{
			_parameters.FilterExpression = ToString();
			return _parameters;
		}
		#endregion
	}
}
