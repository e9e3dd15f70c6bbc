#region Using Directives
using System;

using AlreDor.Entities;
using AlreDor.Data;
using AlreDor.Data.Bases;
using Microsoft.Practices.EnterpriseLibrary.Data;
#endregion

namespace AlreDor.Data.Bases
{
	///<summary>
	/// This class is used to filter the 'QuangCaoHome' table.
	///</summary>
	[CLSCompliant(true)]
	public class QuangCaoHomeFilterBuilder : SqlFilterBuilder<QuangCaoHomeColumn>
	{
		#region Constructors
		///<summary>
		///Constructs a new instance of the 'QuangCaoHomeFilterBuilder' class.
		///</summary>
		public QuangCaoHomeFilterBuilder() : base() { }

		///<summary>
		///Constructs a new instance of the 'QuangCaoHomeFilterBuilder' class.
		///<param name="ignoreCase">Indicate if comparison should be case insensitive.</param>
		///</summary>
		public QuangCaoHomeFilterBuilder(bool ignoreCase) : base(ignoreCase) { }

		///<summary>
		///Constructs a new instance of the 'QuangCaoHomeFilterBuilder' class.
		///<param name="ignoreCase">Indicate if comparison should be case insensitive.</param>
		///<param name="useAnd">Indicate if the AND operator should be used instead of OR.</param>
		///</summary>
		public QuangCaoHomeFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
		#endregion
	} // end class
	
	///<summary>
	/// This class is used to filter the 'QuangCaoHome' table for Sql parameterized query.
	///</summary>
	[CLSCompliant(true)]
	public class QuangCaoHomeParameterBuilder : ParameterizedSqlFilterBuilder<QuangCaoHomeColumn>
	{
		#region Constructors
		///<summary>
		///Constructs a new instance of the 'QuangCaoHomeParameterBuilder' class.
		///</summary>
		public QuangCaoHomeParameterBuilder() : base() { }

		///<summary>
		///Constructs a new instance of the 'QuangCaoHomeParameterBuilder' class.
		///<param name="ignoreCase">Indicate if comparison should be case insensitive.</param>
		///</summary>
		public QuangCaoHomeParameterBuilder(bool ignoreCase) : base(ignoreCase) { }

		///<summary>
		///Constructs a new instance of the 'QuangCaoHomeParameterBuilder' class.
		///<param name="ignoreCase">Indicate if comparison should be case insensitive.</param>
		///<param name="useAnd">Indicate if the AND operator should be used instead of OR.</param>
		///</summary>
		public QuangCaoHomeParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
		#endregion
	} // end class
	
	///<summary>
	/// This class is used to sort the 'QuangCaoHome' table.
	///</summary>
	[CLSCompliant(true)]
	public class QuangCaoHomeSortBuilder : SqlSortBuilder<QuangCaoHomeColumn>
	{	
		#region Constructors
		///<summary>
		///Constructs a new instance of the '<see cref="QuangCaoHomeSortBuilder"/>' class.
		///</summary>
		public QuangCaoHomeSortBuilder() : base() { }
		#endregion		
	} // end class
}
