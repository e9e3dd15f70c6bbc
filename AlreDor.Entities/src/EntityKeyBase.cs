/*
 * The base class of the XxxKey classes, which wrap an entity's primary key.
 */
#region Using Directives
using System;
using System.Collections;
#endregion

namespace AlreDor.Entities
{
	/// <summary>
	/// The base class of the primary key wrappers.
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	public abstract class EntityKeyBase : IEntityKey
	{
		/// <summary>
		/// Loads the key values from the given dictionary.
		/// </summary>
		/// <param name="values">The key values by column name.</param>
		public abstract void Load(IDictionary values);

		/// <summary>
		/// Returns the key values as a dictionary.
		/// </summary>
		public abstract IDictionary ToDictionary();
	}
}
