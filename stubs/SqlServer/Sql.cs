// Stands in for Microsoft SQL Server (a TDS server over SQLite) for BraroRix's tests and runs:
// this file turns the T-SQL that the program and its script send into SQLite.
using System.Text;
using System.Text.RegularExpressions;

namespace SqlServerStandIn;

// K: w word, q quoted name, s string, n number, p @parameter, o operator, g (group)
class Tok
{
    public char K; public string T; public bool Sp; public List<Tok> Kids;
    public Tok(char k, string t, bool sp = true, List<Tok> kids = null) { K = k; T = t; Sp = sp; Kids = kids; }
}

static class Sql
{
    static bool Ic(string a, string b) => string.Equals(a, b, StringComparison.OrdinalIgnoreCase);
    public static bool Is(Tok t, params string[] w) => t != null && t.K == 'w' && w.Any(x => Ic(x, t.T));
    static Tok W(string t) => new('w', t);
    static Tok O(string t, bool sp = false) => new('o', t, sp);
    static Tok S(string t) => new('s', t);
    public static Tok G(List<Tok> k, bool sp = true) => new('g', "", sp, k);

    public static List<Tok> Lex(string s)
    {
        var r = new List<Tok>(); int i = 0; bool sp = false;
        while (i < s.Length)
        {
            char c = s[i]; char d = i + 1 < s.Length ? s[i + 1] : '\0';
            if (char.IsWhiteSpace(c)) { sp = true; i++; continue; }
            if (c == '-' && d == '-') { while (i < s.Length && s[i] != '\n') i++; sp = true; continue; }
            if (c == '/' && d == '*') { int e = s.IndexOf("*/", i + 2); i = e < 0 ? s.Length : e + 2; sp = true; continue; }
            int st = i; Tok t;
            if ((c == 'N' || c == 'n') && d == '\'') { i++; c = '\''; }
            if (c == '\'' || c == '[' || c == '"')
            {
                char end = c == '[' ? ']' : c; var b = new StringBuilder(); i++;
                while (i < s.Length) { if (s[i] == end) { if (i + 1 < s.Length && s[i + 1] == end) { b.Append(end); i += 2; continue; } i++; break; } b.Append(s[i++]); }
                t = new Tok(c == '\'' ? 's' : 'q', b.ToString());
            }
            else if (c == '@' || char.IsLetter(c) || c == '_' || c == '#')
            {
                i++; while (i < s.Length && (char.IsLetterOrDigit(s[i]) || "_@#$".Contains(s[i]))) i++;
                t = new Tok(c == '@' ? 'p' : 'w', s[st..i]);
            }
            else if (char.IsDigit(c) || (c == '.' && char.IsDigit(d)))
            {
                while (i < s.Length && (char.IsLetterOrDigit(s[i]) || s[i] == '.' || ((s[i] == '-' || s[i] == '+') && (s[i - 1] == 'e' || s[i - 1] == 'E')))) i++;
                t = new Tok('n', s[st..i]);
            }
            else
            {
                string two = s.Substring(i, Math.Min(2, s.Length - i));
                i += two is "<=" or ">=" or "<>" or "!=" or "!<" or "!>" or "||" ? 2 : 1;
                t = new Tok('o', s[st..i]);
            }
            t.Sp = sp; sp = false; r.Add(t);
        }
        return r;
    }

    public static List<Tok> Tree(List<Tok> toks)
    {
        var stack = new Stack<List<Tok>>(); var cur = new List<Tok>();
        foreach (var t in toks)
        {
            if (t.K == 'o' && t.T == "(") { var g = G(new(), t.Sp); cur.Add(g); stack.Push(cur); cur = g.Kids; }
            else if (t.K == 'o' && t.T == ")" && stack.Count > 0) cur = stack.Pop();
            else cur.Add(t);
        }
        while (stack.Count > 0) cur = stack.Pop();
        return cur;
    }

    public static string Emit(IEnumerable<Tok> l)
    {
        var b = new StringBuilder();
        foreach (var t in l)
        {
            if (t.Sp && b.Length > 0) b.Append(' ');
            b.Append(t.K switch
            {
                'q' => "\"" + t.T.Replace("\"", "\"\"") + "\"",
                's' => "'" + t.T.Replace("'", "''") + "'",
                'g' => "(" + Emit(t.Kids) + ")",
                _ => t.T
            });
        }
        return b.ToString();
    }

    /// <summary>
    /// EXEC is not a starter, so that short form is neither split off nor run as a procedure call,
    /// though SQL Server takes EXEC for EXECUTE. An INSERT followed by a SELECT is cut into two
    /// statements, where SQL Server runs INSERT ... SELECT as one.
    /// </summary>
    public static readonly string[] Starters = { "SELECT", "INSERT", "UPDATE", "DELETE", "CREATE", "EXECUTE" };

