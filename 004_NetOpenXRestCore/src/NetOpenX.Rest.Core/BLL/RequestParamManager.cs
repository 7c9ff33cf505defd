/*
 * Reads an HTTP request's query string into paging, sorting, field, filter and pass-through
 * settings, then turns those settings back into SQL fragments and paging links. The constructor
 * fills the properties once. GetNewFullUrl rebuilds a URL from them, while GetSortQuery,
 * GetColumn, GetWhereQuery and GetWhereQuerySafe map model property names to database column names
 * through ModelCommon attribute lookups. GetWhereQuerySafe splits the q filter into single
 * conditions and turns each literal into a numbered @p placeholder, returning SQL and parameters
 * together. GetSortQuery may fill an empty Sort from the model's unique columns, and later calls
 * that read Sort then see those entries.
 */
using Newtonsoft.Json;
using NetOpenX.Rest.Core.DB;
using NetOpenX.Rest.Core.Models;
using NetOpenX.Rest.Core.Models.OAuth;
using NetOpenX.Rest.Utils;
using Microsoft.SqlServer.TransactSql.ScriptDom;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Security;
using System.Text.RegularExpressions;

namespace NetOpenX.Rest.Core.BLL
{
    /// <summary>
    /// Comparison kinds with fixed numeric values 0 to 4.
    /// </summary>
    public enum FilterType
    {
        eq = 0,
        noteq = 1,
        gt = 2,
        lt = 3,
        isnull = 4
    }

    /// <summary>
    /// The member names are written into SQL ORDER BY text and paging URLs through ToString, so
    /// renaming them changes the generated queries.
    /// </summary>
    public enum SortParamType
    {
        ASC = 0,
        DESC = 1
    }

    public class SortParam
    {
        public string Column { get; set; }

        public SortParamType SortType { get; set; }
        /// <summary>
        /// Produces the "Column DIRECTION" form, for example Column "Name" with DESC gives "Name
        /// DESC", which is the same form getSortListValue parses back from a sort query value.
        /// </summary>
        public override string ToString()

        {
            return string.Format("{0} {1}", Column, SortType.ToString());
        }
    }

    public class RequestParamManager
    {
        public string Url { get; set; }

        public string UrlQuery { get; set; }

        /// <summary>
        /// Falls back to 10 in the constructor when the limit parameter is missing, zero or not a
        /// number.
        /// </summary>
        public int Limit { get; set; }

        public int Offset { get; set; }

        public string ExpandLevel { get; set; }

        public List<SortParam> Sort { get; set; } // Hangi column göre hangi yönde sıralanacağı

        public List<string> Fields { get; set; } // Hangi fieldlar isteniyor

        public string Filter { get; set; } // Hangi filtreyle istenidi

        public bool First { get; set; } // Sadece ilk veri seti ile birlikte

        /// <summary>
        /// Also flips the default direction in GetSortQuery to DESC when the sort is seeded from
        /// the model's unique columns.
        /// </summary>
        public bool Last { get; set; } // Sadece son veri seti ile birlikte

        public string JsonContent { get; set; }

        /// <summary>
        /// Always formatted with one decimal, "0.0" when no version segment can be read.
        /// </summary>
        public string Version { get; set; }

        /// <summary>
        /// Holds unrecognised query keys as "key=value" strings, which GetNewFullUrl appends to
        /// paging links as they are.
        /// </summary>
        public List<string> CustomParam { get; set; }
        public string TransactionId { get; set; }

        public string TSql { get; set; }

        public List<QuerySqlParameter> Parameters { get; set; }

