/*
 * Runs caller-supplied T-SQL and returns each result row as a JObject keyed by column name. The
 * text is parsed with the ScriptDom T-SQL 110 parser and screened by VerifyTSqlQuery. Accepted
 * text runs either over a database connection (GetInternal) or through a NetRS object (NetRS).
 * Both Post methods copy TSql and Parameters from the "dto" request value into Query.qpm and then
 * call the matching path, so Query.qpm is the shared input of all four entry points. Each entry
 * point first requires the QueriesEnabled service setting, and every failure comes back as an
 * ApiCallError result rather than a thrown exception.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

using Microsoft.SqlServer.TransactSql.ScriptDom;
using NetOpenX.Rest.Core;
using NetOpenX.Rest.Core.BLL;
using NetOpenX.Rest.Core.DB;
using NetOpenX.Rest.Core.Helper;
using NetOpenX.Rest.Core.Models.DTO;
using NetOpenX.Rest.Core.Models.OAuth;
using NetOpenX.Rest.Core.Models;
using NetOpenX.Rest.Model.Custom;
using NetOpenX.Rest.Utils;
using Newtonsoft.Json.Linq;

namespace NetOpenX.Rest.Dorlevel
{
    /// <summary>
    /// Produces JObject rows, using the inherited Query, Auth and Params members for the query
    /// input, login context and request values.
    /// </summary>
    public class QueryBll : BaseBll<JObject>
    {
        /// <summary>
        /// Error text returned by every entry point when QueriesEnabled is off.
        /// </summary>
        private string _queriesNotAllowedMessage = "Queries not allowed.";


        /// <summary>
        /// Matched as upper-cased substrings anywhere in the text of EXEC and trusted IF
        /// statements, including inside literals or comments; for example "exec master..xp_cmdshell
        /// 'dir'" is rejected because its upper-cased form contains "XP_CMDSHELL".
        /// </summary>
        private readonly List<string> UnWantedExecCommand = new List<string> {
            "xp_cmdshell", "sp_oacreate", "sp_oamethod", "xp_regread", "sp_configure",
            "sp_makewebtask", "sp_addsrvrolemember"
        };

        public QueryBll(TaskParams prms) : base(prms)
        {
        }
        /// <summary>
        /// TSQL ile select execution yapmak
        /// </summary>
        public TResult<List<JObject>> GetInternal()
        {
            if (!ServiceParamManager.Self.Param.QueriesEnabled)
                return new TResult<List<JObject>>(ErrorHelper.ErrorCode.ApiCallError, new Exception(_queriesNotAllowedMessage));
            // Oracle is refused only on this connection path; the NetRS path has no such check.
            if (Auth.DbType == JNVTTipi.vtOracle)
                return new TResult<List<JObject>>(ErrorHelper.ErrorCode.ApiCallError, new Exception("Oracle not supported. Please use NetRS method for Oracle."));

            var queryResultString = Query.qpm.TSql;
            var query = "";
            var countQuery = "";
            bool isSelectStatement = true;
            var list = new List<JObject>();
            Conn konn = null;
            bool GenerateSelectQuery = false;
            // The returned string is the validation error, null when accepted; on acceptance query
            // holds the text to run and Query.ColumnNames receives the select column names.
            var connectionString = VerifyTSqlQuery(queryResultString, ref query, out isSelectStatement, Query.ColumnNames);
            // A custom parameter containing GENERATE_SELECT_QUERY wraps the validated text as the
            // derived table "(query) T " and takes both the final query and a count query back
            // from Query.
            if (GetGenerateSelectQueryParam())
            {

                GenerateSelectQuery = true;
                Query.GenerateSelectQuery(typeof(JObject), $"({query}) T ", false);
                countQuery = Query.LastCountQuery;
                query = Query.LastQuery;
            }

            // An error string or an empty query ends the call here, with the error string as the
            // exception message.
            if (query.isNotAssigned() || !string.IsNullOrEmpty(connectionString))
                return new TResult<List<JObject>>(ErrorHelper.ErrorCode.ApiCallError, new Exception(connectionString));


            try
            {
                konn = GetConnection();


                var cnt = 0;
                // Caller parameters are appended to Query.LastParameters so the count query and
                // the main query bind the same list.
                if (Query.qpm.Parameters.isAssigned())
                {
                    Query.LastParameters.AddRange(Query.qpm.Parameters);

                }
                if (countQuery.isAssigned())
                {
                    // The first cell of the count query's first row becomes the total; it stays 0
                    // when no count query was generated.
                    cnt = Convert.ToInt32(konn.ReadDataAsDT(countQuery, Query.LastParameters).Rows[0][0]);
                }

                var dt = konn.ReadDataAsDT(query, Query.LastParameters);
                JObject result = null;
                // One JObject per row with one property per column in column order; JObject.Add
                // throws on a repeated property name, so a result with two same-named columns ends
                // in the catch below.
                foreach (System.Data.DataRow dr in dt.Rows)
                {
                    result = new JObject();
                    foreach (System.Data.DataColumn dc in dt.Columns)
                    {
                        result.Add(dc.ColumnName.ToString(), ModelCommon.GetValue(dr[dc.ColumnName]));
                    }
                    list.Add(result);
                }

                // The generated-query case returns TSelectData, which also carries qpm and the
                // total count.
                if (GenerateSelectQuery)
                {
                    return new TSelectData<JObject>(list, Query.qpm, cnt);
                }
                else
                {
                    return new TResult<List<JObject>>(list);
                }
            }
            catch (Exception e)
            {
                return new TResult<List<JObject>>(ErrorHelper.ErrorCode.ApiCallError, e);
            }
            finally
            {
                // konn is still null if GetConnection threw, hence the check before Dispose.
                if (konn.isAssigned())
                    konn.Dispose();
            }
        }

        public TResult<List<JObject>> PostInternal()
        {
            if (!ServiceParamManager.Self.Param.QueriesEnabled)
                return new TResult<List<JObject>>(ErrorHelper.ErrorCode.ApiCallError, new Exception(_queriesNotAllowedMessage));
            if (Auth.DbType == JNVTTipi.vtOracle)
                return new TResult<List<JObject>>(ErrorHelper.ErrorCode.ApiCallError, new Exception("Oracle not supported. Please use NetRS method for Oracle."));



            // Only TSql and Parameters are copied from the request body; other qpm settings stay
            // as they were.
            QueryParam param = Params.Get("dto");
            Query.qpm.TSql = param.TSql;
            Query.qpm.Parameters = param.Parameters;

            return GetInternal();
        }

        ///dorlevel tablolarına select yapmak için 
        public TResult<List<JObject>> NetRS()
        {
            // Unlike GetInternal there is no Oracle check here.
            if (!ServiceParamManager.Self.Param.QueriesEnabled)
                return new TResult<List<JObject>>(ErrorHelper.ErrorCode.ApiCallError, new Exception(_queriesNotAllowedMessage));
            var queryResultString = Query.qpm.TSql;
            // Parameters are substituted as plain text before parsing, in list order: with TSql
            // "SELECT * FROM T WHERE A=@p", Name "@p" and Value "'X'" the text becomes "...
            // A='X'". A name that prefixes another, such as "@p" before "@p1", also alters the
            // longer one.
            if (Query.qpm.Parameters.isAssigned())
            {
                foreach (var item in Query.qpm.Parameters)
                {

                    queryResultString = queryResultString.Replace(item.Name, item.Value);

                }
            }
            var query = "";
            bool isSelectStatement = true;
            var list = new List<JObject>();
            // Validation runs after substitution, so the substituted values are parsed as part of
            // the statement.
            var connectionString = VerifyTSqlQuery(queryResultString, ref query, out isSelectStatement, Query.ColumnNames);

            if (query.isNotAssigned() || !string.IsNullOrEmpty(connectionString))
                return new TResult<List<JObject>>(ErrorHelper.ErrorCode.ApiCallError, new Exception(connectionString));

            NetOpenX50.NetRS Nrs = null;
            try
            {

                Nrs = Auth.NKernel.yeniNetRS(Auth.NSirket);
                Nrs.Ac(query);
                // Rows are read only when validation marked the last statement select-like
                // (SELECT, EXEC or trusted IF); for modifications and DDL the query still runs but
                // an empty list comes back.
                if (isSelectStatement)
                {
                    JObject g = null;

                    while (!Nrs.EOF)
                    {
                        g = new JObject();
                        // Every value is taken through AsString, so all properties in this path
                        // are strings.
                        for (int i = 0, count = Nrs.FieldCount; i < count; i++)
                            g.Add(Nrs.Fields(i).FieldName.ToString(), Nrs.Fields(i).AsString);
                        list.Add(g);
                        // SonrakiK advances the cursor; the loop ends once EOF is true.
                        Nrs.SonrakiK();
                    }
                }
                return new TResult<List<JObject>>(list);
            }
            catch (Exception e)
            {
                return new TResult<List<JObject>>(ErrorHelper.ErrorCode.ApiCallError, e);
            }
            finally
            {
                // The NetRS object is released in finally on success and failure alike.
                DisposeComObject(Nrs);
            }
        }

        //TSQL ile select execution yapmak
        public TResult<List<JObject>> PostNetRS()
        {
            if (!ServiceParamManager.Self.Param.QueriesEnabled)
                return new TResult<List<JObject>>(ErrorHelper.ErrorCode.ApiCallError, new Exception(_queriesNotAllowedMessage));

            QueryParam param = Params.Get("dto");
            Query.qpm.TSql = param.TSql;
            Query.qpm.Parameters = param.Parameters;
            return NetRS();
        }


        /// <summary>
        /// Returns null when the text is accepted, otherwise an error string; query receives the
        /// accepted text, isSelectStatement tells callers whether to read rows, and select column
        /// names are appended to columnNames.
        /// </summary>
        public string VerifyTSqlQuery(string queryString, ref string query, out bool isSelectStatement, List<string> columnNames)
        {
            isSelectStatement = false;
            // With false, double quotes delimit string literals rather than identifiers.
            var sqlParser = new TSql110Parser(false);
            using (StringReader sr = new StringReader(queryString))
            {
                IList<ParseError> parseErrors = null;
                var parsingResult = sqlParser.Parse(sr, out parseErrors) as TSqlScript;
                // Any parse error rejects the whole text.
                if (0 != parseErrors.Count)
                {
                    return "errorTSQLParseFailure";
                }
                else
                {
                    // check to make sure that we have one statement. It is possible to have
                    // no statements in case of empty query.
                    if (((parsingResult == null) || (parsingResult.Batches.Count != 1) ||
                         (parsingResult.Batches[0] == null) || (parsingResult.Batches[0].Statements.Count == 0)))
                    {
                        // Exactly one batch with at least one statement is required, so text split
                        // by GO fails; several statements in one batch are allowed and each is
                        // checked.
                        return "errorTSQLParseOneStatement";
                    }
                    else
                    {
                        foreach (var statement in parsingResult.Batches[0].Statements)
                        {
                            // The visitor walks the whole script, not only the current statement;
                            // any non-empty finding rejects the text.
                            var blackListVisitor = new QueryBlackListHelper.BlackListVisitor();
                            parsingResult.Accept(blackListVisitor);
                            if (!string.IsNullOrEmpty(blackListVisitor.IsThereInvalidFragment()))
                            {
                                return "QueryHelper: Invalid statement";
                            }

                            // query and isSelectStatement end up reflecting the last statement
                            // checked: for "SELECT 1; DELETE FROM T" the DELETE leaves
                            // isSelectStatement false, so NetRS returns no rows.
                            if (statement is DataModificationStatement)
                            {
                                isSelectStatement = false;
                                if (!string.IsNullOrEmpty(IsValidDataModificationStatement(queryString, statement, ref query, "")))
                                    return "QueryHelper: not a valid data modification statement";
                            }
                            else if (statement is ExecuteStatement)
                            {
                                isSelectStatement = true;
                                // EXEC is accepted only when the RunExecQuery setting is on and
                                // the text contains no listed procedure name.
                                if (ServiceParamManager.Self.Param.RunExecQuery)
                                {
                                    var lowerQuery = queryString.ToUpper();
                                    foreach (var item in UnWantedExecCommand)
                                    {
                                        if (lowerQuery.Contains(item.ToUpper()))
                                            return "QueryHelper: Critical Exec Method not allowed.";
                                    }
                                    query = queryString;
                                }
                                else
                                {
                                    return "QueryHelper: Exec Method not allowed.";
                                }
                            }
                            else if (Auth.IsTrusted && statement is IfStatement)
                            {
                                // IF statements are open only to trusted callers; they pass the
                                // same name check as EXEC but do not need RunExecQuery.
                                isSelectStatement = true;
                                var lowerQuery = queryString.ToUpper();
                                foreach (var item in UnWantedExecCommand)
                                {
                                    if (lowerQuery.Contains(item.ToUpper()))
                                        return "QueryHelper: Critical Exec Method not allowed.";
                                }
                                query = queryString;
                            }
                            else if (Auth.IsTrusted && IsDDLStatement(statement))
                            {
                                // DDL from trusted callers is accepted with no name check and
                                // marked non-select.
                                isSelectStatement = false;
                                query = queryString;
                            }
                            else
                            {
                                // Everything else, including IF and DDL from untrusted callers,
                                // must pass the select check, which rejects anything that is not a
                                // SELECT.
                                isSelectStatement = true;
                                if (!string.IsNullOrEmpty(IsValidSelectStatement(queryString, statement, ref query, "", columnNames)))
                                    return "QueryHelper: not a valid data select statement";
                            }
                        }
                    }

                }
            }
            // Reached only when every statement was accepted.
            return null;
        }

        private bool IsDDLStatement(TSqlStatement statement)
        {
            // Only these statement kinds count as DDL; others, such as CREATE PROCEDURE, fall
            // through to the select check and are rejected.
            return statement is AlterDatabaseStatement ||
                statement is AlterTableStatement ||
                statement is CreateDefaultStatement ||
                statement is CreateFullTextIndexStatement ||
                statement is CreateFullTextStopListStatement ||
                statement is CreateTableStatement ||
                statement is CreateTypeStatement ||
                statement is DropIndexStatement ||
                statement is DropMasterKeyStatement ||
                statement is DropObjectsStatement ||
                statement is DropTypeStatement ||
                statement is TruncateTableStatement;
        }
        /// <summary>
        /// Rejects SELECT INTO and COMPUTE clauses, collects output column names and, on success,
        /// hands back the original text unchanged.
        /// </summary>
        private string IsValidSelectStatement(string mainQuery, TSqlStatement statement, ref string queryString, string langCode, List<string> columnNames)
        {
            var SelectStatement = statement as SelectStatement;
            if (SelectStatement == null)
                return "QueryHelper: not a select statement";

            // we don't allow select into or compute clauses
            if ((SelectStatement.ComputeClauses.Count != 0) || (SelectStatement.Into != null))
            {
                return "QueryHelper: we do not allow select into statements or compute clauses in select => computeClausesCount:" + SelectStatement.ComputeClauses.Count.ToString();
            }

            // For a plain query specification each element supplies a name: its alias if given,
            // else the last part of a column reference ("t.Name" gives "Name"), else the
            // expression's ToString() text.
            if (SelectStatement.QueryExpression is QuerySpecification querySpecification)
            {
                foreach (var selectElement in querySpecification.SelectElements)
                {
                    var selectScalarExpression = (selectElement as SelectScalarExpression);
                    if (selectScalarExpression != null)
                    {
                        if (selectScalarExpression.ColumnName != null)
                        {
                            columnNames.Add(selectScalarExpression.ColumnName.Value);
                        }
                        else if (selectScalarExpression.Expression is ColumnReferenceExpression columnRef)
                        {
                            if (columnRef.MultiPartIdentifier.Identifiers.Count > 0)
                            {
                                columnNames.Add(columnRef.MultiPartIdentifier.Identifiers.Last().Value);
                            }
                        }
                        else
                        {
                            columnNames.Add(selectScalarExpression.Expression.ToString());

                        }


                    }
                    else if (selectElement is SelectStarExpression)
                    {
                        // A star element is recorded as "*", not expanded into column names.
                        columnNames.Add("*");
                    }

                }
            }
            else
            {
                // Other query expressions, such as UNION, get their names from
                // QuerySqlColumnParser applied to the whole text.
                var columns = QuerySqlColumnParser.GetColumns(mainQuery);
                columnNames.AddRange(columns);
            }
            queryString = mainQuery;
            return null;
        }

        private string IsValidDataModificationStatement(string mainQuery, TSqlStatement statement, ref string queryString, string langCode)
        {
            // Accepts any data modification statement as it stands: the full text is handed back
            // and no error is ever returned.
            queryString = mainQuery;
            return null;
        }
        private bool GetGenerateSelectQueryParam()
        {
            // Case-insensitive substring test, so "generate_select_query=1" also enables the
            // wrapper.
            if (Query.qpm.CustomParam.isAssigned())
                return Query.qpm.CustomParam.Any(x => x.ToUpper().Contains("GENERATE_SELECT_QUERY"));
            return false;
        }


    }
}
