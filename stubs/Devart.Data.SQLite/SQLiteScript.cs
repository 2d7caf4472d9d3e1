// Stand-in for Devart dotConnect for SQLite, built over Mono.Data.Sqlite: runs an SQL script one
// statement at a time, with an Error event that may skip a failing statement.
using System;
using System.Collections.Generic;
using System.Text;
using Devart.Common;

namespace Devart.Data.SQLite
{
    /// <summary>
    /// An SQL script. Execute splits it into statements at the semicolons that are outside
    /// quotes, comments and trigger bodies, and runs them in order on Connection.
    /// </summary>
    public class SQLiteScript
    {
        /// <summary>
        /// The statements, separated by semicolons.
        /// </summary>
        public string ScriptText { get; set; } = "";

        /// <summary>
        /// The open connection the statements run on.
        /// </summary>
        public SQLiteConnection Connection { get; set; }

        /// <summary>
        /// Raised when a statement fails. A handler that sets Ignore lets the script go on;
        /// otherwise the error is thrown.
        /// </summary>
        public event EventHandler<ScriptErrorEventArgs> Error;

        /// <summary>
        /// Runs every statement of ScriptText.
        /// </summary>
        public void Execute()
        {
            foreach (var statement in Split(ScriptText))
            {
                try
                {
                    new SQLiteCommand(statement, Connection).ExecuteNonQuery();
                }
                catch (SQLiteException)
                {
                    var args = new ScriptErrorEventArgs();
                    Error?.Invoke(this, args);
                    if (!args.Ignore)
                    {
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Splits a script into its statements, without comments and without empty ones.
        /// </summary>
        /// <param name="pText">The script.</param>
        /// <returns>The statements.</returns>
        internal static List<string> Split(string pText)
        {
            var statements = new List<string>();
            var current = new StringBuilder();
            var words = new List<string>();
            var word = new StringBuilder();
            var depth = 0;
            var text = pText ?? "";
            var i = 0;

            while (i < text.Length)
            {
                var c = text[i];
                var next = i + 1 < text.Length ? text[i + 1] : '\0';

                if (char.IsLetterOrDigit(c) || c == '_' || c == '$')
                {
                    word.Append(c);
                    current.Append(c);
                    i++;
                    continue;
                }

                // A word has ended: inside CREATE TRIGGER, BEGIN and CASE open a block and END
                // closes one, so the semicolons of the body do not end the statement.
                EndWord(word, words, ref depth);

                if (c == '-' && next == '-')
                {
                    while (i < text.Length && text[i] != '\n')
                    {
                        i++;
                    }
                    current.Append(' ');
                }
                else if (c == '/' && next == '*')
                {
                    var end = text.IndexOf("*/", i + 2, StringComparison.Ordinal);
                    i = end < 0 ? text.Length : end + 2;
                    current.Append(' ');
                }
                else if (c == '\'' || c == '"' || c == '`' || c == '[')
                {
                    // A quoted string or name, copied whole; a doubled quote stays inside it.
                    var close = c == '[' ? ']' : c;
                    var start = i;
                    i++;
                    while (i < text.Length)
                    {
                        if (text[i] == close)
                        {
                            if (close != ']' && i + 1 < text.Length && text[i + 1] == close)
                            {
                                i += 2;
                                continue;
                            }
                            i++;
                            break;
                        }
                        i++;
                    }
                    current.Append(text, start, i - start);
                }
                else if (c == ';' && depth <= 0)
                {
                    Add(statements, current);
                    words.Clear();
                    depth = 0;
                    i++;
                }
                else
                {
                    current.Append(c);
                    i++;
                }
            }

            EndWord(word, words, ref depth);
            Add(statements, current);
            return statements;
        }

        private static void EndWord(StringBuilder pWord, List<string> pWords, ref int pDepth)
        {
            if (pWord.Length == 0)
            {
                return;
            }

            var w = pWord.ToString().ToUpperInvariant();
            pWord.Clear();
            // Only the first three words are kept: CREATE [TEMP|TEMPORARY] TRIGGER.
            if (pWords.Count < 3)
            {
                pWords.Add(w);
            }

            var isTrigger = pWords.Count >= 2 && pWords[0] == "CREATE"
                && (pWords[1] == "TRIGGER" || (pWords.Count >= 3 && pWords[2] == "TRIGGER" && pWords[1].StartsWith("TEMP", StringComparison.Ordinal)));
            if (!isTrigger)
            {
                return;
            }

            if (w == "BEGIN" || w == "CASE")
            {
                pDepth++;
            }
            else if (w == "END")
            {
                pDepth--;
            }
        }

        private static void Add(List<string> pStatements, StringBuilder pCurrent)
        {
            var statement = pCurrent.ToString().Trim();
            pCurrent.Clear();
            if (statement.Length > 0)
            {
                pStatements.Add(statement);
            }
        }
    }
}
