/*
 * Builds the tracking key of an entity from its type and primary key values, in the form the
 * providers' Fill methods use: "Type|pk1|pk2".
 */
using System;
using System.Text;

namespace AlreDor.Entities
{
	/// <summary>
	/// Builds entity tracking keys.
	/// </summary>
	public static class EntityLocator
	{
		/// <summary>
		/// Returns the tracking key of the entity type and primary key values.
		/// </summary>
		/// <param name="type">The entity type.</param>
		/// <param name="pkItems">The primary key values.</param>
		public static string ConstructKeyFromPkItems(Type type, params object[] pkItems)
		{
			StringBuilder key = new StringBuilder(type.Name);
			foreach (object item in pkItems)
				key.Append("|").Append(item);
			return key.ToString();
		}
	}
}
