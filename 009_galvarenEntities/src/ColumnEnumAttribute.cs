using System;
using System.Data;

namespace galvaren.Entities
{
	/// <summary>
	/// Describes the database column behind a member of an XColumn enumeration.
	/// </summary>
	[AttributeUsage(AttributeTargets.Field, AllowMultiple = false)]
	public class ColumnEnumAttribute : Attribute
	{
		private string name;
		private Type systemType;
		private DbType dbType;

		/// <summary>
		/// Initializes a new instance of the <see cref="ColumnEnumAttribute"/> class.
		/// </summary>
		public ColumnEnumAttribute(string name, Type systemType, DbType dbType, bool isPrimaryKey, bool isIdentity, bool allowDbNull)
		{
			this.name = name;
			this.systemType = systemType;
			this.dbType = dbType;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="ColumnEnumAttribute"/> class for a column with a length.
		/// </summary>
		public ColumnEnumAttribute(string name, Type systemType, DbType dbType, bool isPrimaryKey, bool isIdentity, bool allowDbNull, int length)
			: this(name, systemType, dbType, isPrimaryKey, isIdentity, allowDbNull)
		{
		}

		/// <summary>
		/// The attribute of the member of that name of an XColumn enumeration.
		/// </summary>
		public static ColumnEnumAttribute Of(Type columnEnum, string memberName)
		{
			return (ColumnEnumAttribute)columnEnum.GetField(memberName).GetCustomAttributes(typeof(ColumnEnumAttribute), false)[0];
		}

		/// <summary>
		/// The name of the column in the database.
		/// </summary>
		public string Name
		{
			get { return name; }
		}

		/// <summary>
		/// The .NET type of the column.
		/// </summary>
		public Type SystemType
		{
			get { return systemType; }
		}

		/// <summary>
		/// The database type of the column.
		/// </summary>
		public DbType DbType
		{
			get { return dbType; }
		}
	}
}
