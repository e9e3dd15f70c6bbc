/*
 * A rule an entity broke: the rule's name, the property and the description of what went wrong.
 */
using System;

namespace AlreDor.Entities.Validation
{
	/// <summary>
	/// A broken validation rule.
	/// </summary>
	[Serializable]
	public class BrokenRule
	{
		private readonly string _ruleName;
		private readonly string _property;
		private readonly string _description;

		internal BrokenRule(ValidationRuleInfo rule)
		{
			_ruleName = rule.RuleName;
			_property = rule.Args.PropertyName;
			_description = rule.Args.Description;
		}

		/// <summary>
		/// Gets the name of the rule.
		/// </summary>
		public string RuleName
		{
			get { return _ruleName; }
		}

		/// <summary>
		/// Gets the name of the property.
		/// </summary>
		public string Property
		{
			get { return _property; }
		}

		/// <summary>
		/// Gets the description of what went wrong.
		/// </summary>
		public string Description
		{
			get { return _description; }
		}
	}
}
