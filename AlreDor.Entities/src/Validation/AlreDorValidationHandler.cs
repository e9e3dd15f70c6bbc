namespace AlreDor.Entities.Validation
{
	/// <summary>
	/// Represents the method that will be used to validate an entity.
	/// </summary>
	public delegate bool ValidationRuleHandler(object target, ValidationRuleArgs e);
}
