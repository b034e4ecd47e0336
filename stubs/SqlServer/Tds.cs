// Stands in for Microsoft SQL Server (a TDS server over SQLite) for BraroRix's tests and runs:
// one client connection: TDS packets, login, batches, RPC, transactions, result sets.
using System.Globalization;
using System.Net.Sockets;
using System.Numerics;
using System.Text;
using System.Text.RegularExpressions;

namespace SqlServerStandIn;

class W : MemoryStream
{
    public void B(int x) => WriteByte((byte)x);
    public void U16(int x) { B(x); B(x >> 8); }
    public void I32(int x) => Write(BitConverter.GetBytes(x));
    public void I64(long x) => Write(BitConverter.GetBytes(x));
    public void BStr(string s) { B(s.Length); Write(Encoding.Unicode.GetBytes(s)); }
    public void UStr(string s) { U16(s.Length); Write(Encoding.Unicode.GetBytes(s)); }
    public void Token(int t, W e) { B(t); U16((int)e.Length); e.WriteTo(this); }
}

class Rd
{
    readonly byte[] b; int p; public Rd(byte[] d) { b = d; }
    public bool End => p >= b.Length;
    public byte U8() => b[p++];
    public byte Peek() => b[p];
    public int U16() { p += 2; return BitConverter.ToUInt16(b, p - 2); }
    public int I32() { p += 4; return BitConverter.ToInt32(b, p - 4); }
    public long I64() { p += 8; return BitConverter.ToInt64(b, p - 8); }
    public byte[] Bytes(int n) { p += n; return b[(p - n)..p]; }
    public string Str(int chars) => Encoding.Unicode.GetString(Bytes(chars * 2));
    public string BStr() => Str(U8());
    public string Rest() => Encoding.Unicode.GetString(b, p, b.Length - p);
    public void SkipHeaders() { if (b.Length >= 4) { int n = BitConverter.ToInt32(b, 0); if (n >= 4 && n <= b.Length) p = n; } }
    long Le(int n) { long x = 0; for (int i = n - 1; i >= 0; i--) x = x << 8 | b[p + i]; p += n; return x; }

    byte[] Plp()
    {
        long total = I64(); if (total == -1) return null;
        var m = new MemoryStream(); int n;
        while ((n = I32()) != 0) m.Write(Bytes(n));
        return m.ToArray();
    }
    static Encoding Enc(byte[] coll)
    {
        int lcid = (coll[0] | coll[1] << 8 | coll[2] << 16) & 0xFFFFF;
        try { return Encoding.GetEncoding(lcid == 0 ? 1252 : new CultureInfo(lcid).TextInfo.ANSICodePage); } catch { return Encoding.GetEncoding(1254); }
    }

    // TYPE_INFO + value of an RPC parameter -> what SQLite stores (long, double, string, null)
    public object Value()
    {
        byte t = U8(); int len, vl;
        switch (t)
        {
            case 0x26: U8(); vl = U8(); return vl switch { 0 => null, 1 => (long)U8(), _ => (long)I32() };
            case 0x68: U8(); vl = U8(); return vl == 0 ? null : U8() != 0 ? 1L : 0L;
            case 0x6D: U8(); vl = U8(); return vl == 0 ? null : BitConverter.ToDouble(Bytes(8));
            case 0x6E: U8(); vl = U8(); return vl == 0 ? null : (double)(((long)I32() << 32 | (uint)I32()) / 10000m);
            case 0x6F: U8(); vl = U8(); return vl == 0 ? null : Fn.Dt(new DateTime(1900, 1, 1).AddDays(I32()).AddMilliseconds(Math.Round((uint)I32() * 10 / 3.0)));
            case 0x28: vl = U8(); return vl == 0 ? null : Fn.Dt(new DateTime(1, 1, 1).AddDays(Le(3)));
            case 0x29: { int sc = U8(); vl = U8(); return vl == 0 ? null : Fn.Tm(new TimeSpan(Le(vl) * (long)Math.Pow(10, 7 - sc))); }
            case 0xE7: case 0xA7:
                {
                    len = U16(); var coll = Bytes(5); var enc = t == 0xE7 ? Encoding.Unicode : Enc(coll);
                    byte[] v; if (len == 0xFFFF) v = Plp(); else { vl = U16(); v = vl == 0xFFFF ? null : Bytes(vl); }
                    return v == null ? null : enc.GetString(v);
                }
        }
        throw new SqlErr(8009, $"The incoming tabular data stream (TDS) remote procedure call (RPC) protocol stream is incorrect: type 0x{t:X2} is not supported here.");
    }
}

