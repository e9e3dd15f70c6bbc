#region Using Directives
using System.Data.Common;

using AlreDor.Entities;
using AlreDor.Data;
using AlreDor.Data.Bases;

#endregion

namespace AlreDor.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="ConfigHomeProviderBase"/> implementation.
	/// It currently extends the <see cref="ConfigHomeProviderBaseCore"/> class.
	///</summary>
	public abstract class ConfigHomeProviderBase : ConfigHomeProviderBaseCore
	{
	} // end class
} // end namespace
