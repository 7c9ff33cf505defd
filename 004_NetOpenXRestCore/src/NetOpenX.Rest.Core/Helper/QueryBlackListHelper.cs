/*
 * Walks a parsed T-SQL script with two ScriptDom visitors and records offending fragments as text.
 * BlackListVisitor flags every function call outside a list of aggregate names, every procedure
 * reference, and every INSERT, UPDATE, MERGE and DELETE statement. BlackTableVisitor flags table
 * references that name a database or a server. Each visitor collects entries while the tree is
 * walked, so a caller must first run it through Accept on the parsed fragment and then call
 * IsThereInvalidFragment, which returns an empty string when nothing was found. SqlPrint rebuilds
 * a fragment's source text from its token range.
 */
using System;
using System.Collections.Generic;
using Microsoft.SqlServer.TransactSql.ScriptDom;

namespace NetOpenX.Rest.Core.Helper
{
    public class QueryBlackListHelper
    {
        public class BlackListVisitor : TSqlFragmentVisitor
        {
            private List<Tuple<Type, string>> invalidFragments;
            /// <summary>
            /// Names are compared ignoring case, so count and Count both pass; any other function,
            /// including a scalar one, is recorded.
            /// </summary>
            private List<string> queryFunctionsWhiteList = new List<string>() { "AVG", "MIN", "CHECKSUM_AGG", "SUM", "COUNT", "STDEV", "COUNT_BIG", "STDEVP", "GROUPING", "VAR", "GROUPING_ID", "VARP", "MAX" };

            public BlackListVisitor()
            {
                invalidFragments = new List<Tuple<Type, string>>();
            }

            public override void ExplicitVisit(FunctionCall node)
            {
                // A null function name matches no list entry and is therefore recorded.
                string functionName = node.FunctionName?.Value;

                if (!queryFunctionsWhiteList.Exists(f => string.Equals(f, functionName, StringComparison.OrdinalIgnoreCase)))
                {
                    AddInvalidFragment(node);
                }

                // Calling base keeps the walk going into the arguments, so a disallowed call
                // nested inside an allowed one, as in SUM(ABS(x)), is still caught.
                base.ExplicitVisit(node);
            }

            public override void ExplicitVisit(ProcedureReferenceName node)
            {
                AddInvalidFragment(node);
                base.ExplicitVisit(node);
            }

            public override void ExplicitVisit(InsertStatement node)
            {
                // The whole statement is recorded as one entry, and the walk then continues inside
                // it, where function calls can add further entries.
                AddInvalidFragment(node);
                base.ExplicitVisit(node);
            }

            public override void ExplicitVisit(UpdateStatement node)
            {
                AddInvalidFragment(node);
                base.ExplicitVisit(node);
            }

            public override void ExplicitVisit(MergeStatement node)
            {
                AddInvalidFragment(node);
                base.ExplicitVisit(node);
            }

            public override void ExplicitVisit(DeleteStatement node)
            {
                AddInvalidFragment(node);
                base.ExplicitVisit(node);
            }

            private void AddInvalidFragment(TSqlFragment node)
            {
                // Each entry keeps the node's runtime type and its source text.
                invalidFragments.Add(Tuple.Create(node.GetType(), SqlPrint.GetString(node)));
            }

            /// <summary>
            /// Builds one line per entry, with the type's full name and the text separated by a
            /// tab. The result is text rather than a bool, and an empty string means no entries.
            /// </summary>
            public string IsThereInvalidFragment()
            {
                string ret = string.Empty;

                foreach (var f in invalidFragments)
                {
                    ret += f.Item1?.ToString() + "\t" + f.Item2 + "\n";
                }

                return ret;
            }

        }

        public class BlackTableVisitor : TSqlFragmentVisitor
        {
            private List<Tuple<string, string>> _invalidFragments;

            private string _langCode;

            public BlackTableVisitor()
            {
                _invalidFragments = new List<Tuple<string, string>>();
            }

            public BlackTableVisitor(string langCode)
            {
                _langCode = langCode;

                _invalidFragments = new List<Tuple<string, string>>();
            }

            /// <summary>
            /// Because base is not called, the children of the reference are not walked. A
            /// three-part name such as otherdb.dbo.T records the database key, and a four-part name
            /// records two entries, one with each key.
            /// </summary>
            public override void ExplicitVisit(NamedTableReference node)
            {
                if (node.SchemaObject.DatabaseIdentifier != null)
                {
                    // The second item is a string key, not display text.
                    _invalidFragments.Add(Tuple.Create(SqlPrint.GetString(node), "errorTSQLParseDBFirmError"));
                }

                if (node.SchemaObject.ServerIdentifier != null)
                {
                    _invalidFragments.Add(Tuple.Create(SqlPrint.GetString(node), "errorTSQLSearchCurrentServerError"));
                }
            }

            public string IsThereInvalidFragment()
            {
                string ret = string.Empty;

                foreach (var f in _invalidFragments)
                {
                    ret += f.Item1 + "\t" + f.Item2 + "\n";
                }

                return ret;
            }

        }

        public static class SqlPrint
        {
            public static string GetString(TSqlFragment statement)
            {
                var ret = string.Empty;

                if (statement == null) { return string.Empty; }

                // Concatenates the tokens from FirstTokenIndex to LastTokenIndex inclusive, so the
                // spacing and comments inside that range are kept.
                for (int i = statement.FirstTokenIndex; i <= statement.LastTokenIndex; i++)
                {
                    ret += statement.ScriptTokenStream[i].Text;
                }

                return ret;
            }
        }
    }
}
