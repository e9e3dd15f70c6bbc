#region Using directives

using System;
using System.Data.SqlClient;

using AlreDor.Entities;
using AlreDor.Data;
using AlreDor.Data.Bases;

#endregion

namespace AlreDor.Data.Bases
{
	#region ThanhPhoFilterBuilder
	
	/// <summary>
	/// Class that implement a filter builder helper to simplify working with Sql queries.
	/// </summary>
	[CLSCompliant(true)]
	public class ThanhPhoFilterBuilder : SqlFilterBuilder<ThanhPhoColumn>
	{	
		#region Constructors
		
		/// <summary>
		/// Default constructor.
		/// </summary>
		public ThanhPhoFilterBuilder() : base()
		{
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="ThanhPhoFilterBuilder"/> class
		/// that is case insensitive (for string comparisons).
		/// </summary>
		public ThanhPhoFilterBuilder(bool ignoreCase)
		: base(ignoreCase)
		{
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="ThanhPhoFilterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">Whether comparisons should ignore case.</param>
		/// <param name="useAnd">
		/// Whether to concatenate multiple expressions using AND (true) or OR (false).
		/// </param>
		public ThanhPhoFilterBuilder(bool ignoreCase, bool useAnd)
		:base(ignoreCase, useAnd)
		{
		}
		
		#endregion Constructors
	}
		
	#endregion ThanhPhoFilterBuilder
}

namespace AlreDor.Data
{
	#region ThanhPhoFilters
	
	/// <summary>
	/// Class that implements a filter helper to simplify working with Sql queries.
	/// Supports only AND boolean operator
	/// </summary>
	[CLSCompliant(true)]
	public class ThanhPhoFilters : ThanhPhoFilterBuilder
	{	
		#region Constructors
		
		/// <summary>
		/// Default constructor.
		/// </summary>
		public ThanhPhoFilters() : base() {}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="ThanhPhoFilterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">Whether comparisons should ignore case.</param>
		public ThanhPhoFilters(bool ignoreCase)
		:base(ignoreCase)
		{
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="ThanhPhoFilterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">Whether comparisons should ignore case.</param>
		/// <param name="useAnd">
		/// Whether to concatenate multiple expressions using AND (true) or OR (false).
		/// </param>
		public ThanhPhoFilters(bool ignoreCase, bool useAnd)
		:base(ignoreCase, useAnd)
		{
		}
		#endregion Constructors
	}
		
	#endregion ThanhPhoFilters
}
