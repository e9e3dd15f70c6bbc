/*
 * Declares TheHoiVien, the concrete membership card entity, which adds nothing to TheHoiVienBase;
 * that base's factory, copy and binding code create this type.
 */
namespace AlreDor.Entities
{
	#region Using Directives

	using System;

	#endregion

	#region TheHoiVien
	/// <summary>
	/// Represents a single row of the TheHoiVien table.
	/// </summary>
	[CLSCompliant(true)]
	[Serializable]
	public class TheHoiVien : TheHoiVienBase
	{
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="TheHoiVien"/> class.
		/// </summary>
		public TheHoiVien()
		{}

		#endregion
	} // End TheHoiVien Entity Class
	#endregion
} // End Namespace
