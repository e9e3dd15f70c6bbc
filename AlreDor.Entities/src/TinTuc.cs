/*
 * Declares TinTuc, the concrete news article entity, which adds nothing to TinTucBase;
 * that base's factory, copy and binding code create this type.
 */
namespace AlreDor.Entities
{
	#region Using Directives

	using System;

	#endregion

	#region TinTuc
	/// <summary>
	/// Represents a single row of the TinTuc table.
	/// </summary>
	[CLSCompliant(true)]
	[Serializable]
	public class TinTuc : TinTucBase
	{
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="TinTuc"/> class.
		/// </summary>
		public TinTuc()
		{}

		#endregion
	} // End TinTuc Entity Class
	#endregion
} // End Namespace
