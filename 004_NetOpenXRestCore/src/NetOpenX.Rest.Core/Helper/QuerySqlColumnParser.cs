/*
 * Pulls output column names from a SQL SELECT by scanning the text, without a parser. GetColumns
 * takes the text between the first top-level SELECT and the next top-level FROM, then splits it on
 * commas that sit outside parentheses, brackets and double quotes. Each piece becomes a name: its
 * AS alias, else a trailing space-separated word, else the part after the last dot, else the whole
 * piece. One layer of [] or "" is removed, and blank names are dropped, so SELECT a AS x, t.b FROM
 * t yields x and b.
 */
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace NetOpenX.Rest.Core.Helper
{
    public static class QuerySqlColumnParser
    {
        /// <summary>
        /// Returns an empty list when no top-level SELECT is found, because the captured text is
        /// then empty. A null sql throws when its Length is read.
        /// </summary>
        public static List<string> GetColumns(string sql)
        {
            // Ana SELECT'i bul
            string mainSelect = ExtractMainSelect(sql);

            // FROM'a kadar olanı al
            string selectText = mainSelect;

            // Kolonları ayır (parantez dikkate alınarak)
            var columns = SplitColumns(selectText);

            List<string> result = new List<string>();

            foreach (var col in columns)
            {
                string alias = ExtractAlias(col);
                if (!string.IsNullOrWhiteSpace(alias))
                    result.Add(alias);
            }

            return result;
        }

        // ---------------------------------------
        // HELPER FUNCTIONS
        // ---------------------------------------

        private static string ExtractMainSelect(string sql)
        {
            // Every ( and ) changes the depth, including those inside literals and bracketed
            // names.
            int parenthesisLevel = 0;
            bool capture = false;
            var sb = new System.Text.StringBuilder();

            for (int i = 0; i < sql.Length; i++)
            {
                char c = sql[i];

                if (c == '(') parenthesisLevel++;
                if (c == ')') parenthesisLevel--;

                // Only the first SELECT at depth zero starts capture; a SELECT inside a subquery
                // sits at depth one or more and is copied as plain text.
                if (!capture && parenthesisLevel == 0 && Match(sql, i, "SELECT"))
                {
                    capture = true;
                    // Adding 5, plus the loop's own increment, skips all six letters, so capture
                    // starts at the character after SELECT.
                    i += 5; // "SELECT" uzunluğu
                    continue;
                }

                // FROM ends capture only at depth zero and only as a whole word, so FROM inside a
                // subquery and names such as FROMDATE or DATEFROM do not stop it. With no such
                // FROM, the rest of the string is taken.
                if (capture && parenthesisLevel == 0 && Match(sql, i, "FROM")
                    && (i == 0 || !IsWordChar(sql[i - 1]))
                    && (i + 4 >= sql.Length || !IsWordChar(sql[i + 4])))
                    break;

                if (capture)
                    sb.Append(c);
            }

            return sb.ToString();
        }

        private static List<string> SplitColumns(string input)
        {
            var list = new List<string>();
            var sb = new System.Text.StringBuilder();
            // A comma splits columns only at depth zero, so in ISNULL(a, 0) AS v, b the first
            // comma stays inside its piece.
            int deepth = 0;
            bool inBracket = false, inQuote = false;

            foreach (var ch in input)
            {
                if (ch == '[') inBracket = true;
                if (ch == ']') inBracket = false;
                // Only double quotes and square brackets shield commas; single-quoted literals are
                // not tracked.
                if (ch == '"' && !inBracket) inQuote = !inQuote;

                if (!inBracket && !inQuote)
                {
                    if (ch == '(') deepth++;
                    if (ch == ')') deepth--;
                }

                if (ch == ',' && deepth == 0 && !inBracket && !inQuote)
                {
                    list.Add(sb.ToString());
                    sb.Clear();
                }
                else
                {
                    sb.Append(ch);
                }
            }

            // The text after the last comma becomes the final piece; a trailing comma leaves
            // nothing to add.
            if (sb.Length > 0) list.Add(sb.ToString());

            return list;
        }

        private static string ExtractAlias(string column)
        {
            // 1) AS keyword var mı?
            column = column.Trim();
            // LastIndexOf finds the last " AS ", so CAST(x AS int) AS y gives y. The surrounding
            // spaces are required, so an AS next to a tab or newline is not found.
            int asIndex = column.LastIndexOf(" AS ", System.StringComparison.OrdinalIgnoreCase);
            if (asIndex >= 0)
                return CleanAlias(column.Substring(asIndex + 4).Trim());

            // 2) Boşlukla ayrılan alias var mı?
            var parts = SplitBySpace(column);
            // With more than one word, the last word is the alias unless it contains a
            // parenthesis: COUNT(*) total gives total, while a last word like SUM(b) is rejected
            // and the dot rule is tried.
            if (parts.Count > 1)
            {
                string maybe = parts[parts.Count - 1];

                // Eğer alias gerçekten geçerli bir kelimeyse ve functiondan kalan bir ) içermiyorsa
                if (!maybe.Contains(")") && !maybe.Contains("("))
                    return CleanAlias(maybe);
            }

            // 3) Noktalı alias (aliasName.table) ihtimali
            int dot = column.LastIndexOf('.');
            // The text after the dot skips CleanAlias, so t.[b] keeps its brackets.
            if (dot >= 0)
                return column.Substring(dot + 1).Trim();

            // 4) Hiçbir şey yoksa kolonun kendisini döndür
            return CleanAlias(column);
        }

        private static string CleanAlias(string alias)
        {
            // köşeli parantez, tırnak temizleme
            alias = alias.Trim();
            // Only a matching outer pair is removed: [x] becomes x, while [x stays as it is.
            if (alias.StartsWith("[") && alias.EndsWith("]"))
                return alias.Substring(1, alias.Length - 2);

            if (alias.StartsWith("\"") && alias.EndsWith("\""))
                return alias.Substring(1, alias.Length - 2);

            return alias;
        }

        private static List<string> SplitBySpace(string input)
        {
            var result = new List<string>();
            var sb = new System.Text.StringBuilder();

            bool inBracket = false;
            bool inQuotes = false;

            foreach (var ch in input)
            {
                if (ch == '[') inBracket = true;
                if (ch == ']') inBracket = false;
                if (ch == '\"' && !inBracket) inQuotes = !inQuotes;

                // Only spaces outside brackets and double quotes split words, and runs of spaces
                // give no empty words, so [Order Total] stays one word.
                if (ch == ' ' && !inBracket && !inQuotes)
                {
                    if (sb.Length > 0)
                    {
                        result.Add(sb.ToString());
                        sb.Clear();
                    }
                }
                else
                {
                    sb.Append(ch);
                }
            }

            if (sb.Length > 0)
                result.Add(sb.ToString());

            return result;
        }

        private static bool IsWordChar(char c)
        {
            // Letters, digits and underscore count as word characters for the FROM boundary test.
            return char.IsLetterOrDigit(c) || c == '_';
        }

        private static bool Match(string input, int index, string word)
        {
            // Compares case-insensitively at the given position and returns false when the word
            // would run past the end.
            if (index + word.Length > input.Length) return false;
            return string.Compare(input, index, word, 0, word.Length, true) == 0;
        }


    }
}
