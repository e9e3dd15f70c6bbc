using System;
using System.ComponentModel;
using System.Text;
using AlreDor.Entities.Validation;

namespace AlreDor.Entities.Validation
{
	/// <summary>
	/// Validation rules broken by an entity.
	/// </summary>
	[Serializable]
	public class BrokenRulesList : BindingList<BrokenRule>
	{
		public BrokenRule GetFirstBrokenRule( string property )
		{
			foreach ( BrokenRule br in this )
			{	if ( br.Property == property )
					return br;
			}
			return null;
		}
		
		internal BrokenRulesList() { }
			
		internal void Add(ValidationRuleInfo rule)
		{
			// remove if already present
			Remove(rule);
			// add the rule at the end of our list
			Add(new BrokenRule(rule));
		}

		internal void Remove(ValidationRuleInfo rule)
		{
			int index = this.Count - 1;
			while (index >= 0)
			{
				if (this[index].RuleName == rule.RuleName)
				{
					RemoveAt(index);
					return;
				}
				index--;
			}
		}

		/// <summary>
		/// Returns the descriptions of the broken rules for the given property,
		/// or of all broken rules when no property name is given.
		/// </summary>
		public string GetPropertyErrorDescriptions(string propertyName)
		{
			StringBuilder sb = new StringBuilder();
			bool first = true;
			foreach (BrokenRule br in this)
			{
				if (string.IsNullOrEmpty(propertyName) || br.Property.Equals(propertyName))
				{
					if (first)
						first = false;
					else
						sb.Append(Environment.NewLine);
					sb.Append(br.Description);
				}
			}
			return sb.ToString();
		}

		public override string ToString()
		{
			return GetPropertyErrorDescriptions(null);
		}
	}
}
