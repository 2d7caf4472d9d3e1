// Stand-in for Devart dotConnect for SQLite, built over Mono.Data.Sqlite: writes a database, or
// the rows of one query, as SQL text, and runs such text again to restore it.
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using Devart.Common;

namespace Devart.Data.SQLite
{
    /// <summary>
    /// The kinds of object a dump includes.
    /// </summary>
    [Flags]
    public enum SQLiteDumpObjects
    {
        None = 0,
        Tables = 1,
        Indexes = 2,
        Views = 4,
        Triggers = 8,
        Sequences = 16
    }

    /// <summary>
    /// An SQL text dump. Backup writes, in this order, the tables (each with its rows), the
    /// AUTOINCREMENT counters, the indexes, the views and the triggers, so that restoring the text
    /// creates every table before what depends on it.
    /// </summary>
    public class SQLiteDump
    {
        /// <summary>
        /// The open connection to dump from or restore into.
        /// </summary>
        public SQLiteConnection Connection { get; set; }

        /// <summary>
        /// Whether Backup starts with comment lines naming the file, the time and the SQLite version.
        /// </summary>
        public bool GenerateHeader { get; set; }

        /// <summary>
        /// The database to dump. SQLite has one, "main", so this is not used.
        /// </summary>
        public string Catalog { get; set; } = "";

        /// <summary>
        /// Schema, data or both.
        /// </summary>
        public DumpMode Mode { get; set; } = DumpMode.All;

        /// <summary>
        /// Whether each CREATE is preceded by a DROP ... IF EXISTS.
        /// </summary>
        public bool IncludeDrop { get; set; }

        /// <summary>
        /// The kinds of object to dump.
        /// </summary>
        public SQLiteDumpObjects ObjectTypes { get; set; } = SQLiteDumpObjects.Tables | SQLiteDumpObjects.Indexes | SQLiteDumpObjects.Views | SQLiteDumpObjects.Triggers | SQLiteDumpObjects.Sequences;

        /// <summary>
        /// The text made by the last Backup or BackupQuery.
        /// </summary>
        public string DumpText { get; set; } = "";

        /// <summary>
        /// Dumps the database into DumpText.
        /// </summary>
        public void Backup()
        {
            var text = new StringBuilder();
            var schema = Mode != DumpMode.Data;
            var data = Mode != DumpMode.Schema;

            if (GenerateHeader)
            {
                text.AppendLine("-- SQL dump of " + Query("PRAGMA database_list")[0][2]);
                text.AppendLine("-- Made " + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture));
                text.AppendLine("-- SQLite " + Query("SELECT sqlite_version()")[0][0]);
                text.AppendLine();
            }

            // Automatic indexes have no sql; sqlite_ tables belong to the engine.
            var objects = Query("SELECT type, name, sql FROM sqlite_master WHERE sql IS NOT NULL AND name NOT LIKE 'sqlite\\_%' ESCAPE '\\' ORDER BY rowid");

            if ((ObjectTypes & SQLiteDumpObjects.Tables) != 0)
            {
                foreach (var row in objects)
                {
                    if ((string)row[0] != "table")
                    {
                        continue;
                    }

                    if (schema)
                    {
                        AppendCreate(text, "TABLE", row);
                    }

                    if (data)
                    {
                        AppendInserts(text, (string)row[1], "SELECT * FROM " + QuoteName((string)row[1]));
                    }
                }
            }

            if (data && (ObjectTypes & SQLiteDumpObjects.Sequences) != 0
                && Query("SELECT name FROM sqlite_master WHERE name = 'sqlite_sequence'").Count > 0)
            {
                foreach (var row in Query("SELECT quote(name), quote(seq) FROM sqlite_sequence"))
                {
                    text.AppendLine($"DELETE FROM sqlite_sequence WHERE name = {row[0]};");
                    text.AppendLine($"INSERT INTO sqlite_sequence (name, seq) VALUES ({row[0]}, {row[1]});");
                }
            }

