/*
 * Declares TbThongKe, the concrete visit-statistics entity, which adds nothing to TbThongKeBase;
 * that base's factory, copy and binding code create this type.
 */
namespace AlreDor.Entities
{
	#region Using Directives

	using System;
	
	using AlreDor.Entities.Validation;
	#endregion
	
	#region TbThongKe
	[CLSCompliant(true)]
	[Serializable]
	public class TbThongKe : TbThongKeBase
	{
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="TbThongKe"/> class.
		/// </summary>
		public TbThongKe()
		{}

		#endregion
	} // End TbThongKe Entity Class
	#endregion
} // End Namespace
