#region Using directives

using System;
using System.Data.SqlClient;

using AlreDor.Entities;
using AlreDor.Data;
using AlreDor.Data.Bases;
#endregion

namespace AlreDor.Data.Bases
{	
	#region NhomChuyenMucParameterBuilder
	
	/// <summary>
	/// Class that implement a filter builder helper to simplify working with Sql queries.
	/// </summary>
	[CLSCompliant(true)]
	public class NhomChuyenMucParameterBuilder : ParameterizedSqlFilterBuilder<NhomChuyenMucColumn>
	{	
		#region Constructors
		
		/// <summary>
		/// Default constructor.
		/// </summary>
		public NhomChuyenMucParameterBuilder() : base()
		{
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="NhomChuyenMucFilterBuilder"/> class
		/// that is case insensitive (for string comparisons).
		/// </summary>
		public NhomChuyenMucParameterBuilder(bool ignoreCase)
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
		public NhomChuyenMucParameterBuilder(bool ignoreCase, bool useAnd)
		:base(ignoreCase, useAnd)
		{
		}
		
		#endregion Constructors
	}
		
	#endregion NhomChuyenMucParameterBuilder
}

namespace AlreDor.Data
{
	#region NhomChuyenMucQuery
		
	/// <summary>
	/// Class that implements a filter builder helper to simplify working with Sql queries.
	/// </summary>
	[CLSCompliant(true)]
	public class NhomChuyenMucQuery : NhomChuyenMucParameterBuilder
	{	
		#region Constructors
		
		/// <summary>
		/// Default constructor.
		/// </summary>
		public NhomChuyenMucQuery() : base()
		{
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="NhomChuyenMucFilterBuilder"/> class
		/// that is case insensitive (for string comparisons).
		/// </summary>
		public NhomChuyenMucQuery(bool ignoreCase)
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
		public NhomChuyenMucQuery(bool ignoreCase, bool useAnd)
		:base(ignoreCase, useAnd)
		{
		}
		#endregion Constructors
	}	
		
	#endregion NhomChuyenMucQuery
	
	#region LienHeFilters
	
	/// <summary>
	/// Class that implements a filter helper to simplify working with Sql queries.
	/// Supports only AND boolean operator
	/// </summary>
	[CLSCompliant(true)]
	public class LienHeFilters : LienHeFilterBuilder
	{	
		#region Constructors
		
		/// <summary>
		/// Default constructor.
		/// </summary>
		public LienHeFilters() : base() {}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="LienHeFilterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">Whether comparisons should ignore case.</param>
		public LienHeFilters(bool ignoreCase)
		:base(ignoreCase)
		{
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="LienHeFilterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">Whether comparisons should ignore case.</param>
		/// <param name="useAnd">
		/// Whether to concatenate multiple expressions using AND (true) or OR (false).
		/// </param>
		public LienHeFilters(bool ignoreCase, bool useAnd)
		:base(ignoreCase, useAnd)
		{
		}
		#endregion Constructors
	}
		
	#endregion LienHeFilters
	
	#region LienHeQuery
		
	/// <summary>
	/// Class that implements a filter builder helper to simplify working with Sql queries.
	/// </summary>
	[CLSCompliant(true)]
	public class LienHeQuery : LienHeParameterBuilder
	{	
		#region Constructors
		
		/// <summary>
		/// Default constructor.
		/// </summary>
		public LienHeQuery() : base()
		{
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="LienHeFilterBuilder"/> class
		/// that is case insensitive (for string comparisons).
		/// </summary>
		public LienHeQuery(bool ignoreCase)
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
		public LienHeQuery(bool ignoreCase, bool useAnd)
		:base(ignoreCase, useAnd)
		{
		}
		#endregion Constructors
	}	
		
	#endregion LienHeQuery
	
	#region ConfigHomeFilters
	
