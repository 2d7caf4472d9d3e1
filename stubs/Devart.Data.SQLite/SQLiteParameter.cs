// Stand-in for Devart dotConnect for SQLite, built over Mono.Data.Sqlite: parameters, their
// types and the blob value, turned into Mono.Data.Sqlite parameters when a command runs.
using System;
using System.Collections.Generic;
using System.Data;
using Mono.Data.Sqlite;

namespace Devart.Data.SQLite
{
    /// <summary>
    /// The parameter types. Every name the Data code uses is here; each maps to a DbType.
    /// </summary>
    public enum SQLiteType
    {
        Integer,
        Int,
        Int32,
        Int64,
        BigInt,
        Boolean,
        Double,
        Float,
        Decimal,
        Date,
        DateTime,
        String,
        Text,
        Char,
        VarChar,
        NVarChar,
        NVarchar,
        Nvarchar,
        Blob
    }

    /// <summary>
    /// Binary data given as a parameter value.
    /// </summary>
    public class SQLiteBlob
    {
        /// <summary>
        /// Wraps the bytes.
        /// </summary>
        /// <param name="pData">The bytes to store.</param>
        public SQLiteBlob(byte[] pData)
        {
            Data = pData;
        }

        internal byte[] Data { get; }
    }

    /// <summary>
    /// A named parameter. The name carries no prefix and matches :name or @name in the SQL,
    /// in any letter case.
    /// </summary>
    public class SQLiteParameter
    {
        private SQLiteType mSQLiteType;
        private bool mTypeSet;

        /// <summary>
        /// Creates an unnamed, untyped parameter. Without a type the value decides how it binds.
        /// </summary>
        public SQLiteParameter()
        {
        }

        /// <summary>
        /// Creates a typed parameter with no value.
        /// </summary>
        /// <param name="pParameterName">The name, without prefix.</param>
        /// <param name="pType">The type.</param>
        public SQLiteParameter(string pParameterName, SQLiteType pType)
        {
            ParameterName = pParameterName;
            SQLiteType = pType;
        }

        /// <summary>
        /// Creates a typed parameter with a size. The third argument is the size, not the value.
        /// </summary>
        /// <param name="pParameterName">The name, without prefix.</param>
        /// <param name="pType">The type.</param>
        /// <param name="pSize">The size. SQLite does not use it.</param>
        public SQLiteParameter(string pParameterName, SQLiteType pType, int pSize)
            : this(pParameterName, pType)
        {
            Size = pSize;
        }

        /// <summary>
        /// The name, without prefix.
        /// </summary>
        public string ParameterName { get; set; } = "";

        /// <summary>
        /// The type the value is converted to when bound.
        /// </summary>
        public SQLiteType SQLiteType
        {
            get { return mSQLiteType; }
            set
            {
                mSQLiteType = value;
                mTypeSet = true;
            }
        }

        /// <summary>
        /// The size. SQLite does not use it.
        /// </summary>
        public int Size { get; set; }

        /// <summary>
        /// The value. Null binds NULL, an enum its number, a bool 1 or 0, an SQLiteBlob its bytes.
        /// </summary>
        public object Value { get; set; }

        /// <summary>
        /// Makes the Mono.Data.Sqlite parameter for one run of a command.
        /// </summary>
        internal SqliteParameter ToMono()
        {
            var value = Value;
            if (value == null)
            {
                value = DBNull.Value;
            }
            else if (value is SQLiteBlob blob)
            {
                value = blob.Data ?? (object)DBNull.Value;
            }
            else if (value is Enum)
            {
                value = Convert.ToInt64(value);
            }
            else if (value is bool flag)
            {
                value = flag ? 1L : 0L;
            }

            return new SqliteParameter(ParameterName, mTypeSet ? ToDbType(mSQLiteType) : DbType.Object) { Value = value };
        }

        private static DbType ToDbType(SQLiteType pType)
        {
            switch (pType)
            {
                case SQLiteType.Integer:
                case SQLiteType.Int64:
                case SQLiteType.BigInt:
                    return DbType.Int64;
                case SQLiteType.Int:
                case SQLiteType.Int32:
                    return DbType.Int32;
                case SQLiteType.Boolean:
                    return DbType.Boolean;
                case SQLiteType.Double:
                case SQLiteType.Float:
                    return DbType.Double;
                case SQLiteType.Decimal:
                    return DbType.Decimal;
                // Date keeps the time of day as well: the Data code stores times under it.
                case SQLiteType.Date:
                case SQLiteType.DateTime:
                    return DbType.DateTime;
                case SQLiteType.Blob:
                    return DbType.Binary;
                default:
                    return DbType.String;
            }
        }
    }

    /// <summary>
    /// The parameters of one command.
    /// </summary>
    public class SQLiteParameterCollection : List<SQLiteParameter>
    {
    }
}
