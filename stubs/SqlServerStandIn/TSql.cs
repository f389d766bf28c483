// TSql.cs: the T-SQL to PostgreSQL translation of the SQL Server stand-in (stands in for
// SQL Server's own parser). It handles exactly the constructs that PrireVia's code sends and
// the plain T-SQL of a schema script (CREATE TABLE / VIEW, INSERT), by rewriting tokens:
//   TOP n / TOP (n) -> LIMIT n;  [name] and "name" -> "name" in lower case;  dbo. dropped;
//   N'..' -> '..';  LIKE -> ILIKE (SQL Server's default collation is case-insensitive);
//   CAST(x AS t) / CONVERT(t, x [, 104|108|...]) with T-SQL type names; LEFT/RIGHT/PATINDEX
//   on non-text values; ISNULL, LEN, GETDATE, CHAR; HashBytes('MD5', '..') over the
//   windows-1251 bytes of the string (the database's Cyrillic code page);
//   CREATE TABLE types, IDENTITY, CLUSTERED, ON [PRIMARY]; SET/USE/PRINT batches are no-ops.
// '+' on strings, PATINDEX, OBJECT_ID and sys.objects are helper objects in the database
// (stubs/pg-helpers.sql). Dates such as 'yyyyMMdd', 'yyyyMMdd HH:mm:ss' and 'dd.MM.yyyy' need no
// rewriting: the database runs with DateStyle 'ISO, DMY'.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace SqlServerStandIn;

enum TK { Word, QuotedId, String, Number, Variable, Op, Open, Close, Comma, Dot, Semicolon }

sealed class Tok
{
    public TK Kind;
    public string Text = "";
    public bool Space;       // whitespace before this token in the source
    public bool NString;     // N'..' literal
    public Tok(TK kind, string text, bool space = true) { Kind = kind; Text = text; Space = space; }
    public bool Is(string word) => Kind == TK.Word && Text.Equals(word, StringComparison.OrdinalIgnoreCase);
    public override string ToString() => Text;
}

public sealed class TranslateException : Exception
{
    public TranslateException(string message) : base(message) { }
}

public static class TSql
{
    // ---------------------------------------------------------------- tokenizer

    static List<Tok> Tokenize(string sql)
    {
        var list = new List<Tok>();
        int i = 0, n = sql.Length;
        bool space = false;
        while (i < n)
        {
            char c = sql[i];
            if (char.IsWhiteSpace(c)) { space = true; i++; continue; }
            if (c == '-' && i + 1 < n && sql[i + 1] == '-')
            {
                while (i < n && sql[i] != '\n') i++;
                space = true; continue;
            }
            if (c == '/' && i + 1 < n && sql[i + 1] == '*')
            {
                int depth = 0;
                do
                {
                    if (i + 1 < n && sql[i] == '/' && sql[i + 1] == '*') { depth++; i += 2; }
                    else if (i + 1 < n && sql[i] == '*' && sql[i + 1] == '/') { depth--; i += 2; }
                    else i++;
                } while (i < n && depth > 0);
                space = true; continue;
            }
            Tok t;
            if ((c == 'N' || c == 'n') && i + 1 < n && sql[i + 1] == '\'')
            {
                t = new Tok(TK.String, ReadQuoted(sql, ref i, 1, '\'')) { NString = true };
            }
            else if (c == '\'')
            {
                t = new Tok(TK.String, ReadQuoted(sql, ref i, 0, '\''));
            }
            else if (c == '[')
            {
                int s = ++i; var sb = new StringBuilder();
                while (true)
                {
                    if (i >= n) throw new TranslateException("Unclosed [ in the statement");
                    if (sql[i] == ']') { if (i + 1 < n && sql[i + 1] == ']') { sb.Append(']'); i += 2; continue; } i++; break; }
                    sb.Append(sql[i++]);
                }
                t = new Tok(TK.QuotedId, sb.ToString());
            }
            else if (c == '"')
            {
                string q = ReadQuoted(sql, ref i, 0, '"');
                t = new Tok(TK.QuotedId, q.Substring(1, q.Length - 2).Replace("\"\"", "\""));
            }
            else if (c == '0' && i + 1 < n && (sql[i + 1] == 'x' || sql[i + 1] == 'X'))
            {
                int s = i; i += 2;
                while (i < n && Uri.IsHexDigit(sql[i])) i++;
                // a T-SQL binary literal: 0x0A0B -> '\x0a0b'::bytea
                t = new Tok(TK.String, "'\\x" + sql.Substring(s + 2, i - s - 2).ToLowerInvariant() + "'::bytea");
            }
            else if (char.IsDigit(c) || (c == '.' && i + 1 < n && char.IsDigit(sql[i + 1])))
            {
                int s = i;
                while (i < n && char.IsDigit(sql[i])) i++;
                if (i < n && sql[i] == '.') { i++; while (i < n && char.IsDigit(sql[i])) i++; }
                if (i + 1 < n && (sql[i] == 'e' || sql[i] == 'E') &&
                    (char.IsDigit(sql[i + 1]) || ((sql[i + 1] == '+' || sql[i + 1] == '-') && i + 2 < n && char.IsDigit(sql[i + 2]))))
                {
                    i += 2; while (i < n && char.IsDigit(sql[i])) i++;
                }
                t = new Tok(TK.Number, sql.Substring(s, i - s));
            }
            else if (c == '@')
            {
                int s = i++;
                while (i < n && (char.IsLetterOrDigit(sql[i]) || sql[i] == '_' || sql[i] == '@' || sql[i] == '#' || sql[i] == '$')) i++;
                t = new Tok(TK.Variable, sql.Substring(s, i - s));
            }
            else if (char.IsLetter(c) || c == '_' || c == '#')
            {
                int s = i++;
                while (i < n && (char.IsLetterOrDigit(sql[i]) || sql[i] == '_' || sql[i] == '#' || sql[i] == '$' || sql[i] == '@')) i++;
                t = new Tok(TK.Word, sql.Substring(s, i - s));
            }
            else if (c == '(') { t = new Tok(TK.Open, "("); i++; }
            else if (c == ')') { t = new Tok(TK.Close, ")"); i++; }
            else if (c == ',') { t = new Tok(TK.Comma, ","); i++; }
            else if (c == '.') { t = new Tok(TK.Dot, "."); i++; }
            else if (c == ';') { t = new Tok(TK.Semicolon, ";"); i++; }
            else
            {
                string two = i + 1 < n ? sql.Substring(i, 2) : "";
                if (two is "<=" or ">=" or "<>" or "!=" or "!<" or "!>" or "||" or "::")
                {
                    t = new Tok(TK.Op, two == "!<" ? ">=" : two == "!>" ? "<=" : two); i += 2;
                }
                else { t = new Tok(TK.Op, c.ToString()); i++; }
            }
            t.Space = space; space = false;
            list.Add(t);
        }
        return list;
    }

