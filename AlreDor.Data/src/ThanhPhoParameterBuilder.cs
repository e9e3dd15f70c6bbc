#region Using directives

using System;
using System.Data.SqlClient;

using AlreDor.Entities;
using AlreDor.Data;
using AlreDor.Data.Bases;
#endregion

namespace AlreDor.Data.Bases
{	
	#region ThanhPhoParameterBuilder
	
	/// <summary>
	/// Class that implement a filter builder helper to simplify working with Sql queries.
	/// </summary>
	[CLSCompliant(true)]
	public class ThanhPhoParameterBuilder : ParameterizedSqlFilterBuilder<ThanhPhoColumn>
	{	
		#region Constructors
		
		/// <summary>
		/// Default constructor.
		/// </summary>
		public ThanhPhoParameterBuilder() : base()
		{
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="ThanhPhoFilterBuilder"/> class
		/// that is case insensitive (for string comparisons).
		/// </summary>
		public ThanhPhoParameterBuilder(bool ignoreCase)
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
		public ThanhPhoParameterBuilder(bool ignoreCase, bool useAnd)
		:base(ignoreCase, useAnd)
		{
		}
		
		#endregion Constructors
	}
		
	#endregion ThanhPhoParameterBuilder
}

namespace AlreDor.Data
{
	#region ThanhPhoQuery
		
	/// <summary>
	/// Class that implements a filter builder helper to simplify working with Sql queries.
	/// </summary>
	[CLSCompliant(true)]
	public class ThanhPhoQuery : ThanhPhoParameterBuilder
	{	
		#region Constructors
		
		/// <summary>
		/// Default constructor.
		/// </summary>
		public ThanhPhoQuery() : base()
		{
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="ThanhPhoFilterBuilder"/> class
		/// that is case insensitive (for string comparisons).
		/// </summary>
		public ThanhPhoQuery(bool ignoreCase)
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
		public ThanhPhoQuery(bool ignoreCase, bool useAnd)
		:base(ignoreCase, useAnd)
		{
		}
		#endregion Constructors
	}	
		
	#endregion ThanhPhoQuery
	
	#region NhomQuangCaoFilters
	
	/// <summary>
	/// Class that implements a filter helper to simplify working with Sql queries.
	/// Supports only AND boolean operator
	/// </summary>
	[CLSCompliant(true)]
	public class NhomQuangCaoFilters : NhomQuangCaoFilterBuilder
	{	
		#region Constructors
		
		/// <summary>
		/// Default constructor.
		/// </summary>
		public NhomQuangCaoFilters() : base() {}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="NhomQuangCaoFilterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">Whether comparisons should ignore case.</param>
		public NhomQuangCaoFilters(bool ignoreCase)
		:base(ignoreCase)
		{
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="NhomQuangCaoFilterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">Whether comparisons should ignore case.</param>
		/// <param name="useAnd">
		/// Whether to concatenate multiple expressions using AND (true) or OR (false).
		/// </param>
		public NhomQuangCaoFilters(bool ignoreCase, bool useAnd)
		:base(ignoreCase, useAnd)
		{
		}
		#endregion Constructors
	}
		
	#endregion NhomQuangCaoFilters
	
	#region NhomQuangCaoQuery
		
	/// <summary>
	/// Class that implements a filter builder helper to simplify working with Sql queries.
	/// </summary>
	[CLSCompliant(true)]
	public class NhomQuangCaoQuery : NhomQuangCaoParameterBuilder
	{	
		#region Constructors
		
		/// <summary>
		/// Default constructor.
		/// </summary>
		public NhomQuangCaoQuery() : base()
		{
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="NhomQuangCaoFilterBuilder"/> class
		/// that is case insensitive (for string comparisons).
		/// </summary>
		public NhomQuangCaoQuery(bool ignoreCase)
		: base(ignoreCase)
		{
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="NhomQuangCaoFilterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">Whether comparisons should ignore case.</param>
		/// <param name="useAnd">
		/// Whether to concatenate multiple expressions using AND (true) or OR (false).
		/// </param>
		public NhomQuangCaoQuery(bool ignoreCase, bool useAnd)
		:base(ignoreCase, useAnd)
		{
		}
		#endregion Constructors
	}	
		
	#endregion NhomQuangCaoQuery
	
	#region TbThongKeFilters
	
	/// <summary>
	/// Class that implements a filter helper to simplify working with Sql queries.
	/// Supports only AND boolean operator
	/// </summary>
	[CLSCompliant(true)]
	public class TbThongKeFilters : TbThongKeFilterBuilder
	{	
		#region Constructors
		
		/// <summary>
		/// Default constructor.
		/// </summary>
		public TbThongKeFilters() : base() {}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="TbThongKeFilterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">Whether comparisons should ignore case.</param>
		public TbThongKeFilters(bool ignoreCase)
		:base(ignoreCase)
		{
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="TbThongKeFilterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">Whether comparisons should ignore case.</param>
		/// <param name="useAnd">
		/// Whether to concatenate multiple expressions using AND (true) or OR (false).
		/// </param>
		public TbThongKeFilters(bool ignoreCase, bool useAnd)
		:base(ignoreCase, useAnd)
		{
		}
		#endregion Constructors
	}
		
	#endregion TbThongKeFilters
	
	#region TbThongKeQuery
		
	/// <summary>
	/// Class that implements a filter builder helper to simplify working with Sql queries.
	/// </summary>
	[CLSCompliant(true)]
	public class TbThongKeQuery : TbThongKeParameterBuilder
	{	
		#region Constructors
		
		/// <summary>
		/// Default constructor.
		/// </summary>
		public TbThongKeQuery() : base()
		{
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="TbThongKeFilterBuilder"/> class
		/// that is case insensitive (for string comparisons).
		/// </summary>
		public TbThongKeQuery(bool ignoreCase)
		: base(ignoreCase)
		{
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="TbThongKeFilterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">Whether comparisons should ignore case.</param>
		/// <param name="useAnd">
		/// Whether to concatenate multiple expressions using AND (true) or OR (false).
		/// </param>
		public TbThongKeQuery(bool ignoreCase, bool useAnd)
		:base(ignoreCase, useAnd)
		{
		}
		#endregion Constructors
	}	
		
	#endregion TbThongKeQuery
}
