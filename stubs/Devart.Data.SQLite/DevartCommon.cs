// Stand-in for Devart dotConnect for SQLite, built over Mono.Data.Sqlite: the Devart.Common
// types that the Data code uses together with SQLiteDump and SQLiteScript.
namespace Devart.Common
{
    /// <summary>
    /// What SQLiteDump.Backup writes: the definitions, the rows, or both.
    /// </summary>
    public enum DumpMode
    {
        All,
        Schema,
        Data
    }

    /// <summary>
    /// Passed to the Error handlers of SQLiteScript when a statement fails.
    /// </summary>
    public class ScriptErrorEventArgs : System.EventArgs
    {
        /// <summary>
        /// Set to true by a handler to skip the failing statement and go on with the next one.
        /// Left false, the script stops and the error is thrown.
        /// </summary>
        public bool Ignore { get; set; }
    }
}