    static string ReadQuoted(string sql, ref int i, int prefix, char q)
    {
        int s = i + prefix; i = s + 1;
        while (true)
        {
            if (i >= sql.Length) throw new TranslateException("Unclosed quotation mark in the statement");
            if (sql[i] == q) { if (i + 1 < sql.Length && sql[i + 1] == q) { i += 2; continue; } i++; break; }
            i++;
        }
        return sql.Substring(s, i - s);
    }

    static string Emit(List<Tok> toks)
    {
        var sb = new StringBuilder();
        Tok? prev = null;
        foreach (var t in toks)
        {
            if (prev != null)
            {
                bool wordish(Tok x) => x.Kind is TK.Word or TK.Number or TK.String or TK.QuotedId or TK.Variable;
                // keep the source's spacing, but never glue two words ("12and"), two operators
                // or a word and a string together
                if (t.Space || (wordish(prev) && wordish(t)) || (prev.Kind == TK.Op && t.Kind == TK.Op))
                    sb.Append(' ');
            }
            sb.Append(t.Kind == TK.QuotedId ? "\"" + AsciiLower(t.Text).Replace("\"", "\"\"") + "\"" : t.Text);
            prev = t;
        }
        return sb.ToString();
    }

    // [Name] becomes "name": PostgreSQL folds unquoted names to lower case, ASCII letters only
    static string AsciiLower(string s) => string.Concat(s.Select(c => c is >= 'A' and <= 'Z' ? (char)(c + 32) : c));

    // ---------------------------------------------------------------- batches and statements

    /// <summary>Translates one batch (the text between two GO lines, or what SqlClient sends) into
    /// PostgreSQL statements, one string each. No-op statements (SET, USE, PRINT) are left out.</summary>
    public static List<string> TranslateBatch(string sql)
    {
        var result = new List<string>();
        foreach (var stmt in SplitStatements(Tokenize(sql)))
        {
            if (stmt.Count == 0 || IsNoOp(stmt)) continue;
            var t = TranslateStatement(stmt);
            if (t.Count > 0) result.Add(Emit(t));
        }
        return result;
    }