record struct Col(string Name, byte T, int Len = 0, int P = 0, int S = 0);
record struct Arg(string Name, object V, bool Dflt);

class Session
{
    static int ids; static long txIds;
    static readonly byte[] Coll = { 0x1F, 0x04, 0xD0, 0x00, 0x00 }; // Turkish_CI_AS, LCID 1055 (code page 1254)
    static readonly Encoding Cp1254 = Encoding.GetEncoding(1254);
    static readonly CultureInfo Inv = CultureInfo.InvariantCulture;
    readonly TcpClient c; readonly Stream s; readonly int id = Interlocked.Increment(ref ids);
    int psize = 4096; object scope; string sp; long txd; W w = new();
    public string LastError;

    public Session(TcpClient c) { this.c = c; s = c?.GetStream(); }

    public bool RunScript(string batch)
    {
        lock (Db.L) { w = new W(); LastError = null; Batch(batch); }
        return LastError == null;
    }

    byte[] ReadN(int n)
    {
        var b = new byte[n]; int o = 0;
        while (o < n) { int k = s.Read(b, o, n - o); if (k <= 0) return null; o += k; }
        return b;
    }

    public void Run()
    {
        try
        {
            while (true)
            {
                byte type = 0, status = 0; var m = new MemoryStream(); bool first = true;
                while (true)
                {
                    var h = ReadN(8); if (h == null) return;
                    var d = ReadN((h[2] << 8 | h[3]) - 8); if (d == null) return;
                    if (first) { type = h[0]; status = h[1]; first = false; }
                    m.Write(d); if ((h[1] & 1) != 0) break;
                }
                var data = m.ToArray(); w = new W();
                if (type == 0x12) PreLogin();
                else if (type == 0x06) Done(0xFD, 0x20, 0, 0);
                else lock (Db.L)
                    {
                        if ((status & 0x18) != 0) { if ((status & 0x08) != 0) EndTx(false, false); EnvB(18, Array.Empty<byte>(), Array.Empty<byte>()); }
                        try
                        {
                            switch (type)
                            {
                                case 0x10: Login(data); break;
                                case 0x01: { var r = new Rd(data); r.SkipHeaders(); Batch(r.Rest()); break; }
                                case 0x03: Rpc(data); break;
                                case 0x0E: Tm(data); break;
                                default: throw new SqlErr(50000, $"Unsupported TDS packet type {type}.");
                            }
                        }
                        catch (Exception e) when (e is not IOException) { w = new W(); Error((e as SqlErr)?.Num ?? 50000, e.Message); Done(0xFD, 2, 0, 0); }
                    }
                if (w.Length > 0) Send();
            }
        }
        catch (Exception e) when (e is IOException or SocketException or ObjectDisposedException) { }
        catch (Exception e) { Console.Error.WriteLine("session " + id + ": " + e); }
        finally { lock (Db.L) EndTx(false, false); c.Close(); }
    }

    void Send()
    {
        var d = w.ToArray(); int max = psize - 8, off = 0; byte pid = 1;
        do
        {
            int n = Math.Min(max, d.Length - off); var p = new byte[n + 8];
            p[0] = 4; p[1] = (byte)(off + n >= d.Length ? 1 : 0); p[2] = (byte)((n + 8) >> 8); p[3] = (byte)(n + 8); p[4] = (byte)(id >> 8); p[5] = (byte)id; p[6] = pid++;
            Buffer.BlockCopy(d, off, p, 8, n); s.Write(p); off += n;
        } while (off < d.Length);
        s.Flush();
    }

