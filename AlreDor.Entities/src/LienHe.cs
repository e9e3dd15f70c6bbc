/*
 * Declares LienHe, the concrete contact-message entity, which adds nothing to LienHeBase;
 * that base's copy code creates this type and its binding code casts to it.
 */
namespace AlreDor.Entities
{
	#region Using Directives

	using System;
	
	using AlreDor.Entities.Validation;
	#endregion
	
	#region LienHe
	[CLSCompliant(true)]
	[Serializable]
	public class LienHe : LienHeBase
	{
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="LienHe"/> class.
		/// </summary>
		public LienHe()
		{}

		#endregion
	} // End LienHe Entity Class
	#endregion
} // End Namespace
