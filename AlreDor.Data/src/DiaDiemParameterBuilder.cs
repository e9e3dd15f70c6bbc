#region Using directives

using System;
using System.Data.SqlClient;

using AlreDor.Entities;
using AlreDor.Data;
using AlreDor.Data.Bases;
#endregion

namespace AlreDor.Data.Bases
{	
	#region DiaDiemParameterBuilder
	
	/// <summary>
	/// Class that implement a filter builder helper to simplify working with Sql queries.
	/// </summary>
	[CLSCompliant(true)]
	public class DiaDiemParameterBuilder : ParameterizedSqlFilterBuilder<DiaDiemColumn>
	{	
		#region Constructors
		
		/// <summary>
		/// Default constructor.
		/// </summary>
		public DiaDiemParameterBuilder() : base()
		{
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="DiaDiemFilterBuilder"/> class
		/// that is case insensitive (for string comparisons).
		/// </summary>
		public DiaDiemParameterBuilder(bool ignoreCase)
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
		public DiaDiemParameterBuilder(bool ignoreCase, bool useAnd)
		:base(ignoreCase, useAnd)
		{
		}
		
		#endregion Constructors
	}
		
	#endregion DiaDiemParameterBuilder
}

namespace AlreDor.Data
{
	#region DiaDiemQuery
		
	/// <summary>
	/// Class that implements a filter builder helper to simplify working with Sql queries.
	/// </summary>
	[CLSCompliant(true)]
	public class DiaDiemQuery : DiaDiemParameterBuilder
	{	
		#region Constructors
		
		/// <summary>
		/// Default constructor.
		/// </summary>
		public DiaDiemQuery() : base()
		{
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="DiaDiemFilterBuilder"/> class
		/// that is case insensitive (for string comparisons).
		/// </summary>
		public DiaDiemQuery(bool ignoreCase)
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
		public DiaDiemQuery(bool ignoreCase, bool useAnd)
		:base(ignoreCase, useAnd)
		{
		}
		#endregion Constructors
	}	
		
	#endregion DiaDiemQuery
	
	#region LoaiTheFilters
	
	/// <summary>
	/// Class that implements a filter helper to simplify working with Sql queries.
	/// Supports only AND boolean operator
	/// </summary>
	[CLSCompliant(true)]
	public class LoaiTheFilters : LoaiTheFilterBuilder
	{	
		#region Constructors
		
		/// <summary>
		/// Default constructor.
		/// </summary>
		public LoaiTheFilters() : base() {}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="LoaiTheFilterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">Whether comparisons should ignore case.</param>
		public LoaiTheFilters(bool ignoreCase)
		:base(ignoreCase)
		{
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="LoaiTheFilterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">Whether comparisons should ignore case.</param>
		/// <param name="useAnd">
		/// Whether to concatenate multiple expressions using AND (true) or OR (false).
		/// </param>
		public LoaiTheFilters(bool ignoreCase, bool useAnd)
		:base(ignoreCase, useAnd)
		{
		}
		#endregion Constructors
	}
		
	#endregion LoaiTheFilters
	
	#region LoaiTheQuery
		
	/// <summary>
	/// Class that implements a filter builder helper to simplify working with Sql queries.
	/// </summary>
	[CLSCompliant(true)]
	public class LoaiTheQuery : LoaiTheParameterBuilder
	{	
		#region Constructors
		
		/// <summary>
		/// Default constructor.
		/// </summary>
		public LoaiTheQuery() : base()
		{
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="LoaiTheFilterBuilder"/> class
		/// that is case insensitive (for string comparisons).
		/// </summary>
		public LoaiTheQuery(bool ignoreCase)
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
		public LoaiTheQuery(bool ignoreCase, bool useAnd)
		:base(ignoreCase, useAnd)
		{
		}
		#endregion Constructors
	}	
		
	#endregion LoaiTheQuery
	
	#region NguoiDungFilters
	
