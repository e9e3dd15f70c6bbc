#region Using Directives

using System;
using System.Data.Common;
using AlreDor.Data.Bases;
using AlreDor.Entities;

#endregion Using Directives

namespace AlreDor.Data.Bases
{
	#region DiaDiemSortBuilder

	/// <summary>
	/// Class derived from Base Sort Generator for SortBy clause
	/// for the Table  DiaDiem.
	/// </summary>
	[CLSCompliant(true)]
	public class DiaDiemSortBuilder: SqlSortBuilder<DiaDiemColumn>
	{
		#region Constructors

		/// <summary>
		/// Default constructor
		/// </summary>
		/// <remarks>
		/// Initializes a new instance of the <see cref="DiaDiemSortBuilder"/> class.
		/// </remarks>
		public DiaDiemSortBuilder() : base()
		{
		}

		#endregion Constructors
	
	} // end class

	#endregion DiaDiemSortBuilder

} // end namespace
