using System;

namespace AlreDor.Entities
{
	public interface ITbThongKe
	{
		#region Properties
		int MaTb { get; set; }
		DateTime ThoiGian { get; set; }
		long SoTruyCap { get; set; }
		object Clone();		

		#endregion		
	} // End interface ITbThongKe
} // End namespace AlreDor.Entities
