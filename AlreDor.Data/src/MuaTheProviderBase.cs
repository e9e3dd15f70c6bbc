#region Using Directives
using System.Data.Common;

using AlreDor.Entities;
using AlreDor.Data;
using AlreDor.Data.Bases;

#endregion

namespace AlreDor.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="MuaTheProviderBase"/> implementation.
	/// It currently extends the <see cref="MuaTheProviderBaseCore"/> class.
	///</summary>
	public abstract class MuaTheProviderBase : MuaTheProviderBaseCore
	{
	} // end class
} // end namespace
