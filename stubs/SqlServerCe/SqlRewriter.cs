// Part of the SQL Server Compact stand-in (see SqlCe.cs): turns the T-SQL that LINQ to SQL writes into
// PostgreSQL. [name] quoting becomes "name", N'text' becomes 'text', a leading SELECT TOP (n) becomes a
// trailing LIMIT n, and EXEC @RETURN_VALUE = [dbo].[proc] @a = @p0, ... becomes a call of the function
// dbo.proc(a => @p0, ...) that stands for the stored procedure.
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
            var top = Top.Match(sql);
            if (top.Success)
                sql = "SELECT" + sql.Substring(top.Length) + " LIMIT " + top.Groups[1].Value;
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
