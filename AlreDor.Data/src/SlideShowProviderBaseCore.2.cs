#region Using Directives
using System;
using System.Data.SqlClient;
using System.Xml.Serialization;

using AlreDor.Entities;
using AlreDor.Data;
using AlreDor.Data.Bases;
#endregion

namespace AlreDor.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="SlideShowProviderBase"/> implementation.
	/// It exposes methods to retrieve items using the generated stored procedures based on keys and foreign keys.
	/// </summary>
	[CLSCompliant(true)]
	public class SlideShowFilterBuilder : SqlFilterBuilder<SlideShowColumn>
	{
		#region Constructors
		
		/// <summary>
		/// Initializes a new instance of the <see cref="SlideShowFilterBuilder"/> class.
		/// </summary>
		public SlideShowFilterBuilder() : base(){}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="SlideShowFilterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">Perform case insensitive comparisons ?</param>
		public SlideShowFilterBuilder(bool ignoreCase) : base(ignoreCase){}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="SlideShowFilterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">Perform case insensitive comparisons ?</param>
		/// <param name="useAnd">Use the 'AND' operator to separate the parameters, otherwise use 'OR' (default is 'AND').</param>
		public SlideShowFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd){}		
		#endregion Constructors
	}
	
	///<summary>
	/// This class is the base class for any <see cref="SlideShowProviderBase"/> implementation.
	/// It exposes methods to retrieve items using the generated stored procedures based on keys and foreign keys.
	/// </summary>
	[CLSCompliant(true)]
	public class SlideShowParameterBuilder : ParameterizedSqlFilterBuilder<SlideShowColumn>
	{
		#region Constructors
		
		/// <summary>
		///  Initializes a new instance of the <see cref="SlideShowParameterBuilder"/> class.
		/// </summary>
		public SlideShowParameterBuilder() : base(){}
		
		/// <summary>
		///  Initializes a new instance of the <see cref="SlideShowParameterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">Perform case insensitive comparisons ?</param>
		public SlideShowParameterBuilder(bool ignoreCase) : base(ignoreCase){}
		
		/// <summary>
		/// 	Initializes a new instance of the <see cref="SlideShowParameterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">Perform case insensitive comparisons ?</param>
		/// <param name="useAnd">Use the 'AND' operator to separate the parameters, otherwise use 'OR' (default is 'AND').</param>
		public SlideShowParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd){}		
		#endregion Constructors
	}
	
	///<summary>
	/// This class is the base class for any <see cref="SlideShowProviderBase"/> implementation.
	/// It exposes methods to retrieve items using the generated stored procedures based on keys and foreign keys.
	/// </summary>
	[CLSCompliant(true)]
	public class SlideShowSortBuilder : SqlSortBuilder<SlideShowColumn>
	{
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="SlideShowSortBuilder"/> class.
		/// </summary>
		public SlideShowSortBuilder() : base() {}
		
		#endregion Constructors
	}
	
} // end namespace
