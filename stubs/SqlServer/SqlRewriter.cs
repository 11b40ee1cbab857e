// Stand-in for SQL Server over SQLite, for this machine where SQL Server cannot run.
// Rewrites the T-SQL that LINQ to SQL (SQL Server 2008 mode) emits into SQLite SQL.
// Only the shapes this application's queries produce are handled; brackets, @p parameters,
// ROW_NUMBER() OVER, LIKE ... ESCAPE '~', EXISTS, UPDATE and DELETE pass through unchanged.
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace SqlServerStandIn
{
    public static class SqlRewriter
    {
        const RegexOptions Options = RegexOptions.IgnoreCase | RegexOptions.CultureInvariant;

        public static string Rewrite(string sql)
        {
            sql = Regex.Replace(sql, @"\[dbo\]\.", "", Options);
            if (LastMatch(sql, @"\b(OUTER|CROSS)\s+APPLY\b", sql.Length, QuotedMask(sql)) != null)
                throw new NotSupportedException("SQL Server stand-in: SQLite has no OUTER/CROSS APPLY; rewrite the LINQ query. SQL: " + sql);
            // "INSERT ... VALUES (...)\r\n\r\nSELECT CONVERT(Int,SCOPE_IDENTITY()) AS [value]": two statements.
            sql = Replace(sql, @"\s*\n\s*\n\s*(?=SELECT\s+CONVERT\s*\(\s*\w+\s*,\s*SCOPE_IDENTITY\s*\()", m => ";\n");
            sql = Replace(sql, @"\bSCOPE_IDENTITY\s*\(\s*\)", m => "last_insert_rowid()");
            sql = Replace(sql, @"\bCOUNT_BIG\s*\(", m => "COUNT(");
            // SQL Server's LEN ignores trailing spaces but SQLite's LENGTH counts them, so 'ab  '
            // gives 2 there and 4 here.
            sql = Replace(sql, @"\bLEN\s*\(", m => "LENGTH(");
            // A third CONVERT argument, the style, is dropped, so SQL Server's style-based date
            // and number formatting is lost.
            sql = RewriteCalls(sql, "CONVERT", args => "CAST(" + args[1] + " AS " + SqliteType(args[0]) + ")");
            sql = RewriteCalls(sql, "DATEPART", args => "CAST(strftime('" + DatePartFormat(args[0]) + "', " + args[1] + ") AS INTEGER)");
            sql = RewriteTop(sql);
            return sql;
        }

        static string SqliteType(string sqlServerType)
        {
            switch (Regex.Replace(sqlServerType, @"\(.*", "").Trim().ToLowerInvariant())
            {
                case "int": case "bigint": case "smallint": case "tinyint": case "bit": return "INTEGER";
                case "float": case "real": return "REAL";
                case "decimal": case "numeric": case "money": case "smallmoney": return "NUMERIC";
                // Any other target, such as datetime or nvarchar, becomes TEXT, so a CONVERT to
                // datetime yields a string rather than a date value.
                default: return "TEXT";
            }
        }

        static string DatePartFormat(string part)
        {
            switch (part.Trim().ToLowerInvariant())
            {
                case "year": return "%Y";
                case "month": return "%m";
                case "day": return "%d";
                case "hour": return "%H";
                case "minute": return "%M";
                case "second": return "%S";
                // SQL Server accepts abbreviations such as yy or mm and parts such as quarter,
                // week or weekday, but here they throw.
                default: throw new NotSupportedException("SQL Server stand-in: DATEPART(" + part + ", ...) is not supported.");
            }
        }

        // Marks the characters inside '...' literals, [...] names and comments, which are never rewritten.
        static bool[] QuotedMask(string s)
        {
            var quoted = new bool[s.Length + 1];
            for (int i = 0; i < s.Length; i++)
            {
                int end = -1;
                if (s[i] == '\'')
                {
                    end = i + 1;
                    while (end < s.Length && !(s[end] == '\'' && (end + 1 >= s.Length || s[end + 1] != '\''))) end += s[end] == '\'' ? 2 : 1;
                }
                else if (s[i] == '[') end = s.IndexOf(']', i);
                else if (s[i] == '-' && i + 1 < s.Length && s[i + 1] == '-') { end = s.IndexOf('\n', i); if (end < 0) end = s.Length - 1; }
                else if (s[i] == '/' && i + 1 < s.Length && s[i + 1] == '*') { end = s.IndexOf("*/", i + 2, StringComparison.Ordinal); end = end < 0 ? s.Length - 1 : end + 1; }
                if (end < 0) continue;
                end = Math.Min(end, s.Length - 1);
                for (int j = i; j <= end; j++) quoted[j] = true;
                i = end;
            }
            return quoted;
        }

        static string Replace(string sql, string pattern, Func<Match, string> replacement)
        {
            bool[] quoted = QuotedMask(sql);
            return Regex.Replace(sql, pattern, m => quoted[m.Index] ? m.Value : replacement(m), Options);
        }

        // Last unquoted match of pattern starting before 'before', or null.
        static Match LastMatch(string sql, string pattern, int before, bool[] quoted)
        {
            Match last = null;
            for (Match m = Regex.Match(sql, pattern, Options); m.Success && m.Index < before; m = m.NextMatch())
                if (!quoted[m.Index]) last = m;
            return last;
        }

        // Splits the arguments of the call whose '(' is at 'open'; 'close' receives the index of its ')'.
        static List<string> ParseArgs(string sql, int open, bool[] quoted, out int close)
        {
            var args = new List<string>();
            int depth = 0, start = open + 1;
            for (int i = open + 1; i < sql.Length; i++)
            {
                if (quoted[i]) continue;
                char c = sql[i];
                if (c == '(') depth++;
                else if (c == ')' && depth > 0) depth--;
                else if ((c == ',' && depth == 0) || c == ')')
                {
                    args.Add(sql.Substring(start, i - start).Trim());
                    start = i + 1;
                    if (c == ')') { close = i; return args; }
                }
            }
            throw new InvalidOperationException("SQL Server stand-in: unbalanced parentheses in: " + sql);
        }

        // Rewrites NAME(args...) calls right to left, so nested calls are rewritten before the call around them.
        static string RewriteCalls(string sql, string name, Func<List<string>, string> rewrite)
        {
            string pattern = @"\b" + name + @"\s*\(";
            for (int before = sql.Length; ;)
            {
                bool[] quoted = QuotedMask(sql);
                Match m = LastMatch(sql, pattern, before, quoted);
                if (m == null) return sql;
                int close;
                List<string> args = ParseArgs(sql, m.Index + m.Length - 1, quoted, out close);
                sql = sql.Substring(0, m.Index) + rewrite(args) + sql.Substring(close + 1);
                before = m.Index;
            }
        }

        // "SELECT TOP (n) ..." becomes "SELECT ... LIMIT n", the LIMIT going at the end of the same bracket level.
        static string RewriteTop(string sql)
        {
            for (int before = sql.Length; ;)
            {
                bool[] quoted = QuotedMask(sql);
                Match m = LastMatch(sql, @"\bTOP\s*\(", before, quoted);
                if (m == null) return sql;
                int close;
                string count = ParseArgs(sql, m.Index + m.Length - 1, quoted, out close)[0];
                int after = close + 1;
                while (after < sql.Length && sql[after] == ' ') after++;
                sql = sql.Substring(0, m.Index) + sql.Substring(after);

                quoted = QuotedMask(sql);
                int depth = 0, end = m.Index;
                for (; end < sql.Length; end++)
                {
                    if (quoted[end]) continue;
                    char c = sql[end];
                    if (c == '(') depth++;
                    else if (c == ')' && depth-- == 0) break;
                    else if (c == ';' && depth == 0) break;
                }
                while (end > m.Index && char.IsWhiteSpace(sql[end - 1])) end--;
                sql = sql.Substring(0, end) + " LIMIT " + count + sql.Substring(end);
                before = m.Index;
            }
        }
    }
}
