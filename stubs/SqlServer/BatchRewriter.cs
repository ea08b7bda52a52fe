// Stand-in for Microsoft SQL Server, used only on this machine: it speaks TDS to the client and hands every
// request to MariaDB. This file rewrites the only T-SQL forms that the application's SQL text uses
// (fnGetActivosPersonalizado, built in frmMain.Locaciones.cs and TfrmBuscarActivo2.cs) into MariaDB's dialect:
//   [alias] = expr          (a select-list item)  ->  expr AS `alias`
//   DATEADD(day, n, x)                            ->  DATE_ADD(x, INTERVAL n DAY)
//   [name]                                        ->  `name`
// It is a small text scanner that skips string literals and counts parentheses, not a SQL parser.
using System;
using System.Text;

namespace SqlServerStub
{
    static class BatchRewriter
    {
        public static string Rewrite(string sql) => Brackets(AliasAssignments(DateAdd(sql)));

        /// <summary>DATEADD(unit, n, x) -> DATE_ADD(x, INTERVAL n UNIT); the arguments are rewritten too.</summary>
        static string DateAdd(string s)
        {
            var sb = new StringBuilder();
            int i = 0;
            while (i < s.Length)
            {
                if (s[i] == '\'') { int end = SkipString(s, i); sb.Append(s, i, end - i); i = end; continue; }
                if (IsWordAt(s, i, "DATEADD"))
                {
                    int open = SkipSpaces(s, i + 7);
                    if (open < s.Length && s[open] == '(')
                    {
                        int a = open + 1, b = NextTopLevel(s, a, false);
                        int c = b < s.Length && s[b] == ',' ? NextTopLevel(s, b + 1, false) : s.Length;
                        int close = c < s.Length && s[c] == ',' ? NextTopLevel(s, c + 1, false) : s.Length;
                        if (close < s.Length && s[close] == ')')
                        {
                            string unit = s.Substring(a, b - a).Trim().ToUpperInvariant();
                            string number = DateAdd(s.Substring(b + 1, c - b - 1).Trim());
                            string date = DateAdd(s.Substring(c + 1, close - c - 1).Trim());
                            sb.Append("DATE_ADD(").Append(date).Append(", INTERVAL ").Append(number)
                              .Append(' ').Append(unit).Append(')');
                            i = close + 1;
                            continue;
                        }
                    }
                }
                sb.Append(s[i++]);
            }
            return sb.ToString();
        }

        /// <summary>
        /// A select-list item "[alias] = expr" (one that follows SELECT or a comma of the top-level select list)
        /// becomes "expr AS [alias]"; the expression runs up to the next top-level comma or FROM.
        /// </summary>
        static string AliasAssignments(string s)
        {
            var sb = new StringBuilder();
            int depth = 0;
            bool inSelectList = false, itemStart = false;
            int i = 0;
            while (i < s.Length)
            {
                char ch = s[i];
                if (ch == '\'') { int end = SkipString(s, i); sb.Append(s, i, end - i); i = end; itemStart = false; continue; }
                if (depth == 0 && IsWordAt(s, i, "SELECT")) { sb.Append(s, i, 6); i += 6; inSelectList = itemStart = true; continue; }
                if (depth == 0 && IsWordAt(s, i, "FROM")) inSelectList = false;

                if (inSelectList && itemStart && ch == '[')
                {
                    int close = s.IndexOf(']', i);
                    int eq = close < 0 ? -1 : SkipSpaces(s, close + 1);
                    if (eq >= 0 && eq < s.Length && s[eq] == '=')
                    {
                        int end = NextTopLevel(s, eq + 1, true);
                        string expr = s.Substring(eq + 1, end - eq - 1);
                        string trailing = expr.Substring(expr.TrimEnd().Length);   // keep the line break before the comma
                        sb.Append(expr.Trim()).Append(" AS ").Append(s, i, close + 1 - i).Append(trailing);
                        i = end;
                        itemStart = false;
                        continue;
                    }
                }

                if (ch == '(') depth++;
                else if (ch == ')') depth--;
                if (inSelectList && depth == 0 && ch == ',') itemStart = true;
                else if (!char.IsWhiteSpace(ch)) itemStart = false;
                sb.Append(ch);
                i++;
            }
            return sb.ToString();
        }

        /// <summary>[name] -> `name`, outside string literals.</summary>
        static string Brackets(string s)
        {
            var sb = new StringBuilder();
            int i = 0;
            while (i < s.Length)
            {
                if (s[i] == '\'') { int end = SkipString(s, i); sb.Append(s, i, end - i); i = end; continue; }
                int close = s[i] == '[' ? s.IndexOf(']', i) : -1;
                if (close > 0)
                {
                    sb.Append('`').Append(s.Substring(i + 1, close - i - 1).Replace("`", "``")).Append('`');
                    i = close + 1;
                    continue;
                }
                sb.Append(s[i++]);
            }
            return sb.ToString();
        }

        // ---- scanning helpers ----

        /// <summary>Index just past the string literal that starts at i ('' is a quote inside it).</summary>
        static int SkipString(string s, int i)
        {
            for (i++; i < s.Length; i++)
            {
                if (s[i] != '\'') continue;
                if (i + 1 < s.Length && s[i + 1] == '\'') { i++; continue; }
                return i + 1;
            }
            return s.Length;
        }

        static int SkipSpaces(string s, int i)
        {
            while (i < s.Length && char.IsWhiteSpace(s[i])) i++;
            return i;
        }

        /// <summary>
        /// Index of the next comma or unmatched ')' outside literals and nested parentheses (with stopAtFrom, also
        /// of a top-level FROM); s.Length if there is none.
        /// </summary>
        static int NextTopLevel(string s, int i, bool stopAtFrom)
        {
            int depth = 0;
            while (i < s.Length)
            {
                char ch = s[i];
                if (ch == '\'') { i = SkipString(s, i); continue; }
                if (ch == '(') depth++;
                else if (ch == ')') { if (depth == 0) return i; depth--; }
                else if (depth == 0 && (ch == ',' || stopAtFrom && IsWordAt(s, i, "FROM"))) return i;
                i++;
            }
            return s.Length;
        }

        /// <summary>Whether the keyword stands at i as a whole word (case-insensitive).</summary>
        static bool IsWordAt(string s, int i, string word)
        {
            if (i + word.Length > s.Length || string.Compare(s, i, word, 0, word.Length, StringComparison.OrdinalIgnoreCase) != 0)
                return false;
            bool before = i > 0 && IsNamePart(s[i - 1]);
            bool after = i + word.Length < s.Length && IsNamePart(s[i + word.Length]);
            return !before && !after;
        }

        static bool IsNamePart(char c) => char.IsLetterOrDigit(c) || c == '_' || c == '@' || c == '#' || c == '$' || c == '.' || c == '`' || c == '[';
    }
}