	/// <summary>
	/// Class that implements a filter helper to simplify working with Sql queries.
	/// Supports only AND boolean operator
	/// </summary>
	[CLSCompliant(true)]
	public class NguoiDungFilters : NguoiDungFilterBuilder
	{	
		#region Constructors
		
		/// <summary>
		/// Default constructor.
		/// </summary>
		public NguoiDungFilters() : base() {}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="NguoiDungFilterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">Whether comparisons should ignore case.</param>
		public NguoiDungFilters(bool ignoreCase)
		:base(ignoreCase)
		{
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="NguoiDungFilterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">Whether comparisons should ignore case.</param>
		/// <param name="useAnd">
		/// Whether to concatenate multiple expressions using AND (true) or OR (false).
		/// </param>
		public NguoiDungFilters(bool ignoreCase, bool useAnd)
		:base(ignoreCase, useAnd)
		{
		}
		#endregion Constructors
	}
		
	#endregion NguoiDungFilters
	
	#region NguoiDungQuery
		
	/// <summary>
	/// Class that implements a filter builder helper to simplify working with Sql queries.
	/// </summary>
	[CLSCompliant(true)]
	public class NguoiDungQuery : NguoiDungParameterBuilder
	{	
		#region Constructors
		
		/// <summary>
		/// Default constructor.
		/// </summary>
		public NguoiDungQuery() : base()
		{
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="NguoiDungFilterBuilder"/> class
		/// that is case insensitive (for string comparisons).
		/// </summary>
		public NguoiDungQuery(bool ignoreCase)
		: base(ignoreCase)
		{
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="NguoiDungFilterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">Whether comparisons should ignore case.</param>
		/// <param name="useAnd">
		/// Whether to concatenate multiple expressions using AND (true) or OR (false).
		/// </param>
		public NguoiDungQuery(bool ignoreCase, bool useAnd)
		:base(ignoreCase, useAnd)
		{
		}
		#endregion Constructors
	}	
		
	#endregion NguoiDungQuery
	
	#region MaTheHvFilters
	
	/// <summary>
	/// Class that implements a filter helper to simplify working with Sql queries.
	/// Supports only AND boolean operator
	/// </summary>
	[CLSCompliant(true)]
	public class MaTheHvFilters : MaTheHvFilterBuilder
	{	
		#region Constructors
		
		/// <summary>
		/// Default constructor.
		/// </summary>
		public MaTheHvFilters() : base() {}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="MaTheHvFilterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">Whether comparisons should ignore case.</param>
		public MaTheHvFilters(bool ignoreCase)
		:base(ignoreCase)
		{
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="MaTheHvFilterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">Whether comparisons should ignore case.</param>
		/// <param name="useAnd">
		/// Whether to concatenate multiple expressions using AND (true) or OR (false).
		/// </param>
		public MaTheHvFilters(bool ignoreCase, bool useAnd)
		:base(ignoreCase, useAnd)
		{
		}
		#endregion Constructors
	}
		
	#endregion MaTheHvFilters
	
	#region MaTheHvQuery
		
	/// <summary>
	/// Class that implements a filter builder helper to simplify working with Sql queries.
	/// </summary>
	[CLSCompliant(true)]
	public class MaTheHvQuery : MaTheHvParameterBuilder
	{	
		#region Constructors
		
		/// <summary>
		/// Default constructor.
		/// </summary>
		public MaTheHvQuery() : base()
		{
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="MaTheHvFilterBuilder"/> class
		/// that is case insensitive (for string comparisons).
		/// </summary>
		public MaTheHvQuery(bool ignoreCase)
		: base(ignoreCase)
		{
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="MaTheHvFilterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">Whether comparisons should ignore case.</param>
		/// <param name="useAnd">
		/// Whether to concatenate multiple expressions using AND (true) or OR (false).
		/// </param>
		public MaTheHvQuery(bool ignoreCase, bool useAnd)
		:base(ignoreCase, useAnd)
		{
		}
		#endregion Constructors
	}	
		
	#endregion MaTheHvQuery
	
	#region TinTucFilters
	
	/// <summary>
	/// Class that implements a filter helper to simplify working with Sql queries.
	/// Supports only AND boolean operator
	/// </summary>
	[CLSCompliant(true)]
	public class TinTucFilters : TinTucFilterBuilder
	{	
		#region Constructors
		
		/// <summary>
		/// Default constructor.
		/// </summary>
		public TinTucFilters() : base() {}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="TinTucFilterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">Whether comparisons should ignore case.</param>
		public TinTucFilters(bool ignoreCase)
		:base(ignoreCase)
		{
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="TinTucFilterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">Whether comparisons should ignore case.</param>
		/// <param name="useAnd">
		/// Whether to concatenate multiple expressions using AND (true) or OR (false).
		/// </param>
		public TinTucFilters(bool ignoreCase, bool useAnd)
		:base(ignoreCase, useAnd)
		{
		}
		#endregion Constructors
	}
		
	#endregion TinTucFilters
	
	#region TinTucQuery
		
	/// <summary>
	/// Class that implements a filter builder helper to simplify working with Sql queries.
	/// </summary>
	[CLSCompliant(true)]
	public class TinTucQuery : TinTucParameterBuilder
	{	
		#region Constructors
		
		/// <summary>
		/// Default constructor.
		/// </summary>
		public TinTucQuery() : base()
		{
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="TinTucFilterBuilder"/> class
		/// that is case insensitive (for string comparisons).
		/// </summary>
		public TinTucQuery(bool ignoreCase)
		: base(ignoreCase)
		{
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="TinTucFilterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">Whether comparisons should ignore case.</param>
		/// <param name="useAnd">
		/// Whether to concatenate multiple expressions using AND (true) or OR (false).
		/// </param>
		public TinTucQuery(bool ignoreCase, bool useAnd)
		:base(ignoreCase, useAnd)
		{
		}
		#endregion Constructors
	}	
		
	#endregion TinTucQuery
	
	#region MuaTheFilters
	
	/// <summary>
	/// Class that implements a filter helper to simplify working with Sql queries.
	/// Supports only AND boolean operator
	/// </summary>
	[CLSCompliant(true)]
	public class MuaTheFilters : MuaTheFilterBuilder
	{	
		#region Constructors
		
		/// <summary>
		/// Default constructor.
		/// </summary>
		public MuaTheFilters() : base() {}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="MuaTheFilterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">Whether comparisons should ignore case.</param>
		public MuaTheFilters(bool ignoreCase)
		:base(ignoreCase)
		{
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="MuaTheFilterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">Whether comparisons should ignore case.</param>
		/// <param name="useAnd">
		/// Whether to concatenate multiple expressions using AND (true) or OR (false).
		/// </param>
		public MuaTheFilters(bool ignoreCase, bool useAnd)
		:base(ignoreCase, useAnd)
		{
		}
		#endregion Constructors
	}
		
	#endregion MuaTheFilters
	
	#region MuaTheQuery
		
	/// <summary>
	/// Class that implements a filter builder helper to simplify working with Sql queries.
	/// </summary>
	[CLSCompliant(true)]
	public class MuaTheQuery : MuaTheParameterBuilder
	{	
		#region Constructors
		
		/// <summary>
		/// Default constructor.
		/// </summary>
		public MuaTheQuery() : base()
		{
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="MuaTheFilterBuilder"/> class
		/// that is case insensitive (for string comparisons).
		/// </summary>
		public MuaTheQuery(bool ignoreCase)
		: base(ignoreCase)
		{
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="MuaTheFilterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">Whether comparisons should ignore case.</param>
		/// <param name="useAnd">
		/// Whether to concatenate multiple expressions using AND (true) or OR (false).
		/// </param>
		public MuaTheQuery(bool ignoreCase, bool useAnd)
		:base(ignoreCase, useAnd)
		{
		}
		#endregion Constructors
	}	
		
	#endregion MuaTheQuery
}