    /// <summary>Splits a script into batches at lines that hold only GO (as SSMS and sqlcmd do).</summary>
    public static List<string> SplitGo(string script)
    {
        var batches = new List<string>();
        var cur = new StringBuilder();
        foreach (var line in script.Replace("\r\n", "\n").Split('\n'))
        {
            var trimmed = line.Trim();
            if (trimmed.Equals("GO", StringComparison.OrdinalIgnoreCase) || trimmed.Equals("GO;", StringComparison.OrdinalIgnoreCase))
            {
                batches.Add(cur.ToString()); cur.Clear();
            }
            else cur.Append(line).Append('\n');
        }
        batches.Add(cur.ToString());
        return batches.Where(b => b.Trim().Length > 0).ToList();
    }

    static readonly HashSet<string> StatementStarts = new(StringComparer.OrdinalIgnoreCase)
        { "CREATE", "ALTER", "DROP", "INSERT", "TRUNCATE", "USE", "PRINT", "DECLARE", "EXEC", "EXECUTE" };

    // T-SQL needs no ';' between statements, so a new statement starts at a top-level keyword
    // that cannot continue the current one.
    static List<List<Tok>> SplitStatements(List<Tok> toks)
    {
        var stmts = new List<List<Tok>>();
        var cur = new List<Tok>();
        int depth = 0;
        for (int i = 0; i < toks.Count; i++)
        {
            var t = toks[i];
            if (t.Kind == TK.Open) depth++;
            if (t.Kind == TK.Close) depth--;
            if (depth == 0 && t.Kind == TK.Semicolon) { stmts.Add(cur); cur = new List<Tok>(); continue; }
            if (depth == 0 && cur.Count > 0 && t.Kind == TK.Word && StartsNewStatement(cur, t, i + 1 < toks.Count ? toks[i + 1] : null))
            {
                stmts.Add(cur); cur = new List<Tok>();
            }
            cur.Add(t);
        }
        stmts.Add(cur);
        return stmts;
    }

    static bool StartsNewStatement(List<Tok> cur, Tok t, Tok? next)
    {
        var first = cur[0];
        var prev = cur[^1];
        bool prevIs(params string[] w) => prev.Kind == TK.Word && w.Any(prev.Is);
        if (first.Is("CREATE") && cur.Count > 1 && (cur[1].Is("TRIGGER") || cur[1].Is("PROCEDURE") || cur[1].Is("PROC") || cur[1].Is("FUNCTION")))
            return false;
        // ON DELETE / ON UPDATE [SET NULL] of a foreign key in CREATE / ALTER TABLE
        bool ddl = first.Is("CREATE") || first.Is("ALTER");
        // ALTER TABLE t ALTER COLUMN / DROP COLUMN / DROP CONSTRAINT
        if (first.Is("ALTER") && (t.Is("ALTER") || t.Is("DROP")) && next != null && (next.Is("COLUMN") || next.Is("CONSTRAINT")))
            return false;
        if (StatementStarts.Contains(t.Text)) return true;
        if (t.Is("UPDATE") || t.Is("DELETE")) return !(ddl && prevIs("ON"));
        if (t.Is("SET")) return !first.Is("UPDATE") && !(ddl && prevIs("UPDATE", "DELETE"));
        if (t.Is("SELECT"))
            return (first.Is("SELECT") || first.Is("UPDATE") || first.Is("DELETE") || first.Is("SET") || first.Is("DROP") || first.Is("TRUNCATE")
                    || (first.Is("INSERT") && cur.Any(x => x.Is("VALUES"))))
                   && !prevIs("UNION", "ALL", "EXCEPT", "INTERSECT");
        return false;
    }

    static bool IsNoOp(List<Tok> s) =>
        s[0].Is("USE") || s[0].Is("PRINT") || (s[0].Is("SET") && s.Count > 1 && s[1].Kind != TK.Variable);

    // ---------------------------------------------------------------- statement translation

