/*
 * Declares SlideShow, the concrete slide-show item entity, which adds nothing to SlideShowBase;
 * that base's factory, copy and binding code create this type.
 */
namespace AlreDor.Entities
{
	#region Using Directives

	using System;

	#endregion

	#region SlideShow
	/// <summary>
	/// Represents a single row of the SlideShow table.
	/// </summary>
	[CLSCompliant(true)]
	[Serializable]
	public class SlideShow : SlideShowBase
	{
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="SlideShow"/> class.
		/// </summary>
		public SlideShow()
		{}

		#endregion
	} // End SlideShow Entity Class
	#endregion
} // End Namespace
