using System;
using System.Xml.Serialization;

using AlreDor.Entities;
using AlreDor.Entities.Validation;

/// This file represents the business entity for the NguoiDung object.

namespace AlreDor.Entities
{
	#region NguoiDung Class
	/// <summary>
	/// Represents a single row of the Vip_NguoiDung.Entities.NguoiDung object.
	/// </summary>
	[CLSCompliant(true)]
	[Serializable()]
	public class NguoiDung : NguoiDungBase
	{
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the Vip_NguoiDung.Entities.NguoiDung class.
		/// </summary>
		public NguoiDung() : base() 
		{
		}
		#endregion		
	}
	#endregion
}
