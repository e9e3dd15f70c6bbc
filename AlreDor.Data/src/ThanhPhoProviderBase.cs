#region Using Directives
using System.Data.Common;

using AlreDor.Entities;
using AlreDor.Data;
using AlreDor.Data.Bases;

#endregion

namespace AlreDor.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="ThanhPhoProviderBase"/> implementation.
	/// It currently extends the <see cref="ThanhPhoProviderBaseCore"/> class.
	///</summary>
	public abstract class ThanhPhoProviderBase : ThanhPhoProviderBaseCore
	{
	} // end class
} // end namespace
