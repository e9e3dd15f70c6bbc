namespace AlreDor.Entities
{
	#region Using Directives

	using System;

	using AlreDor.Entities.Validation;
	#endregion
	
	#region QuanHuyen

	/// <summary>
	/// An object representation of the 'QUAN_HUYEN' table.<br/>
	/// An AutoDataTier object that inherits from the 'QuanHuyenBase' class.
	/// </summary>
	[CLSCompliant(true)]
	[Serializable]
	public class QuanHuyen : QuanHuyenBase
	{
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="QuanHuyen"/> class.
		/// </summary>
		public QuanHuyen()
		{}

		#endregion
	} // End QuanHuyen Entity Class
	#endregion
} // End namespace
