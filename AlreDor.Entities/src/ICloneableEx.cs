using System.Collections.Generic;
using System;
using System.Collections;

namespace AlreDor.Entities
{
	/// <summary>
	/// This interface defines a contract for cloning business entities,
	/// which is like the <see cref="ICloneable"/> interface, but provides a mechanism
	/// to handle repeated references (so self refenrences work, etc.).
	/// </summary>
	public interface ICloneableEx
	{
		
	    ///<summary>
	    /// Creates a copy of an instance of this entity type.  This is a 'deep' copy to allow for
	    /// circular references of BusinessEntityBase instances.
	    ///</summary>
	    ///<param name="existingCopies">IDictionary containing EntityInstanceManager instances
	    /// of existing copies of EntityBase type entities.  This is used to determine whether
	    /// a copy of this entity exists in the hierarchy, since if this entity exists, it
	    /// should be skipped/ignored so circular references don't cause endless loops :)
	    ///</param>
		object Clone(IDictionary existingCopies);

	}
}