    void PreLogin()
    {
        // VERSION, ENCRYPTION (2 = not supported), INSTOPT, THREADID, MARS
        byte[][] opts = { new byte[] { 15, 0, 0x07, 0xD0, 0, 0 }, new byte[] { 2 }, new byte[] { 0 }, Array.Empty<byte>(), new byte[] { 0 } };
        int off = opts.Length * 5 + 1;
        for (int i = 0; i < opts.Length; i++) { w.B(i); w.B(off >> 8); w.B(off); w.B(0); w.B(opts[i].Length); off += opts[i].Length; }
        w.B(0xFF); foreach (var o in opts) w.Write(o);
    }

    /// <summary>
    /// Any login is accepted, since the user name and password are never read, where SQL Server
    /// checks them. The database named in the login is only echoed back in the environment change.
    /// </summary>
    void Login(byte[] d)
    {
        int ps = BitConverter.ToInt32(d, 8), dbo = BitConverter.ToUInt16(d, 68), dbl = BitConverter.ToUInt16(d, 70);
        string db = dbl > 0 ? Encoding.Unicode.GetString(d, dbo, dbl * 2) : "master";
        if (ps < 512 || ps > 32767) ps = 4096;
        EnvS(1, db, "master"); EnvB(7, Coll, Array.Empty<byte>()); EnvS(2, "us_english", "");
        var a = new W(); a.B(1); a.Write(new byte[] { 0x74, 0, 0, 4 }); a.BStr("Microsoft SQL Server"); a.Write(new byte[] { 15, 0, 0x07, 0xD0 });
        w.Token(0xAD, a);
        EnvS(4, ps.ToString(Inv), psize.ToString(Inv)); Done(0xFD, 0, 0, 0);
        Send(); w = new W(); psize = ps;
    }

    void Done(byte tok, int status, int cmd, long count) { w.B(tok); w.U16(status); w.U16(cmd); w.I64(count); }
    void EnvS(int type, string n, string o) { var e = new W(); e.B(type); e.BStr(n); e.BStr(o); w.Token(0xE3, e); }
    void EnvB(int type, byte[] n, byte[] o) { var e = new W(); e.B(type); e.B(n.Length); e.Write(n); e.B(o.Length); e.Write(o); w.Token(0xE3, e); }
    void Error(int num, string msg, string proc = "")
    {
        LastError = msg;
        // Severity is always 16, state 1 and line number 1 whatever the failing statement, whereas
        // SQL Server reports the real severity and line.
        var e = new W(); e.I32(num); e.B(1); e.B(16); e.UStr(msg); e.BStr("BRARORIX"); e.BStr(proc); e.I32(1);
        w.Token(0xAA, e);
    }

    // transactions: one SQLite connection is shared, each client's transaction is a savepoint on it
    void BeginTx()
    {
        // A second begin in a session does nothing, so there is no nesting count as in SQL Server,
        // where it raises @@TRANCOUNT and needs a matching commit.
        if (sp != null) return;
        // Because all sessions share one connection, a session's uncommitted changes are seen by
        // every other session at once, unlike SQL Server's default read committed isolation.
        // RELEASE or ROLLBACK TO on an earlier savepoint also ends savepoints opened later by
        // other sessions.
        sp = "tx" + id; Db.RunSql("SAVEPOINT " + sp); txd = Interlocked.Increment(ref txIds);
        EnvB(8, BitConverter.GetBytes(txd), Array.Empty<byte>());
    }
    void EndTx(bool commit, bool env = true)
    {
        if (sp == null) return;
        try { if (!commit) Db.RunSql("ROLLBACK TO " + sp); Db.RunSql("RELEASE " + sp); } catch (SqlErr) { }
        sp = null; if (env) EnvB(commit ? 9 : 10, Array.Empty<byte>(), BitConverter.GetBytes(txd));
    }
    void Tm(byte[] d)
    {
        var r = new Rd(d); r.SkipHeaders(); int t = r.U16();
        if (t == 5) BeginTx();
        else if (t is 7 or 8)
        {
            if (!r.End) r.BStr();
            EndTx(t == 7);
            if (!r.End && (r.U8() & 1) != 0) BeginTx();
        }
        Done(0xFD, 0, 0, 0);
    }

