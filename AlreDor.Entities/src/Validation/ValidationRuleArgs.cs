/*
 * The arguments a validation rule runs with: the property it checks and its name for people;
 * a broken rule sets Description to what went wrong.
 */
using System;

namespace AlreDor.Entities.Validation
{
	/// <summary>
	/// The arguments of a validation rule.
	/// </summary>
	[Serializable]
	public class ValidationRuleArgs
	{
		private readonly string _propertyName;
		private readonly string _friendlyName;
		private string _description;

		/// <summary>
		/// Initializes a new instance of the <see cref="ValidationRuleArgs"/> class.
		/// </summary>
		/// <param name="propertyName">The name of the property the rule checks.</param>
		/// <param name="friendlyName">The name of the property for people.</param>
		public ValidationRuleArgs(string propertyName, string friendlyName)
		{
			_propertyName = propertyName;
			_friendlyName = friendlyName;
		}

		/// <summary>
		/// Gets the name of the property the rule checks.
		/// </summary>
		public string PropertyName
		{
			get { return _propertyName; }
		}

		/// <summary>
		/// Gets the name of the property for people.
		/// </summary>
		public string FriendlyName
		{
			get { return _friendlyName; }
		}

		/// <summary>
		/// Gets or sets the description of the broken rule.
		/// </summary>
		public string Description
		{
			get { return _description; }
			set { _description = value; }
		}
	}
}
