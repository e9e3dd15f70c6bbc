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
	/// This class is used to filter the 'NguoiDung' table.
	///</summary>
	[CLSCompliant(true)]
	public class NguoiDungFilterBuilder : SqlFilterBuilder<NguoiDungColumn>
	{
		#region Constructors
		///<summary>
		///Constructs a new instance of the 'NguoiDungFilterBuilder' class.
		///</summary>
		public NguoiDungFilterBuilder() : base() { }

		///<summary>
		///Constructs a new instance of the 'NguoiDungFilterBuilder' class.
		///<param name="ignoreCase">Indicate if comparison should be case insensitive.</param>
		///</summary>
		public NguoiDungFilterBuilder(bool ignoreCase) : base(ignoreCase) { }

		///<summary>
		///Constructs a new instance of the 'NguoiDungFilterBuilder' class.
		///<param name="ignoreCase">Indicate if comparison should be case insensitive.</param>
		///<param name="useAnd">Indicate if the AND operator should be used instead of OR.</param>
		///</summary>
		public NguoiDungFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
		#endregion
	} // end class
	
	///<summary>
	/// This class is used to filter the 'NguoiDung' table for Sql parameterized query.
	///</summary>
	[CLSCompliant(true)]
	public class NguoiDungParameterBuilder : ParameterizedSqlFilterBuilder<NguoiDungColumn>
	{
		#region Constructors
		///<summary>
		///Constructs a new instance of the 'NguoiDungParameterBuilder' class.
		///</summary>
		public NguoiDungParameterBuilder() : base() { }

		///<summary>
		///Constructs a new instance of the 'NguoiDungParameterBuilder' class.
		///<param name="ignoreCase">Indicate if comparison should be case insensitive.</param>
		///</summary>
		public NguoiDungParameterBuilder(bool ignoreCase) : base(ignoreCase) { }

		///<summary>
		///Constructs a new instance of the 'NguoiDungParameterBuilder' class.
		///<param name="ignoreCase">Indicate if comparison should be case insensitive.</param>
		///<param name="useAnd">Indicate if the AND operator should be used instead of OR.</param>
		///</summary>
		public NguoiDungParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
		#endregion
	} // end class
	
	///<summary>
	/// This class is used to sort the 'NguoiDung' table.
	///</summary>
	[CLSCompliant(true)]
	public class NguoiDungSortBuilder : SqlSortBuilder<NguoiDungColumn>
	{	
		#region Constructors
		///<summary>
		///Constructs a new instance of the '<see cref="NguoiDungSortBuilder"/>' class.
		///</summary>
		public NguoiDungSortBuilder() : base() { }
		#endregion		
	} // end class
}
