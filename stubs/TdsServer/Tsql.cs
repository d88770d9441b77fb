/*
 * Translates T-SQL to PostgreSQL at the token level. Lex turns a batch into tokens, keeping
 * whether whitespace came before each one. Split cuts the tokens into statements. Rw rewrites each
 * statement, recursing into every parenthesised group: it maps functions and types, turns TOP into
 * LIMIT, drops dbo qualifiers and turns LIKE into ILIKE. Text joins the tokens back into SQL,
 * lower-casing and double-quoting bracketed names. Names maps each lower-cased name or string in a
 * statement to the casing it was written with.
 */
using System.Text;

namespace TdsServer;

enum T { Word, QId, Str, Num, Param, Op }

/// A T-SQL token; Sp = whitespace before it. QId holds a bracketed/quoted name without its quotes.
readonly record struct Tok(T K, string S, bool Sp = true)
{
    public bool Is(string s) => K is T.Word or T.Op && string.Equals(S, s, StringComparison.OrdinalIgnoreCase);
    public bool IsName => K is T.Word or T.QId;
    public string Sql => K switch
    {
        T.QId => "\"" + S.ToLowerInvariant().Replace("\"", "\"\"") + "\"",
        T.Param => S.ToLowerInvariant(),
        _ => S,
    };
}

/// Token-level T-SQL to PostgreSQL rewriting: no parser, only the shapes the application and LINQ to SQL send.
static class Tsql
{
    static readonly StringComparer Ci = StringComparer.OrdinalIgnoreCase;
    static readonly HashSet<string> Starters = new(Ci) { "SELECT", "INSERT", "UPDATE", "DELETE", "EXEC", "EXECUTE", "SET", "DECLARE", "BEGIN", "COMMIT", "ROLLBACK", "PRINT", "USE", "TRUNCATE", "CREATE", "ALTER", "DROP", "WITH", "RETURN", "SAVE", "IF", "WHILE" };
    static readonly Dictionary<string, string> Renames = new(Ci) { ["ISNULL"] = "COALESCE", ["LEN"] = "length" };

    static char At(string s, int i) => i < s.Length ? s[i] : '\0';
    static bool IdChar(char c) => char.IsLetterOrDigit(c) || c is '_' or '#' or '$' or '@';

    public static List<Tok> Lex(string s)
    {
        var r = new List<Tok>();
        bool sp = false;
        for (int i = 0; i < s.Length;)
        {
            char c = s[i];
            if (char.IsWhiteSpace(c)) { sp = true; i++; continue; }
            if (c == '-' && At(s, i + 1) == '-') { while (i < s.Length && s[i] != '\n') i++; sp = true; continue; }
            if (c == '/' && At(s, i + 1) == '*')
            {
                for (int depth = 0; i < s.Length;)
                {
                    if (s[i] == '/' && At(s, i + 1) == '*') { depth++; i += 2; }
                    else if (s[i] == '*' && At(s, i + 1) == '/') { i += 2; if (--depth == 0) break; }
                    else i++;
                }
                sp = true; continue;
            }
            if (c is 'N' or 'n' && At(s, i + 1) == '\'') { i++; c = '\''; }
            int st = i;
            T k;
            string text;
            if (c == '\'')
            {
                for (i++; i < s.Length; i++) if (s[i] == '\'') { if (At(s, i + 1) == '\'') i++; else { i++; break; } }
                k = T.Str; text = s[st..Math.Min(i, s.Length)];
            }
            else if (c is '[' or '"')
            {
                char close = c == '[' ? ']' : '"';
                var sb = new StringBuilder();
                for (i++; i < s.Length; i++)
                {
                    if (s[i] != close) sb.Append(s[i]);
                    else if (At(s, i + 1) == close) { sb.Append(close); i++; }
                    else { i++; break; }
                }
                k = T.QId; text = sb.ToString();
            }
            else if (char.IsLetter(c) || c is '_' or '#' or '@')
            {
                for (i++; i < s.Length && IdChar(s[i]); i++) { }
                k = c == '@' ? T.Param : T.Word; text = s[st..i];
            }
            else if (char.IsDigit(c) || c == '.' && char.IsDigit(At(s, i + 1)))
            {
                while (i < s.Length && (char.IsLetterOrDigit(s[i]) || s[i] == '.' || (s[i] is '+' or '-' && s[i - 1] is 'e' or 'E'))) i++;
                k = T.Num; text = s[st..i];
            }
            else
            {
                string two = s.Substring(i, Math.Min(2, s.Length - i));
                i += two is "<=" or ">=" or "<>" or "!=" or "!<" or "!>" or "||" or "::" ? 2 : 1;
                k = T.Op; text = s[st..i];
            }
            r.Add(new Tok(k, text, sp));
            sp = false;
        }
        return r;
    }

