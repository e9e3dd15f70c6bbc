/*
 * One rule of an entity: the handler that checks it and its arguments, under a name made of the
 * handler and the property, so that the broken rules list holds a rule once.
 */
using System;

namespace AlreDor.Entities.Validation
{
	/// <summary>
	/// A validation rule and its arguments.
	/// </summary>
	[Serializable]
	public class ValidationRuleInfo
	{
		private readonly ValidationRuleHandler _handler;
		private readonly ValidationRuleArgs _args;

		/// <summary>
		/// Initializes a new instance of the <see cref="ValidationRuleInfo"/> class.
		/// </summary>
		public ValidationRuleInfo(ValidationRuleHandler handler, ValidationRuleArgs args)
		{
			_handler = handler;
			_args = args;
		}

		/// <summary>
		/// Gets the name of the rule: the handler's name and the property's.
		/// </summary>
		public string RuleName
		{
			get { return _handler.Method.Name + "!" + _args.PropertyName; }
		}

		/// <summary>
		/// Gets the arguments of the rule.
		/// </summary>
		public ValidationRuleArgs Args
		{
			get { return _args; }
		}

		/// <summary>
		/// Checks the rule on the target.
		/// </summary>
		/// <returns>true if the target passes the rule.</returns>
		public bool Invoke(object target)
		{
			return _handler(target, _args);
		}
	}
}