    // one batch -> statements (T-SQL needs no ';' between them)
    public static List<List<Tok>> Split(List<Tok> tree)
    {
        var r = new List<List<Tok>>(); var cur = new List<Tok>();
        foreach (var t in tree)
        {
            if (cur.Count > 1 && Is(cur[0], "CREATE") && Is(cur[1], "PROCEDURE")) { cur.Add(t); continue; }
            if (t.K == 'o' && t.T == ";") { if (cur.Count > 0) r.Add(cur); cur = new(); continue; }
            if (cur.Count > 0 && t.K == 'w' && Starters.Any(x => Ic(x, t.T)) && !Is(cur[^1], "ALL")) { r.Add(cur); cur = new(); }
            cur.Add(t);
        }
        if (cur.Count > 0) r.Add(cur);
        return r;
    }

    public static List<List<Tok>> SplitComma(List<Tok> l)
    {
        var r = new List<List<Tok>> { new() };
        foreach (var t in l) if (t.K == 'o' && t.T == ",") r.Add(new()); else r[^1].Add(t);
        return r;
    }

    // T-SQL expression/statement tokens -> SQLite tokens
    public static List<Tok> Rw(List<Tok> L)
    {
        var o = new List<Tok>(); Tok limit = null;
        for (int i = 0; i < L.Count; i++)
        {
            var t = L[i]; var nx = i + 1 < L.Count ? L[i + 1] : null;
            if (t.K == 'g') { o.Add(G(Rw(t.Kids), t.Sp)); continue; }
            if (Is(t, "dbo") && nx?.K == 'o' && nx.T == "." && i + 2 < L.Count) { L[i + 2].Sp = t.Sp; i++; continue; }
            if (t.K == 's') { o.Add(o.Count > 0 && Is(o[^1], "AS") ? new Tok('q', t.T, t.Sp) : t); continue; }
            if (t.K == 'p') { o.Add(new Tok('p', t.T.ToLowerInvariant(), t.Sp)); continue; }
            if (t.K == 'w')
            {
                var u = t.T.ToUpperInvariant();
                if (nx?.K == 'g')
                {
                    if (u == "ISNULL") { o.Add(new Tok('w', "ifnull", t.Sp)); continue; }
                    if (u == "SCOPE_IDENTITY") { o.Add(new Tok('p', "@__scope_identity", t.Sp)); i++; continue; }
                    if (u == "CAST")
                    {
                        var k = Rw(nx.Kids); int a = k.FindLastIndex(x => Is(x, "AS"));
                        if (a > 0) { o.Add(new Tok('w', "tsql_cast", t.Sp)); o.Add(G(k.Take(a).Append(O(",")).Append(S(Emit(k.Skip(a + 1)))).ToList(), false)); i++; continue; }
                    }
                }
                if (u == "TOP" && nx != null && o.Count > 0 && Is(o[^1], "SELECT")) { limit = nx; i++; continue; }
                if (u == "DELETE" && o.Count == 0 && nx != null && !Is(nx, "FROM")) { o.Add(t); o.Add(W("FROM")); continue; }
            }
            o.Add(t);
        }
        o = FoldAdd(o);
        if (limit != null) { o.Add(W("LIMIT")); o.Add(limit); }
        return o;
    }

    static readonly HashSet<string> Stop = new(StringComparer.OrdinalIgnoreCase) { "AND", "OR", "NOT", "BETWEEN", "IN", "LIKE", "IS", "SELECT", "FROM", "WHERE", "THEN", "ELSE", "WHEN", "CASE", "END", "AS", "ON", "SET", "VALUES", "BY", "ORDER", "GROUP", "HAVING", "UNION", "ALL", "DISTINCT", "RETURN", "ASC", "DESC", "JOIN", "INNER", "LEFT", "RIGHT", "OUTER", "CROSS", "INTO", "LIMIT", "OVER", "PARTITION", "ESCAPE", "COLLATE", "EXISTS", "EXCEPT", "INTERSECT" };
    static bool IsStop(Tok t) => t.K == 'w' ? Stop.Contains(t.T) : t.K == 'o' && t.T is "," or "=" or "<" or ">" or "<=" or ">=" or "<>" or "!=" or "!<" or "!>" or ";" or "||" or "&" or "|";
    static bool Operand(Tok t) => t.K is 'w' or 'q' or 's' or 'n' or 'p' or 'g';

