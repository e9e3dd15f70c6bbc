/*
 * The rules the entities add in AddValidationRules: a property that must not be null, and a
 * string property no longer than a maximum length.
 */
#region Using Directives
using System;
using System.Globalization;
#endregion

namespace AlreDor.Entities.Validation
{
	/// <summary>
	/// Common validation rules.
	/// </summary>
	public static class CommonRules
	{
		/// <summary>
		/// The rule that the property is not null.
		/// </summary>
		public static bool NotNull(object target, ValidationRuleArgs e)
		{
			if (GetValue(target, e) != null)
				return true;
			e.Description = String.Format(CultureInfo.InvariantCulture, "{0} cannot be null.", e.FriendlyName);
			return false;
		}

		/// <summary>
		/// The rule that the string property is no longer than <see cref="MaxLengthRuleArgs.MaxLength"/>.
		/// </summary>
		public static bool StringMaxLength(object target, ValidationRuleArgs e)
		{
			int maxLength = ((MaxLengthRuleArgs)e).MaxLength;
			string value = (string)GetValue(target, e);
			if (value == null || value.Length <= maxLength)
				return true;
			e.Description = String.Format(CultureInfo.InvariantCulture, "{0} cannot be longer than {1} characters.", e.FriendlyName, maxLength);
			return false;
		}

		private static object GetValue(object target, ValidationRuleArgs e)
		{
			return target.GetType().GetProperty(e.PropertyName).GetValue(target, null);
		}

		/// <summary>
		/// The arguments of <see cref="StringMaxLength"/>.
		/// </summary>
		[Serializable]
		public class MaxLengthRuleArgs : ValidationRuleArgs
		{
			private readonly int _maxLength;

			/// <summary>
			/// Initializes a new instance of the <see cref="MaxLengthRuleArgs"/> class.
			/// </summary>
			public MaxLengthRuleArgs(string propertyName, string friendlyName, int maxLength)
				: base(propertyName, friendlyName)
			{
				_maxLength = maxLength;
			}

			/// <summary>
			/// Gets the maximum length.
			/// </summary>
			public int MaxLength
			{
				get { return _maxLength; }
			}
		}
	}
}
