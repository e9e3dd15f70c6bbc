#region Using Directives
using System.Data.Common;

using AlreDor.Entities;
using AlreDor.Data;
using AlreDor.Data.Bases;

#endregion

namespace AlreDor.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="TinTucProviderBase"/> implementation.
	/// It currently extends the <see cref="TinTucProviderBaseCore"/> class.
	///</summary>
	public abstract class TinTucProviderBase : TinTucProviderBaseCore
	{
	} // end class
} // end namespace