    // a + b -> tsql_add(a, b): '+' adds numbers and joins strings, chosen at run time as SQL Server does by type
    static List<Tok> FoldAdd(List<Tok> l)
    {
        if (!l.Any(t => t.K == 'o' && t.T == "+")) return l;
        var r = new List<Tok>(); var seg = new List<Tok>();
        void Flush()
        {
            var terms = new List<List<Tok>> { new() }; var ops = new List<string>();
            foreach (var t in seg)
            {
                if (t.K == 'o' && (t.T == "+" || t.T == "-") && terms[^1].Count > 0 && Operand(terms[^1][^1])) { ops.Add(t.T); terms.Add(new()); }
                else terms[^1].Add(t);
            }
            if (!ops.Contains("+")) { r.AddRange(seg); seg.Clear(); return; }
            bool sp = seg[0].Sp; var acc = terms[0];
            for (int k = 0; k < ops.Count; k++)
            {
                var a = new List<Tok>(acc); a.Add(O(ops[k] == "+" ? "," : "-", ops[k] == "-")); a.AddRange(terms[k + 1]);
                acc = ops[k] == "+" ? new List<Tok> { W("tsql_add"), G(a, false) } : new List<Tok> { G(a) };
            }
            acc[0].Sp = sp; r.AddRange(acc); seg.Clear();
        }
        foreach (var t in l) { if (IsStop(t)) { Flush(); r.Add(t); } else seg.Add(t); }
        Flush();
        return r;
    }

    public static string BaseType(string decl)
    {
        if (decl == null) return null;
        int p = decl.IndexOf('('); return (p < 0 ? decl : decl[..p]).Trim().ToLowerInvariant();
    }
    public static bool IsText(string bt) => bt is "nvarchar" or "varchar";

    // CREATE TABLE column definitions (tokens already through Rw)
    public static string ColumnDef(List<Tok> d)
    {
        var name = Emit(new[] { new Tok(d[0].K, d[0].T, false) });
        int j = 2; string type = d[1].T;
        if (j < d.Count && d[j].K == 'g') type += Emit(new[] { G(d[j++].Kids, false) });
        var b = new StringBuilder(name + " ");
        var rest = new StringBuilder(); bool ident = false;
        // Column words other than those matched below, such as UNIQUE, CHECK, REFERENCES or
        // COLLATE, are dropped without being emitted, so constraints that SQL Server enforces are
        // not created here.
        for (; j < d.Count; j++)
        {
            var t = d[j];
            // The seed and increment in IDENTITY(seed, increment) are skipped, so numbering
            // follows SQLite's AUTOINCREMENT from 1 by 1, unlike SQL Server, which honours them.
            if (Is(t, "IDENTITY")) { ident = true; if (j + 1 < d.Count && d[j + 1].K == 'g') j++; }
            else if (Is(t, "NOT") && Is(j + 1 < d.Count ? d[j + 1] : null, "NULL")) { rest.Append(" NOT NULL"); j++; }
            else if (Is(t, "PRIMARY")) { if (!ident) rest.Append(" PRIMARY KEY"); j++; }
            else if (Is(t, "DEFAULT") && j + 1 < d.Count)
            {
                var e = new List<Tok> { d[++j] };
                if (d[j].K == 'w' && j + 1 < d.Count && d[j + 1].K == 'g') e.Add(d[++j]);
                var x = Regex.Replace(Emit(e), @"getdate\s*\(\s*\)", "strftime('%Y-%m-%d %H:%M:%f','now','localtime')", RegexOptions.IgnoreCase);
                rest.Append(" DEFAULT (" + x + ")");
            }
        }
        if (ident) b.Append("INTEGER PRIMARY KEY AUTOINCREMENT");
        else b.Append(type).Append(rest).Append(IsText(BaseType(type)) ? " COLLATE TR" : "");
        return b.ToString();
    }

    public static string CreateTable(List<Tok> s, out string table)
    {
        var l = Rw(s); int gi = l.FindIndex(t => t.K == 'g');
        table = l[gi - 1].T;
        return Emit(l.Take(gi)) + " (" + string.Join(", ", SplitComma(l[gi].Kids).Select(ColumnDef)) + ")";
    }

    // CREATE PROCEDURE name @p type, ... AS body
    public class Proc { public string Name; public List<(string n, string type)> Pars = new(); public List<Tok> Body; }
    public static Proc ParseProc(string text)
    {
        var l = Tree(Lex(text)); var p = new Proc { Name = l[2].T };
        int asAt = l.FindIndex(3, t => Is(t, "AS"));
        foreach (var d in SplitComma(l.Skip(3).Take(asAt - 3).ToList()))
            p.Pars.Add((d[0].T, Emit(d.Skip(1))));
        var body = l.Skip(asAt + 1).ToList();
        while (body.Count > 0 && body[^1].K == 'o' && body[^1].T == ";") body.RemoveAt(body.Count - 1);
        p.Body = body;
        return p;
    }
}
