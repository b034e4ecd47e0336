// Stands in for Microsoft SQL Server (a TDS server over SQLite) for BraroRix's tests and runs:
// start-up, the SQLite file, and the T-SQL functions that SQLite lacks.
using System.Globalization;
using System.Net;
using System.Net.Sockets;
using System.Text.RegularExpressions;
using Microsoft.Data.Sqlite;
using SQLitePCL;

namespace SqlServerStandIn;

class SqlErr : Exception { public int Num; public SqlErr(int n, string m) : base(m) { Num = n; } }
class Res { public string[] Names, Decl; public List<object[]> Rows = new(); public int Changes; }

static class Program
{
    static int Main(string[] args)
    {
        CultureInfo.DefaultThreadCurrentCulture = CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
        System.Text.Encoding.RegisterProvider(System.Text.CodePagesEncodingProvider.Instance);
        int port = 14330; string db = "BraroRix.sqlite", script = Path.Combine("db", "BraroRix.sql");
        for (int i = 0; i + 1 < args.Length; i += 2)
            switch (args[i]) { case "--port": port = int.Parse(args[i + 1]); break; case "--db": db = args[i + 1]; break; case "--script": script = args[i + 1]; break; }
        bool fresh = !File.Exists(db);
        Db.Open(db);
        if (fresh)
        {
            var s = new Session(null); Db.RunSql("BEGIN");
            foreach (var batch in Regex.Split(File.ReadAllText(script), @"^\s*GO\s*$", RegexOptions.Multiline | RegexOptions.IgnoreCase))
                if (!s.RunScript(batch))
                {
                    Console.Error.WriteLine("script error: " + s.LastError + "\n in batch: " + batch.Trim());
                    Db.Con.Close(); SqliteConnection.ClearAllPools(); File.Delete(db); return 1;
                }
            Db.RunSql("COMMIT");
        }
        var l = new TcpListener(IPAddress.Loopback, port);
        l.Server.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, true); l.Start();
        Console.WriteLine("listening on 127.0.0.1:" + port); Console.Out.Flush();
        while (true)
        {
            var c = l.AcceptTcpClient(); c.NoDelay = true;
            new Thread(() => new Session(c).Run()) { IsBackground = true }.Start();
        }
    }
}

static class Db
{
    public static SqliteConnection Con; static sqlite3 H; public static readonly object L = new();
    public static void Open(string path)
    {
        Con = new SqliteConnection("Data Source=" + path + ";Pooling=False"); Con.Open(); H = Con.Handle;
        Fn.Register(Con);
        RunSql("PRAGMA synchronous=NORMAL");
        RunSql("CREATE TABLE IF NOT EXISTS __procs(name TEXT PRIMARY KEY COLLATE NOCASE, def TEXT)");
    }
    public static void RunSql(string sql) => Exec(sql, n => throw new SqlErr(137, $"Must declare the scalar variable \"@{n}\"."));

    static SqlErr Err()
    {
        var m = raw.sqlite3_errmsg(H).utf8_to_string(); Match x;
        if ((x = Regex.Match(m, "^no such table: (?:main\\.)?(.*)")).Success) return new SqlErr(208, $"Invalid object name '{x.Groups[1].Value}'.");
        if ((x = Regex.Match(m, "^no such column: (.*)")).Success) return new SqlErr(207, $"Invalid column name '{x.Groups[1].Value}'.");
        if ((x = Regex.Match(m, "^near \"(.*)\": syntax error")).Success) return new SqlErr(102, $"Incorrect syntax near '{x.Groups[1].Value}'.");
        if ((x = Regex.Match(m, @"^NOT NULL constraint failed: (\w+)\.(\w+)")).Success) return new SqlErr(515, $"Cannot insert the value NULL into column '{x.Groups[2].Value}', table '{x.Groups[1].Value}'; column does not allow nulls.");
        // Every SQLite UNIQUE failure becomes error 2627 with the SQLite text appended, while SQL
        // Server names the constraint and the duplicate key value, and reports unique index
        // violations as 2601.
        if (m.StartsWith("UNIQUE")) return new SqlErr(2627, "Violation of UNIQUE KEY constraint: " + m);
        return new SqlErr(50000, m);
    }

    public static Res Exec(string sql, Func<string, object> param)
    {
        if (raw.sqlite3_prepare_v2(H, sql, out sqlite3_stmt st) != 0) throw Err();
        using (st)
        {
            for (int i = 1, n = raw.sqlite3_bind_parameter_count(st); i <= n; i++)
            {
                var v = param(raw.sqlite3_bind_parameter_name(st, i).utf8_to_string()[1..]);
                switch (v)
                {
                    case null or DBNull: raw.sqlite3_bind_null(st, i); break;
                    case long x: raw.sqlite3_bind_int64(st, i, x); break;
                    case double x: raw.sqlite3_bind_double(st, i, x); break;
                    default: raw.sqlite3_bind_text(st, i, Convert.ToString(v, CultureInfo.InvariantCulture)); break;
                }
            }
            int nc = raw.sqlite3_column_count(st); var r = new Res { Names = new string[nc], Decl = new string[nc] };
            for (int i = 0; i < nc; i++) { r.Names[i] = raw.sqlite3_column_name(st, i).utf8_to_string(); r.Decl[i] = raw.sqlite3_column_decltype(st, i).utf8_to_string(); }
            int rc;
            while ((rc = raw.sqlite3_step(st)) == raw.SQLITE_ROW)
            {
                var row = new object[nc];
                for (int i = 0; i < nc; i++)
                    row[i] = raw.sqlite3_column_type(st, i) switch
                    {
                        raw.SQLITE_INTEGER => raw.sqlite3_column_int64(st, i),
                        raw.SQLITE_FLOAT => raw.sqlite3_column_double(st, i),
                        raw.SQLITE_TEXT => raw.sqlite3_column_text(st, i).utf8_to_string(),
                        _ => null
                    };
                r.Rows.Add(row);
            }
            if (rc != raw.SQLITE_DONE) throw Err();
            r.Changes = raw.sqlite3_changes(H);
            return r;
        }
    }
    public static long LastId => raw.sqlite3_last_insert_rowid(H);

