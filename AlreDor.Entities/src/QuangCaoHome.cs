/*
 * Declares QuangCaoHome, the concrete home-page advertisement entity, which adds nothing to QuangCaoHomeBase;
 * that base's factory, copy and binding code create this type.
 */
namespace AlreDor.Entities
{
	#region Using Directives

	using System;

	#endregion

	#region QuangCaoHome
	/// <summary>
	/// Represents a single row of the QuangCaoHome table.
	/// </summary>
	[CLSCompliant(true)]
	[Serializable]
	public class QuangCaoHome : QuangCaoHomeBase
	{
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="QuangCaoHome"/> class.
		/// </summary>
		public QuangCaoHome()
		{}

		#endregion
	} // End QuangCaoHome Entity Class
	#endregion
} // End Namespace
