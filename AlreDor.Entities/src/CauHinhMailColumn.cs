/*
 * Declares CauHinhMailColumn, which names the columns of the mail-settings table in their
 * database order (from 1) and gives each one's name, type, key, identity, nullability and length.
 */
using System;

namespace AlreDor.Entities
{
	#region CauHinhMailColumn

	/// <summary>
	/// Enumerate the CauHinhMail columns.
	/// </summary>
	[Serializable]
	public enum CauHinhMailColumn
	{
		///<summary>
		/// Id : Primary Key, Identity
		///</summary>
		[EnumTextValue("Id")]
		[ColumnEnum("Id", typeof(System.Int32), System.Data.DbType.Int32, true, true, false)]
		Id = 1,
		///<summary>
		/// Hoten : 
		///</summary>
		[EnumTextValue("Hoten")]
		[ColumnEnum("Hoten", typeof(System.String), System.Data.DbType.String, false, false, false, 100)]
		Hoten = 2,
		///<summary>
		/// Email : 
		///</summary>
		[EnumTextValue("Email")]
		[ColumnEnum("Email", typeof(System.String), System.Data.DbType.String, false, false, false, 50)]
		Email = 3,
		///<summary>
		/// Matkhau : 
		///</summary>
		[EnumTextValue("Matkhau")]
		[ColumnEnum("Matkhau", typeof(System.String), System.Data.DbType.String, false, false, false, 50)]
		Matkhau = 4,
		///<summary>
		/// Host : 
		///</summary>
		[EnumTextValue("Host")]
		[ColumnEnum("Host", typeof(System.String), System.Data.DbType.String, false, false, false, 50)]
		Host = 5,
		///<summary>
		/// Port : 
		///</summary>
		[EnumTextValue("Port")]
		[ColumnEnum("Port", typeof(System.Int32), System.Data.DbType.Int32, false, false, false)]
		Port = 6,
		///<summary>
		/// TrangThai : 
		///</summary>
		[EnumTextValue("TrangThai")]
		[ColumnEnum("TrangThai", typeof(System.Boolean), System.Data.DbType.Boolean, false, false, false)]
		TrangThai = 7,
		///<summary>
		/// LastUpdated : 
		///</summary>
		[EnumTextValue("LastUpdated")]
		[ColumnEnum("LastUpdated", typeof(System.DateTime), System.Data.DbType.DateTime, false, false, false)]
		LastUpdated = 8,
	}//End enum

	#endregion CauHinhMailColumn
} // end namespace
