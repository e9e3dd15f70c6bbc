#region Using directives

using System;
using System.Data.SqlClient;

using AlreDor.Entities;
using AlreDor.Data;
using AlreDor.Data.Bases;

#endregion

namespace AlreDor.Data.Bases
{
	#region TheHoiVienSortBuilder
	
	/// <summary>
	/// Class that Sort a query.
	/// </summary>
	[CLSCompliant(true)]
	public class TheHoiVienSortBuilder : SqlSortBuilder<TheHoiVienColumn>
	{	
		#region Constructors
		
		/// <summary>
		/// Default constructor.
		/// </summary>
		public TheHoiVienSortBuilder() : base() {}
		
				
		#endregion Constructors
	}
		
	#endregion TheHoiVienSortBuilder
	
} // end namespace
