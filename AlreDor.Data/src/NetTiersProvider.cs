using System.Configuration.Provider;
using AlreDor.Entities;

namespace AlreDor.Data.Bases
{
	#region NetTiersProvider

	/// <summary>
    /// The base DataAccess class for the NetTiers Data Components.
	/// </summary>	
	public abstract class NetTiersProvider : NetTiersProviderBase
	{	
	}

	#endregion
}
