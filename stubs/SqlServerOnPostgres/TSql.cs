// Part of the SQL Server stand-in (see Provider.cs): rewrites the T-SQL forms that the project's SQL
// uses into PostgreSQL, statement by statement. IF conditions are evaluated through a callback and
// only the chosen branch is sent; EXEC expands the stored procedure's one query over its arguments.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

namespace SqlServerOnPostgres
{
    public static class TSql
    {
        public sealed class Proc { public string[] Params; public string Body; }

        static readonly Regex lexer = new Regex(
            @"\s+|--[^\n]*|/\*.*?\*/|N?'(?:[^']|'')*'|\[[^\]]*\]|""[^""]*""|\d+(?:\.\d+)?|@@?\w+|[\p{L}_#][\p{L}\p{N}_#$]*|<>|!=|>=|<=|\S",
            RegexOptions.Singleline);
        static readonly HashSet<string> starts = new HashSet<string> { "IF", "ELSE", "BEGIN", "END", "INSERT", "UPDATE", "DELETE", "CREATE", "DROP", "EXEC", "EXECUTE", "TRUNCATE", "SELECT", "ALTER" };
        static readonly HashSet<string> hints = new HashSet<string> { "NOLOCK", "READPAST", "ROWLOCK", "UPDLOCK", "HOLDLOCK", "READUNCOMMITTED", "TABLOCK" };
        static readonly Dictionary<string, string> types = new Dictionary<string, string>
        {
            { "DATETIME", "timestamp" }, { "SMALLDATETIME", "timestamp" }, { "NVARCHAR", "varchar" }, { "NCHAR", "char" },
            { "NTEXT", "text" }, { "TINYINT", "smallint" }, { "BIT", "smallint" }, { "MONEY", "numeric(19,4)" },
            { "UNIQUEIDENTIFIER", "varchar(36)" }, { "FLOAT", "float8" }, { "CLUSTERED", "" }, { "NONCLUSTERED", "" },
        };
        static readonly HashSet<string> dateParts = new HashSet<string> { "DATEDIFF", "DATEADD", "DATEPART", "DATENAME" };

        public static List<string> Lex(string sql)
        {
            return lexer.Matches(sql).Cast<Match>().Select(m => m.Value)
                .Where(t => !char.IsWhiteSpace(t[0]) && !t.StartsWith("--") && !t.StartsWith("/*")).ToList();
        }

        static string U(List<string> t, int i) { return i < t.Count ? t[i].ToUpperInvariant() : ""; }

        /// <summary>The PostgreSQL text for a T-SQL batch; test decides IF conditions, proc finds a procedure.</summary>
        public static string Translate(string sql, Func<string, bool> test, Func<string, Proc> proc)
        {
            var output = new List<string>();
            new Batch { t = Lex(sql), test = test, proc = proc, output = output }.Run();
            return string.Join(";\n", output);
        }

        sealed class Batch
        {
            public List<string> t; public Func<string, bool> test; public Func<string, Proc> proc; public List<string> output;
            int i;

            public void Run() { while (i < t.Count) Statement(true); }

