/*
 * Describes the database column behind a member of an XxxColumn enum. The enums give its name, CLR
 * and database types, key, identity, nullability and length; the data layer reads the name and
 * the database type to build statements and parameters.
 */
using System;
using System.Data;

namespace AlreDor.Entities
{
	/// <summary>
	/// The database column of a column enum member.
	/// </summary>
	[AttributeUsage(AttributeTargets.Field)]
	public sealed class ColumnEnumAttribute : Attribute
	{
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="ColumnEnumAttribute"/> class for a column without a length.
		/// </summary>
		public ColumnEnumAttribute(string name, Type systemType, DbType dbType, bool isPrimaryKey, bool isIdentity, bool allowDbNull)
			: this(name, systemType, dbType, isPrimaryKey, isIdentity, allowDbNull, -1)
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="ColumnEnumAttribute"/> class.
		/// </summary>
		public ColumnEnumAttribute(string name, Type systemType, DbType dbType, bool isPrimaryKey, bool isIdentity, bool allowDbNull, int length)
		{
			Name = name;
			DbType = dbType;
		}
		#endregion

		#region Methods
		/// <summary>
		/// Returns the column attribute of a member of a column enum.
		/// </summary>
		/// <param name="column">The column enum member.</param>
		public static ColumnEnumAttribute Get(Enum column)
		{
			return (ColumnEnumAttribute)Attribute.GetCustomAttribute(column.GetType().GetField(column.ToString()), typeof(ColumnEnumAttribute));
		}
		#endregion

		#region Properties
		/// <summary>The column name in the database.</summary>
		public string Name { get; private set; }

		/// <summary>The database type of the column.</summary>
		public DbType DbType { get; private set; }
		#endregion
	}
}
