/*
 * Declares MuaThe, the concrete card purchase entity, which adds nothing to MuaTheBase;
 * that base's factory, copy and binding code create this type.
 */
namespace AlreDor.Entities
{
	#region Using Directives

	using System;

	#endregion

	#region MuaThe
	/// <summary>
	/// Represents a single row of the MuaThe table.
	/// </summary>
	[CLSCompliant(true)]
	[Serializable]
	public class MuaThe : MuaTheBase
	{
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="MuaThe"/> class.
		/// </summary>
		public MuaThe()
		{}

		#endregion
	} // End MuaThe Entity Class
	#endregion
} // End Namespace