    static List<Tok> TranslateStatement(List<Tok> s)
    {
        if (s[0].Is("CREATE") && s.Count > 2 && s[1].Is("TABLE")) return Translate(CreateTable(s));
        if (s[0].Is("ALTER") && s.Count > 2 && s[1].Is("TABLE")) return Translate(AlterTable(s));
        if (s[0].Is("CREATE") && s.Any(x => x.Is("INDEX"))) return Translate(CreateIndex(s));
        if (s[0].Is("ALTER") && s.Count > 1 && s[1].Is("VIEW"))
            s = new List<Tok> { W("CREATE"), W("OR"), W("REPLACE") }.Concat(s.Skip(1)).ToList();
        if (s[0].Is("CREATE") && s.Count > 3 && s[1].Is("OR") && s[2].Is("ALTER"))
            s = new List<Tok> { W("CREATE"), W("OR"), W("REPLACE") }.Concat(s.Skip(3)).ToList();
        if (s[0].Is("INSERT") && s.Count > 1 && !s[1].Is("INTO"))
            s = new List<Tok> { s[0], W("INTO") }.Concat(s.Skip(1)).ToList();
        if (s[0].Is("DELETE") && s.Count > 1 && !s[1].Is("FROM"))
            s = new List<Tok> { s[0], W("FROM") }.Concat(s.Skip(1)).ToList();
        // SQL Server runs EXEC, EXECUTE and DECLARE. Here any statement starting with one of them
        // throws TranslateException instead of being translated.
        if (s[0].Is("EXEC") || s[0].Is("EXECUTE") || s[0].Is("DECLARE"))
            throw new TranslateException("The SQL Server stand-in does not run " + s[0].Text.ToUpperInvariant() + " statements");
        return Translate(s);
    }

    static Tok W(string w) => new Tok(TK.Word, w);

    /// <summary>Rewrites expressions and queries: the core of the translation.</summary>
    static List<Tok> Translate(List<Tok> s)
    {
        var o = new List<Tok>();
        // LIMIT clauses to add before the token at an index (or at the end: index s.Count)
        var limits = new Dictionary<int, List<Tok>>();
        for (int i = 0; i < s.Count; i++)
        {
            if (limits.TryGetValue(i, out var lim)) { o.AddRange(lim); limits.Remove(i); }
            var t = s[i];

            // dbo.name -> name
            if ((t.Is("dbo") || (t.Kind == TK.QuotedId && t.Text.Equals("dbo", StringComparison.OrdinalIgnoreCase)))
                && i + 1 < s.Count && s[i + 1].Kind == TK.Dot)
            {
                bool sp = t.Space; i++;
                if (i + 1 < s.Count) s[i + 1].Space |= sp;
                continue;
            }

            if (t.Is("SELECT"))
            {
                o.Add(t);
                int j = i + 1;
                if (j < s.Count && (s[j].Is("DISTINCT") || s[j].Is("ALL"))) { o.Add(s[j]); j++; }
                if (j < s.Count && s[j].Is("TOP"))
                {
                    var count = new List<Tok>();
                    int k = j + 1;
                    if (k < s.Count && s[k].Kind == TK.Open)
                    {
                        int close = Match(s, k);
                        count.AddRange(Translate(s.GetRange(k, close - k + 1)));
                        k = close + 1;
                    }
                    else if (k < s.Count) { count.Add(s[k]); k++; }
                    bool percent = k < s.Count && s[k].Is("PERCENT");
                    if (percent) k++;
                    // WITH TIES is skipped. In SQL Server it also returns the rows tied with the
                    // last one in the ORDER BY, while the LIMIT added below returns exactly n
                    // rows.
                    if (k + 1 < s.Count && s[k].Is("WITH") && s[k + 1].Is("TIES")) k += 2;
                    if (k < s.Count) s[k].Space = true;
                    // SQL Server accepts any percentage from 0 to 100. Here only TOP 100 PERCENT
                    // passes, adding no LIMIT so all rows come back; any other percentage throws.
                    if (!percent)
                    {
                        int end = ScopeEnd(s, i);
                        var l = new List<Tok> { W("LIMIT") };
                        count[0].Space = true;
                        l.AddRange(count);
                        if (!limits.TryGetValue(end, out var existing)) limits[end] = l;
                    }
                    else if (!(count.Count == 1 && count[0].Text == "100"))
                        throw new TranslateException("The SQL Server stand-in only knows TOP 100 PERCENT");
                    i = k - 1;
                }
                else i = j - 1;
                continue;
            }

            if (t.Is("LIKE")) { o.Add(new Tok(TK.Word, "ILIKE", t.Space)); continue; }

            if ((t.Is("GETDATE") || t.Is("SYSDATETIME") || t.Is("CURRENT_TIMESTAMP")) )
            {
                // SQL Server's GETDATE gives the time at which each statement runs. PostgreSQL's
                // LOCALTIMESTAMP is fixed at the start of the transaction, so several statements
                // in one transaction read the same time here. SYSDATETIME also loses its seven
                // fractional digits and keeps only milliseconds.
                o.Add(new Tok(TK.Word, "LOCALTIMESTAMP(3)", t.Space));
                if (i + 2 < s.Count && s[i + 1].Kind == TK.Open && s[i + 2].Kind == TK.Close) i += 2;
                continue;
            }

            // STRING_AGG(x, sep) WITHIN GROUP (ORDER BY ...) -> string_agg(x, sep ORDER BY ...)
            if (t.Is("STRING_AGG") && i + 1 < s.Count && s[i + 1].Kind == TK.Open)
            {
                int close = Match(s, i + 1);
                if (close + 3 < s.Count && s[close + 1].Is("WITHIN") && s[close + 2].Is("GROUP") && s[close + 3].Kind == TK.Open)
                {
                    int gclose = Match(s, close + 3);
                    var inner = Translate(s.GetRange(i + 2, close - i - 2));
                    var order = Translate(s.GetRange(close + 4, gclose - close - 4));
                    o.Add(new Tok(TK.Word, "string_agg", t.Space));
                    o.Add(new Tok(TK.Open, "(", false));
                    o.AddRange(inner);
                    o.AddRange(order);
                    o.Add(new Tok(TK.Close, ")", false));
                    i = gclose;
                    continue;
                }
            }

            if (t.Kind == TK.Word && i + 1 < s.Count && s[i + 1].Kind == TK.Open)
            {
                int close = Match(s, i + 1);
                var args = Args(s, i + 1, close);
                var rep = Function(t, args);
                if (rep != null)
                {
                    rep[0].Space = t.Space;
                    o.AddRange(rep);
                    i = close;
                    continue;
                }
            }

            o.Add(t);
        }
        if (limits.TryGetValue(s.Count, out var last)) o.AddRange(last);
        return o;
    }