            void Statement(bool live)
            {
                while (i < t.Count && t[i] == ";") i++;
                if (i >= t.Count) return;
                string w = U(t, i);
                if (w == "IF")
                {
                    int c = ++i;
                    for (int depth = 0; i < t.Count && (depth > 0 || !starts.Contains(U(t, i)) || U(t, i) == "SELECT" && U(t, i - 1) == "("); i++)
                        depth += t[i] == "(" ? 1 : t[i] == ")" ? -1 : 0;
                    bool yes = live && test(Rewrite(t.GetRange(c, i - c)));
                    Statement(live && yes);
                    while (i < t.Count && t[i] == ";") i++;
                    if (U(t, i) == "ELSE") { i++; Statement(live && !yes); }
                }
                else if (w == "BEGIN" && U(t, i + 1) != "TRAN" && U(t, i + 1) != "TRANSACTION")
                {
                    for (i++; i < t.Count && U(t, i) != "END"; ) Statement(live);
                    i++;
                }
                else if (w == "CREATE" && (U(t, i + 1) == "PROC" || U(t, i + 1) == "PROCEDURE"))
                {
                    if (live) CreateProc(t.GetRange(i, t.Count - i));
                    i = t.Count;
                }
                else
                {
                    int s = i++, depth = 0, cases = 0;
                    for (; i < t.Count; i++)
                    {
                        string u = U(t, i);
                        if (t[i] == "(") depth++;
                        else if (t[i] == ")") depth--;
                        else if (u == "CASE") cases++;
                        else if (u == "END" && cases > 0) { cases--; continue; }
                        if (depth > 0 || cases > 0) continue;
                        if (t[i] == ";") break;
                        if (u == "SELECT" ? w != "INSERT" && w != "CREATE" && w != "WITH" && !new[] { "UNION", "ALL", "EXCEPT", "INTERSECT", "(" }.Contains(U(t, i - 1)) : starts.Contains(u)) break;
                    }
                    if (live) Plain(t.GetRange(s, i - s));
                }
            }

            void Plain(List<string> s)
            {
                string w = U(s, 0);
                if (w == "EXEC" || w == "EXECUTE") Exec(s);
                else if (output.Count == 0 && s.Count > 1 && (s[1][0] == '@' || s[1][0] == '\'') && !starts.Contains(w)) Exec(new[] { "EXEC" }.Concat(s).ToList());
                else output.Add(Rewrite(s));
            }

            /// <summary>EXEC name args: the procedure's body with each @parameter replaced by its argument.</summary>
            void Exec(List<string> s)
            {
                Proc p = proc(s[1]);
                var args = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
                foreach (var d in p.Params) { int e = d.IndexOf('='); if (e > 0) args[d.Substring(0, e)] = d.Substring(e + 1); else args[d] = "NULL"; }
                var given = Split(s.GetRange(2, s.Count - 2));
                for (int k = 0; k < given.Count; k++)
                {
                    var a = given[k];
                    if (a.Count > 2 && a[1] == "=" && a[0].StartsWith("@")) args[a[0]] = string.Join(" ", a.Skip(2));
                    else if (k < p.Params.Length) args[p.Params[k].Split('=')[0]] = string.Join(" ", a);
                }
                var body = Lex(p.Body).Select(x => args.ContainsKey(x) ? args[x] : x).ToList();
                new Batch { t = Lex(string.Join(" ", body)), test = test, proc = proc, output = output }.Run();
            }

            /// <summary>CREATE PROCEDURE name @a type [= default], ... AS body (the rest of the batch): stored for
            /// EXEC to expand.</summary>
            void CreateProc(List<string> s)
            {
                int k = 3, depth = 0;
                var ps = new List<string>();
                for (; k < s.Count && (depth > 0 || U(s, k) != "AS"); k++)
                {
                    depth += s[k] == "(" ? 1 : s[k] == ")" ? -1 : 0;
                    if (s[k].StartsWith("@")) ps.Add(s[k]);
                    else if (s[k] == "=" && depth == 0) ps[ps.Count - 1] += "=" + s[k + 1];
                }
                string body = string.Join(" ", s.Skip(k + 1)).Replace("'", "''");
                output.Add(string.Format("INSERT INTO tsql_procedures (name, params, body) VALUES (lower('{0}'), '{1}', '{2}') ON CONFLICT (name) DO UPDATE SET params = excluded.params, body = excluded.body",
                    s[2].Trim('[', ']'), string.Join(",", ps).Replace("'", "''"), body));
            }
        }

