/*
 * Compares two entities by the value of one property, named as the column enums name it; the
 * comparers of the entities sort by a column through it.
 */
#region Using Directives
using System.Collections;
#endregion

namespace AlreDor.Entities
{
	/// <summary>
	/// Compares objects by one property.
	/// </summary>
	public class EntityPropertyComparer : IComparer
	{
		private readonly string _propertyName;

		/// <summary>
		/// Initializes a new instance of the <see cref="EntityPropertyComparer"/> class.
		/// </summary>
		/// <param name="propertyName">The name of the property to compare.</param>
		public EntityPropertyComparer(string propertyName)
		{
			_propertyName = propertyName;
		}

		/// <summary>
		/// Compares the property values of two objects; null comes first.
		/// </summary>
		public int Compare(object x, object y)
		{
			return Comparer.Default.Compare(GetValue(x), GetValue(y));
		}

		private object GetValue(object entity)
		{
			if (entity == null)
				return null;
			return entity.GetType().GetProperty(_propertyName).GetValue(entity, null);
		}
	}
}
