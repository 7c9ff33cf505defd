/*
 * Holds generated SQL text with its parameter list, which the constructor initializes to an empty
 * list.
 */
namespace NetOpenX.Rest.Core.Models
{
    using System.Collections.Generic;
    public class WhereQueryResult
    {
        public string Sql { get; set; }
        public List<QuerySqlParameter> Parameters { get; set; }

        public WhereQueryResult()
        {
            Parameters = new List<QuerySqlParameter>();
        }
    }
}
