// Stand-in for the Jet OLE DB provider (the Access engine), which is not on Linux. It opens the
// file named by "Data Source" in the connection string as an SQLite database through
// Mono.Data.Sqlite and runs the Jet SQL that the program writes: "select top N", "?" parameters
// by position, "[select ...]. AS e" derived tables, and the functions Rnd, timer and len.
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public class OleDbConnection : IDisposable
    {
        internal SqliteConnection Inner;

        static OleDbConnection()
        {
            SqliteFunction.RegisterFunction(typeof(JetRnd));
            SqliteFunction.RegisterFunction(typeof(JetTimer));
            SqliteFunction.RegisterFunction(typeof(JetLen));
        }

        public OleDbConnection(string connectionString)
        {
            ConnectionString = connectionString;
        }

        public string ConnectionString { get; private set; }

        public ConnectionState State
        {
            get { return Inner == null ? ConnectionState.Closed : Inner.State; }
        }

        public void Open()
        {
            string path = null;
            foreach (string part in ConnectionString.Split(';'))
            {
                int eq = part.IndexOf('=');
                if (eq > 0 && part.Substring(0, eq).Trim().Equals("Data Source", StringComparison.OrdinalIgnoreCase))
                {
                    path = part.Substring(eq + 1).Trim();
                }
            }
            // Like Jet, a missing file is an error rather than a new empty database.
            if (path == null || !File.Exists(path))
            {
                // A missing file raises FileNotFoundException in this stub, whereas the real
                // provider raises OleDbException.
                throw new FileNotFoundException("找不到文件“" + path + "”。", path);
            }
            Inner = new SqliteConnection("Data Source=" + path);
            Inner.Open();
        }

        public void Close()
        {
            if (Inner != null) Inner.Close();
        }

        public void Dispose()
        {
            if (Inner != null) Inner.Dispose();
            Inner = null;
        }

        public OleDbCommand CreateCommand()
        {
            return new OleDbCommand("", this);
        }
    }

    public class OleDbCommand : IDisposable
    {
        public OleDbCommand(string commandText, OleDbConnection connection)
        {
            CommandText = commandText;
            Connection = connection;
        }

        public string CommandText { get; set; }
        public OleDbConnection Connection { get; set; }
        public OleDbParameterCollection Parameters { get; } = new OleDbParameterCollection();

        public int ExecuteNonQuery()
        {
            using (SqliteCommand cmd = ToSqlite())
            {
                return cmd.ExecuteNonQuery();
            }
        }

        internal SqliteCommand ToSqlite()
        {
            // If Open was never called, Inner is null and this throws NullReferenceException,
            // whereas the library's command throws InvalidOperationException when its connection
            // is not open.
            SqliteCommand cmd = Connection.Inner.CreateCommand();
            cmd.CommandText = Translate(CommandText);
            for (int i = 0; i < Parameters.Values.Count; i++)
            {
                cmd.Parameters.Add(new SqliteParameter("@p" + i, Parameters.Values[i] ?? DBNull.Value));
            }
            return cmd;
        }

        /// <summary>Turns the Jet dialect into SQLite's.</summary>
        internal static string Translate(string sql)
        {
            StringBuilder sb = new StringBuilder();
            bool quoted = false;
            int n = 0;
            foreach (char c in sql)
            {
                if (c == '\'') quoted = !quoted;
                if (c == '?' && !quoted) sb.Append("@p").Append(n++);
                else sb.Append(c);
            }
            string text = Regex.Replace(sb.ToString(), @"\[\s*(select\b[^\]]*)\]\.", "($1)", RegexOptions.IgnoreCase);
            Match top = Regex.Match(text, @"^\s*select\s+(distinct\s+)?top\s+(\d+)\s+", RegexOptions.IgnoreCase);
            if (top.Success)
            {
                text = "select " + top.Groups[1].Value + text.Substring(top.Length) + " limit " + top.Groups[2].Value;
            }
            return text;
        }

        /// <summary>
        /// This stub's Dispose does nothing, whereas the library's command releases its resources
        /// when disposed.
        /// </summary>
        public void Dispose()
        {
        }
    }

    public class OleDbParameterCollection
    {
        internal readonly System.Collections.Generic.List<object> Values = new System.Collections.Generic.List<object>();

        /// <summary>Jet binds parameters by position; the name is not used.</summary>
        public void AddWithValue(string name, object value)
        {
            Values.Add(value);
        }
    }

    public class OleDbDataAdapter
    {
        private readonly OleDbCommand command;

        public OleDbDataAdapter(string sql, OleDbConnection connection)
        {
            command = new OleDbCommand(sql, connection);
        }

        public OleDbDataAdapter(OleDbCommand command)
        {
            this.command = command;
        }

        public int Fill(DataTable table)
        {
            bool opened = command.Connection.State != ConnectionState.Open;
            if (opened) command.Connection.Open();
            try
            {
                using (SqliteCommand cmd = command.ToSqlite())
                {
                    return new SqliteDataAdapter(cmd).Fill(table);
                }
            }
            finally
            {
                if (opened) command.Connection.Close();
            }
        }
    }

    [SqliteFunction(Name = "Rnd", Arguments = 1, FuncType = FunctionType.Scalar)]
    internal class JetRnd : SqliteFunction
    {
        private static readonly Random random = new Random();

        /// <summary>
        /// The argument is ignored, so every call gives a new number. Jet's Rnd instead returns the
        /// last number again for 0, and a repeatable number seeded by a negative argument.
        /// </summary>
        public override object Invoke(object[] args)
        {
            return random.NextDouble();
        }
    }

    /// <summary>Jet's timer(): seconds since midnight.</summary>
    [SqliteFunction(Name = "timer", Arguments = 0, FuncType = FunctionType.Scalar)]
    internal class JetTimer : SqliteFunction
    {
        public override object Invoke(object[] args)
        {
            return DateTime.Now.TimeOfDay.TotalSeconds;
        }
    }

    [SqliteFunction(Name = "len", Arguments = 1, FuncType = FunctionType.Scalar)]
    internal class JetLen : SqliteFunction
    {
        public override object Invoke(object[] args)
        {
            return args[0] is DBNull || args[0] == null ? (object)DBNull.Value : args[0].ToString().Length;
        }
    }
}
