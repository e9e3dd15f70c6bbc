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
	/// This class is the base class for any <see cref="MaTheHvProviderBase"/> implementation.
	/// It exposes methods to retrieve items using the generated stored procedures based on keys and foreign keys.
	/// </summary>
	[CLSCompliant(true)]
	public class MaTheHvFilterBuilder : SqlFilterBuilder<MaTheHvColumn>
	{
		#region Constructors
		
		/// <summary>
		/// Initializes a new instance of the <see cref="MaTheHvFilterBuilder"/> class.
		/// </summary>
		public MaTheHvFilterBuilder() : base(){}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="MaTheHvFilterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">Perform case insensitive comparisons ?</param>
		public MaTheHvFilterBuilder(bool ignoreCase) : base(ignoreCase){}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="MaTheHvFilterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">Perform case insensitive comparisons ?</param>
		/// <param name="useAnd">Use the 'AND' operator to separate the parameters, otherwise use 'OR' (default is 'AND').</param>
		public MaTheHvFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd){}		
		#endregion Constructors
	}
	
	///<summary>
	/// This class is the base class for any <see cref="MaTheHvProviderBase"/> implementation.
	/// It exposes methods to retrieve items using the generated stored procedures based on keys and foreign keys.
	/// </summary>
	[CLSCompliant(true)]
	public class MaTheHvParameterBuilder : ParameterizedSqlFilterBuilder<MaTheHvColumn>
	{
		#region Constructors
		
		/// <summary>
		///  Initializes a new instance of the <see cref="MaTheHvParameterBuilder"/> class.
		/// </summary>
		public MaTheHvParameterBuilder() : base(){}
		
		/// <summary>
		///  Initializes a new instance of the <see cref="MaTheHvParameterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">Perform case insensitive comparisons ?</param>
		public MaTheHvParameterBuilder(bool ignoreCase) : base(ignoreCase){}
		
		/// <summary>
		/// 	Initializes a new instance of the <see cref="MaTheHvParameterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">Perform case insensitive comparisons ?</param>
		/// <param name="useAnd">Use the 'AND' operator to separate the parameters, otherwise use 'OR' (default is 'AND').</param>
		public MaTheHvParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd){}		
		#endregion Constructors
	}
	
	///<summary>
	/// This class is the base class for any <see cref="MaTheHvProviderBase"/> implementation.
	/// It exposes methods to retrieve items using the generated stored procedures based on keys and foreign keys.
	/// </summary>
	[CLSCompliant(true)]
	public class MaTheHvSortBuilder : SqlSortBuilder<MaTheHvColumn>
	{
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="MaTheHvSortBuilder"/> class.
		/// </summary>
		public MaTheHvSortBuilder() : base() {}
		
		#endregion Constructors
	}
	
} // end namespace
