/*
 * Wraps a SQLite database, whose file path and auto-vacuum choice come from SettingsTool, behind
 * one SQLiteConnection per instance that the private constructor creates and the GetDataManager
 * property hands out. Query methods build a text command bound to that shared connection, open it,
 * run the command and close it again in a finally block, so each call stands on its own; the
 * reader methods instead leave closing to the returned reader. Maintenance methods dump the
 * database to a SQL text file, replay such a file inside a transaction, rebuild the schema plus
 * four seed tables, run script files, or VACUUM the file. Failures in backup, restore and rebuild
 * reach callers as BackupException, RestoreException or RecreateDbException, and Terminate closes
 * the connection, clears the connection pools and disposes the instance.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Text;
using Devart.Common;
using Devart.Data.SQLite;
using Raltalin.Utilities;

namespace Raltalin.Data
{
    /// <summary>
    /// Class DataManager.
    /// </summary>
    public class DataManager : IDisposable
    {
        #region private parts

        #region Build Connection Strings

        /// <summary>
        /// Sets the connection string.
        /// </summary>
        private void SetConnectionString()
        {
            // Auto-vacuum stays off unless the setting reads "true" in any letter case; for
            // example "True" or "TRUE" switch it to Full, while "yes" or "1" leave it at None.
            AutoVacuumMode dbVacuumMode = AutoVacuumMode.None;
            if (SettingsTool.AutoVaccum().ToLower() == "true")
            {
                dbVacuumMode = AutoVacuumMode.Full;
            }

            // Pooling is on, so the repeated Open and Close calls that every query method below
            // makes can reuse a pooled connection rather than reopening the file each time;
            // locking is Normal and the connection timeout is 20.
            var sqLiteStringBuilder = new SQLiteConnectionStringBuilder
            {
                DataSource = SettingsTool.GetCurrentDbPathAndName(),
                FailIfMissing = false,
                Locking = LockingMode.Normal,
                AutoVacuum = dbVacuumMode,
                Pooling = true,
                ConnectionTimeout = 20
            };

            // The constructor reads this field on the very next line after calling this method, so
            // it must be set before the SQLiteConnection is built.
            mConnectionString = sqLiteStringBuilder.ConnectionString;
        }

        /// <summary>
        /// Sets the connection string.
        /// </summary>
        /// <param name="pDataSource">The p data source.</param>
        /// <returns>System.String.</returns>
        private string BuildCustomConnectionString(string pDataSource)
        {
            // Same auto-vacuum rule as SetConnectionString, and the setting is read again on every
            // call rather than cached.
            AutoVacuumMode dbVacuumMode = AutoVacuumMode.None;
            if (SettingsTool.AutoVaccum().ToLower() == "true")
            {
                dbVacuumMode = AutoVacuumMode.Full;
            }

            // Uses the same options as the main connection string except for the data source,
            // which is the caller's path; this lets Backup(string, string) dump another database
            // file without touching the shared connection.
            var sqLiteStringBuilder = new SQLiteConnectionStringBuilder
                                          {
                                              DataSource = pDataSource,
                                              FailIfMissing = false,
                                              Locking = LockingMode.Normal,
                                              AutoVacuum = dbVacuumMode,
                                              Pooling = true,
                                              ConnectionTimeout = 20
                                          };

            return sqLiteStringBuilder.ConnectionString;
        }
        #endregion

        #region Command & SQL Wrappers
        /// <summary>
        /// Builds the query command.
        /// </summary>
        /// <param name="pCommandText">The p command text.</param>
        /// <returns>SQLiteCommand.</returns>
        private SQLiteCommand BuildQueryCommand(string pCommandText)
        {
            // Every command built here is bound to the single shared connection but does not open
            // it; each caller opens the connection before executing and closes it afterwards.
            var sqLiteCommand = new SQLiteCommand(pCommandText, mSqLiteConnection) { CommandType = CommandType.Text };
            return sqLiteCommand;
        }

        /// <summary>
        /// Builds the query command.
        /// </summary>
        /// <param name="pCommandText">The p command text.</param>
        /// <param name="pParameters">The p parameters.</param>
        /// <returns>SQLiteCommand.</returns>
        private SQLiteCommand BuildQueryCommand(string pCommandText, SQLiteParameter pParameters)
        {
            var sqLiteCommand = new SQLiteCommand(pCommandText, mSqLiteConnection) { CommandType = CommandType.Text };
            // Exactly one parameter is attached; the single-parameter public overloads all come
            // through here.
            sqLiteCommand.Parameters.Add(pParameters);
            return sqLiteCommand;
        }

        /// <summary>
        /// Builds the query command.
        /// </summary>
        /// <param name="pCommandText">The p command text.</param>
        /// <param name="pParameters">The p parameters.</param>
        /// <returns>SQLiteCommand.</returns>
        private SQLiteCommand BuildQueryCommand(string pCommandText, List<SQLiteParameter> pParameters)
        {
            var sqLiteCommand = new SQLiteCommand(pCommandText, mSqLiteConnection) { CommandType = CommandType.Text };
            // Parameters are added in list order; an empty list yields a command with no
            // parameters at all.
            foreach (var parameter in pParameters)
            {
                sqLiteCommand.Parameters.Add(parameter);
            }
            return sqLiteCommand;
        }
        #endregion
        #endregion

        #region Dsispose

        /// <summary>
        /// Stays null unless the DbMonitor setting is "true", which is why Dispose(bool) disposes
        /// it through a null-conditional call.
        /// </summary>
        private readonly SQLiteMonitor mMonitor;
        /// <summary>
        /// The one connection that nearly every method in this class opens and closes; it is
        /// created once in the constructor and disposed in Dispose(bool), so an instance must not
        /// be used after disposal.
        /// </summary>
        private readonly SQLiteConnection mSqLiteConnection;
        /// <summary>
        /// The m is disposed
        /// </summary>
        private bool mIsDisposed;

        /// <summary>
        /// Attached to the Error event of the scripts run from files; setting Ignore makes the
        /// script skip a failing statement and carry on with the next one, so one bad statement
        /// does not stop the whole run.
        /// </summary>
        private static void SqLiteScriptOnError(object pSender, ScriptErrorEventArgs pE)
        {
            pE.Ignore = true;
        }
        #endregion

        #region Constructor

        /// <summary>
        /// The m connection string
        /// </summary>
        private string mConnectionString;

        /// <summary>
        /// Prevents a default instance of the <see cref="DataManager" /> class from being created.
        /// </summary>
        private DataManager()
        {
            // Any letter case of "true" turns on the SQLite monitor for this instance; any other
            // value leaves mMonitor null.
            if (SettingsTool.DbMonitor().ToLower() == "true")
            {
                mMonitor = new SQLiteMonitor { IsActive = true };
            }

            // Must come before the connection is created, because the connection is built from the
            // string this call stores in mConnectionString.
            SetConnectionString();
            mSqLiteConnection = new SQLiteConnection(mConnectionString);
        }
        #endregion

        #region Get Connected

        /// <summary>
        /// Gets the get database.
        /// </summary>
        /// <value>The get database.</value>
        public static DataManager GetDataManager => new DataManager();

        /// <summary>
        /// Gets the database component version.
        /// </summary>
        /// <returns>System.String.</returns>
        public static string GetDbComponentVersion()
        {
            // Returns a fixed string literal; nothing is read from the loaded data library at run
            // time.
            return "5.5.649.0";
        }
        #endregion

        #region Implement IDisposable

        /// <summary>
        /// Dispose the server
        /// </summary>
        public void Dispose()
        {
            // Runs the shared cleanup in Dispose(bool), then tells the garbage collector that no
            // finalization is needed for this object.
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        #endregion
        #region SQLite Version

        /// <summary>
        /// Gets the current SQLite server version.
        /// </summary>
        /// <returns>System.String.</returns>
        public string GetSQLiteVersion()
        {
            // Goes through ExecuteScalarCommandAsString, which opens and closes the shared
            // connection and returns an empty string if the query yields null.
            var sql = "SELECT sqlite_version() AS 'SQLite Version'";
            return ExecuteScalarCommandAsString(sql);
        }
        #endregion

        #region Database maintenance

        /// <summary>
        /// Compacts the database.
        /// </summary>
        public void CompactDB()
        {
            // Public entry point that delegates to the private CompactDb, which runs VACUUM on the
            // shared connection.
            CompactDb();
        }

        /// <summary>
        /// Terminates this instance.
        /// </summary>
        /// <exception cref="ObjectDisposedException">Has an exception been thrown?.</exception>
        public void Terminate()
        {
            // Unlike Dispose, a second Terminate call is an error rather than a no-op.
            if (mIsDisposed)
                throw new ObjectDisposedException("DataManager");

            // Closing and clearing the pools first means the pooled native connection is released
            // before the managed object is disposed.
            Disconnect();
            Dispose();
        }

        /// <summary>
        /// Backup database to sqlite file.
        /// </summary>
        /// <param name="pBackupFilePath">The p backup file path.</param>
        /// <returns>System.Int32.</returns>
        public int Backup(string pBackupFilePath)
        {
            try
            {
                // DumpMode.All with IncludeDrop writes both schema and data, preceded by drop
                // statements, for tables, indexes, views, triggers and sequences; replaying the
                // file through Restore therefore drops and recreates those objects.
                var sqLiteDump = new SQLiteDump
                {
                    Connection = mSqLiteConnection,
                    GenerateHeader = true,
                    Catalog = "",
                    Mode = DumpMode.All,
                    IncludeDrop = true,
                    ObjectTypes = SQLiteDumpObjects.Tables | SQLiteDumpObjects.Indexes | SQLiteDumpObjects.Views | SQLiteDumpObjects.Triggers | SQLiteDumpObjects.Sequences
                };

                // Opens only if needed, so a connection a caller already holds open is reused,
                // though it is still closed once the dump is written.
                if (mSqLiteConnection.State != ConnectionState.Open)
                {
                    mSqLiteConnection.Open();
                }

                // The whole dump is built in memory in DumpText before anything is written, so a
                // large database is held as one string.
                sqLiteDump.Backup();
                // This StreamWriter overwrites any existing file at the path and writes UTF-8,
                // which matches the UTF-8 reader that Restore uses.
                using (var sw = new StreamWriter(pBackupFilePath))
                {
                    sw.WriteLine(sqLiteDump.DumpText);
                }

                if (mSqLiteConnection.State != ConnectionState.Closed)
                {
                    mSqLiteConnection.Close();
                }
                // Success always returns 1; failure never returns a value, it throws instead.
                return 1;
            }
            catch (SQLiteException exception)
            {
                // Both catch blocks behave the same way: close the connection if it is open, then
                // throw a BackupException carrying only the original message text.
                if (mSqLiteConnection.State != ConnectionState.Closed)
                {
                    mSqLiteConnection.Close();
                }
                throw new BackupException(exception.Message);
            }
            catch (Exception exception)
            {
                if (mSqLiteConnection.State != ConnectionState.Closed)
                {
                    mSqLiteConnection.Close();
                }
                throw new BackupException(exception.Message);
            }
        }

        /// <summary>
        /// Backup database to sqlite file.
        /// </summary>
        /// <param name="pBackupSource">The p backup source.</param>
        /// <param name="pBackupFilePath">The p backup file path.</param>
        /// <returns>System.Int32.</returns>
        public int Backup(string pBackupSource, string pBackupFilePath)
        {
            // A separate connection to the given source file is used, so the shared connection and
            // its state are left untouched by this overload.
            var sqLiteConnection = new SQLiteConnection(BuildCustomConnectionString(pBackupSource));
            try
            {
                var sqLiteDump = new SQLiteDump
                {
                    Connection = sqLiteConnection,
                    GenerateHeader = true,
                    Catalog = "",
                    Mode = DumpMode.All,
                    IncludeDrop = true,
                    ObjectTypes = SQLiteDumpObjects.Tables | SQLiteDumpObjects.Indexes | SQLiteDumpObjects.Views | SQLiteDumpObjects.Triggers | SQLiteDumpObjects.Sequences
                };

                if (sqLiteConnection.State != ConnectionState.Open)
                {
                    sqLiteConnection.Open();
                }

                // Same dump options and flow as Backup(string): the dump is built in memory,
                // written to the target path, and 1 is returned on success.
                sqLiteDump.Backup();
                using (var sw = new StreamWriter(pBackupFilePath))
                {
                    sw.WriteLine(sqLiteDump.DumpText);
                }

                if (sqLiteConnection.State != ConnectionState.Closed)
                {
                    sqLiteConnection.Close();
                }
                return 1;
            }
            catch (SQLiteException exception)
            {
                // Only this local connection is closed here; any failure, including a missing
                // source or an unwritable target, becomes a BackupException.
                if (sqLiteConnection.State != ConnectionState.Closed)
                {
                    sqLiteConnection.Close();
                }
                throw new BackupException(exception.Message);
            }
            catch (Exception exception)
            {
                if (sqLiteConnection.State != ConnectionState.Closed)
                {
                    sqLiteConnection.Close();
                }
                throw new BackupException(exception.Message);
            }
        }

        /// <summary>
        /// Restore database.
        /// </summary>
        /// <param name="pRestoreFilePath">The p restore file path.</param>
        /// <param name="pDoBackup">if set to <c>true</c> [p do backup].</param>
        /// <returns>System.Int32.</returns>
        public int Restore(string pRestoreFilePath, bool pDoBackup)
        {
            // The connection must be open before BeginTransaction, which is why the open happens
            // outside the try.
            if (mSqLiteConnection.State != ConnectionState.Open)
            {
                mSqLiteConnection.Open();
            }

            // The transaction starts before the restore file is opened, so a missing or unreadable
            // file also leads to a rollback and a RestoreException.
            SQLiteTransaction sqLiteTransaction = mSqLiteConnection.BeginTransaction(IsolationLevel.ReadCommitted);
            try
            {
                using (var sr = new StreamReader(pRestoreFilePath, Encoding.UTF8))
                {
                    var sqLiteDump = new SQLiteDump { Connection = mSqLiteConnection };
                    // Statements from the dump are replayed on the shared connection inside the
                    // transaction; the commit comes only after the whole stream has run, so a
                    // failure partway through leaves none of the changes in place.
                    sqLiteDump.Restore(sr);
                    sqLiteTransaction.Commit();
                }

                if (mSqLiteConnection.State != ConnectionState.Closed)
                {
                    mSqLiteConnection.Close();
                }
                // Success always returns 1, matching the Backup methods.
                return 1;
            }
            catch (SQLiteException exception)
            {
                // Rollback comes before closing, while the transaction is still alive on the open
                // connection.
                sqLiteTransaction.Rollback();
                if (mSqLiteConnection.State != ConnectionState.Closed)
                {
                    mSqLiteConnection.Close();
                }
                throw new RestoreException(exception.Message);
            }
            catch (Exception exception)
            {
                sqLiteTransaction.Rollback();
                if (mSqLiteConnection.State != ConnectionState.Closed)
                {
                    mSqLiteConnection.Close();
                }
                throw new RestoreException(exception.Message);
            }
        }

        /// <summary>
        /// Recreate database
        /// </summary>
        /// <returns>System.Int32.</returns>
        public int ReCreateDb()
        {
            // The schema and seed dump is taken first because GetDbDefinitionScript closes the
            // shared connection when it finishes; opening the connection and starting the
            // transaction afterwards keeps that close from ending the transaction, and a failure
            // here reaches the caller as BackupException, since it sits outside the try.
            var dbData = GetDbDefinitionScript();
            if (mSqLiteConnection.State != ConnectionState.Open)
            {
                mSqLiteConnection.Open();
            }

            var sqLiteTransaction = mSqLiteConnection.BeginTransaction(IsolationLevel.ReadCommitted);
            try
            {
                // This script has no Error handler, unlike the file scripts, so the first failing
                // statement throws and the catch blocks below roll the whole rebuild back.
                var script = new SQLiteScript { ScriptText = dbData, Connection = mSqLiteConnection };
                if (script.Connection.State != ConnectionState.Open) script.Connection.Open();
                script.Execute();
                // The commit happens only after every dropped and recreated object and every seed
                // insert has run.
                sqLiteTransaction.Commit();

                if (mSqLiteConnection.State != ConnectionState.Closed)
                {
                    mSqLiteConnection.Close();
                }

                return 1;
            }
            catch (SQLiteException exception)
            {
                // Both catch blocks roll back, close the connection and rethrow as
                // RecreateDbException with the original message.
                sqLiteTransaction.Rollback();
                if (mSqLiteConnection.State != ConnectionState.Closed)
                {
                    mSqLiteConnection.Close();
                }
                throw new RecreateDbException(exception.Message);
            }
            catch (Exception exception)
            {
                sqLiteTransaction.Rollback();
                if (mSqLiteConnection.State != ConnectionState.Closed)
                {
                    mSqLiteConnection.Close();
                }
                throw new RecreateDbException(exception.Message);
            }
        }

        /// <summary>
        /// Executes the script from file.
        /// </summary>
        /// <param name="pFile">The p file.</param>
        /// <returns>System.Int32.</returns>
        public int ExecuteScriptFromFile(string pFile)
        {
            try
            {
                // The whole file is read into memory as one script before the connection is
                // opened, so a missing file fails before any database work starts.
                var script = new SQLiteScript
                {
                    ScriptText = GetScriptFromFile(pFile),
                    Connection = mSqLiteConnection
                };
                // With this handler, statements that fail are skipped and the rest of the file
                // still runs; the return value does not tell a caller how many were skipped.
                script.Error += SqLiteScriptOnError;

                if (mSqLiteConnection.State != ConnectionState.Open)
                {
                    mSqLiteConnection.Open();
                }

                // The file runs as one multi-statement script without a transaction, so statements
                // that succeed stay applied even if later ones fail.
                script.Execute();

                if (mSqLiteConnection.State != ConnectionState.Closed)
                {
                    mSqLiteConnection.Close();
                }

                return 1;
            }
            catch (Exception)
            {
                if (mSqLiteConnection.State != ConnectionState.Closed)
                {
                    mSqLiteConnection.Close();
                }
                return -1;
            }
        }

        /// <summary>
        /// Executes the script lines from file.
        /// </summary>
        /// <param name="pFile">The p file.</param>
        /// <returns>System.Int32.</returns>
        public int ExecuteScriptLinesFromFile(string pFile)
        {
            try
            {
                // One script object is reused for every line, and its Error handler ignores
                // failing statements just as in ExecuteScriptFromFile.
                var script = new SQLiteScript { Connection = mSqLiteConnection };
                script.Error += SqLiteScriptOnError;

                // Each physical line becomes a separate script, so every statement must fit on a
                // single line; a statement spread over three lines would run as three separate
                // fragments.
                var lines = GetScriptLinesFromFile(pFile);
                if (mSqLiteConnection.State != ConnectionState.Open)
                {
                    mSqLiteConnection.Open();
                }
                foreach (var line in lines)
                {
                    script.ScriptText = line;
                    // Lines run one after another with no transaction, so earlier lines stay
                    // applied if a later one fails.
                    script.Execute();
                }

                if (mSqLiteConnection.State != ConnectionState.Closed)
                {
                    mSqLiteConnection.Close();
                }

                return 1;
            }
            catch (Exception)
            {
                if (mSqLiteConnection.State != ConnectionState.Closed)
                {
                    mSqLiteConnection.Close();
                }
                // Any escaping exception is reported as -1, and the connection is closed first if
                // it was left open.
                return -1;
            }
        }

        /// <summary>
        /// Gets the script from file.
        /// </summary>
        /// <param name="pFile">The p file.</param>
        /// <returns>System.String.</returns>
        private static string GetScriptFromFile(string pFile)
        {
            // Reads the entire file as UTF-8 text; missing-file and access errors propagate to the
            // caller, which turns them into -1.
            return File.ReadAllText(pFile, Encoding.UTF8);
        }

        /// <summary>
        /// Gets the script lines from file.
        /// </summary>
        /// <param name="pFile">The p file.</param>
        /// <returns>System.String[].</returns>
        private static string[] GetScriptLinesFromFile(string pFile)
        {
            // Splits the file into lines read as UTF-8; blank lines are kept and passed on as
            // empty script text.
            return File.ReadAllLines(pFile, Encoding.UTF8);
        }

        /// <summary>
        /// Vacuum database.
        /// </summary>
        private void CompactDb()
        {
            // VACUUM rebuilds the database file to reclaim unused pages; SQLite does not allow it
            // inside an open transaction, and this command runs without one.
            var cmdText = "VACUUM";
            var sqLiteCommand = BuildQueryCommand(cmdText);
            try
            {
                // Opens the shared connection unconditionally, so it expects the connection to be
                // closed when the call starts.
                sqLiteCommand.Connection.Open();
                sqLiteCommand.ExecuteNonQuery();
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                // The finally closes the connection whether VACUUM succeeded or not, and any
                // exception is rethrown unchanged.
                sqLiteCommand.Connection.Close();
            }
        }

        /// <summary>
        /// Gets the database definition script.
        /// </summary>
        /// <returns>System.String.</returns>
        private string GetDbDefinitionScript()
        {
            try
            {
                // Schema mode with IncludeDrop produces only object definitions, each preceded by
                // a drop statement, so running the result replaces existing objects rather than
                // failing because they already exist.
                var sqLiteDump = new SQLiteDump
                {
                    Connection = mSqLiteConnection,
                    GenerateHeader = true,
                    Catalog = "",
                    Mode = DumpMode.Schema,
                    IncludeDrop = true,
                    ObjectTypes = SQLiteDumpObjects.Tables | SQLiteDumpObjects.Indexes | SQLiteDumpObjects.Views | SQLiteDumpObjects.Triggers | SQLiteDumpObjects.Sequences
                };

                var settingsInsert = "";
                var reportTemplateInsert = "";
                var contactTypeInsert = "";
                var eventTypeInsert = "";
                if (mSqLiteConnection.State != ConnectionState.Open)
                {
                    mSqLiteConnection.Open();
                }

                // Each BackupQuery call replaces DumpText, so every result is copied into its own
                // local before the next query runs.
                sqLiteDump.BackupQuery("SELECT * FROM settings");
                settingsInsert = sqLiteDump.DumpText;

                sqLiteDump.BackupQuery("SELECT * FROM reporttemplates");
                reportTemplateInsert = sqLiteDump.DumpText;

                sqLiteDump.BackupQuery("SELECT * FROM contacttypes");
                contactTypeInsert = sqLiteDump.DumpText;

                sqLiteDump.BackupQuery("SELECT * FROM eventtypes");
                eventTypeInsert = sqLiteDump.DumpText;

                // The full schema dump runs last so that DumpText ends up holding the definitions
                // rather than the last seed query.
                sqLiteDump.Backup();

                if (mSqLiteConnection.State != ConnectionState.Closed)
                {
                    mSqLiteConnection.Close();
                }

                // Definitions come first and the settings, reporttemplates, contacttypes and
                // eventtypes rows follow, so each table is dropped and recreated before its rows
                // are inserted; putting the inserts first would see them wiped out by the drops.
                return $"{sqLiteDump.DumpText}{settingsInsert}{reportTemplateInsert}{contactTypeInsert}{eventTypeInsert}";
            }
            catch (SQLiteException exception)
            {
                if (mSqLiteConnection.State != ConnectionState.Closed)
                {
                    mSqLiteConnection.Close();
                }
                // Failures here surface as BackupException, not RecreateDbException, even when
                // ReCreateDb is the caller.
                throw new BackupException(exception.Message);
            }
            catch (Exception exception)
            {
                if (mSqLiteConnection.State != ConnectionState.Closed)
                {
                    mSqLiteConnection.Close();
                }
                throw new BackupException(exception.Message);
            }
        }
        #endregion

        #region Database connectivity 

        /// <summary>
        /// Closes the db connection
        /// </summary>
        private void Disconnect()
        {
            try
            {
                // The null check guards the close; afterwards the pools are cleared whether or not
                // this instance held an open connection.
                if (mSqLiteConnection != null)
                {
                    if (mSqLiteConnection.State != ConnectionState.Closed)
                    {
                        mSqLiteConnection.Close();
                    }
                }

                // This is a static call, so it clears the pools for every connection in the
                // process, not only the one owned by this instance.
                SQLiteConnection.ClearAllPools(true);
            }
            catch (Exception)
            {
                throw;
            }
        }
        #endregion

        #region Execute Commands
        #region Execute Reader Command
        /// <summary>
        /// Executes a command that returns a reader.
        /// </summary>
        /// <param name="pCommandText">The p command text.</param>
        /// <returns>IDataReader.</returns>
        public IDataReader ExecuteReaderCommand(string pCommandText)
        {
            try
            {
                // CommandBehavior.CloseConnection ties the shared connection's lifetime to the
                // returned reader: the caller owns the reader and must close or dispose it to
                // close the connection, and until then the connection stays open.
                var cmd = BuildQueryCommand(pCommandText);
                cmd.Connection.Open();
                var reader = cmd.ExecuteReader(CommandBehavior.CloseConnection);
                return reader;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Executes a command that returns a reader.
        /// </summary>
        /// <param name="pCommandText">The p command text.</param>
        /// <param name="pParameter">The p parameter.</param>
        /// <returns>IDataReader.</returns>
        public IDataReader ExecuteReaderCommand(string pCommandText, SQLiteParameter pParameter)
        {
            try
            {
                // Same as the parameterless overload, with one parameter attached to the command.
                var cmd = BuildQueryCommand(pCommandText, pParameter);
                cmd.Connection.Open();
                var reader = cmd.ExecuteReader(CommandBehavior.CloseConnection);
                return reader;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Executes a command that returns a reader.
        /// </summary>
        /// <param name="pCommandText">The p command text.</param>
        /// <param name="pParameters">The p parameters.</param>
        /// <returns>IDataReader.</returns>
        public IDataReader ExecuteReaderCommand(string pCommandText, List<SQLiteParameter> pParameters)
        {
            try
            {
                // Same as the parameterless overload, with the whole parameter list attached in
                // order.
                var cmd = BuildQueryCommand(pCommandText, pParameters);
                cmd.Connection.Open();
                var reader = cmd.ExecuteReader(CommandBehavior.CloseConnection);
                return reader;
            }
            catch (Exception)
            {
                throw;
            }
        }
        #endregion

        #region Execute Command

        /// <summary>
        /// Executes a command.
        /// </summary>
        /// <param name="pCommandText">The p command text.</param>
        /// <returns>System.Int32.</returns>
        public int ExecuteCommand(string pCommandText)
        {
            // ExecuteNonQuery returns the number of affected rows, not an inserted id; for example
            // an UPDATE that touches 3 rows makes this method return 3.
            var insertId = 0;
            var cmd = BuildQueryCommand(pCommandText);
            try
            {
                cmd.Connection.Open();
                insertId = cmd.ExecuteNonQuery();
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                // The finally block closes the shared connection after success or failure, so the
                // next call can open it again.
                cmd.Connection.Close();
            }
            return insertId;
        }

        /// <summary>
        /// Executes a command.
        /// </summary>
        /// <param name="pCommandText">The p command text.</param>
        /// <param name="pParameter">The p parameter.</param>
        /// <returns>System.Int32.</returns>
        public int ExecuteCommand(string pCommandText, SQLiteParameter pParameter)
        {
            var insertId = 0;
            // Same flow as ExecuteCommand(string), with one parameter bound to the command.
            var cmd = BuildQueryCommand(pCommandText, pParameter);
            try
            {
                cmd.Connection.Open();
                insertId = cmd.ExecuteNonQuery();
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                cmd.Connection.Close();
            }
            return insertId;
        }

        /// <summary>
        /// Executes a command.
        /// </summary>
        /// <param name="pCommandText">The p command text.</param>
        /// <param name="pParameters">The p parameters.</param>
        /// <returns>System.Int32.</returns>
        public int ExecuteCommand(string pCommandText, List<SQLiteParameter> pParameters)
        {
            var insertId = 0;
            // Same flow as ExecuteCommand(string), with every parameter in the list bound to the
            // command.
            var cmd = BuildQueryCommand(pCommandText, pParameters);
            try
            {
                cmd.Connection.Open();
                insertId = cmd.ExecuteNonQuery();
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                cmd.Connection.Close();
            }
            return insertId;
        }

        /// <summary>
        /// Executes the transaction command.
        /// </summary>
        /// <param name="pCommandText">The p command text.</param>
        /// <param name="pParameter">The parameter.</param>
        /// <returns>System.Int32.</returns>
        public int ExecuteTransactionCommand(string pCommandText, SQLiteParameter pParameter)
        {
            var insertId = 0;
            var cmd = BuildQueryCommand(pCommandText, pParameter);
            // Opening and beginning the transaction happen outside the try, so a failure at this
            // stage propagates before any rollback or close is attempted.
            cmd.Connection.Open();
            var transaction = cmd.Connection.BeginTransaction(IsolationLevel.ReadCommitted);
            // The command has to be enlisted in the transaction explicitly; the transaction was
            // started on the connection, not on the command.
            cmd.Transaction = transaction;
            try
            {
                insertId = cmd.ExecuteNonQuery();
                // The commit runs only after the statement succeeds; otherwise the catch rolls
                // back and rethrows the original exception.
                transaction.Commit();
            }
            catch (Exception)
            {
                transaction.Rollback();
                throw;
            }
            finally
            {
                cmd.Connection.Close();
            }
            return insertId;
        }

        /// <summary>
        /// Executes the transaction command.
        /// </summary>
        /// <param name="pCommandStrings">The p command strings.</param>
        /// <param name="pParameters">The parameters.</param>
        /// <returns>System.Int32.</returns>
        public int ExecuteTransactionCommand(List<string> pCommandStrings, List<object> pParameters)
        {
            var insertId = 0;
            // The empty command text is a placeholder, and every loop pass below replaces it with
            // the next statement.
            var cmd = BuildQueryCommand("");
            cmd.Connection.Open();
            var transaction = cmd.Connection.BeginTransaction(IsolationLevel.ReadCommitted);
            cmd.Transaction = transaction;

            try
            {
                var index = 0;
                // The two lists pair by position: pParameters[i] holds the parameters for
                // pCommandStrings[i] and must be a List<SQLiteParameter>, empty when a statement
                // has none.
                foreach (var commandText in pCommandStrings)
                {
                    cmd.CommandText = commandText;
                    // Clearing first keeps the previous statement's parameters from being bound to
                    // this one.
                    cmd.Parameters.Clear();
                    // A missing entry throws ArgumentOutOfRangeException and an entry of another
                    // type throws InvalidCastException; either way the catch rolls back every
                    // statement already run.
                    var parameter = (List<SQLiteParameter>) pParameters[index];
                    foreach (var sqliteParameter in parameter)
                    {
                        cmd.Parameters.Add(sqliteParameter);
                    }
                    // Affected-row counts are summed across all statements; for example two
                    // statements that touch 1 and 3 rows return 4, and an empty command list
                    // commits nothing and returns 0.
                    insertId += cmd.ExecuteNonQuery();
                    index++;
                }
                // A single commit covers all statements, so the batch applies as a whole or not at
                // all.
                transaction.Commit();
                return insertId;
            }
            catch (Exception)
            {
                transaction.Rollback();
                throw;
            }
            finally
            {
                cmd.Connection.Close();
            }
        }
        #endregion

        #region Execute Row Command

        /// <summary>
        /// Executes a command that returnsd a single row.
        /// </summary>
        /// <param name="pCommandText">The p command text.</param>
        /// <returns>DataRow.</returns>
        public DataRow ExecuteRowCommand(string pCommandText)
        {
            var selectedDs = new DataSet();
            // The adapter's select command is bound to the shared connection, which is opened by
            // hand and closed in the finally.
            var adapter = new SQLiteDataAdapter { SelectCommand = BuildQueryCommand(pCommandText) };
            try
            {
                adapter.SelectCommand.Connection.Open();
                adapter.Fill(selectedDs);
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                adapter.SelectCommand.Connection.Close();
            }

            // Returns null when the query yields no rows; otherwise only the first row is
            // returned, so a query matching 3 rows gives the row at index 0 and the other two are
            // dropped.
            return selectedDs.Tables[0].Rows.Count < 1 ? null : selectedDs.Tables[0].Rows[0];
        }

        /// <summary>
        /// Executes a command that returnsd a single row.
        /// </summary>
        /// <param name="pCommandText">The p command text.</param>
        /// <param name="pParameter">The p parameter.</param>
        /// <returns>DataRow.</returns>
        public DataRow ExecuteRowCommand(string pCommandText, SQLiteParameter pParameter)
        {
            var selectedDs = new DataSet();
            // Same as the parameterless overload, with one parameter bound to the select command.
            var adapter = new SQLiteDataAdapter { SelectCommand = BuildQueryCommand(pCommandText, pParameter) };
            try
            {
                adapter.SelectCommand.Connection.Open();
                adapter.Fill(selectedDs);
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                adapter.SelectCommand.Connection.Close();
            }

            return selectedDs.Tables[0].Rows.Count < 1 ? null : selectedDs.Tables[0].Rows[0];
        }

        /// <summary>
        /// Executes a command that returnsd a single row.
        /// </summary>
        /// <param name="pCommandText">The p command text.</param>
        /// <param name="pParameters">The p parameters.</param>
        /// <returns>DataRow.</returns>
        public DataRow ExecuteRowCommand(string pCommandText, List<SQLiteParameter> pParameters)
        {
            var selectedDs = new DataSet();
            // Same as the parameterless overload, with the whole parameter list bound to the
            // select command.
            var adapter = new SQLiteDataAdapter { SelectCommand = BuildQueryCommand(pCommandText, pParameters) };
            try
            {
                adapter.SelectCommand.Connection.Open();
                adapter.Fill(selectedDs);
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                adapter.SelectCommand.Connection.Close();
            }

            return selectedDs.Tables[0].Rows.Count < 1 ? null : selectedDs.Tables[0].Rows[0];
        }
        #endregion

        #region Execute Table Command

        /// <summary>
        /// Executes a command that returns multiple rows.
        /// </summary>
        /// <param name="pCommandText">The p command text.</param>
        /// <returns>DataTable.</returns>
        public DataTable ExecuteTableCommand(string pCommandText)
        {
            var selectedDs = new DataSet();
            // Fills a new DataSet through the shared connection, which is opened by hand here and
            // closed in the finally.
            var adapter = new SQLiteDataAdapter { SelectCommand = BuildQueryCommand(pCommandText) };
            try
            {
                adapter.SelectCommand.Connection.Open();
                adapter.Fill(selectedDs);
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                adapter.SelectCommand.Connection.Close();
            }

            // A query with no rows returns null rather than an empty table, so callers must check
            // for null before reading Rows or Columns.
            return selectedDs.Tables[0].Rows.Count < 1 ? null : selectedDs.Tables[0];
        }

        /// <summary>
        /// Executes a command that returns multiple rows.
        /// </summary>
        /// <param name="pCommandText">The p command text.</param>
        /// <param name="pParameter">The p parameter.</param>
        /// <returns>DataTable.</returns>
        public DataTable ExecuteTableCommand(string pCommandText, SQLiteParameter pParameter)
        {
            var selectedDs = new DataSet();
            // Same as the parameterless overload, with one parameter bound to the select command.
            var adapter = new SQLiteDataAdapter { SelectCommand = BuildQueryCommand(pCommandText, pParameter) };
            try
            {
                adapter.SelectCommand.Connection.Open();
                adapter.Fill(selectedDs);
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                adapter.SelectCommand.Connection.Close();
            }

            return selectedDs.Tables[0].Rows.Count < 1 ? null : selectedDs.Tables[0];
        }

        /// <summary>
        /// Executes a command that returnd multiple rows.
        /// </summary>
        /// <param name="pCommandText">The p command text.</param>
        /// <param name="pParameters">The p parameters.</param>
        /// <returns>DataTable.</returns>
        public DataTable ExecuteTableCommand(string pCommandText, List<SQLiteParameter> pParameters)
        {
            var selectedDs = new DataSet();
            // Same as the parameterless overload, with the whole parameter list bound to the
            // select command.
            var adapter = new SQLiteDataAdapter { SelectCommand = BuildQueryCommand(pCommandText, pParameters) };
            try
            {
                adapter.SelectCommand.Connection.Open();
                adapter.Fill(selectedDs);
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                adapter.SelectCommand.Connection.Close();
            }

            return selectedDs.Tables[0].Rows.Count < 1 ? null : selectedDs.Tables[0];
        }
        #endregion

        #region Execute Scalar Command

        /// <summary>
        /// Executes a command that returns a single integer.
        /// </summary>
        /// <param name="pCommandText">The p command text.</param>
        /// <param name="pParameter">The p parameter.</param>
        /// <returns>System.Int32.</returns>
        public int ExecuteScalarCommandAsInt(string pCommandText, SQLiteParameter pParameter)
        {
            object obj = null;
            // ExecuteScalar reads the first column of the first row; the connection is opened by
            // hand and closed in the finally.
            var cmd = BuildQueryCommand(pCommandText, pParameter);
            try
            {
                cmd.Connection.Open();
                obj = cmd.ExecuteScalar();
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                cmd.Connection.Close();
            }

            // Both no result (null) and SQL NULL (DBNull) become 0, so a caller cannot tell them
            // apart from a real 0; for example COUNT(*) returning 42 gives 42, and a value outside
            // the int range makes Convert.ToInt32 throw OverflowException.
            return obj != null && obj != DBNull.Value ? Convert.ToInt32(obj) : 0;
        }

        /// <summary>
        /// Executes a command that returns a single integer.
        /// </summary>
        /// <param name="pCommandText">The p command text.</param>
        /// <param name="pParameters">The p parameters.</param>
        /// <returns>System.Int32.</returns>
        public int ExecuteScalarCommandAsInt(string pCommandText, List<SQLiteParameter> pParameters)
        {
            object obj = null;
            var cmd = BuildQueryCommand(pCommandText, pParameters);
            try
            {
                cmd.Connection.Open();
                obj = cmd.ExecuteScalar();
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                cmd.Connection.Close();
            }

            // Same conversion rule: null or DBNull gives 0, and any other value goes through
            // Convert.ToInt32.
            return obj != null && obj != DBNull.Value ? Convert.ToInt32(obj) : 0;
        }

        /// <summary>
        /// Executes a command that returns a single integer.
        /// </summary>
        /// <param name="pCommandText">The p command text.</param>
        /// <returns>System.Int32.</returns>
        public int ExecuteScalarCommandAsInt(string pCommandText)
        {
            object obj = null;
            var cmd = BuildQueryCommand(pCommandText);
            try
            {
                cmd.Connection.Open();
                obj = cmd.ExecuteScalar();
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                cmd.Connection.Close();
            }

            // Same conversion rule as the parameterised overloads.
            return obj != null && obj != DBNull.Value ? Convert.ToInt32(obj) : 0;
        }

        /// <summary>
        /// Executes a command that returns a single string.
        /// </summary>
        /// <param name="pCommandText">The p command text.</param>
        /// <param name="pParameter">The p parameter.</param>
        /// <returns>System.String.</returns>
        public string ExecuteScalarCommandAsString(string pCommandText, SQLiteParameter pParameter)
        {
            object obj = null;
            var cmd = BuildQueryCommand(pCommandText, pParameter);
            try
            {
                cmd.Connection.Open();
                obj = cmd.ExecuteScalar();
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                cmd.Connection.Close();
            }

            // Null or DBNull becomes an empty string; any other value goes through
            // Convert.ToString, so an integer 5 comes back as "5".
            return obj != null && obj != DBNull.Value ? Convert.ToString(obj) : "";
        }

        /// <summary>
        /// Executes a command that returns a single string.
        /// </summary>
        /// <param name="pCommandText">The p command text.</param>
        /// <param name="pParameters">The p parameters.</param>
        /// <returns>System.String.</returns>
        public string ExecuteScalarCommandAsString(string pCommandText, List<SQLiteParameter> pParameters)
        {
            object obj = null;
            var cmd = BuildQueryCommand(pCommandText, pParameters);
            try
            {
                cmd.Connection.Open();
                obj = cmd.ExecuteScalar();
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                cmd.Connection.Close();
            }

            // Same conversion rule: an empty string for null or DBNull, otherwise Convert.ToString
            // of the value.
            return obj != null && obj != DBNull.Value ? Convert.ToString(obj) : "";
        }

        /// <summary>
        /// Executes a command that returns a single string.
        /// </summary>
        /// <param name="pCommandText">The p command text.</param>
        /// <returns>System.String.</returns>
        public string ExecuteScalarCommandAsString(string pCommandText)
        {
            object obj = null;
            var cmd = BuildQueryCommand(pCommandText);
            try
            {
                cmd.Connection.Open();
                obj = cmd.ExecuteScalar();
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                cmd.Connection.Close();
            }

            // Same conversion rule; GetSQLiteVersion relies on this overload.
            return obj != null && obj != DBNull.Value ? Convert.ToString(obj) : "";
        }
        #endregion

        #region Execute Blob Data Update
        /// <summary>
        /// Inserts the BLOB.
        /// </summary>
        /// <param name="pCommandText">The p command text.</param>
        /// <param name="pParameters">The p parameters.</param>
        public int InsertBlobData(string pCommandText, List<SQLiteParameter> pParameters)
        {
            // Blob values travel as parameters in the list rather than inside the SQL text.
            var cmd = BuildQueryCommand(pCommandText, pParameters);
            try
            {
                cmd.Connection.Open();
                // The affected-row count from ExecuteNonQuery is discarded; this method reports
                // the inserted row id instead.
                cmd.ExecuteNonQuery();
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                cmd.Connection.Close();
            }

            // InsertID is read from the command after the connection has been closed and is then
            // cast from the provider's value to int.
            return (int)cmd.InsertID;
        }

        /// <summary>
        /// Updates the blob data.
        /// </summary>
        /// <param name="pCommandText">The p command text.</param>
        /// <param name="pParameters">The p parameters.</param>
        /// <returns>System.Int32.</returns>
        public int UpdateBlobData(string pCommandText, List<SQLiteParameter> pParameters)
        {
            var insertId = -1;
            var cmd = BuildQueryCommand(pCommandText, pParameters);
            try
            {
                cmd.Connection.Open();
                // Returns the number of rows the update affected.
                insertId = cmd.ExecuteNonQuery();
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                cmd.Connection.Close();
            }

            return insertId;
        }

        /// <summary>
        /// Deletes the BLOB data.
        /// </summary>
        /// <param name="pCommandText">The p command text.</param>
        /// <param name="pParameter">The p parameter.</param>
        /// <returns>System.Int32.</returns>
        public int DeleteBlobData(string pCommandText, SQLiteParameter pParameter)
        {
            var insertId = -1;
            var cmd = BuildQueryCommand(pCommandText, pParameter);
            try
            {
                cmd.Connection.Open();
                // Returns the number of rows the delete affected, for example 1 when a single blob
                // row matches the parameter.
                insertId = cmd.ExecuteNonQuery();
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                cmd.Connection.Close();
            }

            return insertId;
        }
        #endregion
        #endregion

        #region IDispose

        /// <summary>   
        /// This Dispose method releases the unmanaged resources.
        /// </summary>
        /// <param name="pDisposedStatus">The disposed status.</param>
        protected virtual void Dispose(bool pDisposedStatus)
        {
            // Makes disposal idempotent, so calling Dispose again after Terminate or Dispose does
            // nothing.
            if (mIsDisposed)
                return;

            // The flag is set before anything is disposed, so even if disposing the connection
            // throws, later calls still return early here.
            mIsDisposed = true;

            // The connection is disposed before the monitor; the null-conditional calls cover a
            // monitor that was never created.
            mSqLiteConnection?.Dispose();
            mMonitor?.Dispose();
        }
        #endregion
    }
}
