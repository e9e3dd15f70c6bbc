#region Using Directives

using System.Data.SqlClient;
using Microsoft.Practices.EnterpriseLibrary.Data;

using AlreDor.Entities;
using AlreDor.Data;
#endregion

namespace AlreDor.Data.Bases
{	
	///<summary>
	/// This class is an implementation of the '<see cref="LoaiTheProviderBaseCore"/>' class that is 
	///	meant for you to add additional custom methods to.
	///</summary>
	public abstract partial class LoaiTheProviderBase : LoaiTheProviderBaseCore
	{
		
	} // end class
} // end namespace