    // The index just past the query that starts with the SELECT at 'select': the ')' that closes
    // its level, or the end of the statement.
    static int ScopeEnd(List<Tok> s, int select)
    {
        int depth = 0;
        for (int i = select; i < s.Count; i++)
        {
            if (s[i].Kind == TK.Open) depth++;
            else if (s[i].Kind == TK.Close) { if (depth == 0) return i; depth--; }
        }
        return s.Count;
    }

    static int Match(List<Tok> s, int open)
    {
        int depth = 0;
        for (int i = open; i < s.Count; i++)
        {
            if (s[i].Kind == TK.Open) depth++;
            else if (s[i].Kind == TK.Close && --depth == 0) return i;
        }
        throw new TranslateException("Unbalanced parentheses in the statement");
    }

    // The top-level comma-separated arguments between s[open] and s[close].
    static List<List<Tok>> Args(List<Tok> s, int open, int close)
    {
        var args = new List<List<Tok>>();
        var cur = new List<Tok>();
        int depth = 0;
        for (int i = open + 1; i < close; i++)
        {
            if (s[i].Kind == TK.Open) depth++;
            if (s[i].Kind == TK.Close) depth--;
            if (depth == 0 && s[i].Kind == TK.Comma) { args.Add(cur); cur = new List<Tok>(); continue; }
            cur.Add(s[i]);
        }
        if (cur.Count > 0 || args.Count > 0) args.Add(cur);
        return args;
    }

    static List<Tok> Call(string name, params List<Tok>[] args)
    {
        var o = new List<Tok> { W(name), new Tok(TK.Open, "(", false) };
        for (int i = 0; i < args.Length; i++)
        {
            if (i > 0) o.Add(new Tok(TK.Comma, ",", false));
            o.AddRange(args[i]);
        }
        o.Add(new Tok(TK.Close, ")", false));
        return o;
    }

    static List<Tok> CastTo(List<Tok> expr, string type) =>
        new List<Tok> { W("CAST"), new Tok(TK.Open, "(", false) }
            .Concat(expr).Concat(new[] { W("AS"), new Tok(TK.Word, type) })
            .Append(new Tok(TK.Close, ")", false)).ToList();

    static List<Tok> Lit(string sqlLiteral) => new List<Tok> { new Tok(TK.String, sqlLiteral) };

