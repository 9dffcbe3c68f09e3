/*
 * Rebuilds a web application's SQLite database by running its schema script and then each data
 * script through the sqlite3 command-line tool into a scratch file, then copying that file over
 * ipo.db; it also runs single queries against ipo.db. Both paths go through Sqlite, which passes
 * SQL as a command-line argument or feeds a script on standard input, and throws when sqlite3
 * fails.
 */
using System;
using System.Diagnostics;
using System.IO;

namespace Tests
{
    /// <summary>Makes a web application's database anew from its schema and the given data files.</summary>
    public static class Database
    {
        /// <summary>
        /// Three directories above the base directory, from which the tests data folder and the
        /// BidEntryRoot path are resolved.
        /// </summary>
        public static readonly string Root = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "..", ".."));
        public static readonly string BidEntryRoot = Path.Combine(Root, "src", "ProjODIN", "odinwebcommon", "OdinWebCommon");

        /// <summary>
        /// Scripts run schema first, then the data files in the order given, all into ipo.db.new,
        /// so ipo.db is replaced only after every script succeeded; an exception leaves ipo.db
        /// unchanged.
        /// </summary>
        public static void Reset(string webRoot, params string[] dataFiles)
        {
            string data = Path.Combine(webRoot, "App_Data");
            string fresh = Path.Combine(data, "ipo.db.new");
            // Clears a leftover scratch file from an earlier failed run, so the schema runs
            // against an empty database.
            File.Delete(fresh);
            Run(fresh, Path.Combine(data, "schema.sql"));
            foreach (string f in dataFiles)
                Run(fresh, Path.Combine(Root, "tests", "data", f));
            File.Copy(fresh, Path.Combine(data, "ipo.db"), true);
            File.Delete(fresh);
        }

        /// <summary>Runs SQL on the database of the web application at webRoot and returns sqlite3's output.</summary>
        public static string Query(string webRoot, string sql)
        {
            return Sqlite(Path.Combine(webRoot, "App_Data", "ipo.db"), sql, null);
        }

        private static void Run(string db, string file)
        {
            Sqlite(db, null, file);
        }

        private static string Sqlite(string db, string sql, string file)
        {
            // Double quotes in sql are backslash-escaped so the whole statement reaches sqlite3 as
            // one argument after the database path.
            ProcessStartInfo psi = new ProcessStartInfo("sqlite3", "\"" + db + "\"" + (sql == null ? "" : " \"" + sql.Replace("\"", "\\\"") + "\""))
            {
                UseShellExecute = false,
                RedirectStandardInput = file != null,
                RedirectStandardOutput = true,
                RedirectStandardError = true
            };
            using (Process p = Process.Start(psi))
            {
                if (file != null)
                {
                    p.StandardInput.Write(File.ReadAllText(file));
                    // Closing standard input lets sqlite3 see the end of the script and exit.
                    p.StandardInput.Close();
                }
                string output = p.StandardOutput.ReadToEnd();
                string error = p.StandardError.ReadToEnd();
                p.WaitForExit();
                // Any text on standard error counts as failure, even when the exit code is zero.
                if (p.ExitCode != 0 || error.Length > 0)
                    throw new InvalidOperationException("sqlite3 " + (file ?? sql) + ": " + error);
                return output.Trim();
            }
        }
    }
}
