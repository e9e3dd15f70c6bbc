/*
 * Converts a value, for example a key value read from a dictionary, to the type of a column.
 */
using System;
using System.Globalization;

namespace AlreDor.Entities
{
	/// <summary>
	/// Entity utilities.
	/// </summary>
	public static class EntityUtil
	{
		/// <summary>
		/// Converts the value to the given type.
		/// </summary>
		/// <param name="value">The value.</param>
		/// <param name="conversionType">The type to convert to.</param>
		public static object ChangeType(object value, Type conversionType)
		{
			if (value == null || conversionType.IsInstanceOfType(value))
				return value;
			if (conversionType == typeof(Guid))
				return new Guid(value.ToString());
			return Convert.ChangeType(value, conversionType, CultureInfo.InvariantCulture);
		}
	}
}