    // Function calls that differ between T-SQL and PostgreSQL; null = keep the call as it is.
    static List<Tok>? Function(Tok name, List<List<Tok>> rawArgs)
    {
        string f = name.Kind == TK.Word ? name.Text.ToUpperInvariant() : "";
        switch (f)
        {
            case "CAST" or "TRY_CAST":
            {
                var a = rawArgs.Count == 1 ? rawArgs[0] : throw new TranslateException("CAST takes one argument");
                int asAt = -1, depth = 0;
                for (int i = 0; i < a.Count; i++)
                {
                    if (a[i].Kind == TK.Open) depth++;
                    else if (a[i].Kind == TK.Close) depth--;
                    else if (depth == 0 && a[i].Is("AS")) asAt = i;
                }
                if (asAt < 0) throw new TranslateException("CAST without AS");
                var type = MapType(a.GetRange(asAt + 1, a.Count - asAt - 1), inCast: true);
                return CastTo(Translate(a.GetRange(0, asAt)), type);
            }
            case "CONVERT" or "TRY_CONVERT":
            {
                if (rawArgs.Count < 2) throw new TranslateException("CONVERT takes two or three arguments");
                var type = MapType(rawArgs[0], inCast: true);
                var expr = Translate(rawArgs[1]);
                if (rawArgs.Count == 2) return CastTo(expr, type);
                string style = string.Concat(rawArgs[2].Select(x => x.Text));
                string? fmt = style switch
                {
                    "104" => "DD.MM.YYYY", "4" => "DD.MM.YY",
                    "108" or "8" or "24" => "HH24:MI:SS",
                    "103" => "DD/MM/YYYY", "3" => "DD/MM/YY",
                    "112" => "YYYYMMDD", "12" => "YYMMDD",
                    "120" or "20" => "YYYY-MM-DD HH24:MI:SS", "121" or "21" => "YYYY-MM-DD HH24:MI:SS.MS",
                    "23" => "YYYY-MM-DD", "126" => "YYYY-MM-DD\"T\"HH24:MI:SS.MS",
                    "105" => "DD-MM-YYYY", "5" => "DD-MM-YY",
                    "0" or "100" => "Mon DD YYYY HH12:MIAM",
                    _ => null,
                };
                // SQL Server knows many more styles, such as 101, 102 and 106. Any style not
                // listed above throws here.
                if (fmt == null) throw new TranslateException("CONVERT style " + style + " is not known to the SQL Server stand-in");
                if (type.StartsWith("timestamp") || type == "date" || type.StartsWith("time"))
                    // string -> date with a style: parse with that format
                    return CastTo(Call("to_timestamp", CastTo(expr, "text"), Lit("'" + fmt + "'")), type);
                return CastTo(Call("to_char", expr, Lit("'" + fmt + "'")), type);
            }
            case "LEFT" or "RIGHT":
                if (rawArgs.Count != 2) return null;
                return Call(f.ToLowerInvariant(), CastTo(Translate(rawArgs[0]), "text"), Translate(rawArgs[1]));
            case "PATINDEX":
                if (rawArgs.Count != 2) throw new TranslateException("PATINDEX takes two arguments");
                return Call("patindex", CastTo(Translate(rawArgs[0]), "text"), CastTo(Translate(rawArgs[1]), "text"));
            case "ISNULL":
                // SQL Server's ISNULL takes exactly two arguments and returns the first argument's
                // type: with a null varchar(3) first argument, ISNULL(x, 'abcdef') gives 'abc'.
                // COALESCE takes any number of arguments and uses the wider type, so here the
                // result is 'abcdef'.
                return Call("COALESCE", rawArgs.Select(Translate).ToArray());
            case "LEN":
                return Call("length", Call("rtrim", CastTo(Translate(rawArgs[0]), "text")));
            case "CHAR" or "NCHAR":
                return Call("chr", rawArgs.Select(Translate).ToArray());
            case "COUNT_BIG":
                return Call("count", rawArgs.Select(Translate).ToArray());
            case "HASHBYTES":
            {
                if (rawArgs.Count != 2) throw new TranslateException("HashBytes takes two arguments");
                string alg = string.Concat(rawArgs[0].Select(x => x.Text)).Trim('\'').ToUpperInvariant();
                var a = rawArgs[1];
                // SQL Server hashes an N'' string as its UTF-16 bytes, whereas this stub throws
                // for it. Anything other than a lone N'' literal, nvarchar columns included, is
                // still hashed here as windows-1251 bytes.
                if (a.Count == 1 && a[0].NString)
                    throw new TranslateException("HashBytes of an N'' (UTF-16) string is not supported by the SQL Server stand-in");
                // a varchar value is hashed in the database's code page: Cyrillic, windows-1251
                var bytes = Call("convert_to", CastTo(Translate(a), "text"), Lit("'WIN1251'"));
                return alg switch
                {
                    "MD5" => Call("decode", Call("md5", bytes), Lit("'hex'")),
                    "SHA2_256" => Call("sha256", bytes),
                    "SHA2_512" => Call("sha512", bytes),
                    _ => throw new TranslateException("HashBytes '" + alg + "' is not supported by the SQL Server stand-in"),
                };
            }
        }
        return null;
    }

    // ---------------------------------------------------------------- types

