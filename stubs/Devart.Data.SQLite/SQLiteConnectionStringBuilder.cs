// Stand-in for Devart dotConnect for SQLite, built over Mono.Data.Sqlite: the connection string
// builder with the Devart keywords, which SQLiteConnection translates for Mono.Data.Sqlite.
using System;
using System.Data.Common;
using System.Globalization;

namespace Devart.Data.SQLite
{
    /// <summary>
    /// The locking mode of the database file. Normal is SQLite's own default.
    /// </summary>
    public enum LockingMode
    {
        Normal,
        Exclusive
    }

    /// <summary>
    /// The auto-vacuum mode given to the database after it is opened.
    /// </summary>
    public enum AutoVacuumMode
    {
        None,
        Full
    }

    /// <summary>
    /// Builds a connection string from the options the Data code sets.
    /// </summary>
    public class SQLiteConnectionStringBuilder : DbConnectionStringBuilder
    {
        /// <summary>
        /// The path of the database file.
        /// </summary>
        public string DataSource
        {
            get { return Get("Data Source", ""); }
            set { this["Data Source"] = value; }
        }

        /// <summary>
        /// When false, a missing file is created empty.
        /// </summary>
        public bool FailIfMissing
        {
            get { return Convert.ToBoolean(Get("FailIfMissing", "False"), CultureInfo.InvariantCulture); }
            set { this["FailIfMissing"] = value; }
        }

        /// <summary>
        /// The locking mode.
        /// </summary>
        public LockingMode Locking
        {
            get { return (LockingMode)Enum.Parse(typeof(LockingMode), Get("Locking", "Normal"), true); }
            set { this["Locking"] = value.ToString(); }
        }

        /// <summary>
        /// The auto-vacuum mode.
        /// </summary>
        public AutoVacuumMode AutoVacuum
        {
            get { return (AutoVacuumMode)Enum.Parse(typeof(AutoVacuumMode), Get("AutoVacuum", "None"), true); }
            set { this["AutoVacuum"] = value.ToString(); }
        }

        /// <summary>
        /// Whether connections are pooled.
        /// </summary>
        public bool Pooling
        {
            get { return Convert.ToBoolean(Get("Pooling", "False"), CultureInfo.InvariantCulture); }
            set { this["Pooling"] = value; }
        }

        /// <summary>
        /// Seconds to wait for a locked database.
        /// </summary>
        public int ConnectionTimeout
        {
            get { return Convert.ToInt32(Get("Connection Timeout", "30"), CultureInfo.InvariantCulture); }
            set { this["Connection Timeout"] = value; }
        }

        private string Get(string pKey, string pDefault)
        {
            object value;
            return TryGetValue(pKey, out value) && value != null ? Convert.ToString(value, CultureInfo.InvariantCulture) : pDefault;
        }
    }
}
