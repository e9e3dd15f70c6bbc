/*
 * The default entity factory: creates an entity from its type name, looked up in the entity
 * assembly, or the default type when the name is not given or not found.
 */
#region Using Directives
using System;
using System.Reflection;
#endregion

namespace AlreDor.Entities
{
	/// <summary>
	/// Creates entities by type name.
	/// </summary>
	public class EntityFactory : IEntityFactory
	{
		private Assembly _currentEntityAssembly = typeof(EntityFactory).Assembly;

		/// <summary>
		/// Gets or sets the assembly the entity types are looked up in.
		/// </summary>
		public Assembly CurrentEntityAssembly
		{
			get { return _currentEntityAssembly; }
			set { _currentEntityAssembly = value; }
		}

		/// <summary>
		/// Creates the entity of the type name, or of the default type.
		/// </summary>
		/// <param name="typeString">The type name, with or without its namespace.</param>
		/// <param name="defaultType">The type to create when the name is not found.</param>
		public IEntity CreateEntity(string typeString, Type defaultType)
		{
			return (IEntity)CreateViewEntity(typeString, defaultType);
		}

		/// <summary>
		/// Creates the object of the type name, or of the default type.
		/// </summary>
		/// <param name="typeString">The type name, with or without its namespace.</param>
		/// <param name="defaultType">The type to create when the name is not found.</param>
		public object CreateViewEntity(string typeString, Type defaultType)
		{
			Type type = null;
			if (!string.IsNullOrEmpty(typeString))
			{
				type = CurrentEntityAssembly.GetType(typeString, false)
					?? CurrentEntityAssembly.GetType(typeof(EntityFactory).Namespace + "." + typeString, false);
			}
			return Activator.CreateInstance(type ?? defaultType);
		}
	}
}
