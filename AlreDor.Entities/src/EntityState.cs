namespace AlreDor.Entities
{
	/// <summary>
	/// Use this field to identify the state of your entity by calling AcceptChanges to mark as EntityState.Unchanged,
	/// and call MarkToDelete to mark as EntityState.Deleted.
	/// </summary>
	public enum EntityState
	{
		///<summary>
		///  Indicates that no changes occurred since the last commit.
		///</summary>
		Unchanged,
		///<summary>
		///  Indicates that the instance has been added.
		///</summary>
		Added,
		///<summary>
		///  Indicates that one or more changes occurred since the last commit.
		///</summary>
		Changed,
		///<summary>
		///   Indicates that the MarkToDelete method of the current instance has been called.
		///</summary>
		Deleted
	}
}