    public static string Text(IEnumerable<Tok> toks)
    {
        var sb = new StringBuilder();
        foreach (var t in toks)
        {
            string s = t.Sql;
            if (sb.Length > 0 && s.Length > 0 && (t.Sp || IdChar(sb[^1]) && IdChar(s[0]))) sb.Append(' ');
            sb.Append(s);
        }
        return sb.ToString();
    }

    /// Splits a batch into statements at ';' and wherever a new statement keyword starts at depth 0.
    public static List<List<Tok>> Split(List<Tok> t)
    {
        var res = new List<List<Tok>>();
        var cur = new List<Tok>();
        int depth = 0;
        string head = "";
        bool sawSet = false, sawBody = false;
        void Flush() { if (cur.Count > 0) res.Add(cur); cur = []; sawSet = sawBody = false; }
        for (int i = 0; i < t.Count; i++)
        {
            var x = t[i];
            if (x.Is("(") && ++depth > 256) throw new TdsException(50000, "Statement is nested too deeply.");
            else if (x.Is(")")) depth--;
            else if (depth == 0 && x.Is(";")) { Flush(); continue; }
            else if (depth == 0 && x.K == T.Word && cur.Count > 0 && Starters.Contains(x.S))
            {
                var prev = cur[^1];
                string u = x.S.ToUpperInvariant();
                bool cont = prev.Is("ON") || prev.Is("FOR") || u switch
                {
                    "SELECT" => prev.Is("UNION") || prev.Is("ALL") || prev.Is("EXCEPT") || prev.Is("INTERSECT") || (head is "INSERT" or "WITH") && !sawBody,
                    "EXEC" or "EXECUTE" => head == "INSERT" && !sawBody,
                    "INSERT" or "UPDATE" or "DELETE" => head == "WITH" && !sawBody,
                    "SET" => head == "UPDATE" && !sawSet,
                    "WITH" => !(i + 2 < t.Count && t[i + 1].IsName && (t[i + 2].Is("AS") || t[i + 2].Is("("))),
                    _ => false,
                };
                if (!cont) Flush();
                else if (u == "SET") sawSet = true;
                else if (u != "WITH") sawBody = true;
            }
            if (depth == 0 && x.Is("VALUES")) sawBody = true;
            if (cur.Count == 0) head = x.S.ToUpperInvariant();
            cur.Add(x);
        }
        Flush();
        return res;
    }

    /// Lower-case name -> the casing this statement used, to give result columns back their T-SQL names.
    public static Dictionary<string, string> Names(List<Tok> toks)
    {
        var d = new Dictionary<string, string>();
        foreach (var t in toks)
        {
            string n = t.K == T.Str ? Unquote(t.S) : t.IsName ? t.S : null;
            if (n != null) d.TryAdd(n.ToLowerInvariant(), n);
        }
        return d;
    }

    static string Unquote(string s) => s.Length >= 2 ? s[1..^1].Replace("''", "'") : s;
    static int Close(List<Tok> s, int open)
    {
        for (int i = open, d = 0; i < s.Count; i++)
            if (s[i].Is("(")) d++;
            else if (s[i].Is(")") && --d == 0) return i;
        return -1;
    }

    /// Splits s[from..to) at depth-0 commas.
    public static List<List<Tok>> Args(List<Tok> s, int from, int to)
    {
        var r = new List<List<Tok>> { new() };
        for (int i = from, d = 0; i < to; i++)
        {
            if (s[i].Is("(")) d++;
            else if (s[i].Is(")")) d--;
            if (d == 0 && s[i].Is(",")) r.Add([]);
            else r[^1].Add(s[i]);
        }
        if (r.Count == 1 && r[0].Count == 0) r.Clear();
        return r;
    }

    static List<Tok> Call(string name, IEnumerable<List<Tok>> args)
    {
        var o = Lex(name + "(");
        bool first = true;
        foreach (var a in args) { if (!first) o.Add(new Tok(T.Op, ",", false)); o.AddRange(Rw(a)); first = false; }
        o.Add(new Tok(T.Op, ")", false));
        return o;
    }

    static List<Tok> Cast(List<Tok> expr, string type) => [.. Lex("CAST("), .. expr, .. Lex("AS " + type + ")")];

