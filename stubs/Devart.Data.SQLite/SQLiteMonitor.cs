// Stand-in for Devart dotConnect for SQLite, built over Mono.Data.Sqlite: the monitor, which
// here watches nothing.
using System;

namespace Devart.Data.SQLite
{
    /// <summary>
    /// The Devart monitor sends SQL activity to an external viewer. There is no such viewer here,
    /// so the monitor only keeps its flag.
    /// </summary>
    public class SQLiteMonitor : IDisposable
    {
        /// <summary>
        /// Whether monitoring was asked for. It changes nothing.
        /// </summary>
        public bool IsActive { get; set; }

        /// <summary>
        /// Does nothing.
        /// </summary>
        public void Dispose()
        {
            IsActive = false;
        }
    }
}
