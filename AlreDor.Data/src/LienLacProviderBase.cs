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
	/// This class is the base class for any <see cref="LienLacProviderBaseCore"/> implementation.
	/// It exposes methods to retrieve items using the generated stored procedures based on keys and foreign keys.
	/// </summary>
	[CLSCompliant(true)]
	public class LienLacFilterBuilder : SqlFilterBuilder<LienLacColumn>
	{
		#region Constructors
		
		/// <summary>
		/// Initializes a new instance of the <see cref="LienLacFilterBuilder"/> class.
		/// </summary>
		public LienLacFilterBuilder() : base(){}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="LienLacFilterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">Perform case insensitive comparisons ?</param>
		public LienLacFilterBuilder(bool ignoreCase) : base(ignoreCase){}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="LienLacFilterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">Perform case insensitive comparisons ?</param>
		/// <param name="useAnd">Use the 'AND' operator to separate the parameters, otherwise use 'OR' (default is 'AND').</param>
		public LienLacFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd){}		
		#endregion Constructors
	}
	
	///<summary>
	/// This class is the base class for any <see cref="LienLacProviderBaseCore"/> implementation.
	/// It exposes methods to retrieve items using the generated stored procedures based on keys and foreign keys.
	/// </summary>
	[CLSCompliant(true)]
	public class LienLacParameterBuilder : ParameterizedSqlFilterBuilder<LienLacColumn>
	{
		#region Constructors
		
		/// <summary>
		///  Initializes a new instance of the <see cref="LienLacParameterBuilder"/> class.
		/// </summary>
		public LienLacParameterBuilder() : base(){}
		
		/// <summary>
		///  Initializes a new instance of the <see cref="LienLacParameterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">Perform case insensitive comparisons ?</param>
		public LienLacParameterBuilder(bool ignoreCase) : base(ignoreCase){}
		
		/// <summary>
		/// 	Initializes a new instance of the <see cref="LienLacParameterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">Perform case insensitive comparisons ?</param>
		/// <param name="useAnd">Use the 'AND' operator to separate the parameters, otherwise use 'OR' (default is 'AND').</param>
		public LienLacParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd){}		
		#endregion Constructors
	}
	
	///<summary>
	/// This class is the base class for any <see cref="LienLacProviderBaseCore"/> implementation.
	/// It exposes methods to retrieve items using the generated stored procedures based on keys and foreign keys.
	/// </summary>
	[CLSCompliant(true)]
	public class LienLacSortBuilder : SqlSortBuilder<LienLacColumn>
	{
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="LienLacSortBuilder"/> class.
		/// </summary>
		public LienLacSortBuilder() : base() {}
		
		#endregion Constructors
	}
	
	#region LienLacBase Class
	/// <summary>
	///	This class is the base class for any <see cref="LienLacProviderBaseCore"/> implementation.
	/// It exposes methods to retrieve items using the generated stored procedures based on keys and foreign keys.
	/// </summary>
	public abstract class LienLacProviderBase : LienLacProviderBaseCore
	{
	} // end class
	#endregion LienLacBase Class
	
} // end namespace
