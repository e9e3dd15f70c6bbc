/*
 * Declares LoaiThe, the concrete card type entity, which adds nothing to LoaiTheBase;
 * that base's copy and binding code create this type.
 */
namespace AlreDor.Entities
{
	#region Using Directives

	using System;

	#endregion

	#region LoaiThe
	/// <summary>
	/// Represents a single row of the LoaiThe table.
	/// </summary>
	[CLSCompliant(true)]
	[Serializable]
	public class LoaiThe : LoaiTheBase
	{
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="LoaiThe"/> class.
		/// </summary>
		public LoaiThe()
		{}

		#endregion
	} // End LoaiThe Entity Class
	#endregion
} // End Namespace