        /// <summary>
        /// With no request, it returns at once, leaving Sort, Fields and CustomParam unset and
        /// Limit at 0.
        /// </summary>
        public RequestParamManager(HttpRequestMessage request)
        {

            if (request.isNotAssigned())
            {
                return;
            }

            Sort = new List<SortParam>();
            CustomParam = new List<string>();
            Fields = new List<string>();
            JsonContent = "application/json; charset=UTF-8";
            Version = getRequestVersion(request);

            var queryNameValuePairs = request.GetQueryNameValuePairs();
            // The base for paging links: scheme, host with port, and path, without the query
            // string.
            Url = string.Format("{0}://{1}{2}", request.RequestUri.Scheme, request.RequestUri.Authority, request.RequestUri.LocalPath);
            UrlQuery = request.RequestUri.Query;
            if (queryNameValuePairs.isAssigned() && queryNameValuePairs.Any())
            {
                foreach (var item in queryNameValuePairs)
                {
                    // Keys are trimmed and compared case-insensitively, but values are used
                    // untrimmed. A repeated key overwrites the earlier value, except unknown keys,
                    // which are each added to CustomParam.
                    switch (item.Key.Trim().ToLowerInvariant())
                    {
                        case "limit":
                            Limit = getIntValue(item.Value);
                            break;
                        case "offset":
                            Offset = getIntValue(item.Value);
                            break;
                        case "sort":
                            Sort = getSortListValue(item.Value);
                            break;
                        case "fields":
                            Fields = getStringListValue(item.Value);
                            break;
                        case "q":
                            Filter = item.Value;
                            break;
                        case "expand":
                            // Both "expand" and "expandlevel" set ExpandLevel, so whichever
                            // appears later in the query wins.
                            ExpandLevel = item.Value;
                            break;
                        case "expandlevel":
                            ExpandLevel = item.Value;
                            break;
                        case "first":
                            First = getBoolValue(item.Value);
                            break;
                        case "last":
                            Last = getBoolValue(item.Value);
                            break;
                        case "transid":
                            TransactionId = item.Value;
                            break;
                        case "tsql":
                            TSql = item.Value;
                            break;
                        default:
                            CustomParam.Add(item.Key.Trim() + "=" + item.Value);
                            break;

                    }
                }
            }

            // For example, limit=abc parses to 0 and becomes 10. A negative limit is kept as it
            // is.
            if (this.Limit == 0)
            {
                this.Limit = 10;
            }
        }
        /// <summary>
        /// Leaves every property unset. Callers must fill Sort, Fields and CustomParam before using
        /// methods that add to them.
        /// </summary>
        public RequestParamManager()
        {
        }

        /// <summary>
        /// The flags are checked in the order first, next, prev. Next and prev return an empty
        /// string when no such page exists. Otherwise the current sort, fields, first/last flags, q
        /// filter and custom parameters are appended after limit and offset.
        /// </summary>
        public string GetNewFullUrl(bool isFirst = false, bool isNext = false, bool isPrev = false, int totalCount = 0)
        {
            var baseUrl = Url;
            var urlquery = string.Format("limit={0}", Limit.ToString());
            if (isFirst)
            {
                urlquery += string.Format("&offset={0}", 0);
            }
            else if (isNext)
            {
                // For example, with Offset 20, Limit 10 and totalCount 25, the next offset would
                // be 30, which is not below 25, so no next link is produced. With totalCount 20
                // and Offset 10 the same happens, because the test is strict.
                if (Offset + Limit < totalCount)
                {
                    urlquery += string.Format("&offset={0}", Offset + Limit);
                }
                else
                {
                    return string.Empty;
                }
            }
            else if (isPrev)
            {
                // For example, Offset 5 with Limit 10 gives -5, so no previous link is produced,
                // even though rows 0 to 4 exist before this page.
                if (Offset - Limit >= 0)
                {
                    urlquery += string.Format("&offset={0}", Offset - Limit);
                }
                else
                {
                    return string.Empty;
                }
            }
            else
            {
                urlquery += string.Format("&offset={0}", Offset);
            }

            // Each entry is written in SortParam.ToString form and joined with commas, so the
            // constructor can read the value back into the same list.
            if (Sort.HasItems())
            {
                var first = true;
                string ss = "";
                foreach (var item in Sort)
                {
                    if (first)
                    {
                        first = false;
                    }
                    else
                    {
                        ss += ",";
                    }
                    ss += item.ToString();
                }
                urlquery += string.Format("&sort={0}", ss);
            }
            if (Fields.HasItems())
            {
                var first = true;
                string ss = "";
                foreach (var item in Fields)
                {
                    if (first)
                    {
                        first = false;
                    }
                    else
                    {
                        ss += ",";
                    }
                    ss += item;
                }
                urlquery += string.Format("&fields={0}", ss);
            }
            if (First)
            {
                urlquery += string.Format("&first={0}", "true");
            }
            if (Last)
            {
                urlquery += string.Format("&last={0}", "true");
            }
            if (Filter.isAssigned())
            {
                urlquery += string.Format("&q={0}", Filter);
            }
            // Custom entries keep the original key spelling and raw value.
            if (CustomParam.HasItems())
            {
                foreach (var item in CustomParam)
                {
                    urlquery = urlquery + "&" + item;
                }
            }

            if (urlquery.isNotAssigned())
            {
                return baseUrl;
            }

            return string.Format("{0}?{1}", baseUrl, urlquery);
        }

