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
                    case byte[] x: raw.sqlite3_bind_blob(st, i, x); break;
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
                        raw.SQLITE_BLOB => raw.sqlite3_column_blob(st, i).ToArray(),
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
        var dc = cols.Where(c => c.t is "date" or "datetime" or "smalldatetime" or "datetime2" or "time").ToList();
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
    public static bool TryDate(object v, out DateTime d)
    {
        d = default;
        if (v is long or double) { d = new DateTime(1900, 1, 1).AddDays(Convert.ToDouble(v)); return true; }
        return v is string s && DateTime.TryParse(s, Inv, DateTimeStyles.None, out d);
    }
    static DateTime D(object v) => TryDate(v, out var d) ? d : throw new SqlErr(241, "Conversion failed when converting date and/or time from character string.");
    static bool Null(object v) => v is null or DBNull;
    static object Num(object v, string to = "int")
    {
        if (v is not string s) return v is bool b ? (b ? 1L : 0L) : v;
        if (long.TryParse(s.Trim(), NumberStyles.Integer, Inv, out var l)) return l;
        if (double.TryParse(s.Trim(), NumberStyles.Float, Inv, out var x)) return x;
        throw new SqlErr(245, $"Conversion failed when converting the nvarchar value '{s}' to data type {to}.");
    }

    public static object Add(object a, object b)
    {
        if (Null(a) || Null(b)) return null;
        if (a is string sa && b is string sb) return sa + sb;
        if (IsDate(a) && b is not string) return Dt(D(a).AddDays(Convert.ToDouble(b)));
        a = Num(a); b = Num(b);
        if (a is long x && b is long y) return x + y;
        return Convert.ToDouble(a) + Convert.ToDouble(b);
    }

    public static object Cast(object v, string type, object style)
    {
        if (Null(v)) return null;
        var bt = Sql.BaseType(type);
        switch (bt)
        {
            case "int" or "bigint" or "smallint" or "tinyint":
                var n = Num(v, bt); return n is double x ? (long)Math.Truncate(x) : n;
            case "bit": return Convert.ToDouble(Num(v, bt)) != 0 ? 1L : 0L;
            case "float" or "real" or "money" or "smallmoney" or "decimal" or "numeric":
                var f = Convert.ToDouble(Num(v, bt)); var m = Regex.Match(type, @",\s*(\d+)");
                if (bt is "decimal" or "numeric") f = Math.Round(f, m.Success ? int.Parse(m.Groups[1].Value) : 0, MidpointRounding.AwayFromZero);
                return f;
            case "date": return Dt(D(v).Date);
            case "datetime" or "smalldatetime" or "datetime2": return Dt(D(v));
            case "time": return Tm(D(v).TimeOfDay);
        }
        string s;
        if (IsDate(v) && !Null(style))
        {
            var d = D(v);
            s = Convert.ToInt32(style) switch
            {
                101 => d.ToString("MM/dd/yyyy", Inv), 102 => d.ToString("yyyy.MM.dd", Inv), 103 => d.ToString("dd/MM/yyyy", Inv),
                104 => d.ToString("dd.MM.yyyy", Inv), 105 => d.ToString("dd-MM-yyyy", Inv), 108 => d.ToString("HH:mm:ss", Inv),
                112 => d.ToString("yyyyMMdd", Inv), 120 => d.ToString("yyyy-MM-dd HH:mm:ss", Inv), 23 => d.ToString("yyyy-MM-dd", Inv),
                _ => Dt(d)
            };
        }
        else s = v is double x ? x.ToString("R", Inv) : Convert.ToString(v, Inv);
        var len = Regex.Match(type, @"\((\d+)\)");
        return len.Success && s.Length > int.Parse(len.Groups[1].Value) ? s[..int.Parse(len.Groups[1].Value)] : s;
    }

    static string Part(string p) => p switch
    {
        "yy" or "yyyy" or "year" => "year", "qq" or "q" or "quarter" => "quarter", "mm" or "m" or "month" => "month",
        "dy" or "y" or "dayofyear" => "dayofyear", "dd" or "d" or "day" => "day", "wk" or "ww" or "week" => "week", "dw" or "w" or "weekday" => "weekday",
        "hh" or "hour" => "hour", "mi" or "n" or "minute" => "minute", "ss" or "s" or "second" => "second", _ => "millisecond"
    };
    static object DateAdd(string p, object n, object d)
    {
        if (Null(n) || Null(d)) return null;
        var x = D(d); int k = Convert.ToInt32(Num(n));
        return Dt(Part(p) switch
        {
            "year" => x.AddYears(k), "quarter" => x.AddMonths(3 * k), "month" => x.AddMonths(k), "week" => x.AddDays(7 * k),
            "hour" => x.AddHours(k), "minute" => x.AddMinutes(k), "second" => x.AddSeconds(k), "millisecond" => x.AddMilliseconds(k), _ => x.AddDays(k)
        });
    }
    static object DateDiff(string p, object a, object b)
    {
        if (Null(a) || Null(b)) return null;
        DateTime x = D(a), y = D(b);
        return Part(p) switch
        {
            "year" => (long)(y.Year - x.Year), "quarter" => (long)((y.Year - x.Year) * 4 + (y.Month - 1) / 3 - (x.Month - 1) / 3),
            "month" => (long)((y.Year - x.Year) * 12 + y.Month - x.Month), "week" => (long)((y.Date.AddDays(-(int)y.DayOfWeek) - x.Date.AddDays(-(int)x.DayOfWeek)).Days / 7),
            "hour" => (long)(y.Date.AddHours(y.Hour) - x.Date.AddHours(x.Hour)).TotalHours,
            "minute" => (long)Math.Floor(y.Ticks / 600000000.0) - (long)Math.Floor(x.Ticks / 600000000.0),
            "second" => (long)(y.Ticks / 10000000) - (x.Ticks / 10000000), "millisecond" => (long)(y - x).TotalMilliseconds,
            _ => (long)(y.Date - x.Date).Days
        };
    }
    static object DatePart(string p, object d)
    {
        if (Null(d)) return null;
        var x = D(d);
        return (long)(Part(p) switch
        {
            "year" => x.Year, "quarter" => (x.Month + 2) / 3, "month" => x.Month, "dayofyear" => x.DayOfYear, "week" => Inv.Calendar.GetWeekOfYear(x, CalendarWeekRule.FirstDay, DayOfWeek.Sunday),
            "weekday" => (int)x.DayOfWeek + 1, "hour" => x.Hour, "minute" => x.Minute, "second" => x.Second, "millisecond" => x.Millisecond, _ => x.Day
        });
    }

    public static int Compare(string a, string b) => string.Compare(a.TrimEnd(' '), b.TrimEnd(' '), Tr, CompareOptions.IgnoreCase | CompareOptions.IgnoreKanaType | CompareOptions.IgnoreWidth);

    public static void Register(SqliteConnection c)
    {
        c.CreateCollation("TR", Compare);
        c.CreateFunction<object, object, object>("tsql_add", Add);
        c.CreateFunction<object, string, object>("tsql_cast", (v, t) => Cast(v, t, null));
        c.CreateFunction<object, string, object, object>("tsql_cast", Cast);
        c.CreateFunction<string, object, object, object>("tsql_dateadd", DateAdd);
        c.CreateFunction<string, object, object, object>("tsql_datediff", DateDiff);
        c.CreateFunction<string, object, object>("tsql_datepart", DatePart);
        c.CreateFunction("getdate", () => Dt(DateTime.Now));
        c.CreateFunction<object, object>("year", d => DatePart("year", d));
        c.CreateFunction<object, object>("month", d => DatePart("month", d));
        c.CreateFunction<object, object>("day", d => DatePart("day", d));
        c.CreateFunction<object, object>("len", s => Null(s) ? null : (long)Convert.ToString(s, Inv).TrimEnd(' ').Length);
        c.CreateFunction<object, object, object>("charindex", (a, b) => Null(a) || Null(b) ? null : (long)Convert.ToString(b, Inv).IndexOf(Convert.ToString(a, Inv), StringComparison.OrdinalIgnoreCase) + 1);
        c.CreateFunction<object, object, object>("tsql_left", (s, n) => Null(s) || Null(n) ? null : new string(Convert.ToString(s, Inv).Take(Convert.ToInt32(n)).ToArray()));
        c.CreateFunction<object, object, object>("tsql_right", (s, n) => { if (Null(s) || Null(n)) return null; var x = Convert.ToString(s, Inv); return x[Math.Max(0, x.Length - Convert.ToInt32(n))..]; });
    }
}
