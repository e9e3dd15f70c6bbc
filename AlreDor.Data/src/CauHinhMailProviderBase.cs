#region Using Directives
using System.Data.SqlClient;
using System.Xml.Serialization;

using AlreDor.Entities;
using AlreDor.Data;
using AlreDor.Data.Bases;
#endregion

namespace AlreDor.Data.Bases
{	
	#region CauHinhMailBase Class
	/// <summary>
	///	This class is the base class for any <see cref="CauHinhMailProviderBaseCore"/> implementation.
	/// It exposes methods to retrieve items using the generated stored procedures based on keys and foreign keys.
	/// </summary>
	public abstract class CauHinhMailProviderBase : CauHinhMailProviderBaseCore
	{
	} // end class
	#endregion CauHinhMailBase Class
	
} // end namespace