        /// <summary>
        /// Builds an ORDER BY column list. When Sort is empty, it first adds the model attribute's
        /// comma-separated UniqueColumn values to Sort, all DESC if Last is set and ASC otherwise.
        /// It returns an empty string when nothing can be sorted.
        /// </summary>
        public string GetSortQuery(Type classType, bool pNoCheckAttributeForSort, List<string> columnNames)
        {
            if (!this.Sort.HasItems())
            {
                var attr = ModelCommon.GetClassAttributeValue(classType);
                if (attr.isAssigned() && attr.UniqueColumn.isAssigned())
                {
                    foreach (var item in attr.UniqueColumn.Split(new char[] { ',' }))
                    {
                        Sort.Add(new SortParam { Column = item, SortType = Last ? SortParamType.DESC : SortParamType.ASC });
                    }
                }
            }
            if (this.Sort.HasItems())
            {
                string ss = "";
                var first = true;
                foreach (var item in Sort)
                {
                    if (first)
                    {
                        first = false;
                    }
                    else
                    {
                        ss += ",";
                    }
                    // When pNoCheckAttributeForSort is true, columns go out exactly as requested,
                    // with no mapping and no column-list check.
                    if (pNoCheckAttributeForSort)
                    {
                        ss += string.Format("{0} {1}", item.Column, item.SortType.ToString());
                    }
                    else
                    {
                        // A known model property is replaced by its attribute ColumnName. For
                        // example, property Name mapped to NAME_COL with DESC gives "NAME_COL
                        // DESC".
                        var propattr = ModelCommon.GetClassPropertyAttributeValue(classType, item.Column);
                        if (propattr.isAssigned())
                        {
                            ss += string.Format("{0} {1}", propattr.ColumnName, item.SortType.ToString());
                        }
                        else
                        {
                            ss += string.Format("{0} {1}", item.Column, item.SortType.ToString());
                            // Unmapped columns are checked only when sub-queries are disabled.
                            // They must then appear in columnNames, compared ignoring case, or
                            // columnNames must contain "*".
                            if (!ServiceParamManager.Self.Param.SubQueriesEnabled && !columnNames.Contains(item.Column, StringComparer.OrdinalIgnoreCase) && !columnNames.Contains("*"))
                            {
                                throw new SecurityException("Invalid column: " + item.Column);
                            }
                        }

                    }


                }
                return ss;
            }
            return "";
        }
        /// <summary>
        /// Joins with " AND " and adds no parentheses around either part.
        /// </summary>
        public void FilterAppendCondition(string condition)
        {
            if (Filter.isAssigned())
            {
                Filter = Filter + " AND " + condition;
            }
            else
            {
                Filter = condition;
            }
        }

