#region Using Directives

using System;
using AlreDor.Entities.Validation;
using AlreDor.Entities;
#endregion

namespace AlreDor.Entities
{
	/// <summary>
	/// This class represents the properties and methods for the <see cref="NhomChuyenMuc"/> object.
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	public class NhomChuyenMuc : NhomChuyenMucBase
	{
		#region Constructors
		/// <summary>
		/// Creates a new <see cref="NhomChuyenMuc"/> object.
		/// </summary>
		public NhomChuyenMuc() : base()
		{
		}
		#endregion Constructors
	}
}
