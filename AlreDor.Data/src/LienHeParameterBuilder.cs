#region Using directives

using System;
using System.Data.SqlClient;

using AlreDor.Entities;
using AlreDor.Data;
using AlreDor.Data.Bases;
#endregion

namespace AlreDor.Data.Bases
{	
	#region LienHeParameterBuilder
	
	/// <summary>
	/// Class that implement a filter builder helper to simplify working with Sql queries.
	/// </summary>
	[CLSCompliant(true)]
	public class LienHeParameterBuilder : ParameterizedSqlFilterBuilder<LienHeColumn>
	{	
		#region Constructors
		
		/// <summary>
		/// Default constructor.
		/// </summary>
		public LienHeParameterBuilder() : base()
		{
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="LienHeFilterBuilder"/> class
		/// that is case insensitive (for string comparisons).
		/// </summary>
		public LienHeParameterBuilder(bool ignoreCase)
		: base(ignoreCase)
		{
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="LienHeFilterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">Whether comparisons should ignore case.</param>
		/// <param name="useAnd">
		/// Whether to concatenate multiple expressions using AND (true) or OR (false).
		/// </param>
		public LienHeParameterBuilder(bool ignoreCase, bool useAnd)
		:base(ignoreCase, useAnd)
		{
		}
		
		#endregion Constructors
	}
		
	#endregion LienHeParameterBuilder
}
