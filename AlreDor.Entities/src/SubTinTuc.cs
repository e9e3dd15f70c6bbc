/*
 * Declares SubTinTuc, the concrete news subgroup entity, which adds nothing to SubTinTucBase;
 * that base's copy and binding code create this type.
 */
namespace AlreDor.Entities
{
	#region Using Directives

	using System;

	#endregion

	#region SubTinTuc
	/// <summary>
	/// Represents a single row of the SubTinTuc table.
	/// </summary>
	[CLSCompliant(true)]
	[Serializable]
	public class SubTinTuc : SubTinTucBase
	{
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="SubTinTuc"/> class.
		/// </summary>
		public SubTinTuc()
		{}

		#endregion
	} // End SubTinTuc Entity Class
	#endregion
} // End Namespace