        /// <summary>
        /// Rewrites the raw q filter into a WHERE clause. It splits a copy with parentheses removed
        /// on AND/OR to find each condition's left-hand name, replaces model property names with
        /// column names in the original text, checks the result with the T-SQL parser on MSSQL, and
        /// returns an empty string when there is no filter.
        /// </summary>
        public string GetWhereQuery(Type classType, JNVTTipi dbType)
        {
            if (Filter.isAssigned())
            {
                string s = Filter;
                string s2 = Filter;
                s2 = s2.Replace("(", "");
                s2 = s2.Replace(")", "");
                s2 = s2.Trim();
                var strTokens = new[] { "AND", "OR" };
                // The words are matched case-sensitively at word boundaries, so a lowercase "and"
                // does not split a condition here.
                var items = Regex.Split(s2, @"\b(?:" + string.Join("|", strTokens) + @")\b").ToList();
                foreach (var item in items)
                {
                    string strColumn = "";
                    // The text before the first operator is taken as the column. For example,
                    // "Name = 'x'" splits into "Name", "=", "'x'", and index 0 gives "Name".
                    string pattern = @"\s*(<=|>=|=|>|<| IN)\s*";
                    string[] strColumnArray = Regex.Split(item, pattern);
                    if (strColumnArray.isAssigned() && strColumnArray.Count() > 0)
                    {
                        strColumn = strColumnArray[0].Trim();
                    }
                    else
                    {
                        strColumn = item.Trim().Split(' ')[0]; // Filter(q) verisinden > değişkeni göre alan adını, key değerini bulur.
                    }

                    // A column written as ¨`title~caption~field`¨ is treated as a caption marker.
                    // Only a marker with exactly three '~' parts is rewritten: the whole marker
                    // becomes the DBNullValue expression for the field with the caption as a
                    // quoted literal, and the field is then used for the attribute lookup.
                    if (strColumn.Contains("¨`") && strColumn.Contains("`¨"))
                    {
                        var trTitles = strColumn.Trim(new char[] { '¨', '`' }).Split(new char[] { '~' });
                        if (trTitles.Length == 3)
                        {
                            string trTitle = trTitles[0];
                            string trTextCaption = trTitles[1];
                            string trTextCaptionField = trTitles[2];
                            s = replaceOutsideQuotes(s, strColumn, CommonExtention.DBNullValue(dbType, trTextCaptionField, "'" + trTextCaption + "'"));
                            strColumn = trTextCaptionField;
                        }
                    }

                    var pattr = ModelCommon.GetClassPropertyAttributeValue(classType, strColumn);
                    if (pattr.isAssigned())
                    {
                        // Replacing only outside quoted literals keeps a value that happens to
                        // equal the property name unchanged.
                        s = replaceOutsideQuotes(s, strColumn, pattr.ColumnName);
                    }
                }
                if (dbType == JNVTTipi.vtMSSQL)
                {
                    // Alt sorgular olabilir; ama filtre tek bir SELECT'in WHERE koşulu olarak kalmalı
                    var script = new TSql110Parser(false).Parse(new StringReader("SELECT * FROM T WHERE " + s), out IList<ParseError> errors) as TSqlScript;
                    // The check runs on the final mapped text wrapped as the WHERE of a dummy
                    // SELECT. Parse errors, more than one batch or statement, or a statement other
                    // than SELECT all raise SecurityException. Other database types skip this
                    // check.
                    if (errors.Count > 0 || script.Batches.Count != 1 || script.Batches[0].Statements.Count != 1 || !(script.Batches[0].Statements[0] is SelectStatement))
                    {
                        throw new SecurityException("Invalid filter: " + Filter);
                    }
                }
                if (s.isAssigned())
                {
                    s = "WHERE " + s;
                }
                // ConvertTrToDb is applied to the whole clause, including the WHERE prefix.
                return s.ConvertTrToDb();
            }
            return "";
        }

