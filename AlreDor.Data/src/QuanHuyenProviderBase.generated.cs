using AlreDor.Entities;
using AlreDor.Data;
using AlreDor.Data.Bases;
using Microsoft.Practices.EnterpriseLibrary.Data;

namespace AlreDor.Data.Bases
{	
	#region QuanHuyenProviderBase Class
	/// <summary>
	/// This class is the base class for any <see cref="QuanHuyenProviderBase"/> implementation.
	/// It inherits from the <see cref="QuanHuyenProviderBaseCore"/> class found in the framework.
	/// </summary>
	public abstract class QuanHuyenProviderBase : QuanHuyenProviderBaseCore
	{	
	}
	#endregion
}
