using System.Collections;

namespace AlreDor.Entities
{
	/// <summary>
	/// Summary description for IEntityKey.
	/// </summary>
	public interface IEntityKey
	{
	
		///<summary>
		/// Loads the Id collection from an IDictionary instance.
		///</summary>
		///<param name="values">IDictionary containing values used to load the EntityId collection.</param>
		void Load(IDictionary values);
		
		///<summary>
		/// Returns IDictionary of the key values.
		///</summary>
		IDictionary ToDictionary();
	}
}
