#region Using Directives

using System.Data.Common;
using Microsoft.Practices.EnterpriseLibrary.Data;

using AlreDor.Entities;
using AlreDor.Data;
using AlreDor.Data.Bases;
#endregion

namespace AlreDor.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="LoaiTheProviderBase"/> implementation.
	/// It exposes methods that manipulate the underlying data store on a strongly-typed object model basis.
	/// 
	/// This file is generated once and then maintained by the developer.
	///</summary>
	public abstract partial class LoaiTheProviderBase : AlreDor.Data.Bases.LoaiTheProviderBaseCore
	{	
	} // end class
} // end namespace
