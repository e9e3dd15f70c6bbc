/*
 * Builds an order by (without ORDER BY) from columns, each ascending or descending. The
 * XxxSortBuilder classes derive from it; the order goes to GetPaged and Find.
 */
#region Using Directives
using System;
using System.Text;
using AlreDor.Entities;
#endregion

namespace AlreDor.Data
{
	/// <summary>
	/// Builds an order by on the columns of <typeparamref name="T"/>.
	/// </summary>
	/// <typeparam name="T">The column enum.</typeparam>
	public class SqlSortBuilder<T> where T : struct
	{
		private readonly StringBuilder _sort = new StringBuilder();

		/// <summary>
		/// Initializes a new instance of the <see cref="SqlSortBuilder{T}"/> class.
		/// </summary>
		public SqlSortBuilder()
		{
		}

		/// <summary>
		/// Appends the column in ascending order.
		/// </summary>
		public void AppendAscending(T column)
		{
			Append(column, "ASC");
		}

		/// <summary>
		/// Appends the column in descending order.
		/// </summary>
		public void AppendDescending(T column)
		{
			Append(column, "DESC");
		}

		private void Append(T column, string direction)
		{
			if (_sort.Length > 0)
				_sort.Append(", ");
			_sort.Append(ColumnEnumAttribute.Get((Enum)(object)column).Name).Append(" ").Append(direction);
		}

		/// <summary>
		/// Returns the order by.
		/// </summary>
		public override string ToString()
		{
			return _sort.ToString();
		}
	}
}