        /// <summary>
        /// Returns an empty result when there is no filter. Otherwise every condition must match
        /// one of the IS NULL, BETWEEN, IN or quoted-comparison shapes, or a SecurityException is
        /// thrown. Each literal becomes a parameter, so the Sql text holds only column names,
        /// operators and placeholders.
        /// </summary>
        public WhereQueryResult GetWhereQuerySafe(Type classType, JNVTTipi dbType, List<string> columnNames)
        {
            WhereQueryResult whr = new WhereQueryResult();
            if (!Filter.isAssigned())
                return whr;

            string s = Filter;
            // Outer parentheses are removed only while they enclose the whole string. For example,
            // "(a) OR (b)" is left as it is, while "((a) OR (b))" loses one pair.
            while (s.StartsWith("(") && s.EndsWith(")") && isWrappedInParens(s))
            {
                s = s.Substring(1, s.Length - 2).Trim();
            }
            // The capture group keeps the " AND " and " OR " separators as their own array
            // entries, which lets string.Concat rebuild the clause later. The lookbehind stops the
            // AND inside BETWEEN 'x' AND 'y' from being treated as a separator.
            var conditions = Regex.Split(s, @"((?<!\bBETWEEN\s*'[^']*'\s*)\s+(?:AND|OR)\s+)", RegexOptions.IgnoreCase);
            var paramCounter = 0;

            for (int i = 0; i < conditions.Length; i++)
            {
                string condition = conditions[i].Trim();

                if (condition.StartsWith("(") && condition.EndsWith(")"))
                {
                    // Removes every leading '(' and every trailing ')', not just one pair.
                    condition = condition.TrimStart(new char[] { '(' }).TrimEnd(new char[] { ')' });
                }
                // Skip logical operators
                if (Regex.IsMatch(condition, @"^(AND|OR)$", RegexOptions.IgnoreCase)) continue;

                // IS NULL and IS NOT NULL take no value, so no parameter is produced.
                var isNullMatch = Regex.Match(condition, @"^(?<col>\w+)\s*IS\s*(?<not>NOT\s+)?NULL$", RegexOptions.IgnoreCase);
                if (isNullMatch.Success)
                {
                    string col = isNullMatch.Groups["col"].Value;
                    var pattr0 = ModelCommon.GetClassPropertyAttributeValue(classType, col);
                    if (!pattr0.isAssigned())
                    {
                        if (!columnNames.Contains(col, StringComparer.OrdinalIgnoreCase) && !columnNames.Contains("*"))
                        {
                            throw new SecurityException("Invalid column: " + col);
                        }
                    }
                    else
                        col = pattr0.ColumnName;

                    conditions[i] = col + " IS " + (isNullMatch.Groups["not"].Success ? "NOT " : "") + "NULL";
                    continue;
                }
                // Both bounds must be non-empty quoted strings, and they become two consecutive
                // placeholders, for example @p0 and @p1.
                var betweenMatch = Regex.Match(condition, @"^(?<col>\w+)\s*(?<not>NOT\s+)?BETWEEN\s*'(?<v1>[^']+)'\s*AND\s*'(?<v2>[^']+)'$", RegexOptions.IgnoreCase);
                if (betweenMatch.Success)
                {
                    string col = betweenMatch.Groups["col"].Value;
                    var pattr0 = ModelCommon.GetClassPropertyAttributeValue(classType, col);
                    if (!pattr0.isAssigned())
                    {
                        if (!columnNames.Contains(col, StringComparer.OrdinalIgnoreCase) && !columnNames.Contains("*"))
                        {
                            throw new SecurityException("Invalid column: " + col);
                        }
                    }
                    else
                        col = pattr0.ColumnName;

                    string ph1 = "@p" + paramCounter++;
                    string ph2 = "@p" + paramCounter++;
                    conditions[i] = col + " " + (betweenMatch.Groups["not"].Success ? "NOT " : "") + $"BETWEEN {ph1} AND {ph2}";
                    whr.Parameters.Add(new QuerySqlParameter { Name = ph1, Value = betweenMatch.Groups["v1"].Value });
                    whr.Parameters.Add(new QuerySqlParameter { Name = ph2, Value = betweenMatch.Groups["v2"].Value });
                    continue;
                }
                // IN
                var inMatch = Regex.Match(condition, @"^(?<col>\w+)\s*(?<not>NOT\s+)?IN\s*\((?<vals>[^)]+)\)$", RegexOptions.IgnoreCase);
                // Values are split on commas, then trimmed and stripped of quotes. For example,
                // "Code IN ('a','b')" becomes "Code IN (@p0,@p1)" with values a and b, and a value
                // containing a comma would be split in two.
                if (inMatch.Success)
                {
                    string col = inMatch.Groups["col"].Value;
                    var pattr0 = ModelCommon.GetClassPropertyAttributeValue(classType, col);
                    if (!pattr0.isAssigned())
                    {
                        if (!columnNames.Contains(col, StringComparer.OrdinalIgnoreCase) && !columnNames.Contains("*"))
                        {
                            throw new SecurityException("Invalid column: " + col);
                        }
                    }
                    else
                        col = pattr0.ColumnName;

                    var rawVals = inMatch.Groups["vals"].Value.Split(',').Select(v => v.Trim().Trim('\'')).ToList();
                    var placeholders = new List<string>();
                    foreach (var val in rawVals)
                    {
                        string ph = "@p" + paramCounter++;
                        placeholders.Add(ph);
                        whr.Parameters.Add(new QuerySqlParameter { Name = ph, Value = val });
                    }
                    conditions[i] = col + " " + (inMatch.Groups["not"].Success ? "NOT " : "") + "IN (" + string.Join(",", placeholders) + ")";
                    continue;
                }
                //LIKE / NOT LIKE / standard comparisons
                var compareMatch = Regex.Match(condition, @"^(?<col>(¨`[^`]+`¨|\w+))\s*(?<op>=|<>|!=|>=|<=|>|<|LIKE|NOT\s+LIKE)\s*'(?<val>[^']*)'$", RegexOptions.IgnoreCase);
                if (!compareMatch.Success)
                {
                    throw new SecurityException("Invalid filter syntax: " + condition);
                }

                string strColumn = compareMatch.Groups["col"].Value;
                // Etiket temizleme
                if (strColumn.Contains("¨`") && strColumn.Contains("`¨"))
                {
                    // A marker without exactly three parts keeps its delimiters and then fails the
                    // word-only check below.
                    var trTitles = strColumn.Trim(new char[] { '¨', '`' }).Split(new char[] { '~' });
                    if (trTitles.Length == 3)
                    {
                        string trTitle = trTitles[0];
                        string trTextCaption = trTitles[1];
                        string trTextCaptionField = trTitles[2];
                        strColumn = trTextCaptionField;
                    }
                }

                if (!Regex.IsMatch(strColumn, @"^\w+$"))
                {
                    throw new SecurityException("Invalid column: " + strColumn);
                }

                // Uppercasing turns "like" into "LIKE". The value is passed on without its quotes.
                string operatorVal = compareMatch.Groups["op"].Value.ToUpperInvariant();
                string value = compareMatch.Groups["val"].Value;

                // Column validation
                var pattr = ModelCommon.GetClassPropertyAttributeValue(classType, strColumn);
                if (!pattr.isAssigned())
                {
                    if (!columnNames.Contains(strColumn, StringComparer.OrdinalIgnoreCase) && !columnNames.Contains("*"))
                    {
                        throw new SecurityException("Invalid column: " + strColumn);
                    }
                }
                else
                {
                    strColumn = pattr.ColumnName;
                }

                // Build parameter placeholder
                string paramName = "@p" + paramCounter++;

                // Replace SQL
                conditions[i] = strColumn + " " + operatorVal + " " + paramName;

                whr.Parameters.Add(new QuerySqlParameter
                {
                    Name = paramName,
                    Value = value
                });
            }

            // Separator entries were skipped and so still hold their surrounding spaces, which
            // keeps the conditions apart when concatenated. ConvertTrToDb touches only the SQL
            // text, not the parameter values.
            whr.Sql = "WHERE " + string.Concat(conditions).ConvertTrToDb();
            return whr;
        }

