using System;
namespace AlreDor.Entities
{
	#region ConfigHomeColumn

	/// <summary>
	/// Enumerate the ConfigHome columns.
	/// </summary>
	[Serializable]
	public enum ConfigHomeColumn
	{
		///<summary>
		///  Represents the Id column.
		///</summary>
		[ColumnEnum("Id", typeof(int), System.Data.DbType.Int32, true, true, false)]
		[EnumTextValue("Id")]
		Id = 1,
		///<summary>
		///  Represents the MaConfig column.
		///</summary>
		[ColumnEnum("MaConfig", typeof(string), System.Data.DbType.AnsiString, false, false, false, 50)]
		[EnumTextValue("MaConfig")]
		MaConfig,
		///<summary>
		///  Represents the Ten column.
		///</summary>
		[ColumnEnum("Ten", typeof(string), System.Data.DbType.String, false, false, false, 200)]
		[EnumTextValue("Ten")]
		Ten,
	}//End enum

	#endregion ConfigHomeColumn
} // end namespace
