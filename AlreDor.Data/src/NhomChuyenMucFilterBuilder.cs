#region Using directives

using System;
using System.Data.SqlClient;

using AlreDor.Entities;
using AlreDor.Data;
using AlreDor.Data.Bases;

#endregion

namespace AlreDor.Data.Bases
{
	#region NhomChuyenMucFilterBuilder
	
	/// <summary>
	/// Class that implement a filter builder helper to simplify working with Sql queries.
	/// </summary>
	[CLSCompliant(true)]
	public class NhomChuyenMucFilterBuilder : SqlFilterBuilder<NhomChuyenMucColumn>
	{	
		#region Constructors
		
		/// <summary>
		/// Default constructor.
		/// </summary>
		public NhomChuyenMucFilterBuilder() : base()
		{
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="NhomChuyenMucFilterBuilder"/> class
		/// that is case insensitive (for string comparisons).
		/// </summary>
		public NhomChuyenMucFilterBuilder(bool ignoreCase)
		: base(ignoreCase)
		{
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="NhomChuyenMucFilterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">Whether comparisons should ignore case.</param>
		/// <param name="useAnd">
		/// Whether to concatenate multiple expressions using AND (true) or OR (false).
		/// </param>
		public NhomChuyenMucFilterBuilder(bool ignoreCase, bool useAnd)
		:base(ignoreCase, useAnd)
		{
		}
		
		#endregion Constructors
	}
		
	#endregion NhomChuyenMucFilterBuilder
}

namespace AlreDor.Data
{
	#region NhomChuyenMucFilters
	
	/// <summary>
	/// Class that implements a filter helper to simplify working with Sql queries.
	/// Supports only AND boolean operator
	/// </summary>
	[CLSCompliant(true)]
	public class NhomChuyenMucFilters : NhomChuyenMucFilterBuilder
	{	
		#region Constructors
		
		/// <summary>
		/// Default constructor.
		/// </summary>
		public NhomChuyenMucFilters() : base() {}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="NhomChuyenMucFilterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">Whether comparisons should ignore case.</param>
		public NhomChuyenMucFilters(bool ignoreCase)
		:base(ignoreCase)
		{
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="NhomChuyenMucFilterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">Whether comparisons should ignore case.</param>
		/// <param name="useAnd">
		/// Whether to concatenate multiple expressions using AND (true) or OR (false).
		/// </param>
		public NhomChuyenMucFilters(bool ignoreCase, bool useAnd)
		:base(ignoreCase, useAnd)
		{
		}
		#endregion Constructors
	}
		
	#endregion NhomChuyenMucFilters
}