    void Batch(string text)
    {
        scope = null;
        // The first failing statement stops the rest of the batch. SQL Server goes on after many
        // statement-level errors, such as a constraint violation, unless XACT_ABORT is on.
        try { Stmts(Sql.Tree(Sql.Lex(text)), new Dictionary<string, object>(), 0xFD); Done(0xFD, 0, 0, 0); }
        catch (Exception e) { Error((e as SqlErr)?.Num ?? 50000, e.Message); Done(0xFD, 2, 0, 0); }
    }

    void Rpc(byte[] d)
    {
        var r = new Rd(d); r.SkipHeaders(); scope = null;
        while (!r.End)
        {
            // Of the well-known procedure ids, only 10 is recognised. Any other id becomes '?' and
            // fails as a missing procedure.
            int nl = r.U16(); string name = nl == 0xFFFF ? (r.U16() == 10 ? "sp_executesql" : "?") : r.Str(nl); r.U16();
            var args = new List<Arg>();
            while (!r.End)
            {
                if (r.Peek() is 0x80 or 0xFE or 0xFF) { r.U8(); break; }
                var n = r.BStr(); int st = r.U8(); args.Add(new Arg(n.TrimStart('@').ToLowerInvariant(), r.Value(), (st & 2) != 0));
            }
            int more = r.End ? 0 : 1;
            try
            {
                if (string.Equals(name, "sp_executesql", StringComparison.OrdinalIgnoreCase))
                {
                    string stmt = (string)args[0].V, decl = args.Count > 1 ? (string)args[1].V ?? "" : "";
                    var vars = new Dictionary<string, object>();
                    foreach (var a in args.Skip(2)) if (!vars.TryAdd(a.Name, a.V)) throw new SqlErr(134, $"The variable name '@{a.Name}' has already been declared. Variable names must be unique within a query batch or stored procedure.");
                    foreach (Match m in Regex.Matches(decl, @"@([\p{L}\p{N}_#$@]+)"))
                    {
                        var pn = m.Groups[1].Value.ToLowerInvariant();
                        if (!vars.ContainsKey(pn) || args.Skip(2).Any(a => a.Name == pn && a.Dflt))
                            throw new SqlErr(8178, $"The parameterized query '({decl}){stmt}' expects the parameter '@{m.Groups[1].Value}', which was not supplied.");
                    }
                    Stmts(Sql.Tree(Sql.Lex(stmt)), vars, 0xFF);
                    w.B(0x79); w.I32(0); Done(0xFE, more, 0, 0);
                }
                else Proc(name, args, more);
            }
            catch (Exception e) { Error((e as SqlErr)?.Num ?? 50000, e.Message, name); Done(0xFE, 2 | more, 0, 0); }
        }
    }

    object Eval(IEnumerable<Tok> e, Dictionary<string, object> v) => Db.Exec("SELECT " + Sql.Emit(Sql.Rw(e.ToList())), Lookup(v)).Rows[0][0];
    Func<string, object> Lookup(Dictionary<string, object> v) => n => n == "__scope_identity" ? scope : v.TryGetValue(n, out var x) ? x : throw new SqlErr(137, $"Must declare the scalar variable \"@{n}\".");

