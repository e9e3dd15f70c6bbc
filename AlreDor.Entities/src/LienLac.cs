/*
 * Declares LienLac, the concrete contact-setting entity, which adds nothing to LienLacBase;
 * that base's copy code creates this type and its binding code casts to it.
 */
namespace AlreDor.Entities
{
	#region Using Directives

	using System;
	
	using AlreDor.Entities.Validation;
	#endregion
	
	#region LienLac
	[CLSCompliant(true)]
	[Serializable]
	public class LienLac : LienLacBase
	{
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="LienLac"/> class.
		/// </summary>
		public LienLac()
		{}

		#endregion
	} // End LienLac Entity Class
	#endregion
} // End Namespace