        /// <summary>Splits a token list on commas outside parentheses.</summary>
        static List<List<string>> Split(List<string> t)
        {
            var parts = new List<List<string>> { new List<string>() };
            int depth = 0;
            foreach (var x in t)
            {
                depth += x == "(" ? 1 : x == ")" ? -1 : 0;
                if (x == "," && depth == 0) parts.Add(new List<string>()); else parts[parts.Count - 1].Add(x);
            }
            return parts.Count == 1 && parts[0].Count == 0 ? new List<List<string>>() : parts;
        }

        /// <summary>Index of the parenthesis closing the one at open.</summary>
        static int Close(List<string> t, int open)
        {
            int depth = 0;
            for (int k = open; k < t.Count; k++) { depth += t[k] == "(" ? 1 : t[k] == ")" ? -1 : 0; if (depth == 0) return k; }
            return t.Count - 1;
        }

        static string Ident(string name)
        {
            name = name.ToLowerInvariant();
            return Regex.IsMatch(name, @"^[\p{L}_][\p{L}\p{N}_$]*$") ? name : "\"" + name + "\"";
        }

        /// <summary>(SELECT a, b FROM … ORDER BY … FOR XML PATH('')) concatenates the rows: string_agg.</summary>
        static List<string> ForXmlPath(List<string> t)
        {
            for (int f = t.FindIndex(x => x.ToUpperInvariant() == "FOR"); f >= 0; f = t.FindIndex(f + 1, x => x.ToUpperInvariant() == "FOR"))
            {
                if (U(t, f + 1) != "XML" || U(t, f + 2) != "PATH") continue;
                int s = f - 1, from = -1, order = f;
                for (int depth = 0; s > 0 && (depth > 0 || U(t, s) != "SELECT"); s--)
                {
                    depth += t[s] == ")" ? 1 : t[s] == "(" ? -1 : 0;
                    if (depth == 0 && U(t, s) == "FROM") from = s;
                    if (depth == 0 && U(t, s) == "ORDER" && U(t, s + 1) == "BY") order = s;
                }
                bool distinct = U(t, s + 1) == "DISTINCT";
                var agg = new List<string> { "SELECT", "string_agg", "(", distinct ? "DISTINCT concat" : "concat", "(" };
                agg.AddRange(t.GetRange(distinct ? s + 2 : s + 1, from - s - (distinct ? 2 : 1)));
                agg.AddRange(new[] { ")", ",", "''" });
                agg.AddRange(t.GetRange(order, f - order));
                agg.Add(")");
                agg.AddRange(t.GetRange(from, order - from));
                int end = Close(t, f + 3);
                t = t.Take(s).Concat(agg).Concat(t.Skip(end + 1)).ToList();
                f = s;
            }
            return t;
        }

