/*
 * Stand-in for System.Data.OleDb with the Jet provider (Windows only), with the members that 002
 * calls: the command text runs through mdbtools' mdb-sql against the file that the connection
 * string's Data Source names, and its rows are read back by column name. Values come as text.
 */
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;

namespace System.Data.OleDb
{
    public class OleDbConnection
    {
        readonly string connectionString;

        public OleDbConnection(string connectionString)
        {
            this.connectionString = connectionString;
        }

        public ConnectionState State { get; private set; } = ConnectionState.Closed;

        public void Open()
        {
            State = ConnectionState.Open;
        }

        public void Close()
        {
            State = ConnectionState.Closed;
        }

        /// <summary>The file named by Data Source, with Windows backslashes as slashes.</summary>
        internal string DataSource
        {
            get
            {
                foreach (string part in connectionString.Split(';'))
                {
                    int equals = part.IndexOf('=');
                    if (equals > 0 && part.Substring(0, equals).Trim().Equals("Data Source", StringComparison.OrdinalIgnoreCase))
                        return part.Substring(equals + 1).Trim().Trim('"').Replace('\\', '/');
                }
                throw new InvalidOperationException("The connection string names no Data Source.");
            }
        }
    }

    public class OleDbCommand
    {
        readonly string commandText;
        readonly OleDbConnection connection;

        public OleDbCommand(string commandText, OleDbConnection connection)
        {
            this.commandText = commandText;
            this.connection = connection;
        }

        /// <summary>Runs the command with mdb-sql; what mdb-sql reports as an error is thrown.</summary>
        public OleDbDataReader ExecuteReader()
        {
            if (connection.State != ConnectionState.Open)
                throw new InvalidOperationException("ExecuteReader requires an open connection.");
            ProcessStartInfo start = new ProcessStartInfo("mdb-sql")
            {
                UseShellExecute = false,
                RedirectStandardInput = true,
                RedirectStandardOutput = true,
                RedirectStandardError = true,
            };
            foreach (string argument in new[] { "-P", "-F", "-d", "\t", connection.DataSource })
                start.ArgumentList.Add(argument);
            using (Process mdbSql = Process.Start(start))
            {
                mdbSql.StandardInput.WriteLine(commandText);
                mdbSql.StandardInput.Close();
                var error = mdbSql.StandardError.ReadToEndAsync();
                string output = mdbSql.StandardOutput.ReadToEnd();
                mdbSql.WaitForExit();
                if (error.Result.Trim().Length > 0 || mdbSql.ExitCode != 0)
                    throw new InvalidOperationException("mdb-sql: " + error.Result.Trim());
                List<string[]> lines = output.Split('\n').Select(line => line.TrimEnd('\r'))
                    .Where(line => line.Length > 0).Select(line => line.Split('\t')).ToList();
                return new OleDbDataReader(lines.FirstOrDefault() ?? new string[0], lines.Skip(1).ToList());
            }
        }
    }

    public class OleDbDataReader
    {
        readonly string[] columns;
        readonly List<string[]> rows;
        int row = -1;

        internal OleDbDataReader(string[] columns, List<string[]> rows)
        {
            this.columns = columns;
            this.rows = rows;
        }

        /// <summary>Moves to the next row; false after the last.</summary>
        public bool Read()
        {
            return ++row < rows.Count;
        }

        /// <summary>The current row's value in the named column.</summary>
        public object this[string name]
        {
            get
            {
                int column = Array.FindIndex(columns, c => c.Equals(name, StringComparison.OrdinalIgnoreCase));
                if (column < 0)
                    throw new IndexOutOfRangeException(name);
                return rows[row][column];
            }
        }
    }
}
