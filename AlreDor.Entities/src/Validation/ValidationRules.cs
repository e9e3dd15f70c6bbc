/*
 * The rules of one entity: AddValidationRules fills it, and validating checks each rule and keeps
 * the broken ones in the broken rules list.
 */
using System.Collections.Generic;

namespace AlreDor.Entities.Validation
{
	/// <summary>
	/// The validation rules of an entity.
	/// </summary>
	public class ValidationRules
	{
		private readonly object _target;
		private readonly List<ValidationRuleInfo> _rules = new List<ValidationRuleInfo>();
		private readonly BrokenRulesList _brokenRules = new BrokenRulesList();

		/// <summary>
		/// Initializes a new instance of the <see cref="ValidationRules"/> class.
		/// </summary>
		/// <param name="target">The entity the rules check.</param>
		public ValidationRules(object target)
		{
			_target = target;
		}

		/// <summary>
		/// Gets the rules broken when the rules were last validated.
		/// </summary>
		public BrokenRulesList BrokenRulesList
		{
			get { return _brokenRules; }
		}

		/// <summary>
		/// Adds a rule.
		/// </summary>
		/// <param name="handler">The method that checks the rule.</param>
		/// <param name="args">The arguments of the rule.</param>
		public void AddRule(ValidationRuleHandler handler, ValidationRuleArgs args)
		{
			_rules.Add(new ValidationRuleInfo(handler, args));
		}

		/// <summary>
		/// Checks every rule and updates the broken rules.
		/// </summary>
		public void ValidateRules()
		{
			foreach (ValidationRuleInfo rule in _rules)
			{
				if (rule.Invoke(_target))
					_brokenRules.Remove(rule);
				else
					_brokenRules.Add(rule);
			}
		}
	}
}
