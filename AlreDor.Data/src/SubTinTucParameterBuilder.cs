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
	/// This class is the base class for any <see cref="SubTinTucProviderBase"/> implementation.
	/// It exposes methods to retrieve items using the generated stored procedures based on keys and foreign keys.
	/// </summary>
	[CLSCompliant(true)]
	public class SubTinTucParameterBuilder : ParameterizedSqlFilterBuilder<SubTinTucColumn>
	{
		#region Constructors
		
		/// <summary>
		///  Initializes a new instance of the <see cref="SubTinTucParameterBuilder"/> class.
		/// </summary>
		public SubTinTucParameterBuilder() : base(){}
		
		/// <summary>
		///  Initializes a new instance of the <see cref="SubTinTucParameterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">Perform case insensitive comparisons ?</param>
		public SubTinTucParameterBuilder(bool ignoreCase) : base(ignoreCase){}
		
		/// <summary>
		/// 	Initializes a new instance of the <see cref="SubTinTucParameterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">Perform case insensitive comparisons ?</param>
		/// <param name="useAnd">Use the 'AND' operator to separate the parameters, otherwise use 'OR' (default is 'AND').</param>
		public SubTinTucParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd){}		
		#endregion Constructors
	}
	
	///<summary>
	/// This class is the base class for any <see cref="SubTinTucProviderBase"/> implementation.
	/// It exposes methods to retrieve items using the generated stored procedures based on keys and foreign keys.
	/// </summary>
	[CLSCompliant(true)]
	public class SubTinTucSortBuilder : SqlSortBuilder<SubTinTucColumn>
	{
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="SubTinTucSortBuilder"/> class.
		/// </summary>
		public SubTinTucSortBuilder() : base() {}
		
		#endregion Constructors
	}
	
	#region NhomQuangCaoBase Class
	/// <summary>
	///	This class is the base class for any <see cref="NhomQuangCaoProviderBaseCore"/> implementation.
	/// It exposes methods to retrieve items using the generated stored procedures based on keys and foreign keys.
	/// </summary>
	public abstract class NhomQuangCaoProviderBase : NhomQuangCaoProviderBaseCore
	{
	} // end class
	#endregion NhomQuangCaoBase Class
	
} // end namespace
