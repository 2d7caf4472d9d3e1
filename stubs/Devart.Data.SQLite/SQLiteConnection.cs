// Stand-in for Devart dotConnect for SQLite, built over Mono.Data.Sqlite: the connection and its
// transaction, each wrapping its Mono.Data.Sqlite counterpart.
using System;
using System.Data;
using System.Data.Common;
using System.IO;
using Mono.Data.Sqlite;

namespace Devart.Data.SQLite
{
    /// <summary>
    /// A connection to one SQLite file. Unlike Mono's, Open does nothing when the connection is
    /// already open, and AutoVacuum=Full in the connection string is applied after each open.
    /// </summary>
    public class SQLiteConnection : IDisposable
    {
        private SqliteConnection mConnection = new SqliteConnection();
        private string mConnectionString = "";
        private bool mAutoVacuumFull;

        /// <summary>
        /// Creates a connection with no connection string.
        /// </summary>
        public SQLiteConnection()
        {
        }

        /// <summary>
        /// Creates a connection from a string made by SQLiteConnectionStringBuilder.
        /// </summary>
        /// <param name="pConnectionString">The connection string.</param>
        public SQLiteConnection(string pConnectionString)
        {
            ConnectionString = pConnectionString;
        }

        /// <summary>
        /// The connection string with the Devart keywords. Setting it translates the keywords
        /// that Mono.Data.Sqlite knows (Data Source, FailIfMissing, Pooling, Default Timeout).
        /// </summary>
        public string ConnectionString
        {
            get { return mConnectionString; }
            set
            {
                mConnectionString = value ?? "";
                var devart = new SQLiteConnectionStringBuilder { ConnectionString = mConnectionString };
                var dataSource = devart.DataSource;
                // The Data code builds Windows paths; the native library does not see MONO_IOMAP.
                if (Path.DirectorySeparatorChar == '/')
                {
                    dataSource = dataSource.Replace('\\', '/');
                }

                var mono = new DbConnectionStringBuilder
                {
                    ["Data Source"] = dataSource,
                    ["FailIfMissing"] = devart.FailIfMissing,
                    ["Pooling"] = devart.Pooling,
                    ["Default Timeout"] = devart.ConnectionTimeout
                };
                mAutoVacuumFull = devart.AutoVacuum == AutoVacuumMode.Full;
                mConnection.Dispose();
                mConnection = new SqliteConnection(mono.ConnectionString);
            }
        }

        /// <summary>
        /// The state of the underlying connection. A reader run with CommandBehavior.CloseConnection
        /// closes it, and this state follows.
        /// </summary>
        public ConnectionState State => mConnection.State;

        /// <summary>
        /// The Mono.Data.Sqlite connection underneath.
        /// </summary>
        internal SqliteConnection Inner => mConnection;

        /// <summary>
        /// Opens the connection unless it is open already.
        /// </summary>
        public void Open()
        {
            if (mConnection.State == ConnectionState.Open)
            {
                return;
            }

            try
            {
                mConnection.Open();
                if (mAutoVacuumFull)
                {
                    using (var cmd = new SqliteCommand("PRAGMA auto_vacuum=FULL", mConnection))
                    {
                        cmd.ExecuteNonQuery();
                    }
                }
            }
            catch (SqliteException exception)
            {
                throw new SQLiteException(exception);
            }
        }

        /// <summary>
        /// Closes the connection. An open transaction is rolled back.
        /// </summary>
        public void Close()
        {
            mConnection.Close();
        }

        /// <summary>
        /// Starts a transaction.
        /// </summary>
        /// <param name="pIsolationLevel">ReadCommitted or Serializable.</param>
        /// <returns>The transaction.</returns>
        public SQLiteTransaction BeginTransaction(IsolationLevel pIsolationLevel)
        {
            try
            {
                return new SQLiteTransaction(mConnection.BeginTransaction(pIsolationLevel));
            }
            catch (SqliteException exception)
            {
                throw new SQLiteException(exception);
            }
        }

        /// <summary>
        /// Closes the pooled connections of every file.
        /// </summary>
        /// <param name="pWaitForClose">Not used: Mono closes them at once.</param>
        public static void ClearAllPools(bool pWaitForClose)
        {
            SqliteConnection.ClearAllPools();
        }

        /// <summary>
        /// Closes and releases the connection.
        /// </summary>
        public void Dispose()
        {
            mConnection.Dispose();
        }
    }

    /// <summary>
    /// A transaction on one SQLiteConnection.
    /// </summary>
    public class SQLiteTransaction : IDisposable
    {
        private readonly SqliteTransaction mTransaction;

        internal SQLiteTransaction(SqliteTransaction pTransaction)
        {
            mTransaction = pTransaction;
        }

        /// <summary>
        /// The Mono.Data.Sqlite transaction underneath.
        /// </summary>
        internal SqliteTransaction Inner => mTransaction;

        /// <summary>
        /// Makes the changes permanent.
        /// </summary>
        public void Commit()
        {
            try
            {
                mTransaction.Commit();
            }
            catch (SqliteException exception)
            {
                throw new SQLiteException(exception);
            }
        }

        /// <summary>
        /// Undoes the changes.
        /// </summary>
        public void Rollback()
        {
            try
            {
                mTransaction.Rollback();
            }
            catch (SqliteException exception)
            {
                throw new SQLiteException(exception);
            }
        }

        /// <summary>
        /// Rolls back unless committed.
        /// </summary>
        public void Dispose()
        {
            mTransaction.Dispose();
        }
    }
}