            if (schema)
            {
                AppendObjects(text, objects, SQLiteDumpObjects.Indexes, "index", "INDEX");
                AppendObjects(text, objects, SQLiteDumpObjects.Views, "view", "VIEW");
                AppendObjects(text, objects, SQLiteDumpObjects.Triggers, "trigger", "TRIGGER");
            }

            DumpText = text.ToString();
        }

        /// <summary>
        /// Puts into DumpText one INSERT for each row of the query, into the table named after
        /// its FROM, e.g. "SELECT * FROM settings".
        /// </summary>
        /// <param name="pQuery">The SELECT.</param>
        public void BackupQuery(string pQuery)
        {
            var match = Regex.Match(pQuery, @"\bFROM\s+(?:""([^""]+)""|\[([^\]]+)\]|`([^`]+)`|([\w$]+))", RegexOptions.IgnoreCase);
            if (!match.Success)
            {
                throw new ArgumentException("No table named after FROM: " + pQuery);
            }

            var table = match.Groups[1].Value + match.Groups[2].Value + match.Groups[3].Value + match.Groups[4].Value;
            var text = new StringBuilder();
            AppendInserts(text, table, pQuery);
            DumpText = text.ToString();
        }

        /// <summary>
        /// Runs the statements read from pReader, in order, on Connection. The first failing
        /// statement throws SQLiteException.
        /// </summary>
        /// <param name="pReader">The dump text.</param>
        public void Restore(TextReader pReader)
        {
            new SQLiteScript { ScriptText = pReader.ReadToEnd(), Connection = Connection }.Execute();
        }

        private void AppendObjects(StringBuilder pText, List<object[]> pObjects, SQLiteDumpObjects pKind, string pType, string pKeyword)
        {
            if ((ObjectTypes & pKind) == 0)
            {
                return;
            }

            foreach (var row in pObjects)
            {
                if ((string)row[0] == pType)
                {
                    AppendCreate(pText, pKeyword, row);
                }
            }
        }

        private void AppendCreate(StringBuilder pText, string pKeyword, object[] pRow)
        {
            if (IncludeDrop)
            {
                pText.AppendLine($"DROP {pKeyword} IF EXISTS {QuoteName((string)pRow[1])};");
            }

            pText.AppendLine((string)pRow[2] + ";");
        }

        /// <summary>
        /// Appends an INSERT for each row of pQuery. SQLite's quote() writes every value as an SQL
        /// literal: NULL, integers, reals that read back exactly, text with doubled quotes, X'..'.
        /// </summary>
        private void AppendInserts(StringBuilder pText, string pTable, string pQuery)
        {
            var columns = new List<string>();
            using (var reader = new SQLiteCommand(pQuery, Connection).ExecuteReader(CommandBehavior.Default))
            {
                for (var i = 0; i < reader.FieldCount; i++)
                {
                    columns.Add(QuoteName(reader.GetName(i)));
                }
            }

            var quoted = new List<string>();
            foreach (var column in columns)
            {
                quoted.Add("quote(" + column + ")");
            }

            var prefix = $"INSERT INTO {QuoteName(pTable)} ({string.Join(", ", columns)}) VALUES (";
            foreach (var row in Query($"SELECT {string.Join(", ", quoted)} FROM ({pQuery})"))
            {
                pText.Append(prefix);
                for (var i = 0; i < row.Length; i++)
                {
                    pText.Append(i == 0 ? "" : ", ").Append(row[i]);
                }
                pText.AppendLine(");");
            }
        }

        private List<object[]> Query(string pSql)
        {
            var rows = new List<object[]>();
            using (var reader = new SQLiteCommand(pSql, Connection).ExecuteReader(CommandBehavior.Default))
            {
                while (reader.Read())
                {
                    var row = new object[reader.FieldCount];
                    reader.GetValues(row);
                    rows.Add(row);
                }
            }
            return rows;
        }

        private static string QuoteName(string pName)
        {
            return "\"" + pName.Replace("\"", "\"\"") + "\"";
        }
    }
}
