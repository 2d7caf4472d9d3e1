// Stand-in for Devart dotConnect for SQLite, built over Mono.Data.Sqlite: the command and the
// data adapter. Each run builds a Mono.Data.Sqlite command from the text and the parameters.
using System;
using System.Data;
using Mono.Data.Sqlite;

namespace Devart.Data.SQLite
{
    /// <summary>
    /// An SQL text to run on a connection. Errors of the engine come out as SQLiteException.
    /// </summary>
    public class SQLiteCommand : IDisposable
    {
        /// <summary>
        /// Creates an empty command.
        /// </summary>
        public SQLiteCommand()
        {
        }

        /// <summary>
        /// Creates a command with its text and connection.
        /// </summary>
        /// <param name="pCommandText">The SQL; several statements are allowed.</param>
        /// <param name="pConnection">The connection.</param>
        public SQLiteCommand(string pCommandText, SQLiteConnection pConnection)
        {
            CommandText = pCommandText;
            Connection = pConnection;
        }

        /// <summary>
        /// The SQL.
        /// </summary>
        public string CommandText { get; set; } = "";

        /// <summary>
        /// Only CommandType.Text is meaningful for SQLite.
        /// </summary>
        public CommandType CommandType { get; set; } = CommandType.Text;

        /// <summary>
        /// The connection the command runs on.
        /// </summary>
        public SQLiteConnection Connection { get; set; }

        /// <summary>
        /// The transaction, if any. Without one the command still runs inside a transaction begun
        /// on its connection.
        /// </summary>
        public SQLiteTransaction Transaction { get; set; }

        /// <summary>
        /// The parameters.
        /// </summary>
        public SQLiteParameterCollection Parameters { get; } = new SQLiteParameterCollection();

        /// <summary>
        /// The rowid of the last row inserted on the connection, read after ExecuteNonQuery.
        /// </summary>
        public long InsertID { get; private set; }

        /// <summary>
        /// Runs the SQL.
        /// </summary>
        /// <returns>The number of rows changed.</returns>
        public int ExecuteNonQuery()
        {
            try
            {
                using (var cmd = CreateMonoCommand())
                {
                    var count = cmd.ExecuteNonQuery();
                    cmd.CommandText = "SELECT last_insert_rowid()";
                    cmd.Parameters.Clear();
                    InsertID = Convert.ToInt64(cmd.ExecuteScalar());
                    return count;
                }
            }
            catch (SqliteException exception)
            {
                throw new SQLiteException(exception);
            }
        }

        /// <summary>
        /// Runs the SQL and gives the first column of the first row.
        /// </summary>
        /// <returns>The value, or null when there is no row.</returns>
        public object ExecuteScalar()
        {
            try
            {
                using (var cmd = CreateMonoCommand())
                {
                    return cmd.ExecuteScalar();
                }
            }
            catch (SqliteException exception)
            {
                throw new SQLiteException(exception);
            }
        }

        /// <summary>
        /// Runs the SQL and gives a reader over its rows. With CommandBehavior.CloseConnection
        /// the connection closes when the reader does.
        /// </summary>
        /// <param name="pBehavior">The behaviour.</param>
        /// <returns>The reader.</returns>
        public IDataReader ExecuteReader(CommandBehavior pBehavior)
        {
            // The Mono command is not disposed here: the reader needs it until it is closed.
            var cmd = CreateMonoCommand();
            try
            {
                return cmd.ExecuteReader(pBehavior);
            }
            catch (SqliteException exception)
            {
                cmd.Dispose();
                throw new SQLiteException(exception);
            }
        }

        /// <summary>
        /// Does nothing: every run disposes its own Mono command.
        /// </summary>
        public void Dispose()
        {
        }

        /// <summary>
        /// Builds the Mono.Data.Sqlite command for one run.
        /// </summary>
        internal SqliteCommand CreateMonoCommand()
        {
            var cmd = new SqliteCommand(CommandText, Connection.Inner) { CommandType = CommandType };
            if (Transaction != null)
            {
                cmd.Transaction = Transaction.Inner;
            }

            foreach (var parameter in Parameters)
            {
                cmd.Parameters.Add(parameter.ToMono());
            }

            return cmd;
        }
    }

    /// <summary>
    /// Fills a DataSet from a select command.
    /// </summary>
    public class SQLiteDataAdapter : IDisposable
    {
        /// <summary>
        /// The command whose rows are read.
        /// </summary>
        public SQLiteCommand SelectCommand { get; set; }

        /// <summary>
        /// Adds a table with the rows of SelectCommand to the DataSet. The connection is opened
        /// and closed again if it was closed.
        /// </summary>
        /// <param name="pDataSet">The DataSet.</param>
        /// <returns>The number of rows.</returns>
        public int Fill(DataSet pDataSet)
        {
            try
            {
                using (var cmd = SelectCommand.CreateMonoCommand())
                using (var adapter = new SqliteDataAdapter(cmd))
                {
                    return adapter.Fill(pDataSet);
                }
            }
            catch (SqliteException exception)
            {
                throw new SQLiteException(exception);
            }
        }

        /// <summary>
        /// Does nothing.
        /// </summary>
        public void Dispose()
        {
        }
    }
}