        /// <summary>
        /// Returns the literal value used for a column in the filter, or an empty string.
        /// propertyName is compared with the attribute ColumnName, not with the property name. A
        /// condition with "=" gives its right side; any other condition gives its last
        /// space-separated token. Quotes are removed, and the first match wins.
        /// </summary>
        public string GetFilterVal(Type classType, string propertyName)
        {
            if (Filter.isAssigned())
            {
                string s = Filter;
                string s2 = Filter;
                s2 = s2.Replace("(", "");
                s2 = s2.Replace(")", "");
                s2 = s2.Trim();
                var strTokens = new[] { "AND", "OR" };
                var items = Regex.Split(s2, @"\b(?:" + string.Join("|", strTokens) + @")\b").ToList();
                foreach (var item in items)
                {
                    string strColumn = "";
                    string[] strColumnArray = null;
                    if (item.Trim().Contains("="))
                    {
                        strColumn = item.Trim().Split('=')[0].Trim();
                        strColumnArray = item.Trim().Split('=');
                    }
                    else
                    {
                        strColumn = item.Trim().Split(' ')[0];
                        strColumnArray = item.Trim().Split(' ');
                    }

                    var pattr = ModelCommon.GetClassPropertyAttributeValue(classType, strColumn);
                    if (pattr.isAssigned() && propertyName == pattr.ColumnName)
                    {
                        // For example, "Code = 'A1'" gives "A1", and "Qty > 5" gives "5".
                        return strColumnArray[strColumnArray.Length - 1].Trim().Replace("'", "");
                    }
                }
                return "";
            }
            return "";
        }
        // Requestteki fields paramtresine göre "*" ya da sadece seçili kolonların listesi var. Bunu classType'a göre düzenliyoruz.
        public string GetColumn(Type classType)
        {
            // Requested fields that do not map to a model property are dropped. If none map, "*"
            // is returned, as it is when no fields were requested. Mapped names are joined with
            // commas and no spaces.
            if (this.Fields.HasItems())
            {
                List<string> columns = new List<string>();
                foreach (var item in Fields)
                {
                    var pattr = ModelCommon.GetClassPropertyAttributeValue(classType, item);
                    if (pattr.isAssigned())
                    {
                        columns.Add(pattr.ColumnName);
                    }
                }
                if (columns.HasItems())
                {
                    string ss = "";
                    var first = true;
                    foreach (var item in columns)
                    {
                        if (first)
                        {
                            first = false;
                        }
                        else
                        {
                            ss += ",";
                        }
                        ss += item;
                    }
                    return ss;
                }
                else
                    return "*";
            }
            return "*";
        }
        