    void Proc(string name, List<Arg> args, int more)
    {
        var rows = Db.Exec("SELECT def FROM __procs WHERE name = @n", _ => name).Rows;
        if (rows.Count == 0) throw new SqlErr(2812, $"Could not find stored procedure '{name}'.");
        var p = Sql.ParseProc((string)rows[0][0]); var vars = new Dictionary<string, object>();
        foreach (var a in args.Where(a => !p.Pars.Any(x => x.n.ToLowerInvariant() == "@" + a.Name)))
            throw new SqlErr(8145, $"@{a.Name} is not a parameter for procedure {p.Name}.");
        for (int i = 0; i < p.Pars.Count; i++)
        {
            var (pn, type) = p.Pars[i];
            int k = args.FindIndex(a => "@" + a.Name == pn.ToLowerInvariant());
            // Every declared parameter must be passed. SQL Server would use a parameter's declared
            // default when it is omitted, but here that is always error 201.
            if (k < 0 || args[k].Dflt) throw new SqlErr(201, $"Procedure or function '{p.Name}' expects parameter '{pn}', which was not supplied.");
            vars[pn[1..].ToLowerInvariant()] = Fn.Cast(args[k].V, type);
        }
        Stmts(p.Body, vars, 0xFF);
        // The return status is always 0, and a RETURN value in the procedure body is not sent,
        // unlike SQL Server.
        w.B(0x79); w.I32(0); Done(0xFE, more, 0, 0);
    }

    void Exec(List<Tok> st, Dictionary<string, object> vars)
    {
        var args = Sql.SplitComma(st.Skip(2).ToList()).Select(a => new Arg(a[0].T.TrimStart('@').ToLowerInvariant(), Eval(a.Skip(2), vars), false)).ToList();
        Proc(st[1].T, args, 1);
    }

    void Stmts(List<Tok> tree, Dictionary<string, object> vars, byte done)
    {
        foreach (var st in Sql.Split(tree))
        {
            string k = st[0].K == 'w' ? st[0].T.ToUpperInvariant() : ""; var a1 = st.Count > 1 ? st[1] : null;
            switch (k)
            {
                case "EXECUTE": Exec(st, vars); continue;
                case "CREATE" when Sql.Is(a1, "PROCEDURE"):
                    var pd = Sql.Emit(st); var p = Sql.ParseProc(pd);
                    Db.Exec("INSERT OR REPLACE INTO __procs(name, def) VALUES(@n, @d)", n => n == "n" ? p.Name : pd);
                    Done(done, 1, 0, 0); continue;
                case "CREATE" when Sql.Is(a1, "TABLE"):
                    Db.RunSql(Sql.CreateTable(st, out var tb)); Db.DateTriggers(tb); Done(done, 1, 0, 0); continue;
            }
            var r = Db.Exec(Sql.Emit(Sql.Rw(st)), Lookup(vars));
            if (r.Names.Length > 0) { Result(r); Done(done, 0x11, 0xC1, r.Rows.Count); }
            else
            {
                if (k == "INSERT" && r.Changes > 0) scope = Db.LastId;
                Done(done, 0x11, k == "INSERT" ? 0xC3 : k == "DELETE" ? 0xC4 : 0xC5, r.Changes);
            }
        }
    }

    static Col Type(string name, string decl, List<object[]> rows, int i)
    {
        name ??= ""; if (name == "@__scope_identity") return new Col("", 0x6A, 17, 38, 0);
        if (Regex.IsMatch(name, @"[()'+*/=<>|]|^[@\d.-]")) name = "";
        var bt = Sql.BaseType(decl);
        switch (bt)
        {
            case "int" or "integer": return new Col(name, 0x26, 4);
            case "tinyint": return new Col(name, 0x26, 1);
            case "bit": return new Col(name, 0x68, 1);
            case "float": return new Col(name, 0x6D, 8);
            case "money": return new Col(name, 0x6E, 8);
            case "date": return new Col(name, 0x28);
            case "time": return new Col(name, 0x29);
            case "datetime": return new Col(name, 0x6F, 8);
            case "varchar": return new Col(name, 0xA7);
            case "nvarchar": return new Col(name, 0xE7);
        }
        var vals = rows.Select(r => r[i]).Where(v => v != null).ToList();
        if (vals.Count == 0) return new Col(name, 0x26, 4);
        if (vals.All(Fn.IsDate)) return new Col(name, 0x6F, 8);
        if (vals.Any(v => v is string)) return new Col(name, 0xE7);
        if (vals.Any(v => v is double)) return new Col(name, 0x6D, 8);
        return vals.All(v => (long)v is >= int.MinValue and <= int.MaxValue) ? new Col(name, 0x26, 4) : new Col(name, 0x26, 8);
    }