    // keeps date/datetime/time columns in one sortable text form, as SQL Server keeps them typed
    public static void DateTriggers(string table)
    {
        var cols = Exec($"PRAGMA table_info(\"{table}\")", null).Rows.Select(r => (n: (string)r[1], t: Sql.BaseType((string)r[2]))).ToList();
        string F(string t) => t == "date" ? "%Y-%m-%d 00:00:00.000" : t == "time" ? "%H:%M:%f" : "%Y-%m-%d %H:%M:%f";
        var dc = cols.Where(c => c.t is "date" or "datetime" or "time").ToList();
        foreach (var k in new[] { "i", "u" }) RunSql($"DROP TRIGGER IF EXISTS \"__d{k}_{table}\"");
        if (dc.Count == 0) return;
        var set = string.Join(", ", dc.Select(c => $"\"{c.n}\" = CASE WHEN typeof(\"{c.n}\")='text' THEN coalesce(strftime('{F(c.t)}', \"{c.n}\"), \"{c.n}\") ELSE \"{c.n}\" END"));
        RunSql($"CREATE TRIGGER \"__di_{table}\" AFTER INSERT ON \"{table}\" BEGIN UPDATE \"{table}\" SET {set} WHERE rowid = NEW.rowid; END");
        RunSql($"CREATE TRIGGER \"__du_{table}\" AFTER UPDATE OF {string.Join(", ", dc.Select(c => $"\"{c.n}\""))} ON \"{table}\" BEGIN UPDATE \"{table}\" SET {set} WHERE rowid = NEW.rowid; END");
    }
}

static class Fn
{
    static readonly CultureInfo Inv = CultureInfo.InvariantCulture, Tr = new("tr-TR");
    public static string Dt(DateTime d) => d.ToString("yyyy-MM-dd HH:mm:ss.fff", Inv);
    public static string Tm(TimeSpan t) => new DateTime(t.Ticks % TimeSpan.TicksPerDay).ToString("HH:mm:ss.fff", Inv);
    static readonly Regex DateRx = new(@"^\d{4}-\d\d-\d\d[ T]\d\d:\d\d:\d\d(\.\d+)?$|^\d{4}-\d\d-\d\d$");
    public static bool IsDate(object v) => v is string s && DateRx.IsMatch(s);
    static DateTime D(object v) => v is string s && DateTime.TryParse(s, Inv, DateTimeStyles.None, out var d) ? d : throw new SqlErr(241, "Conversion failed when converting date and/or time from character string.");
    static bool Null(object v) => v is null or DBNull;
    static object Num(object v, string to = "int")
    {
        if (v is not string s) return v;
        if (long.TryParse(s.Trim(), NumberStyles.Integer, Inv, out var l)) return l;
        // A string that is not an integer is still taken as a double, so '1.5' + 1 gives 2.5 and
        // CAST('2.7' AS int) gives 2 here, whereas SQL Server converts such a string to int and
        // fails with error 245.
        if (double.TryParse(s.Trim(), NumberStyles.Float, Inv, out var x)) return x;
        throw new SqlErr(245, $"Conversion failed when converting the nvarchar value '{s}' to data type {to}.");
    }

    public static object Add(object a, object b)
    {
        if (Null(a) || Null(b)) return null;
        if (a is string sa && b is string sb) return sa + sb;
        a = Num(a); b = Num(b);
        // Integer sums are 64-bit, so two large int values add without the arithmetic overflow
        // error 8115 that SQL Server raises for int.
        if (a is long x && b is long y) return x + y;
        return Convert.ToDouble(a) + Convert.ToDouble(b);
    }

    public static object Cast(object v, string type)
    {
        if (Null(v)) return null;
        var bt = Sql.BaseType(type);
        switch (bt)
        {
            case "int":
                var n = Num(v, bt); return n is double x ? (long)Math.Truncate(x) : n;
            case "date": return Dt(D(v).Date);
        }
        // Casts to any type but int or date return the value unchanged, so CAST('abcdef' AS
        // varchar(3)) stays 'abcdef' here, while SQL Server cuts it to 'abc'.
        return v;
    }

    public static int Compare(string a, string b) => string.Compare(a.TrimEnd(' '), b.TrimEnd(' '), Tr, CompareOptions.IgnoreCase | CompareOptions.IgnoreKanaType | CompareOptions.IgnoreWidth);

    public static void Register(SqliteConnection c)
    {
        c.CreateCollation("TR", Compare);
        c.CreateFunction<object, object, object>("tsql_add", Add);
        c.CreateFunction<object, string, object>("tsql_cast", Cast);
        // getdate returns local time as text to the millisecond, while SQL Server's GETDATE
        // returns a datetime value rounded to 1/300 of a second.
        c.CreateFunction("getdate", () => Dt(DateTime.Now));
    }
}