        /// <summary>Rewrites one statement (or expression) token by token.</summary>
        public static string Rewrite(List<string> t)
        {
            t = ForXmlPath(t);
            var o = new StringBuilder();
            var limits = new Dictionary<int, string>();
            var unions = new HashSet<int>();
            var lists = new Dictionary<int, string>();
            int depth = 0, ordered = -1;
            for (int i = 0; i < t.Count; i++)
            {
                string x = t[i], u = x.ToUpperInvariant(), prev = i > 0 ? t[i - 1].ToUpperInvariant() : "";
                if (x.StartsWith("[") || x.StartsWith("\"")) x = Ident(x.Substring(1, x.Length - 2));
                else if (x.StartsWith("N'")) x = x.Substring(1);
                else if (u == "DBO" && U(t, i + 1) == ".") { i++; continue; }
                else if (u == "WITH" && U(t, i + 1) == "(" && (hints.Contains(U(t, i + 2)) || U(t, i + 2) == "PAD_INDEX")) { i = Close(t, i + 1); continue; }
                else if (u == "SELECT") lists[depth] = null;
                else if (lists.ContainsKey(depth) && (x == "," || u == "FROM"))
                {
                    if (lists[depth] != null) o.Append(" AS ").Append(lists[depth]);
                    lists[depth] = null;
                    if (u == "FROM") lists.Remove(depth);
                }
                else if (lists.ContainsKey(depth) && U(t, i + 1) == "=" && (prev == "," || prev == "SELECT" || prev == "DISTINCT") && Regex.IsMatch(x, @"^\w+$")) { lists[depth] = x; i++; continue; }
                else if (u == "UNION") unions.Add(depth);
                else if (unions.Contains(depth) && prev == "ORDER") ordered = depth;
                else if (ordered == depth && U(t, i + 1) == "." && Regex.IsMatch(x, @"^\w+$")) { i++; continue; }
                else if (x == "(" && hints.Contains(U(t, i + 1)) && U(t, i + 2) == ")") { i += 2; continue; }
                else if (u == "TOP" && (prev == "SELECT" || prev == "DISTINCT"))
                {
                    int end = t[i + 1] == "(" ? Close(t, i + 1) : i + 1;
                    string n = Rewrite(t.GetRange(i + 1, end - i));
                    i = end;
                    if (U(t, i + 1) == "PERCENT") i++; else limits[depth] = n;
                    continue;
                }
                else if ((u == "CONVERT" || u == "CAST") && U(t, i + 1) == "(")
                {
                    int end = Close(t, i + 1);
                    var inner = t.GetRange(i + 2, end - i - 2);
                    i = end;
                    if (u == "CAST") { int a = inner.FindLastIndex(y => y.ToUpperInvariant() == "AS"); x = "CAST(" + Rewrite(inner.GetRange(0, a)) + " AS " + Type(inner.Skip(a + 1).ToList()) + ")"; }
                    else
                    {
                        var args = Split(inner);
                        string type = Type(args[0]), e = Rewrite(args[1]);
                        var len = Regex.Match(type, @"^(?:var)?char\((\d+)\)$", RegexOptions.IgnoreCase);
                        if (args.Count > 2) x = len.Success ? "left(tsql_char(" + e + ", " + args[2][0] + "), " + len.Groups[1].Value + ")" : "tsql_char(" + e + ", " + args[2][0] + ")";
                        else x = "CAST(" + e + " AS " + type + ")";
                    }
                }
                else if (dateParts.Contains(u) && U(t, i + 1) == "(") { x = u + "('" + t[i + 2].ToLowerInvariant() + "'"; i += 2; depth++; }
                else if (u == "ISNULL" && U(t, i + 1) == "(") x = "COALESCE";
                else if (u == "LIKE") { x = "ILIKE"; if (i + 1 < t.Count && t[i + 1].StartsWith("'")) { i++; x += " " + t[i].Replace("[_]", "\\_").Replace("[%]", "\\%"); } }
                else if (u == "IDENTITY" && U(t, i + 1) == "(") { i = Close(t, i + 1); x = "GENERATED BY DEFAULT AS IDENTITY"; }
                else if ((u == "VARCHAR" || u == "NVARCHAR") && U(t, i + 1) == "(" && U(t, i + 2) == "MAX") { i += 3; x = "text"; }
                else if (types.ContainsKey(u) && prev != ".") x = types[u];
                else if (u == "DELETE" && i == 0 && U(t, 1) != "FROM") x = "DELETE FROM";
                else if (prev == "AS" && x.StartsWith("'")) x = Ident(x.Substring(1, x.Length - 2));
                else if (x == "(") depth++;
                else if (x == ")")
                {
                    string n;
                    if (limits.TryGetValue(depth, out n)) { o.Append(" LIMIT ").Append(n); limits.Remove(depth); }
                    unions.Remove(depth);
                    lists.Remove(depth);
                    if (ordered == depth) ordered = -1;
                    depth--;
                }
                o.Append(o.Length > 0 ? " " : "").Append(x);
            }
            string last;
            if (limits.TryGetValue(0, out last)) o.Append(" LIMIT ").Append(last);
            return o.ToString();
        }

        static string Type(List<string> t) { return Rewrite(t).Replace(" ( ", "(").Replace(" )", ")").Replace(" , ", ","); }
    }
}
