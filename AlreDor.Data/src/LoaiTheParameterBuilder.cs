#region Using directives

using System;
using System.Data.SqlClient;

using AlreDor.Entities;
using AlreDor.Data;
using AlreDor.Data.Bases;
#endregion

namespace AlreDor.Data.Bases
{	
	#region LoaiTheParameterBuilder
	
	/// <summary>
	/// Class that implement a filter builder helper to simplify working with Sql queries.
	/// </summary>
	[CLSCompliant(true)]
	public class LoaiTheParameterBuilder : ParameterizedSqlFilterBuilder<LoaiTheColumn>
	{	
		#region Constructors
		
		/// <summary>
		/// Default constructor.
		/// </summary>
		public LoaiTheParameterBuilder() : base()
		{
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="LoaiTheFilterBuilder"/> class
		/// that is case insensitive (for string comparisons).
		/// </summary>
		public LoaiTheParameterBuilder(bool ignoreCase)
		: base(ignoreCase)
		{
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="LoaiTheFilterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">Whether comparisons should ignore case.</param>
		/// <param name="useAnd">
		/// Whether to concatenate multiple expressions using AND (true) or OR (false).
		/// </param>
		public LoaiTheParameterBuilder(bool ignoreCase, bool useAnd)
		:base(ignoreCase, useAnd)
		{
		}
		
		#endregion Constructors
	}
		
	#endregion LoaiTheParameterBuilder
}