        /// <summary>
        /// Sort must already exist, which the request constructor ensures.
        /// </summary>
        public void AddSortItem(SortParam prm)
        {
            Sort.Add(prm);
        }

        /// <summary>
        /// True only when ExpandLevel equals "full", ignoring case.
        /// </summary>
        public bool IsExpandLevelFull
        {
            get
            {
                if (!this.ExpandLevel.isAssigned() || this.ExpandLevel.ToLowerInvariant() != "full")
                {
                    return false;
                }
                return true;
            }
        }


        /// <summary>
        /// The alternation matches quoted literals first and returns them unchanged. An identifier
        /// is replaced only when no word character touches it on either side. For example, "Name =
        /// 'Name'" with NAME_COL gives "NAME_COL = 'Name'".
        /// </summary>
        private static string replaceOutsideQuotes(string s, string oldValue, string newValue)
        {
            return Regex.Replace(s, "'[^']*'|(?<!\\w)" + Regex.Escape(oldValue) + "(?!\\w)", m => m.Value.StartsWith("'") ? m.Value : newValue);
        }

        /// <summary>
        /// Depth returning to zero before the last character means the first '(' closes early. For
        /// example, "(a) AND (b)" returns false at index 2, and "((a))" returns true.
        /// </summary>
        private static bool isWrappedInParens(string s)
        {
            int depth = 0;
            for (int i = 0; i < s.Length; i++)
            {
                if (s[i] == '(') depth++;
                else if (s[i] == ')') depth--;
                if (depth == 0 && i < s.Length - 1) return false;
            }
            return depth == 0;
        }

        /// <summary>
        /// For example, "/api/v2/items" has segments "/", "api/", "v2/" and "items". The third one
        /// gives 2, formatted as "2.0". A path with three or fewer segments, or a segment that does
        /// not parse, gives "0.0".
        /// </summary>
        private string getRequestVersion(HttpRequestMessage request)
        {
            double ver = 0;
            if (request.RequestUri.Segments.Count() > 3)
            {
                double.TryParse(request.RequestUri.Segments[2].Replace("v", "").Replace("/", ""), out ver);
            }
            return ver.ToString("0.0", System.Globalization.CultureInfo.InvariantCulture);
        }
        /// <summary>
        /// Non-numeric or empty input gives 0, which the constructor then treats as "not set" for
        /// Limit.
        /// </summary>
        private int getIntValue(string val)
        {
            int value = 0;
            int.TryParse(val, out value);
            return value;
        }

        /// <summary>
        /// Only TRUE, 1 and E, in any case, count as true. Everything else is false.
        /// </summary>
        private bool getBoolValue(string val)
        {
            string s = val.ToUpperInvariant();
            if (s == "TRUE" || s == "1" || s == "E")
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Empty entries are kept. For example, "a,,b" gives "a", "" and "b".
        /// </summary>
        private List<string> getStringListValue(string val)
        {
            val = val.Trim();
            List<string> result = new List<string>();
            result = val.Split(new char[] { ',' }).ToList();
            for (int i = 0; i < result.Count; i++)
            {
                result[i] = result[i].Trim();
            }
            return result;
        }
        /// <summary>
        /// Each comma-separated item is "Column" or "Column direction". A missing direction leaves
        /// the enum default ASC, and any direction word other than ASC becomes DESC. For example,
        /// "Name,Date desc" gives Name ASC and Date DESC.
        /// </summary>
        private List<SortParam> getSortListValue(string val)
        {
            val = val.Trim();
            List<SortParam> result = new List<SortParam>();
            List<string> tmpSortList = new List<string>();
            tmpSortList = val.Split(new char[] { ',' }).ToList();
            for (int i = 0; i < tmpSortList.Count; i++)
            {
                List<String> tmp = new List<string>();
                tmp = tmpSortList[i].Trim().Split(new char[] { ' ' }).ToList();
                if (tmp.Count > 0)
                {
                    SortParam sp = new SortParam();
                    sp.Column = tmp[0];
                    if (tmp.Count > 1) sp.SortType = tmp[1].ToUpper() == SortParamType.ASC.ToString() ? SortParamType.ASC : SortParamType.DESC;
                    result.Add(sp);
                }
            }
            return result;
        }
    }
}
