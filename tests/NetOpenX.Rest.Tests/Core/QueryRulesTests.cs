/*
 * Drives the SQL guards and the request helpers. Each query is parsed with TSql110Parser and a
 * visitor walks the tree; IsThereInvalidFragment then gives an empty string when nothing was
 * rejected, or text containing what was. Two more tests cover the parameterised WHERE built from a
 * request filter and the column names read from a select list.
 */
using System.Collections.Generic;
using System.IO;
using Microsoft.SqlServer.TransactSql.ScriptDom;
using NetOpenX.Rest.Core;
using NetOpenX.Rest.Core.BLL;
using NetOpenX.Rest.Core.Helper;
using NetOpenX.Rest.Model.NetOpenX;
using Xunit;

namespace NetOpenX.Rest.Tests.Core
{
    public class QueryRulesTests
    {
        private static TSqlFragment Parse(string sql)
        {
            // Parse asserts there are no syntax errors, so any rejection below comes from a
            // visitor's rule and never from a failed parse.
            var fragment = new TSql110Parser(false).Parse(new StringReader(sql), out var errors);
            Assert.Empty(errors);
            return fragment;
        }

        private static string BlackList(string sql)
        {
            var visitor = new QueryBlackListHelper.BlackListVisitor();
            Parse(sql).Accept(visitor);
            return visitor.IsThereInvalidFragment();
        }

        private static string BlackTable(string sql)
        {
            var visitor = new QueryBlackListHelper.BlackTableVisitor("TR");
            Parse(sql).Accept(visitor);
            return visitor.IsThereInvalidFragment();
        }

        [Fact]
        public void BlackList_AllowsSelectWithAggregates()
        {
            // Aggregates such as SUM and count(*) pass, shown by the empty string.
            Assert.Equal("", BlackList("SELECT CARI_KOD, SUM(BORC) AS TOPLAM, count(*) FROM TBLCAHAR GROUP BY CARI_KOD"));
        }

        [Theory]
        [InlineData("SELECT GETDATE() FROM TBLCASABIT", "GETDATE()")]
        [InlineData("INSERT INTO TBLCASABIT (CARI_KOD) VALUES ('1')", "INSERT")]
        [InlineData("UPDATE TBLCASABIT SET CARI_ISIM = 'X'", "UPDATE")]
        [InlineData("DELETE FROM TBLCASABIT", "DELETE")]
        [InlineData("EXEC sp_who", "sp_who")]
        public void BlackList_RejectsWritesProceduresAndOtherFunctions(string sql, string fragment)
        {
            // Only containment is checked: the result must include the offending part, for example
            // "GETDATE()" for the function call or "sp_who" for the procedure name.
            Assert.Contains(fragment, BlackList(sql));
        }

        [Fact]
        public void BlackTable_RejectsOtherDatabaseAndServer()
        {
            // A two-part name stays in the current database and passes; a three-part name points
            // at another database and a four-part name at another server, each with its own error
            // key.
            Assert.Equal("", BlackTable("SELECT * FROM dbo.TBLCASABIT"));
            Assert.Contains("errorTSQLParseDBFirmError", BlackTable("SELECT * FROM DIGERSIRKET.dbo.TBLCASABIT"));
            Assert.Contains("errorTSQLSearchCurrentServerError", BlackTable("SELECT * FROM UZAK.DIGERSIRKET.dbo.TBLCASABIT"));
        }

        [Fact]
        public void SafeWhere_TakesAFilterInParenthesesAndBetween()
        {
            // The filter's outer parentheses are dropped and each literal becomes a parameter in
            // the order it appears: 'USD' becomes @p0, '1' @p1 and '3' @p2.
            var where = new RequestParamManager { Filter = "(ISIM='USD' OR SIRA BETWEEN '1' AND '3')" }
                .GetWhereQuerySafe(typeof(ForExs), JNVTTipi.vtMSSQL, new List<string> { "*" });

            Assert.Equal("WHERE ISIM = @p0 OR SIRA BETWEEN @p1 AND @p2", where.Sql);
            Assert.Equal(new[] { "USD", "1", "3" }, where.Parameters.ConvertAll(p => p.Value));
        }

        [Fact]
        public void ColumnParser_ReadsAliasesOfTheMainSelectOnly()
        {
            var columns = QuerySqlColumnParser.GetColumns(
                "SELECT C.CARI_KOD, C.CARI_ISIM AS [Cari Adi], SUM(H.BORC) Borc, (SELECT MAX(X) FROM T) AS Son, STOK_KODU " +
                "FROM TBLCASABIT C JOIN TBLCAHAR H ON H.CARI_KOD = C.CARI_KOD");
            // Aliases win over column names, brackets and qualifiers such as C. are dropped, and
            // the subquery contributes only its alias Son; MAX(X) inside it adds no column.
            Assert.Equal(new[] { "CARI_KOD", "Cari Adi", "Borc", "Son", "STOK_KODU" }, columns);
        }
    }
}
