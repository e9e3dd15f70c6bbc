/*
 * Makes complete deep copies of entities by serializing and deserializing them, so the copy
 * also holds the entity's original values and state.
 */
#region Using Directives
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
#endregion

namespace AlreDor.Entities
{
	/// <summary>
	/// Entity helpers.
	/// </summary>
	public static class EntityHelper
	{
		/// <summary>
		/// Returns a complete deep copy of the entity.
		/// </summary>
		/// <typeparam name="T">The entity type.</typeparam>
		/// <param name="entity">The entity to copy.</param>
		public static T Clone<T>(T entity)
		{
			if (entity == null)
				return entity;
			BinaryFormatter formatter = new BinaryFormatter();
			using (MemoryStream stream = new MemoryStream())
			{
				formatter.Serialize(stream, entity);
				stream.Position = 0;
				return (T)formatter.Deserialize(stream);
			}
		}
	}
}
