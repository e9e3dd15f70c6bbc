/*
 * Declares MaTheHv, the concrete member-card-code entity, which adds nothing to MaTheHvBase;
 * that base's copy code creates this type and its binding code casts to it.
 */
namespace AlreDor.Entities
{
	#region Using Directives

	using System;
	
	using AlreDor.Entities.Validation;
	#endregion
	
	#region MaTheHv
	[CLSCompliant(true)]
	[Serializable]
	public class MaTheHv : MaTheHvBase
	{
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="MaTheHv"/> class.
		/// </summary>
		public MaTheHv()
		{}

		#endregion
	} // End MaTheHv Entity Class
	#endregion
} // End Namespace
