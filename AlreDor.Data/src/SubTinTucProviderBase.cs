#region Using directives

using System.Data.SqlClient;

using AlreDor.Entities;
using AlreDor.Data;
using AlreDor.Data.Bases;
using Bases = AlreDor.Data.Bases;
#endregion

namespace AlreDor.Data.Bases
{
	/// <summary>
	/// Base class for the SubTinTuc data providers, extending <see cref="SubTinTucProviderBaseCore"/>.
	/// </summary>
	public abstract class SubTinTucProviderBase : SubTinTucProviderBaseCore
	{
	} // end class
} // end namespace
