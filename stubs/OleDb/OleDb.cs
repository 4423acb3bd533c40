// Stand-in for the Jet (Microsoft Access) database engine behind System.Data.OleDb, which Mono does not
// implement. It opens the file named by the Jet connection string's Data Source as an SQLite database
// (Mono.Data.Sqlite) and translates the Jet dialect the program uses: @name parameters bound by position,
// #date# literals, TRUE/FALSE as -1/0, Jet column types in CREATE/ALTER TABLE, ALTER COLUMN (a no-op:
// SQLite columns take any type), Month/Day/Year returning text, and LIKE with [..] character classes.
// Dates are kept as ISO text and Yes/No as -1/0; only the members the program calls are here.
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Text;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public sealed class OleDbConnection : IDisposable
    {
        internal SqliteConnection conn;
        internal OleDbTransaction tran;

        static OleDbConnection()
        {
            SqliteFunction.RegisterFunction(typeof(JetYear));
            SqliteFunction.RegisterFunction(typeof(JetMonth));
            SqliteFunction.RegisterFunction(typeof(JetDay));
            SqliteFunction.RegisterFunction(typeof(JetLike));
        }

        public OleDbConnection(string connectionString)
        {
            Match m = Regex.Match(connectionString, @"Data Source\s*=\s*([^;]+)", RegexOptions.IgnoreCase);
            // Only the Data Source value is taken from the connection string; Provider and every
            // other keyword are ignored, whereas OleDbConnection hands them to the named provider.
            conn = new SqliteConnection("Data Source=" + m.Groups[1].Value.Trim() + ";Version=3;");
        }

        public void Open()
        {
            conn.Open();
            using (SqliteCommand c = conn.CreateCommand())
            {
                c.CommandText = "PRAGMA busy_timeout=10000";
                c.ExecuteNonQuery();
            }
        }

        public OleDbTransaction BeginTransaction()
        {
            tran = new OleDbTransaction(conn.BeginTransaction(), this);
            return tran;
        }

        public OleDbCommand CreateCommand()
        {
            OleDbCommand cmd = new OleDbCommand();
            cmd.Connection = this;
            return cmd;
        }

        public void Close()
        {
            if (tran != null && tran.open)
            {
                tran.Rollback();
            }
            conn.Close();
        }

        public void Dispose()
        {
            Close();
        }
    }

    public sealed class OleDbTransaction
    {
        private readonly SqliteTransaction t;
        private readonly OleDbConnection owner;
        internal bool open = true;

        internal OleDbTransaction(SqliteTransaction t, OleDbConnection owner)
        {
            this.t = t;
            this.owner = owner;
        }

        internal SqliteTransaction Inner { get { return t; } }

        public void Commit()
        {
            t.Commit();
            open = false;
        }

        public void Rollback()
        {
            open = false;
            t.Rollback();
        }
    }

    public sealed class OleDbParameter
    {
        public string ParameterName;
        public OleDbType OleDbType;
        public int Size;
        public object Value;

        public OleDbParameter(string name, OleDbType type)
        {
            ParameterName = name;
            OleDbType = type;
        }

        public OleDbParameter(string name, OleDbType type, int size) : this(name, type)
        {
            // Size is stored but never used when the value is bound, while OleDbParameter uses it
            // to limit how much of a string or binary value is sent.
            Size = size;
        }

        // The value as the Jet provider converts it for the parameter's type.
        internal object JetValue()
        {
            if (Value == null)
            {
                throw new InvalidOperationException("Parameter " + ParameterName + " has no default value.");
            }
            if (Value is DBNull)
            {
                return DBNull.Value;
            }
            switch (OleDbType)
            {
                case OleDbType.Integer:
                    return Value is bool ? ((bool)Value ? -1 : 0) : Convert.ToInt32(Value);
                case OleDbType.Date:
                    return Jet.IsoDate(Value is DateTime ? (DateTime)Value : Jet.ParseDate(Value.ToString()));
                case OleDbType.Binary:
                    return (byte[])Value;
                default:
                    // Any other type, Double and Currency included, is bound as the value's
                    // ToString() text in the current culture rather than converted to the declared
                    // OleDbType as the real provider does.
                    return Value is bool ? (object)((bool)Value ? -1 : 0) : Value.ToString();
            }
        }
    }

    public sealed class OleDbParameterCollection
    {
        internal readonly List<OleDbParameter> list = new List<OleDbParameter>();

        public OleDbParameter Add(string name, OleDbType type)
        {
            return Add(new OleDbParameter(name, type));
        }

        public OleDbParameter Add(OleDbParameter p)
        {
            list.Add(p);
            return p;
        }

        public void Clear()
        {
            list.Clear();
        }
    }

    public sealed class OleDbCommand : IDisposable
    {
        public OleDbConnection Connection;
        public string CommandText;
        private OleDbTransaction transaction;
        public readonly OleDbParameterCollection Parameters = new OleDbParameterCollection();

        public OleDbCommand()
        {
        }

        public OleDbCommand(string sql, OleDbConnection conn)
        {
            CommandText = sql;
            Connection = conn;
        }

        public OleDbTransaction Transaction
        {
            get { return transaction; }
            set { transaction = value; }
        }

        // Jet binds the parameters by position whatever their names.
        internal SqliteCommand Build()
        {
            SqliteCommand cmd = Connection.conn.CreateCommand();
            cmd.CommandText = Jet.Translate(CommandText);
            // Nothing checks that a connection with an open transaction passes it to its commands;
            // the real OleDbCommand throws InvalidOperationException when the connection has a
            // pending local transaction and Transaction is not set.
            if (transaction != null)
            {
                cmd.Transaction = transaction.Inner;
            }
            foreach (OleDbParameter p in Parameters.list)
            {
                SqliteParameter sp = cmd.CreateParameter();
                sp.Value = p.JetValue();
                cmd.Parameters.Add(sp);
            }
            return cmd;
        }

        public int ExecuteNonQuery()
        {
            using (SqliteCommand cmd = Build())
            {
                return cmd.ExecuteNonQuery();
            }
        }

        public object ExecuteScalar()
        {
            using (SqliteCommand cmd = Build())
            {
                return cmd.ExecuteScalar();
            }
        }

        public OleDbDataReader ExecuteReader()
        {
            return new OleDbDataReader(Build().ExecuteReader());
        }

        /// <summary>
        /// Disposing does nothing in this stub, unlike OleDbCommand.Dispose; ExecuteNonQuery and
        /// ExecuteScalar release their SQLite commands themselves.
        /// </summary>
        public void Dispose()
        {
        }
    }

    public sealed class OleDbDataReader : IDisposable
    {
        private readonly SqliteDataReader r;

        internal OleDbDataReader(SqliteDataReader r)
        {
            this.r = r;
        }

        public bool Read()
        {
            return r.Read();
        }

        public string GetString(int i)
        {
            return r.GetString(i);
        }

        public void Close()
        {
            r.Close();
        }

        public void Dispose()
        {
            r.Close();
        }
    }

    public sealed class OleDbDataAdapter
    {
        private readonly OleDbCommand cmd;

        public OleDbDataAdapter(string sql, OleDbConnection conn)
        {
            cmd = new OleDbCommand(sql, conn);
        }

        public OleDbDataAdapter(OleDbCommand selectCommand)
        {
            cmd = selectCommand;
        }

        // Columns typed as Jet reports them: dates as DateTime (text that is no date reads as null),
        // Yes/No as Boolean, whole numbers as Int32, binary as byte[].
        public int Fill(DataTable dt)
        {
            // The connection must already be open, since nothing opens it here; DbDataAdapter.Fill
            // opens a closed connection itself and closes it again when done.
            using (SqliteCommand c = cmd.Build())
            using (SqliteDataReader r = c.ExecuteReader())
            {
                int n = r.FieldCount;
                string[] decl = new string[n];
                for (int i = 0; i < n; i++)
                {
                    decl[i] = (r.GetDataTypeName(i) ?? "").ToUpperInvariant();
                    // Every result column is added as a new one, so filling a table that already
                    // has an Id column adds Id1 instead of reusing Id by name as
                    // DbDataAdapter.Fill does.
                    dt.Columns.Add(UniqueName(dt, r.GetName(i)), Jet.ClrType(decl[i]));
                }
                int rows = 0;
                while (r.Read())
                {
                    object[] vals = new object[n];
                    for (int i = 0; i < n; i++)
                    {
                        vals[i] = r.IsDBNull(i) ? DBNull.Value : Jet.Read(decl[i], r.GetValue(i));
                    }
                    dt.Rows.Add(vals);
                    rows++;
                }
                return rows;
            }
        }

        private static string UniqueName(DataTable dt, string name)
        {
            string s = name;
            for (int k = 1; dt.Columns.Contains(s); k++)
            {
                s = name + k;
            }
            return s;
        }
    }

    internal static class Jet
    {
        private static readonly Dictionary<string, string> types = new Dictionary<string, string>
        {
            { "COUNTER", "INTEGER PRIMARY KEY AUTOINCREMENT" }, { "AUTOINCREMENT", "INTEGER PRIMARY KEY AUTOINCREMENT" },
            { "LONG", "INT" }, { "INTEGER", "INT" }, { "DATETIME", "JETDATE" }, { "DATE", "JETDATE" },
            { "YESNO", "BIT" }, { "LOGICAL", "BIT" }, { "LONGBINARY", "BLOB" }, { "OLEOBJECT", "BLOB" },
            { "MEMO", "TEXT" }, { "LONGTEXT", "TEXT" },
        };

        internal static Type ClrType(string decl)
        {
            if (decl == "JETDATE") return typeof(DateTime);
            if (decl == "BIT") return typeof(bool);
            if (decl == "INT" || decl == "INTEGER") return typeof(int);
            if (decl == "BLOB") return typeof(byte[]);
            if (decl == "") return typeof(object);
            return typeof(string);
        }

        internal static object Read(string decl, object v)
        {
            Type t = ClrType(decl);
            if (t == typeof(DateTime))
            {
                DateTime d;
                return TryDate(v.ToString(), out d) ? (object)d : DBNull.Value;
            }
            if (t == typeof(bool)) return Convert.ToInt64(v) != 0;
            if (t == typeof(int)) return Convert.ToInt32(v);
            if (t == typeof(string)) return Convert.ToString(v, CultureInfo.InvariantCulture);
            return v;
        }

        internal static bool TryDate(string s, out DateTime d)
        {
            return DateTime.TryParse(s, CultureInfo.CurrentCulture, DateTimeStyles.None, out d)
                || DateTime.TryParse(s, CultureInfo.InvariantCulture, DateTimeStyles.None, out d)
                || DateTime.TryParseExact(s, "yyyyMMddHHmmss", CultureInfo.InvariantCulture, DateTimeStyles.None, out d);
        }

        internal static DateTime ParseDate(string s)
        {
            DateTime d;
            if (!TryDate(s, out d))
            {
                throw new FormatException("Data type mismatch in criteria expression: " + s);
            }
            return d;
        }

        internal static string IsoDate(DateTime d)
        {
            return d.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
        }

        // Rewrites the parts of a Jet statement that SQLite reads otherwise; quoted text is left as it is.
        internal static string Translate(string sql)
        {
            string trimmed = sql.TrimStart();
            if (Regex.IsMatch(trimmed, @"^ALTER\s+TABLE\s+\S+\s+ALTER\s+COLUMN", RegexOptions.IgnoreCase))
            {
                return "SELECT 1";
            }
            bool ddl = Regex.IsMatch(trimmed, @"^(CREATE|ALTER)\s", RegexOptions.IgnoreCase);
            StringBuilder sb = new StringBuilder();
            int i = 0;
            while (i < sql.Length)
            {
                char ch = sql[i];
                if (ch == '\'' || ch == '"')
                {
                    int end = sql.IndexOf(ch, i + 1);
                    while (end >= 0 && end + 1 < sql.Length && sql[end + 1] == ch)
                    {
                        end = sql.IndexOf(ch, end + 2);
                    }
                    end = end < 0 ? sql.Length - 1 : end;
                    sb.Append(sql, i, end - i + 1);
                    i = end + 1;
                }
                else if (ch == '@' && i + 1 < sql.Length && IsWord(sql[i + 1]))
                {
                    i++;
                    while (i < sql.Length && IsWord(sql[i])) i++;
                    sb.Append('?');
                }
                else if (ch == '#' && sql.IndexOf('#', i + 1) > 0)
                {
                    int end = sql.IndexOf('#', i + 1);
                    sb.Append('\'').Append(IsoDate(ParseDate(sql.Substring(i + 1, end - i - 1)))).Append('\'');
                    i = end + 1;
                }
                else if (IsWord(ch) && (i == 0 || !IsWord(sql[i - 1])))
                {
                    int start = i;
                    while (i < sql.Length && IsWord(sql[i])) i++;
                    string word = sql.Substring(start, i - start);
                    string up = word.ToUpperInvariant();
                    string rep;
                    if (up == "TRUE") sb.Append("-1");
                    else if (up == "FALSE") sb.Append("0");
                    else if (ddl && types.TryGetValue(up, out rep)) sb.Append(rep);
                    else sb.Append(word);
                }
                else
                {
                    sb.Append(ch);
                    i++;
                }
            }
            return sb.ToString();
        }

        private static bool IsWord(char c)
        {
            return char.IsLetterOrDigit(c) || c == '_';
        }

        internal static string Part(object v, Func<DateTime, int> part)
        {
            DateTime d;
            if (v == null || v is DBNull) return null;
            if (v is DateTime) return part((DateTime)v).ToString();
            return TryDate(v.ToString(), out d) ? part(d).ToString() : null;
        }

        // Jet LIKE: % and _ as wildcards, [abc], [a-z] and [!..] as character classes, case-insensitive.
        internal static bool Like(string pattern, string value)
        {
            StringBuilder re = new StringBuilder("^");
            for (int i = 0; i < pattern.Length; i++)
            {
                char c = pattern[i];
                if (c == '%') re.Append(".*");
                else if (c == '_') re.Append('.');
                else if (c == '[' && pattern.IndexOf(']', i + 1) > i)
                {
                    int end = pattern.IndexOf(']', i + 1);
                    string cls = pattern.Substring(i + 1, end - i - 1);
                    re.Append(cls.StartsWith("!") ? "[^" + cls.Substring(1) + "]" : "[" + cls + "]");
                    i = end;
                }
                else re.Append(Regex.Escape(c.ToString()));
            }
            return Regex.IsMatch(value, re.Append('$').ToString(), RegexOptions.IgnoreCase | RegexOptions.Singleline);
        }
    }

    [SqliteFunction(Name = "YEAR", Arguments = 1, FuncType = FunctionType.Scalar)]
    internal class JetYear : SqliteFunction
    {
        public override object Invoke(object[] args) { return Jet.Part(args[0], d => d.Year); }
    }

    [SqliteFunction(Name = "MONTH", Arguments = 1, FuncType = FunctionType.Scalar)]
    internal class JetMonth : SqliteFunction
    {
        public override object Invoke(object[] args) { return Jet.Part(args[0], d => d.Month); }
    }

    [SqliteFunction(Name = "DAY", Arguments = 1, FuncType = FunctionType.Scalar)]
    internal class JetDay : SqliteFunction
    {
        public override object Invoke(object[] args) { return Jet.Part(args[0], d => d.Day); }
    }

    [SqliteFunction(Name = "LIKE", Arguments = 2, FuncType = FunctionType.Scalar)]
    internal class JetLike : SqliteFunction
    {
        public override object Invoke(object[] args)
        {
            if (args[0] == null || args[1] == null || args[0] is DBNull || args[1] is DBNull) return null;
            return Jet.Like(args[0].ToString(), Convert.ToString(args[1], CultureInfo.InvariantCulture)) ? 1 : 0;
        }
    }
}
