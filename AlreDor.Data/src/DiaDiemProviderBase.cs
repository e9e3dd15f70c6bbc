#region Using Directives
using System.Data.Common;

using AlreDor.Entities;
using AlreDor.Data;
using AlreDor.Data.Bases;

#endregion

namespace AlreDor.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="DiaDiemProviderBase"/> implementation.
	/// It currently extends the <see cref="DiaDiemProviderBaseCore"/> class.
	///</summary>
	public abstract class DiaDiemProviderBase : DiaDiemProviderBaseCore
	{
	} // end class
} // end namespace