    /// Rewrites one statement (or a parenthesised part of one) into PostgreSQL.
    public static List<Tok> Rw(List<Tok> s)
    {
        var o = new List<Tok>();
        List<Tok> limit = null;
        for (int i = 0; i < s.Count; i++)
        {
            var t = s[i];
            Tok Nx(int k) => i + k < s.Count ? s[i + k] : default;
            if (t.Is("("))
            {
                int j = Close(s, i);
                if (j < 0) { o.AddRange(s.Skip(i)); break; }
                o.Add(t); o.AddRange(Rw(s.GetRange(i + 1, j - i - 1))); o.Add(s[j]);
                i = j;
                continue;
            }
            if (t.K == T.Word && Nx(1).Is("(") && Close(s, i + 1) is var e && e > 0)
            {
                var a = Args(s, i + 2, e);
                var rep = Function(t.S.ToUpperInvariant(), a, s, ref e);
                if (rep != null) { o.AddRange(rep); i = e; continue; }
            }
            if (t.Is("SELECT"))
            {
                o.Add(t);
                int k = i + 1;
                if (Nx(1).Is("DISTINCT") || Nx(1).Is("ALL")) o.Add(s[k++]);
                if (k < s.Count && s[k].Is("TOP"))
                {
                    int m = k + 1 < s.Count && s[k + 1].Is("(") ? Close(s, k + 1) : k + 1;
                    if (m < 0 || m >= s.Count) { i = k - 1; continue; }
                    limit = m > k + 1 ? Rw(s.GetRange(k + 2, m - k - 2)) : [s[m]];
                    k = m + 1;
                }
                i = k - 1;
                continue;
            }
            if (limit != null && (t.Is("UNION") || t.Is("EXCEPT") || t.Is("INTERSECT"))) { o.Add(new Tok(T.Word, "LIMIT")); o.AddRange(limit); limit = null; }
            if (t.IsName && t.S.Equals("dbo", StringComparison.OrdinalIgnoreCase) && Nx(1).Is(".") && i + 2 < s.Count) // [db].dbo.name -> name
            {
                if (o.Count >= 2 && o[^1].Is(".") && o[^2].IsName) o.RemoveRange(o.Count - 2, 2);
                s[i + 2] = s[i + 2] with { Sp = t.Sp };
                i++;
                continue;
            }
            if (t.Is("AS") && Nx(1).K == T.Str) { o.Add(t); o.Add(new Tok(T.QId, Unquote(s[++i].S))); continue; }
            if (t.Is("LIKE")) { o.Add(t with { S = "ILIKE" }); continue; }
            if (t.Is("CURRENT_TIMESTAMP")) { o.AddRange(Lex(" getdate()")); continue; }
            if (t.K == T.Param && t.S.Equals("@@IDENTITY", StringComparison.OrdinalIgnoreCase)) { o.AddRange(Lex("CAST(lastval() AS numeric)")); continue; }
            o.Add(t);
        }
        if (limit != null) { o.Add(new Tok(T.Word, "LIMIT")); o.AddRange(limit); }
        return o;
    }

    /// Function-call rewrites; null = leave the call as it is. e is the index of the closing parenthesis (may move past OVER(...)).
    static List<Tok> Function(string name, List<List<Tok>> a, List<Tok> s, ref int e)
    {
        switch (name)
        {
            case "SCOPE_IDENTITY" when a.Count == 0: return Lex("CAST(lastval() AS numeric)");
            case "CONVERT" when a.Count >= 2: return Cast(Rw(a[1]), MapType(a[0]));
            case "CAST" when a.Count == 1:
                {
                    var x = a[0];
                    int asAt = -1;
                    for (int i = 0, d = 0; i < x.Count; i++)
                        if (x[i].Is("(")) d++;
                        else if (x[i].Is(")")) d--;
                        else if (d == 0 && x[i].Is("AS")) asAt = i;
                    return asAt < 0 ? null : Cast(Rw(x[..asAt]), MapType(x[(asAt + 1)..]));
                }
            case "COUNT":
                {
                    var call = Call("count", a);
                    if (a.Count == 1 && a[0].Count == 1 && a[0][0].Is("*")) call = Lex("count(*)");
                    if (e + 2 < s.Count && s[e + 1].Is("OVER") && s[e + 2].Is("(") && Close(s, e + 2) is var c && c > 0)
                    {
                        call.AddRange(Lex("OVER")); call.AddRange(Rw(s.GetRange(e + 2, c - e - 1)));
                        e = c;
                    }
                    return Cast(call, "integer");
                }
        }
        return Renames.TryGetValue(name, out var n) ? Call(n, a) : null;
    }

    /// Maps a T-SQL type name (with its length/precision tokens) to a PostgreSQL type.
    public static string MapType(List<Tok> t)
    {
        if (t.Count == 0) return "";
        string n = t[0].S.ToLowerInvariant(), args = Text(t.Skip(1)).Replace(" ", "");
        bool max = args.Contains("max", StringComparison.OrdinalIgnoreCase);
        return n switch
        {
            "int" or "integer" => "integer",
            "bigint" => "bigint",
            "smallint" or "tinyint" => "smallint",
            "bit" => "boolean",
            "float" => "float8",
            "real" => "real",
            "decimal" or "numeric" => "numeric" + args,
            "datetime" or "datetime2" or "smalldatetime" => "timestamp",
            "date" => "date",
            "time" => "time",
            "varchar" or "nvarchar" or "char" or "nchar" => max ? "text" : "varchar" + (args == "" ? "(30)" : args),
            "varbinary" or "binary" => "bytea",
            "sysname" => "varchar(128)",
            _ => Text(t),
        };
    }
}
