// Part of the SQL Server Compact stand-in (see SqlCe.cs): turns the T-SQL that LINQ to SQL writes into
// PostgreSQL. [name] quoting becomes "name", N'text' becomes 'text', a leading SELECT TOP (n) becomes a
// trailing LIMIT n, and EXEC @RETURN_VALUE = [dbo].[proc] @a = @p0, ... becomes a call of the function
// dbo.proc(a => @p0, ...) that stands for the stored procedure. OUTER/CROSS APPLY become LATERAL joins, and
// CONVERT and DATEPART become CAST and EXTRACT.
using System.Collections.Generic;
using System.Text;
using System.Text.RegularExpressions;

namespace System.Data.SqlServerCe
{
    internal sealed class ExecCall
    {
        public string ReturnParameter;
        public string Function;
        public string Arguments;
        public string ScalarSql { get { return "SELECT " + Function + "(" + Arguments + ")"; } }
        public string RowsSql { get { return "SELECT * FROM " + Function + "(" + Arguments + ")"; } }
    }

    internal static class SqlRewriter
    {
        private static readonly Regex Exec = new Regex(@"^\s*EXEC(?:UTE)?\s+(@\w+)\s*=\s*([\[\]\w.]+)\s*(.*)$", RegexOptions.Singleline | RegexOptions.IgnoreCase);
        private static readonly Regex Argument = new Regex(@"@(\w+)\s*=\s*(@\w+)");
        private static readonly Regex ApplyStart = new Regex(@"\b(OUTER|CROSS)\s+APPLY\s*\(", RegexOptions.IgnoreCase);
        private static readonly Regex Alias = new Regex(@"\G\s+AS\s+""\w+""");
        private static readonly Regex FunctionStart = new Regex(@"\b(CONVERT|DATEPART)\s*\(", RegexOptions.IgnoreCase);
        private static readonly Regex Top = new Regex(@"^\s*SELECT\s+TOP\s*\(?\s*(\d+|@\w+)\s*\)?", RegexOptions.IgnoreCase);

        public static ExecCall ParseExec(string sql)
        {
            var m = Exec.Match(sql ?? "");
            if (!m.Success) return null;
            var args = new StringBuilder();
            foreach (Match a in Argument.Matches(m.Groups[3].Value))
                args.Append(args.Length == 0 ? "" : ", ").Append(a.Groups[1].Value).Append(" => ").Append(a.Groups[2].Value);
            return new ExecCall { ReturnParameter = m.Groups[1].Value, Function = Quote(m.Groups[2].Value), Arguments = args.ToString() };
        }

        public static string Rewrite(string sql)
        {
            sql = Quote(sql);
            sql = Functions(Apply(sql));
            var top = Top.Match(sql);
            if (top.Success)
                sql = "SELECT" + sql.Substring(top.Length) + " LIMIT " + top.Groups[1].Value;
            return sql;
        }

        /// <summary>CONVERT(type, x) to CAST(x AS type) and DATEPART(part, x) to CAST(EXTRACT(part FROM x) AS int).</summary>
        private static string Functions(string sql)
        {
            for (var m = FunctionStart.Match(sql); m.Success; m = FunctionStart.Match(sql, m.Index + 1))
            {
                var args = new List<string>();
                int depth = 1, start = m.Index + m.Length, i = start;
                for (; depth > 0; i++)
                {
                    char c = sql[i];
                    if (c == '(') depth++;
                    else if (c == ')') depth--;
                    if ((c == ',' && depth == 1) || depth == 0) { args.Add(sql.Substring(start, i - start).Trim()); start = i + 1; }
                }
                string name = m.Groups[1].Value.ToUpperInvariant(), call;
                if (name == "CONVERT")
                    call = "CAST(" + Functions(args[1]) + " AS " + PgType(args[0]) + ")";
                else
                    call = "CAST(EXTRACT(" + args[0] + " FROM " + Functions(args[1]) + ") AS int)";
                sql = sql.Substring(0, m.Index) + call + sql.Substring(i);
            }
            return sql;
        }

        private static string PgType(string type)
        {
            var m = Regex.Match(type, @"^(\w+)\s*(\(.*\))?$");
            switch (m.Groups[1].Value.ToUpperInvariant())
            {
                case "INT": return "int";
                case "BIGINT": return "bigint";
                case "SMALLINT": case "TINYINT": case "BIT": return "smallint";
                case "DECIMAL": case "NUMERIC": case "MONEY": return "numeric" + m.Groups[2].Value;
                case "FLOAT": return "double precision";
                case "REAL": return "real";
                case "DATETIME": case "DATETIME2": case "SMALLDATETIME": return "timestamp";
                case "DATE": return "date";
                case "NVARCHAR": case "VARCHAR": case "NCHAR": case "CHAR": case "NTEXT": case "TEXT": return "varchar";
                default: return type;
            }
        }

        /// <summary>OUTER APPLY (...) AS "tN" to LEFT JOIN LATERAL (...) AS "tN" ON true; CROSS APPLY to CROSS JOIN LATERAL.</summary>
        private static string Apply(string sql)
        {
            for (var m = ApplyStart.Match(sql); m.Success; m = ApplyStart.Match(sql))
            {
                bool outer = m.Groups[1].Value.ToUpperInvariant() == "OUTER";
                int depth = 0, i = m.Index + m.Length - 1;
                do { depth += sql[i] == '(' ? 1 : sql[i] == ')' ? -1 : 0; i++; } while (depth > 0);
                var alias = Alias.Match(sql, i);
                int end = alias.Success ? i + alias.Length : i;
                sql = sql.Substring(0, m.Index) + (outer ? "LEFT JOIN LATERAL (" : "CROSS JOIN LATERAL (") +
                      sql.Substring(m.Index + m.Length, end - m.Index - m.Length) + (outer ? " ON true" : "") + sql.Substring(end);
            }
            return sql;
        }

        /// <summary>[name] to "name" and N'text' to 'text', leaving the insides of string literals alone.</summary>
        private static string Quote(string sql)
        {
            var sb = new StringBuilder(sql.Length);
            for (int i = 0; i < sql.Length; i++)
            {
                char c = sql[i];
                if (c == '\'')
                {
                    int end = i + 1;
                    while (end < sql.Length && !(sql[end] == '\'' && (end + 1 == sql.Length || sql[end + 1] != '\'')))
                        end += sql[end] == '\'' ? 2 : 1;
                    sb.Append(sql, i, Math.Min(end + 1, sql.Length) - i);
                    i = end;
                }
                else if ((c == 'N' || c == 'n') && i + 1 < sql.Length && sql[i + 1] == '\'' && (i == 0 || !char.IsLetterOrDigit(sql[i - 1]) && sql[i - 1] != '_'))
                    continue;
                else if (c == '[')
                {
                    int end = sql.IndexOf(']', i);
                    sb.Append('"').Append(sql, i + 1, end - i - 1).Append('"');
                    i = end;
                }
                else sb.Append(c);
            }
            return sb.ToString();
        }
    }
}