    /// <summary>Maps a T-SQL type (its tokens: name and optional (n) / (max) / (p, s)) to PostgreSQL.
    /// In CAST/CONVERT a char type without length has 30 characters, in a column 1 (as in T-SQL).</summary>
    static string MapType(List<Tok> t, bool inCast)
    {
        if (t.Count == 0) throw new TranslateException("Missing type name");
        string name = t[0].Text.ToLowerInvariant();
        var parts = new List<string>();
        if (t.Count > 1 && t[1].Kind == TK.Open)
        {
            foreach (var x in t.Skip(2)) if (x.Kind is TK.Number or TK.Word) parts.Add(x.Text.ToLowerInvariant());
        }
        string len = parts.Count > 0 ? parts[0] : "";
        switch (name)
        {
            case "nvarchar" or "varchar" or "sysname":
                if (name == "sysname") return "varchar(128)";
                if (len == "max") return "text";
                return "varchar(" + (len == "" ? (inCast ? "30" : "1") : len) + ")";
            case "nchar" or "char":
                return "char(" + (len == "" ? (inCast ? "30" : "1") : len) + ")";
            case "ntext" or "text" or "xml": return "text";
            case "varbinary" or "binary" or "image" or "rowversion" or "timestamp": return "bytea";
            case "datetime": return "timestamp(3)";
            case "smalldatetime": return "timestamp(0)";
            // SQL Server's datetime2 holds up to 7 fractional digits and defaults to 7, but
            // PostgreSQL's timestamp allows at most 6. So datetime2 with no length, or with any
            // length above 6, becomes timestamp(6).
            case "datetime2": return "timestamp(" + (len == "" || int.Parse(len) > 6 ? "6" : len) + ")";
            case "datetimeoffset": return "timestamptz";
            case "date": return "date";
            case "time": return "time";
            // A SQL Server bit stores only 0 or 1, turning any other non-zero value into 1, and
            // tinyint stores only 0 to 255. Here smallint keeps any value from -32768 to 32767 as
            // given.
            case "bit" or "tinyint" or "smallint": return "smallint";
            case "int" or "integer": return "int";
            case "bigint": return "bigint";
            case "decimal" or "numeric" or "dec":
                return parts.Count == 0 ? "numeric(18,0)" : "numeric(" + string.Join(",", parts) + ")";
            case "money": return "numeric(19,4)";
            case "smallmoney": return "numeric(10,4)";
            case "float": return parts.Count > 0 && int.Parse(len) <= 24 ? "real" : "double precision";
            case "real": return "real";
            case "uniqueidentifier": return "uuid";
        }
        throw new TranslateException("Type " + t[0].Text + " is not known to the SQL Server stand-in");
    }

    // CREATE TABLE: types and IDENTITY in column definitions, no CLUSTERED / ON [PRIMARY] /
    // WITH (index options) / ASC in key lists / COLLATE.
    static List<Tok> CreateTable(List<Tok> s)
    {
        int open = s.FindIndex(x => x.Kind == TK.Open);
        if (open < 0) return s;
        int close = Match(s, open);
        var o = new List<Tok>(s.GetRange(0, open + 1));
        var elems = Args(s, open, close);
        for (int e = 0; e < elems.Count; e++)
        {
            if (e > 0) o.Add(new Tok(TK.Comma, ",", false));
            o.AddRange(TableElement(elems[e]));
        }
        o.Add(new Tok(TK.Close, ")", false));
        // anything after the closing ')' is storage (ON [PRIMARY], TEXTIMAGE_ON, WITH ...): dropped
        return o;
    }

    // CREATE [UNIQUE] [NON]CLUSTERED INDEX i ON t (cols) [WITH (...)] [ON [PRIMARY]]
    static List<Tok> CreateIndex(List<Tok> s)
    {
        var o = new List<Tok>();
        int open = s.FindIndex(x => x.Kind == TK.Open);
        int close = open < 0 ? s.Count - 1 : Match(s, open);
        for (int i = 0; i <= close && i < s.Count; i++)
            if (!s[i].Is("CLUSTERED") && !s[i].Is("NONCLUSTERED")) o.Add(s[i]);
        return o;
    }