	/// <summary>
	/// Class that implements a filter helper to simplify working with Sql queries.
	/// Supports only AND boolean operator
	/// </summary>
	[CLSCompliant(true)]
	public class ConfigHomeFilters : ConfigHomeFilterBuilder
	{	
		#region Constructors
		
		/// <summary>
		/// Default constructor.
		/// </summary>
		public ConfigHomeFilters() : base() {}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="ConfigHomeFilterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">Whether comparisons should ignore case.</param>
		public ConfigHomeFilters(bool ignoreCase)
		:base(ignoreCase)
		{
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="ConfigHomeFilterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">Whether comparisons should ignore case.</param>
		/// <param name="useAnd">
		/// Whether to concatenate multiple expressions using AND (true) or OR (false).
		/// </param>
		public ConfigHomeFilters(bool ignoreCase, bool useAnd)
		:base(ignoreCase, useAnd)
		{
		}
		#endregion Constructors
	}
		
	#endregion ConfigHomeFilters
	
	#region ConfigHomeQuery
		
	/// <summary>
	/// Class that implements a filter builder helper to simplify working with Sql queries.
	/// </summary>
	[CLSCompliant(true)]
	public class ConfigHomeQuery : ConfigHomeParameterBuilder
	{	
		#region Constructors
		
		/// <summary>
		/// Default constructor.
		/// </summary>
		public ConfigHomeQuery() : base()
		{
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="ConfigHomeFilterBuilder"/> class
		/// that is case insensitive (for string comparisons).
		/// </summary>
		public ConfigHomeQuery(bool ignoreCase)
		: base(ignoreCase)
		{
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="ConfigHomeFilterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">Whether comparisons should ignore case.</param>
		/// <param name="useAnd">
		/// Whether to concatenate multiple expressions using AND (true) or OR (false).
		/// </param>
		public ConfigHomeQuery(bool ignoreCase, bool useAnd)
		:base(ignoreCase, useAnd)
		{
		}
		#endregion Constructors
	}	
		
	#endregion ConfigHomeQuery
	
	#region LienLacFilters
	
	/// <summary>
	/// Class that implements a filter helper to simplify working with Sql queries.
	/// Supports only AND boolean operator
	/// </summary>
	[CLSCompliant(true)]
	public class LienLacFilters : LienLacFilterBuilder
	{	
		#region Constructors
		
		/// <summary>
		/// Default constructor.
		/// </summary>
		public LienLacFilters() : base() {}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="LienLacFilterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">Whether comparisons should ignore case.</param>
		public LienLacFilters(bool ignoreCase)
		:base(ignoreCase)
		{
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="LienLacFilterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">Whether comparisons should ignore case.</param>
		/// <param name="useAnd">
		/// Whether to concatenate multiple expressions using AND (true) or OR (false).
		/// </param>
		public LienLacFilters(bool ignoreCase, bool useAnd)
		:base(ignoreCase, useAnd)
		{
		}
		#endregion Constructors
	}
		
	#endregion LienLacFilters
	
	#region LienLacQuery
		
	/// <summary>
	/// Class that implements a filter builder helper to simplify working with Sql queries.
	/// </summary>
	[CLSCompliant(true)]
	public class LienLacQuery : LienLacParameterBuilder
	{	
		#region Constructors
		
		/// <summary>
		/// Default constructor.
		/// </summary>
		public LienLacQuery() : base()
		{
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="LienLacFilterBuilder"/> class
		/// that is case insensitive (for string comparisons).
		/// </summary>
		public LienLacQuery(bool ignoreCase)
		: base(ignoreCase)
		{
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="LienLacFilterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">Whether comparisons should ignore case.</param>
		/// <param name="useAnd">
		/// Whether to concatenate multiple expressions using AND (true) or OR (false).
		/// </param>
		public LienLacQuery(bool ignoreCase, bool useAnd)
		:base(ignoreCase, useAnd)
		{
		}
		#endregion Constructors
	}	
		
	#endregion LienLacQuery
}
