/*
 * Describes the database column behind a member of an XxxColumn enum: its name, CLR and database
 * types, key, identity, nullability and length. The data layer reads it to build statements.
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
			SystemType = systemType;
			DbType = dbType;
			IsPrimaryKey = isPrimaryKey;
			IsIdentity = isIdentity;
			AllowDbNull = allowDbNull;
			Length = length;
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

		/// <summary>The CLR type of the column.</summary>
		public Type SystemType { get; private set; }

		/// <summary>The database type of the column.</summary>
		public DbType DbType { get; private set; }

		/// <summary>Whether the column is part of the primary key.</summary>
		public bool IsPrimaryKey { get; private set; }

		/// <summary>Whether the database assigns the column's value.</summary>
		public bool IsIdentity { get; private set; }

		/// <summary>Whether the column takes NULL.</summary>
		public bool AllowDbNull { get; private set; }

		/// <summary>The column length, or -1.</summary>
		public int Length { get; private set; }
		#endregion
	}
}