    // ALTER TABLE t ADD <column or constraint>[, ...] / ALTER COLUMN c <type>
    static List<Tok> AlterTable(List<Tok> s)
    {
        int add = s.FindIndex(x => x.Is("ADD"));
        int alterCol = s.FindIndex(2, x => x.Is("ALTER"));
        if (alterCol > 0 && alterCol + 2 < s.Count && s[alterCol + 1].Is("COLUMN"))
        {
            var o = new List<Tok>(s.GetRange(0, alterCol + 3));
            var rest = s.GetRange(alterCol + 3, s.Count - alterCol - 3);
            int tl = TypeLength(rest, 0);
            o.Add(W("TYPE"));
            o.Add(new Tok(TK.Word, MapType(rest.GetRange(0, tl), false)));
            return o;
        }
        if (add < 0) return s.Where(x => !x.Is("CLUSTERED") && !x.Is("NONCLUSTERED")).ToList();
        var outp = new List<Tok>(s.GetRange(0, add));
        var items = new List<List<Tok>> { new List<Tok>() };
        int depth = 0;
        for (int i = add + 1; i < s.Count; i++)
        {
            if (s[i].Kind == TK.Open) depth++;
            if (s[i].Kind == TK.Close) depth--;
            if (depth == 0 && s[i].Kind == TK.Comma) { items.Add(new List<Tok>()); continue; }
            items[^1].Add(s[i]);
        }
        for (int e = 0; e < items.Count; e++)
        {
            if (e > 0) outp.Add(new Tok(TK.Comma, ",", false));
            outp.Add(W("ADD"));
            outp.AddRange(TableElement(items[e]));
        }
        return outp;
    }

    static readonly HashSet<string> ConstraintStarts = new(StringComparer.OrdinalIgnoreCase)
        { "CONSTRAINT", "PRIMARY", "UNIQUE", "FOREIGN", "CHECK", "INDEX" };

    static List<Tok> TableElement(List<Tok> el)
    {
        if (el.Count == 0) return el;
        var o = new List<Tok>();
        int i = 0;
        bool isColumn = !ConstraintStarts.Contains(el[0].Text) || el[0].Kind == TK.QuotedId;
        if (isColumn)
        {
            o.Add(el[0]);
            int tl = TypeLength(el, 1);
            if (tl == 0) throw new TranslateException("Column " + el[0].Text + " has no type");
            var type = new Tok(TK.Word, MapType(el.GetRange(1, tl), false));
            i = 1 + tl;
            if (i < el.Count && el[i].Is("IDENTITY"))
            {
                // IDENTITY [(seed, increment)]
                string start = "1", step = "1";
                int j = i + 1;
                if (j < el.Count && el[j].Kind == TK.Open)
                {
                    int c = Match(el, j);
                    var a = Args(el, j, c);
                    if (a.Count == 2) { start = string.Concat(a[0].Select(x => x.Text)); step = string.Concat(a[1].Select(x => x.Text)); }
                    j = c + 1;
                }
                o.Add(type);
                o.AddRange(new[] { W("GENERATED"), W("BY"), W("DEFAULT"), W("AS"), W("IDENTITY"),
                    new Tok(TK.Open, "("), W("START"), W("WITH"), new Tok(TK.Number, start), W("INCREMENT"), W("BY"), new Tok(TK.Number, step), new Tok(TK.Close, ")") });
                i = j;
            }
            else o.Add(type);
        }
        for (; i < el.Count; i++)
        {
            var t = el[i];
            if (t.Is("CLUSTERED") || t.Is("NONCLUSTERED") || t.Is("ROWGUIDCOL")) continue;
            if (t.Is("COLLATE")) { i++; continue; }
            if (t.Is("ON") && i + 1 < el.Count && (el[i + 1].Kind == TK.QuotedId || el[i + 1].Is("PRIMARY"))) { i++; continue; }
            if (t.Is("WITH") && i + 1 < el.Count && el[i + 1].Kind == TK.Open) { i = Match(el, i + 1); continue; }
            if (t.Kind == TK.Open && i > 0 && (el[i - 1].Is("KEY") || el[i - 1].Is("UNIQUE") || el[i - 1].Is("CLUSTERED") || el[i - 1].Is("NONCLUSTERED")))
            {
                // key column list: drop ASC / DESC
                int c = Match(el, i);
                for (int k = i; k <= c; k++) if (!el[k].Is("ASC") && !el[k].Is("DESC")) o.Add(el[k]);
                i = c;
                continue;
            }
            if (t.Is("IDENTITY")) throw new TranslateException("IDENTITY must follow the column's type");
            o.Add(t);
        }
        return o;
    }

    // Number of tokens of the type that starts at s[from]: a name and an optional (...)
    static int TypeLength(List<Tok> s, int from)
    {
        if (from >= s.Count || s[from].Kind is not (TK.Word or TK.QuotedId)) return 0;
        if (from + 1 < s.Count && s[from + 1].Kind == TK.Open) return Match(s, from + 1) - from + 1;
        return 1;
    }
}
