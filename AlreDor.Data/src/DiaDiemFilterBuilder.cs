#region Using directives

using System;
using System.Data.SqlClient;

using AlreDor.Entities;
using AlreDor.Data;
using AlreDor.Data.Bases;

#endregion

namespace AlreDor.Data.Bases
{
	#region DiaDiemFilterBuilder
	
	/// <summary>
	/// Class that implement a filter builder helper to simplify working with Sql queries.
	/// </summary>
	[CLSCompliant(true)]
	public class DiaDiemFilterBuilder : SqlFilterBuilder<DiaDiemColumn>
	{	
		#region Constructors
		
		/// <summary>
		/// Default constructor.
		/// </summary>
		public DiaDiemFilterBuilder() : base()
		{
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="DiaDiemFilterBuilder"/> class
		/// that is case insensitive (for string comparisons).
		/// </summary>
		public DiaDiemFilterBuilder(bool ignoreCase)
		: base(ignoreCase)
		{
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="DiaDiemFilterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">Whether comparisons should ignore case.</param>
		/// <param name="useAnd">
		/// Whether to concatenate multiple expressions using AND (true) or OR (false).
		/// </param>
		public DiaDiemFilterBuilder(bool ignoreCase, bool useAnd)
		:base(ignoreCase, useAnd)
		{
		}
		
		#endregion Constructors
	}
		
	#endregion DiaDiemFilterBuilder
}

namespace AlreDor.Data
{
	#region DiaDiemFilters
	
	/// <summary>
	/// Class that implements a filter helper to simplify working with Sql queries.
	/// Supports only AND boolean operator
	/// </summary>
	[CLSCompliant(true)]
	public class DiaDiemFilters : DiaDiemFilterBuilder
	{	
		#region Constructors
		
		/// <summary>
		/// Default constructor.
		/// </summary>
		public DiaDiemFilters() : base() {}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="DiaDiemFilterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">Whether comparisons should ignore case.</param>
		public DiaDiemFilters(bool ignoreCase)
		:base(ignoreCase)
		{
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="DiaDiemFilterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">Whether comparisons should ignore case.</param>
		/// <param name="useAnd">
		/// Whether to concatenate multiple expressions using AND (true) or OR (false).
		/// </param>
		public DiaDiemFilters(bool ignoreCase, bool useAnd)
		:base(ignoreCase, useAnd)
		{
		}
		#endregion Constructors
	}
		
	#endregion DiaDiemFilters
}
