// Stand-in for Devart dotConnect for SQLite, built over Mono.Data.Sqlite: the exception that
// every SQL error of the engine surfaces as.
using System;
using System.Data.Common;
using Mono.Data.Sqlite;

namespace Devart.Data.SQLite
{
    /// <summary>
    /// An error reported by SQLite. The Mono.Data.Sqlite exception it replaces is kept as the
    /// inner exception.
    /// </summary>
    public class SQLiteException : DbException
    {
        /// <summary>
        /// Wraps an error of Mono.Data.Sqlite.
        /// </summary>
        /// <param name="pInner">The Mono.Data.Sqlite exception.</param>
        internal SQLiteException(SqliteException pInner)
            : base(pInner.Message, pInner)
        {
        }
    }
}
