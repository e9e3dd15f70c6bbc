using System;
using System.Reflection;

namespace AlreDor.Entities
{
	/// <summary>
	/// Summary description for IEntityFactory.
	/// </summary>
	public interface IEntityFactory
	{
		/// <summary>
		/// Creates an <see cref="AlreDor.Entities.IEntity "/> based on the specified 
		/// type in configuration.
		/// </summary>
		/// <param name="typeString"><see cref="AlreDor.Entities.IEntity "/> value from 
		/// configuration.</param>
		/// <param name="defaultType">Default <see cref="AlreDor.Entities.IEntity "/> 
		/// type to create if type is not specified in config.</param>
		/// <returns></returns>
		IEntity CreateEntity(string typeString, Type defaultType);

		/// <summary>
		/// Creates an IEntityView based on the IEntity specified in the  <see cref="AlreDor.Entities.Common.Configuration.EntityProfileElement"/>.
		/// </summary>
		/// <param name="typeString"></param>
		/// <param name="defaultType"></param>
		/// <returns></returns>
		object CreateViewEntity(string typeString, Type defaultType);
		
		/// <summary>
		/// Gets or sets the current entity assembly.
		/// </summary>
		Assembly CurrentEntityAssembly{ get; set; }

	}
}