    void Result(Res r)
    {
        var cols = r.Names.Select((n, i) => Type(n, r.Decl[i], r.Rows, i)).ToArray();
        w.B(0x81); w.U16(cols.Length);
        foreach (var c in cols)
        {
            w.I32(0); w.U16(0x0009); w.B(c.T);
            switch (c.T)
            {
                case 0x26 or 0x68 or 0x6D or 0x6E or 0x6F: w.B(c.Len); break;
                case 0x6A: w.B(c.Len); w.B(c.P); w.B(c.S); break;
                case 0x29: w.B(7); break;
                case 0xE7 or 0xA7: w.U16(8000); w.Write(Coll); break;
            }
            w.BStr(c.Name);
        }
        foreach (var row in r.Rows)
        {
            w.B(0xD1);
            for (int i = 0; i < cols.Length; i++)
            {
                // A stored value that cannot be converted to the column's chosen type is sent as
                // NULL instead of raising a conversion error as SQL Server would.
                byte[] v; try { v = row[i] == null ? null : Val(cols[i], row[i]); } catch (Exception e) when (e is FormatException or OverflowException or InvalidCastException) { v = null; }
                if (v == null) { if (cols[i].T is 0xE7 or 0xA7) w.U16(0xFFFF); else w.B(0); }
                else { if (cols[i].T is 0xE7 or 0xA7) w.U16(v.Length); else w.B(v.Length); w.Write(v); }
            }
        }
    }

    static long L(object v) => v is string s ? (long)double.Parse(s, Inv) : Convert.ToInt64(v is double d ? Math.Truncate(d) : v, Inv);
    static double F(object v) => Convert.ToDouble(v, Inv);
    static DateTime D(object v) => v is string s ? DateTime.Parse(s, Inv) : throw new FormatException();
    static byte[] Le(long x, int n) => BitConverter.GetBytes(x)[..n];
    static TimeSpan T(object v) => v is string s && TimeSpan.TryParse(s, Inv, out var t) ? t : D(v).TimeOfDay;

    // one value in the column's TDS type (without its length prefix)
    static byte[] Val(Col c, object v)
    {
        switch (c.T)
        {
            case 0x26: return Le(L(v), c.Len);
            case 0x68: return new[] { (byte)(L(v) != 0 ? 1 : 0) };
            case 0x6D: return BitConverter.GetBytes(F(v));
            case 0x6E: { long x = (long)Math.Round((decimal)F(v) * 10000m); return BitConverter.GetBytes((int)(x >> 32)).Concat(BitConverter.GetBytes((int)x)).ToArray(); }
            case 0x6A:
                {
                    var x = new BigInteger(Math.Round((decimal)F(v) * (decimal)Math.Pow(10, c.S)));
                    var mag = BigInteger.Abs(x).ToByteArray(true); var b = new byte[c.Len]; b[0] = (byte)(x.Sign < 0 ? 0 : 1);
                    Array.Copy(mag, 0, b, 1, Math.Min(mag.Length, c.Len - 1)); return b;
                }
            case 0x28: return Le((D(v).Date - DateTime.MinValue).Days, 3);
            case 0x29: return Le(T(v).Ticks, 5);
            case 0x6F:
                {
                    var d = D(v); var ticks = (long)Math.Round(d.TimeOfDay.TotalMilliseconds * 0.3);
                    return BitConverter.GetBytes((d.Date - new DateTime(1900, 1, 1)).Days).Concat(BitConverter.GetBytes((uint)ticks)).ToArray();
                }
        }
        var str = v is double dd ? dd.ToString("R", Inv) : Convert.ToString(v, Inv);
        return c.T == 0xA7 ? Cp1254.GetBytes(str) : Encoding.Unicode.GetBytes(str);
    }
}
